/*
 * Sends payment requests to the SaoBei service, whose base address comes from the SaoBeiUrl app
 * setting. Each request is built the same way: fill a PayData with version, type, merchant,
 * terminal and a fresh trace value, sign it with the merchant key, post it as JSON and read
 * return_msg or result_code from the reply. GetYuZhiFu2 charges an auth code. When the reply says
 * payment is in progress, it polls YanZheng_Way every two seconds until that reports success or
 * failure. GetYuZhiFu requests prepayment parameters for a user identified by OpenId and returns
 * them as a JSON string whose sta is "ok" or "error".
 */
using System;
using MO1.Helper;
using System.Threading;
using LitJson;

namespace MidaLix.lcsw
{
    /// <summary>
    /// 扫 呗 支 付 程 序
    /// </summary>
    public class SaoBei
    {

        /// <summary>
        /// 付金额金额转化为以分为单位
        /// </summary>
        /// <param name="money">支付金额金额</param>
        public bool GetYuZhiFu2(decimal money, string TongZhiYuMing, string MCHID, string TERMINOID, string shanghukey, string auth_no)
        {
            // Zero or negative amounts are rejected before any request is made.
            if (money <= 0M)
            {
                return false;
            }

            string strURL = System.Configuration.ConfigurationManager.AppSettings["SaoBeiUrl"] + "/lcsw/pay/100/barcodepay";
            int timeout = 20;
            PayData data = new PayData();
            // The random value becomes terminal_trace and is passed on to each status query, so
            // the query names the same terminal request.
            string trade_no = PayData.GenerateNonceStr();

            data.SetValue("pay_ver", "100");
            data.SetValue("pay_type", "000");
            data.SetValue("service_id", "010");

            string signkey = shanghukey;
            data.SetValue("merchant_no", MCHID);
            data.SetValue("terminal_id", TERMINOID);
            data.SetValue("terminal_trace", trade_no);
            data.SetValue("terminal_time", DateTime.Now.ToString("yyyyMMddHHmmss"));
            data.SetValue("auth_no", auth_no);
            // Yuan to fen: 12.34 becomes 1234; Convert.ToInt32 rounds halves to even and throws
            // for amounts beyond int range.
            data.SetValue("total_fee", Convert.ToInt32(money * 100));

            data.SetValue("key_sign", data.MakeSign(signkey, 2));

            string strJson = data.ToJson();

            DateTime s = System.DateTime.Now;//测试获取到预付款号的时间  

            // The parse on the next line is outside the try, so a reply that is not valid JSON
            // throws to the caller instead of returning false.
            string response = HttpService.PostJson(strJson, strURL, false, timeout);

            JsonData result = JsonMapper.ToObject(response);
            try
            {
                // Success is judged by message text: return_msg containing "支付成功" (payment
                // succeeded) counts as paid; a missing key lands in the catch and yields false.
                if (result["return_msg"].ToString().Contains("支付成功"))
                {
                    return true;
                }
                else if (result["return_msg"].ToString().Contains("支付中"))
                {
                    // The service's own order number, needed by the status query alongside the
                    // local trace value.
                    string ddh = result["out_trade_no"].ToString();

                    // Waits two seconds before the first status check; each further check also
                    // waits two seconds.
                    Thread.Sleep(2000);

                    int retsult = this.YanZheng_Way(MCHID, TERMINOID, shanghukey, trade_no, ddh);
                    // Result 2 means still in progress, so querying repeats for as long as that
                    // holds; 1 returns true and 0 returns false.
                    while (retsult == 2)//如果返回2那么就接着验证
                    {
                        Thread.Sleep(2000);
                        retsult = this.YanZheng_Way(MCHID, TERMINOID, shanghukey, trade_no, ddh);
                        if (retsult == 1)
                            return true;
                        else if (retsult == 0)
                        {
                            return false;
                        }

                    }
                    // Reached when the first query already returned 1 or 0 without entering the
                    // loop.
                    if (retsult == 1)
                        return true;
                    else
                        return false;

                }
                // Any other return_msg, such as a failure message, is treated as not paid.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Maps the status reply to 1 (return_msg contains "支付成功"), 2 (contains "支付中", in progress)
        /// or 0 (anything else or a missing field); ddh is sent as terminal_trace and out_trade_no
        /// names the order at the service.
        /// </summary>
        public int YanZheng_Way(string MCHID, string TERMINOID, string shanghukey, string ddh, string out_trade_no)
        {
            string trade_no = ddh;



            string URL = System.Configuration.ConfigurationManager.AppSettings["SaoBeiUrl"] + "/lcsw/pay/100/query";
            PayData data = new PayData();
            int timeout = 20;
            data.SetValue("pay_ver", "100");
            data.SetValue("pay_type", "000");
            data.SetValue("service_id", "020");

            string signkey = shanghukey;
            data.SetValue("merchant_no", MCHID);
            data.SetValue("terminal_id", TERMINOID);
            data.SetValue("terminal_trace", trade_no);
            data.SetValue("terminal_time", DateTime.Now.ToString("yyyyMMddHHmmss"));

            data.SetValue("out_trade_no", out_trade_no);


            // The query is signed with MakeSign2222 rather than MakeSign.
            data.SetValue("key_sign", data.MakeSign2222(signkey, 2));
            string strJson = data.ToJson();

            DateTime s = System.DateTime.Now;//测试获取到预付款号的时间  

            // A non-JSON reply throws from the next line, since the parse sits outside the try.
            string response = HttpService.PostJson(strJson, URL, false, timeout);

            JsonData result = JsonMapper.ToObject(response);

            try
            {

                //第一种支付成功直接支付
                if (result["return_msg"].ToString().Contains("支付成功"))
                {
                    return 1;
                }
                else if (result["return_msg"].ToString().Contains("支付中"))
                {
                    return 2;
                }
                return 0;

            }
            catch
            {
                return 0;
            }



        }


        /// <summary>
        /// 获得扫呗的支付金额
        /// </summary>
        /// <param name="money">支付金额</param>
        public string GetYuZhiFu(decimal money, string OpenId, string TongZhiYuMing, string MCHID, string TERMINOID, string shanghukey)
        {
            // The error result keeps the same JSON shape as success, so callers can always read
            // sta and msg.
            if (money <= 0M)
            {
                return "{\"sta\": \"error\",\"msg\": \"订单金额不能小于0\",\"appId\": \"appid\",\"timeStamp\": \"timeStamp\",\"package_str\": \"package_str\",\"nonceStr\": \"nonceStr\",\"paySign\": \"paySign\",\"out_trade_no\": \"out_trade_no\"}";
            }


            string URL = System.Configuration.ConfigurationManager.AppSettings["SaoBeiUrl"] + "/lcsw/pay/100/midalix";
            PayData data = new PayData();
            // Shorter timeout than the 20 seconds used by the auth-code payment and its query.
            int timeout = 10;
            string trade_no = PayData.GenerateNonceStr();
            data.SetValue("pay_ver", "100");
            data.SetValue("pay_type", "000");
            data.SetValue("service_id", "010");

            string signkey = shanghukey;
            data.SetValue("merchant_no", MCHID);
            data.SetValue("terminal_id", TERMINOID);
            data.SetValue("terminal_trace", trade_no);
            data.SetValue("terminal_time", DateTime.Now.ToString("yyyyMMddHHmmss"));

            data.SetValue("total_fee", Convert.ToInt32(money * 100));
            data.SetValue("open_id", OpenId);
            data.SetValue("notify_url", TongZhiYuMing);

            data.SetValue("key_sign", data.MakeSign(signkey, 2));
            string strJson = data.ToJson();

            DateTime s = System.DateTime.Now;//测试获取到预付款号的时间  

            string response = HttpService.PostJson(strJson, URL, false, timeout);

            JsonData result = JsonMapper.ToObject(response);

            try
            {
                // Only result_code "01" counts as success; six reply fields are copied into the
                // returned JSON, e.g. {"sta": "ok", "msg": "成功", "appId": ..., "out_trade_no":
                // ...}.
                if (result["result_code"].ToString() == "01")
                {
                    return "{\"sta\": \"ok\",\"msg\": \"成功\",\"appId\": \"" + result["appId"].ToString() + "\",\"timeStamp\": \"" + result["timeStamp"].ToString() + "\",\"package_str\": \"" + result["package_str"].ToString() + "\",\"nonceStr\": \"" + result["nonceStr"].ToString() + "\",\"paySign\": \"" + result["paySign"].ToString() + "\",\"out_trade_no\": \"" + result["out_trade_no"].ToString() + "\"}";
                }
                else
                    return "{\"sta\": \"error\",\"msg\": \"预支付失败\",\"appId\": \"appid\",\"timeStamp\": \"timeStamp\",\"package_str\": \"package_str\",\"nonceStr\": \"nonceStr\",\"paySign\": \"paySign\",\"out_trade_no\": \"out_trade_no\"}";


            }
            catch
            {
                // A reply missing any expected field ends here with the same error JSON as a
                // non-"01" code.
                return "{\"sta\": \"error\",\"msg\": \"预支付失败\",\"appId\": \"appid\",\"timeStamp\": \"timeStamp\",\"package_str\": \"package_str\",\"nonceStr\": \"nonceStr\",\"paySign\": \"paySign\",\"out_trade_no\": \"out_trade_no\"}";

            }

        }
    }
}
