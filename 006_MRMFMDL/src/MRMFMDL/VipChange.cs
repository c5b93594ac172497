/*
 * Carries one card change record as plain get/set pairs over private fields, with no validation or
 * other logic, so null, empty or negative values are stored exactly as given. A new instance
 * starts with ShouldMoney and FactMoney at 0 rather than null, and CreateTime at the local clock
 * reading taken when the constructor runs. Every other field starts at its type default: null for
 * the strings and 0 for ID.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// VipChange:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class VipChange
    {
        public VipChange()
        { }
        #region Model
        private int _id;
        private string _oldcardnum;
        private string _newcardnum;
        /// <summary>
        /// Both amounts start at 0, so a caller that never sets them reads 0, not null; they become
        /// null only when null is assigned.
        /// </summary>
        private decimal? _shouldmoney = 0;
        private decimal? _factmoney = 0;
        private string _payways;
        private string _issend;
        private string _createid;
        private string _createname;
        /// <summary>
        /// Local time, not UTC, taken once per instance at construction, so two objects built
        /// moments apart differ. Under [Serializable] binary deserialization, field initializers do
        /// not run, so a deserialized object keeps the stored value instead.
        /// </summary>
        private DateTime? _createtime = DateTime.Now;
        private string _shopnum;
        public string ShopNum
        {
            set { _shopnum = value; }
            get { return _shopnum; }
        }
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string OldCardNum
        {
            set { _oldcardnum = value; }
            get { return _oldcardnum; }
        }
        public string NewCardNum
        {
            set { _newcardnum = value; }
            get { return _newcardnum; }
        }
        public decimal? ShouldMoney
        {
            set { _shouldmoney = value; }
            get { return _shouldmoney; }
        }
        public decimal? FactMoney
        {
            set { _factmoney = value; }
            get { return _factmoney; }
        }
        public string PayWays
        {
            set { _payways = value; }
            get { return _payways; }
        }
        public string IsSend
        {
            set { _issend = value; }
            get { return _issend; }
        }
        public string CreateID
        {
            set { _createid = value; }
            get { return _createid; }
        }
        public string CreateName
        {
            set { _createname = value; }
            get { return _createname; }
        }
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        #endregion Model

    }
}
