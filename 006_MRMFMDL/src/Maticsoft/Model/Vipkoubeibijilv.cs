/*
 * Holds one log row of Vip texts, a type text, a creation time, a remark and three koubeibi values
 * stored as strings, unlike the decimal? amounts in KoubeibiBill. The class does no arithmetic, so
 * callers must parse the values to compare or total them.
 */
using System;
namespace Maticsoft.Model
{
    /// <summary>
    /// Vipkoubeibijilv
    /// </summary>
    [Serializable]
    public partial class Vipkoubeibijilv
    {
        public Vipkoubeibijilv()
        { }
        #region Model
        private int _id;
        /// <summary>
        /// Vipkahao is text and is not checked against any other record.
        /// </summary>
        private string _vipkahao;
        private string _vipname;
        private string _vipphone;
        /// <summary>
        /// JiaoyiType is free text, and no fixed set of values is enforced here.
        /// </summary>
        private string _jiaoyitype;
        /// <summary>
        /// CreateTime has no initializer and is null until set.
        /// </summary>
        private DateTime? _createtime;
        private string _remark;
        /// <summary>
        /// Koubeibiqian, Koubeibi and Koubeibihou are kept independently; storing "100", "30" and
        /// "60" is accepted, since no check relates them.
        /// </summary>
        private string _koubeibiqian;
        private string _koubeibi;
        /// <summary>
        /// As text, "9" sorts after "10", so ordering these values needs numeric parsing first.
        /// </summary>
        private string _koubeibihou;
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
        public string Vipkahao
        {
            set { _vipkahao = value; }
            get { return _vipkahao; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Vipname
        {
            set { _vipname = value; }
            get { return _vipname; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Vipphone
        {
            set { _vipphone = value; }
            get { return _vipphone; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string JiaoyiType
        {
            set { _jiaoyitype = value; }
            get { return _jiaoyitype; }
        }
        /// <summary>
        /// 
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Koubeibiqian
        {
            set { _koubeibiqian = value; }
            get { return _koubeibiqian; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Koubeibi
        {
            set { _koubeibi = value; }
            get { return _koubeibi; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Koubeibihou
        {
            set { _koubeibihou = value; }
            get { return _koubeibihou; }
        }
        #endregion Model

    }
}
