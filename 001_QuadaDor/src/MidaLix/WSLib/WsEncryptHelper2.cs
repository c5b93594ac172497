using System;

namespace MidaLix.WSLib
{
    /// <summary>
    /// 注册信息（t_regite的时间）的加解密。这里不提供：注册检查照原样保留，
    /// 没有密钥也没有解密，调用即失败
    /// </summary>
    public static class WsEncryptHelper2
    {
        public static string DecryptStr(string text, string key)
        {
            throw new NotSupportedException("注册信息的解密不提供");
        }

        public static string EncryptStr(string text, string key)
        {
            throw new NotSupportedException("注册信息的加密不提供");
        }
    }
}
