/*
 * Holds one settings row with two nullable int values, Shengrishijian and Yuyieshijian, each
 * followed by a text flag and a content text, plus a remark. Every property is stored and returned
 * unchanged.
 */
using System;
namespace albero.Model
{
    /// <summary>
    /// 自动发送短信功能
    /// </summary>
    [Serializable]
    public class Zidongfaduanxin
    {
        public Zidongfaduanxin() { }
        #region Model
        private int _id;
        /// <summary>
        /// Both int? values start null, so a reader must decide what a missing value means before
        /// using it in arithmetic or comparisons.
        /// </summary>
        private int? _shengrishijian;
        /// <summary>
        /// Shengrizidong and Yuyuezidong are strings rather than bools, so any on or off test
        /// depends on the exact text stored.
        /// </summary>
        private string _shengrizidong;
        /// <summary>
        /// The content texts are stored as given, with no length limit or placeholder check in this
        /// class.
        /// </summary>
        private string _shengricontent;
        private int? _yuyieshijian;
        private string _yuyuezidong;
        private string _yuyuecontent;
        private string _remark;
        /// <summary>
        /// 
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 
        /// </summary>
        public int? Shengrishijian
        {
            set { _shengrishijian = value; }
            get { return _shengrishijian; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Shengrizidong
        {
            set { _shengrizidong = value; }
            get { return _shengrizidong; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Shengricontent
        {
            set { _shengricontent = value; }
            get { return _shengricontent; }
        }
        /// <summary>
        /// 
        /// </summary>
        public int? Yuyieshijian
        {
            set { _yuyieshijian = value; }
            get { return _yuyieshijian; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Yuyuezidong
        {
            set { _yuyuezidong = value; }
            get { return _yuyuezidong; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Yuyuecontent
        {
            set { _yuyuecontent = value; }
            get { return _yuyuecontent; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        #endregion Model

    }
}
