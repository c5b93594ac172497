// STAND-IN for the configuration classes of the WeChat Pay and Alipay SDKs, which no package
// registry here serves: only the settings the main window assigns (FrmRellMain.Loading.cs InitZhifu).
namespace WxPayAPI
{
    /// <summary>
    /// 微信支付的配置
    /// </summary>
    public class WxPayConfig
    {
        public static string APPID;
        public static string MCHID;
        public static string KEY;
    }
}

namespace Com.Alipay
{
    /// <summary>
    /// 支付宝的配置
    /// </summary>
    public class Config
    {
        public static string appId;
        public static string pid;
    }
}
