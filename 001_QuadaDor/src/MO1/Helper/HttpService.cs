using System;
using System.IO;
using System.Net;
using System.Text;

namespace MO1.Helper
{
    /// <summary>
    /// 支付接口的HTTP请求
    /// </summary>
    public class HttpService
    {
        /// <summary>
        /// 以JSON为请求体POST到url，返回应答的文本；请求失败时抛出WebException
        /// </summary>
        /// <param name="json">请求的JSON</param>
        /// <param name="url">接口地址</param>
        /// <param name="isUseCert">是否使用证书（不使用）</param>
        /// <param name="timeout">超时（秒）</param>
        public static string PostJson(string json, string url, bool isUseCert, int timeout)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.Timeout = timeout * 1000;
            request.ContentType = "application/json;charset=utf-8";
            byte[] data = Encoding.UTF8.GetBytes(json);
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
