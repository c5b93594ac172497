/*
 * Carries one serializable record of an ID, a content string, a remark and a nullable XuHao, each
 * stored in its own private field without checks.
 */
using System;
namespace MRMFMDL
{
    /// <summary>
    /// 实体类KuaiJieDuanXin。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class KuaiJieDuanXin
    {
        private int _id;

        private string _duanxincontent;

        private string _remark;

        /// <summary>
        /// XuHao is nullable, so it stays null until set, while ID defaults to 0.
        /// </summary>
        private int? _xuhao;

        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string DuanXinContent
        {
            set { _duanxincontent = value; }
            get { return _duanxincontent; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        public int? XuHao
        {
            set { _xuhao = value; }
            get { return _xuhao; }
        }
    }
}
