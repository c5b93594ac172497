using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using LitJson;

namespace MO1.Helper
{
    /// <summary>
    /// 支付接口的请求参数：按参数名排序保存，签名，转为JSON
    /// </summary>
    public class PayData
    {
        private SortedDictionary<string, object> m_values = new SortedDictionary<string, object>(StringComparer.Ordinal);

        /// <summary>
        /// 设置参数值
        /// </summary>
        public void SetValue(string key, object value)
        {
            m_values[key] = value;
        }

        /// <summary>
        /// 随机字符串（商户订单号、终端流水号）
        /// </summary>
        public static string GenerateNonceStr()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// 签名：按参数名排序的“名=值”以&amp;连接，末尾加上access_token=密钥，取MD5（小写十六进制）；空值的参数不参与
        /// </summary>
        /// <param name="key">商户密钥</param>
        /// <param name="type">签名方式</param>
        public string MakeSign(string key, int type)
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, object> pair in m_values)
            {
                if (pair.Value != null && pair.Value.ToString() != "")
                {
                    sb.Append(pair.Key).Append('=').Append(pair.Value).Append('&');
                }
            }
            sb.Append("access_token=").Append(key);
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sign = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(sb.ToString())))
                {
                    sign.Append(b.ToString("x2"));
                }
                return sign.ToString();
            }
        }

        /// <summary>
        /// 查询请求的签名，与MakeSign相同
        /// </summary>
        public string MakeSign2222(string key, int type)
        {
            return MakeSign(key, type);
        }

        /// <summary>
        /// 参数转为JSON
        /// </summary>
        public string ToJson()
        {
            JsonData json = new JsonData();
            json.SetJsonType(JsonType.Object);
            foreach (KeyValuePair<string, object> pair in m_values)
            {
                if (pair.Value is int)
                {
                    json[pair.Key] = (int)pair.Value;
                }
                else
                {
                    json[pair.Key] = pair.Value == null ? "" : pair.Value.ToString();
                }
            }
            return json.ToJson();
        }
    }
}
