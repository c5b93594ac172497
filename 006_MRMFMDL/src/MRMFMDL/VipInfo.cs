/*
 * Holds one member's record as a flat set of properties with no logic between them. Most
 * properties wrap an explicit private field, while TiXFS through ZhuanS, DeductScale, Sex,
 * Zidongfaduanxin and the later string fields are auto-properties; both kinds behave the same to
 * callers. Only ShouldMoney, FactMoney and Deductmoney start at 0, and CreateTime starts at the
 * local time of construction. All other nullable amounts, dates and counts start as null, and the
 * strings start as null, so readers must handle null before doing arithmetic. No setter checks
 * ranges or relationships: balances, totals and flags can be set independently and can contradict
 * each other.
 */
using System;
namespace MRMFMDL
{
    /// <summary>
    /// VipInfo:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class VipInfo
    {
        public VipInfo()
        { }
        #region Model
        private int _id;
        private string _vipcode;
        private string _vipname;
        private string _vipspell;
        private string _vipmobile;
        private string _vipbirth;
        private string _birthnote;
        private decimal? _expensecycle;
        private string _vipnote;
        private string _cardtype;
        private string _cardnum;
        private string _cardname;
        private string _cardpwd;
        private DateTime? _lasttime;
        private decimal? _createmoney;
        private decimal? _cardmoney;
        private decimal? _cardintegral;
        private decimal? _expensemoney;
        private decimal? _cardtimes;
        private decimal? _expensetimes;
        private decimal? _cardgrant;
        private decimal? _grantexpen;
        private decimal? _totalgrant;
        private decimal? _totalrecharge;
        private string _deductemp;
        /// <summary>
        /// Unlike the other backing fields, this one is capitalised, and its property is declared
        /// here rather than in the block further down; only DeductName reads or writes it.
        /// </summary>
        private string _DeductName;
        /// <summary>
        /// These three amounts start at 0 while every other decimal? here starts as null. So code
        /// summing amounts from a fresh instance gets 0 from these three, but null from CardMoney,
        /// CardIntegral and the others unless they are set.
        /// </summary>
        private decimal? _shouldmoney = 0;
        private decimal? _factmoney = 0;
        private decimal? _deductmoney = 0;
        private string _isShow;
        private string _isEnable;
        private string _isloss;
        private DateTime? _losstime;
        private string _createid;
        private string _createname;
        /// <summary>
        /// Captured from the local clock when the object is constructed. Deserialization through
        /// [Serializable] skips field initializers, so a deserialized object keeps whatever value
        /// was stored.
        /// </summary>
        private DateTime? _createtime = DateTime.Now;
        private decimal? _yinlianmoney;
        public string DeductName
        {
            set { _DeductName = value; }
            get { return _DeductName; }
        }

        /// <summary>
        /// No initializer, so these amounts are null until assigned. For example, adding QuanMoney
        /// to FactMoney on a fresh object yields null under lifted decimal? arithmetic, not 0.
        /// </summary>
        private decimal? _quanmoney;
        private decimal? _qitamoney;
        private string _katype;
        private string _remark;
        private decimal? _xianjinmoney;

        /// <summary>
        /// JiFen is an int?, while CardIntegral is a separate decimal? field. Nothing in this class
        /// copies or reconciles one with the other, so a caller reading one does not see changes
        /// made to the other.
        /// </summary>
        private int? _jifen;
        /// <summary>
        /// From here to ZhuanS, the properties are auto-properties with no initializer, so the int?
        /// and DateTime? ones start as null and the strings as null.
        /// </summary>
        public int? TiXFS { get; set; }

        public int? TiXTS { get; set; }

        public DateTime? YuJLaiD { get; set; }

        public string BeiZ { get; set; }

        public int? QiYyxq { get; set; }

        public DateTime? Daoqsj { get; set; }

        public decimal? QianK { get; set; }

        public string ZhuanS { get; set; }
        /// <summary>
        /// Defaults to 0 through its backing field, unlike most amounts in this class.
        /// </summary>
        public decimal? Deductmoney
        {
            set { _deductmoney = value; }
            get { return _deductmoney; }
        }
        /// <summary>
        /// The loss, enable and show states are strings, not booleans, so any text, including null
        /// or empty, is accepted. LossTime is a separate field that is not set or cleared when
        /// IsLoss changes.
        /// </summary>
        public string IsLoss
        {
            set { _isloss = value; }
            get { return _isloss; }
        }
        public DateTime? LossTime
        {
            set { _losstime = value; }
            get { return _losstime; }
        }
        public string IsEnable
        {
            set { _isEnable = value; }
            get { return _isEnable; }
        }
        public string IsShow
        {
            set { _isShow = value; }
            get { return _isShow; }
        }
        public decimal? ExpenseCycle
        {
            set { _expensecycle = value; }
            get { return _expensecycle; }
        }
        public decimal? CreateMoney
        {
            set { _createmoney = value; }
            get { return _createmoney; }
        }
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
        /// <summary>
        /// The birth value is held as a string, not a DateTime, so no format is enforced here. Any
        /// date comparison must parse it first and handle text that fails to parse.
        /// </summary>
        public string VipBirth
        {
            set { _vipbirth = value; }
            get { return _vipbirth; }
        }
        public string BirthNote
        {
            set { _birthnote = value; }
            get { return _birthnote; }
        }
        public string VipNote
        {
            set { _vipnote = value; }
            get { return _vipnote; }
        }
        public string CardType
        {
            set { _cardtype = value; }
            get { return _cardtype; }
        }
        public string CardNum
        {
            set { _cardnum = value; }
            get { return _cardnum; }
        }
        public string CardName
        {
            set { _cardname = value; }
            get { return _cardname; }
        }
        public string CardPwd
        {
            set { _cardpwd = value; }
            get { return _cardpwd; }
        }
        public DateTime? LastTime
        {
            set { _lasttime = value; }
            get { return _lasttime; }
        }
        public decimal? CardMoney
        {
            set { _cardmoney = value; }
            get { return _cardmoney; }
        }
        public decimal? CardIntegral
        {
            set { _cardintegral = value; }
            get { return _cardintegral; }
        }
        public decimal? ExpenseMoney
        {
            set { _expensemoney = value; }
            get { return _expensemoney; }
        }
        public decimal? CardTimes
        {
            set { _cardtimes = value; }
            get { return _cardtimes; }
        }
        public decimal? ExpenseTimes
        {
            set { _expensetimes = value; }
            get { return _expensetimes; }
        }
        public decimal? CardGrant
        {
            set { _cardgrant = value; }
            get { return _cardgrant; }
        }
        public decimal? GrantExpen
        {
            set { _grantexpen = value; }
            get { return _grantexpen; }
        }
        public decimal? TotalGrant
        {
            set { _totalgrant = value; }
            get { return _totalgrant; }
        }
        public decimal? TotalRecharge
        {
            set { _totalrecharge = value; }
            get { return _totalrecharge; }
        }
        public string DeductEmp
        {
            set { _deductemp = value; }
            get { return _deductemp; }
        }
        /// <summary>
        /// The scale is a string auto-property, while the deduction amount is decimal?. Any
        /// arithmetic using the scale has to parse it, and this class applies no format.
        /// </summary>
        public string DeductScale
        {
            get;
            set;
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
        public decimal? YinLianMoney
        {
            set { _yinlianmoney = value; }
            get { return _yinlianmoney; }
        }
        public decimal? QuanMoney
        {
            set { _quanmoney = value; }
            get { return _quanmoney; }
        }
        public decimal? QiTaMoney
        {
            set { _qitamoney = value; }
            get { return _qitamoney; }
        }
        public string KaType
        {
            set { _katype = value; }
            get { return _katype; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        public decimal? XianJinMoney
        {
            set { _xianjinmoney = value; }
            get { return _xianjinmoney; }
        }
        /// <summary>
        /// Nullable int: null and 0 remain distinguishable, and null is the starting value.
        /// </summary>
        public int? JiFen
        {
            set { _jifen = value; }
            get { return _jifen; }
        }
        /// <summary>
        /// Sex is a free-form string auto-property with no allowed set of values enforced here.
        /// </summary>
        public string Sex { get; set; }
       
        /// <summary>
        /// The four int? Tuijianman fields are stored apart from the four string properties
        /// Tuijianmanyi through Tuijianmansi further down. Setting one group does not change the
        /// other, so callers must keep them in step themselves if they rely on both.
        /// </summary>
        private int? _tuijianman1;
        public int? Tuijianman1
        {
            set { _tuijianman1 = value; }
            get { return _tuijianman1; }
        }

        private int? _tuijianman2;
        public int? Tuijianman2
        {
            set { _tuijianman2 = value; }
            get { return _tuijianman2; }
        }

        private int? _tuijianman3;
        public int? Tuijianman3
        {
            set { _tuijianman3 = value; }
            get { return _tuijianman3; }
        }

        private int? _tuijianman4;
        public int? Tuijianman4
        {
            set { _tuijianman4 = value; }
            get { return _tuijianman4; }
        }

        private string _tuijianmanremark;
        public string Tuijianmanremark
        {
            set { _tuijianmanremark = value; }
            get { return _tuijianmanremark; }
        }

        /// <summary>
        /// The Koubeibi field is nullable with no initializer, so it reads null until set, not 0.
        /// </summary>
        private decimal? _koubeibi;
        public decimal? Koubeibi
        {
            set { _koubeibi = value; }
            get { return _koubeibi; }
        }

        /// <summary>
        /// The Zidongfaduanxin flag is a string and Zidongfashijian is a separate DateTime?. Both
        /// start as null, and this class does not link one to the other.
        /// </summary>
        public string Zidongfaduanxin { get; set; }

        public DateTime? Zidongfashijian { get; set; }

        /// <summary>
        /// Dianming, Luming and Dianma are plain strings that start as null; nothing here checks
        /// them against WaiDianInfo or any other record.
        /// </summary>
        public string Dianming { get; set; }

        public string Luming { get; set; }

        public string Dianma { get; set; }

        public string Tuijianmanyi { get; set; }

        public string Tuijianmaner { get; set; }

        public string Tuijianmansan { get; set; }

        public string Tuijianmansi { get; set; }
        #endregion Model

    }
}
