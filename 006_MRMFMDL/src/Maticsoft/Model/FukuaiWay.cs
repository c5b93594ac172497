/*
 * Holds one flat record of seven text values and one nullable time. Each property stores and
 * returns its field unchanged, with no parsing or checks.
 */
using System;
namespace Maticsoft.Model
{
    /// <summary>
    /// FukuaiWay
    /// </summary>
    [Serializable]
    public partial class FukuaiWay
    {
        /// <summary>
        /// The empty constructor leaves every field at its default: null for the strings and the
        /// time, and 0 for ID.
        /// </summary>
        public FukuaiWay()
        { }
        #region Model
        private int _id;
        private string _fromnali;
        /// <summary>
        /// Fumoney is a string, so the amount is not a number here, and sums or comparisons need
        /// the caller to parse it first; as text, "10" sorts before "9".
        /// </summary>
        private string _fumoney;
        private string _way;
        private string _kahao;
        private string _xingming;
        /// <summary>
        /// Phone is kept as text, which preserves any leading zeros that a numeric type would drop.
        /// </summary>
        private string _phone;
        /// <summary>
        /// The time has no initializer and stays null until set.
        /// </summary>
        private DateTime? _xiaofeitime;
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
        public string Fromnali
        {
            set { _fromnali = value; }
            get { return _fromnali; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Fumoney
        {
            set { _fumoney = value; }
            get { return _fumoney; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Way
        {
            set { _way = value; }
            get { return _way; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Kahao
        {
            set { _kahao = value; }
            get { return _kahao; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string xingming
        {
            set { _xingming = value; }
            get { return _xingming; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Phone
        {
            set { _phone = value; }
            get { return _phone; }
        }
        /// <summary>
        /// 
        /// </summary>
        public DateTime? xiaofeitime
        {
            set { _xiaofeitime = value; }
            get { return _xiaofeitime; }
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
