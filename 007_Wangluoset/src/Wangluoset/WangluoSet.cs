using System.Configuration;
using MRMFDB;

namespace Wangluoset
{
    /// <summary>
    /// 网络版设置：是否网络版、总部地址，存在数据库 Tbkeyvalues 表（Mkey=Wangluoban 值为1/0，Mkey=WangluoUrl 值为地址），
    /// 网络设置程序保存，主程序启动时读取
    /// </summary>
    public static class WangluoSet
    {
        /// <summary>
        /// 是否网络版
        /// </summary>
        public static bool IsWangluoban
        {
            get { return GetValue("Wangluoban") == "1"; }
        }

        /// <summary>
        /// 总部Web服务地址；没有保存过时取程序配置文件的 WebvipUrl
        /// </summary>
        public static string Url
        {
            get
            {
                string url = GetValue("WangluoUrl");
                return string.IsNullOrEmpty(url) ? ConfigurationManager.AppSettings["WebvipUrl"] : url;
            }
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        public static void Save(bool isWangluoban, string url)
        {
            SetValue("Wangluoban", isWangluoban ? "1" : "0");
            SetValue("WangluoUrl", url);
        }

        static string GetValue(string key)
        {
            object obj = DbHelperSQL.GetSingle("select Mvalue from Tbkeyvalues where Mkey=?", key);
            return obj == null ? null : obj.ToString();
        }

        static void SetValue(string key, string value)
        {
            if (DbHelperSQL.Exists("select count(1) from Tbkeyvalues where Mkey=?", key))
            {
                DbHelperSQL.ExecuteSql("update Tbkeyvalues set Mvalue=? where Mkey=?", value, key);
            }
            else
            {
                DbHelperSQL.ExecuteSql("insert into Tbkeyvalues (Mkey, Mvalue, Remark) values (?, ?, ?)", key, value, "网络版设置");
            }
        }
    }
}
