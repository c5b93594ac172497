/*
 * Holds one XiaoFeiXiangMu entry: an ID, a title and a remark. They are stored as plain get/set
 * pairs without validation, so the strings start as null and ID starts at 0.
 */
using System;

namespace MRMFMDL
{
     /// <summary>
    /// 消费项目
    /// </summary>
    [Serializable]
    public class XiaoFeiXiangMu
    {
        public XiaoFeiXiangMu()
        { }
        #region Model
        private int _id;
        private string _xiangmutitle;
        private string _remark;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string XiangMuTitle
        {
            set { _xiangmutitle = value; }
            get { return _xiangmutitle; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        #endregion Model
    }
}
