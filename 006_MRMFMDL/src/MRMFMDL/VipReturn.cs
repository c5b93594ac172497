/*
 * Holds one return record as plain properties over private fields with no validation or
 * calculation. A new instance has ReturnMoney and FactReturn at 0, CreateTime at the local
 * construction time, ID at 0, and every string at null. ReturnMoney and FactReturn are set
 * independently; nothing here keeps either within the other.
 */
using System;
namespace MRMFMDL
{
    /// <summary>
    /// VipReturn:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class VipReturn
    {
        public VipReturn()
        { }
        #region Model
        private int _id;
        private string _vipcode;
        private string _vipspell;
        private string _vipmobile;
        /// <summary>
        /// The birth value and BCardTime are strings, not DateTime values, so any date arithmetic
        /// requires parsing by the caller, and no format is enforced.
        /// </summary>
        private string _vipbirth;
        private string _vipname;
        private string _cardtype;
        private string _cardname;
        private string _cardnum;
        private string _returnnote;
        /// <summary>
        /// Both amounts start at 0, not null; they become null only when null is assigned.
        /// </summary>
        private decimal? _returnmoney = 0;
        private decimal? _factreturn = 0;
        private string _BCardTime;
        private string _createid;
        private string _createname;
        /// <summary>
        /// Taken from the local clock when the object is constructed. Binary deserialization under
        /// [Serializable] skips this initializer and restores the stored value instead.
        /// </summary>
        private DateTime? _createtime = DateTime.Now;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string VipCode
        {
            set { _vipcode = value; }
            get { return _vipcode; }
        }
        public string VipName
        {
            set { _vipname = value; }
            get { return _vipname; }
        }
        public string VipSpell
        {
            set { _vipspell = value; }
            get { return _vipspell; }
        }
        public string VipMobile
        {
            set { _vipmobile = value; }
            get { return _vipmobile; }
        }
        public string VipBirth
        {
            set { _vipbirth = value; }
            get { return _vipbirth; }
        }
        public string CardType
        {
            set { _cardtype = value; }
            get { return _cardtype; }
        }
        public string CardName
        {
            set { _cardname = value; }
            get { return _cardname; }
        }
        public string CardNum
        {
            set { _cardnum = value; }
            get { return _cardnum; }
        }
        public string ReturnNote
        {
            set { _returnnote = value; }
            get { return _returnnote; }
        }
        public decimal? ReturnMoney
        {
            set { _returnmoney = value; }
            get { return _returnmoney; }
        }
        public decimal? FactReturn
        {
            set { _factreturn = value; }
            get { return _factreturn; }
        }
        public string BCardTime
        {
            set { _BCardTime = value; }
            get { return _BCardTime; }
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
