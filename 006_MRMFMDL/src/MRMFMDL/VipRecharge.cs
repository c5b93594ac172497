/*
 * Carries one recharge record with no logic of its own. Setters store values unchecked, and
 * RechargeMoney, FactMoney, GrantMoney and CardMoney are not derived from one another. A new
 * instance has ShouldMoney, RechargeMoney, FactMoney, GrantMoney and CardMoney at 0, CreateTime at
 * the local construction time, and Deductmoney at 0 because it is non-nullable. GrantTimes,
 * YinLianMoney, QuanMoney, QiTaMoney and XinJinMoney start as null, and all strings start as null.
 * Properties after the Model region belong to the class just like those inside it; the region
 * groups nothing at run time.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// VipRecharge:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class VipRecharge
    {
        public VipRecharge()
        { }
        #region Model
        private int _id;
        private string _vipcode;
        private string _vipname;
        private string _cardtype;
        private string _cardname;
        private string _cardnum;
        /// <summary>
        /// The six WaiDian properties are independent auto-properties that start as null. Nothing
        /// here requires them to be filled together with, or instead of, CardType, CardName and
        /// CardNum.
        /// </summary>
        public string WaiDianCardType { get; set; }

        public string WaiDianCardName { get; set; }

        public string WaiDianCardNum { get; set; }

        public string WaiDianName
        {
            get;
            set;
        }

        public string WaiDianPhone
        {
            get;
            set;
        }

        public string WaiDianDaiMa
        {
            get;
            set;
        }

        /// <summary>
        /// Amounts default to 0, while GrantTimes is an int? with no initializer and so starts as
        /// null. A caller checking "no grant" must treat both 0 and null.
        /// </summary>
        private decimal? _shouldmoney = 0;
        private decimal? _rechargemoney = 0;
        private decimal? _factmoney = 0;
        private string _payways;
        private decimal? _grantmoney = 0;
        private int? _granttimes;
        private decimal? _cardmoney = 0;
        private string _createid;
        private string _createname;
        /// <summary>
        /// Local time at construction. A [Serializable] binary deserialization does not run this
        /// initializer, so the stored value is kept.
        /// </summary>
        private DateTime? _createtime = DateTime.Now;
        public decimal? ShouldMoney
        {
            set { _shouldmoney = value; }
            get { return _shouldmoney; }
        }
        public string VipCode
        {
            set { _vipcode = value; }
            get { return _vipcode; }
        }
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string VipName
        {
            set { _vipname = value; }
            get { return _vipname; }
        }
        public decimal? CardMoney
        {
            set { _cardmoney = value; }
            get { return _cardmoney; }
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
        public decimal? RechargeMoney
        {
            set { _rechargemoney = value; }
            get { return _rechargemoney; }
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
        public decimal? GrantMoney
        {
            set { _grantmoney = value; }
            get { return _grantmoney; }
        }
        public int? GrantTimes
        {
            set { _granttimes = value; }
            get { return _granttimes; }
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

        /// <summary>
        /// Deduction name, employee and scale are all strings, so a scale must be parsed before
        /// use, and no format is checked here.
        /// </summary>
        public string DeductName
        {
            get;
            set;
        }

        public string DeductEmp
        {
            get;
            set;
        }

        public string DeductScale
        {
            get;
            set;
        }
        //这里是会员卡余额抵扣的金额
        public decimal Deductmoney
        {
            // Declared as non-nullable decimal, unlike the decimal? amounts around it and
            // VipInfo.Deductmoney. It reads 0 when never set and cannot represent null.
            get;
            set;
        }

        /// <summary>
        /// The payment-split amounts have no initializer and start as null, unlike the 0 defaults
        /// above. Summing them with lifted decimal? arithmetic gives null if any one is unset.
        /// </summary>
        private decimal? _yinlianmoney;
        public decimal? YinLianMoney
        {
            set { _yinlianmoney = value; }
            get { return _yinlianmoney; }
        }

        private decimal? _quanmoney;
        public decimal? QuanMoney
        {
            set { _quanmoney = value; }
            get { return _quanmoney; }
        }

        private decimal? _qitamoney;
        public decimal? QiTaMoney
        {
            set { _qitamoney = value; }
            get { return _qitamoney; }
        }

        /// <summary>
        /// The XinJinMoney property differs in spelling from VipInfo.XianJinMoney, so code that
        /// copies values between the two by property name must map this pair explicitly.
        /// </summary>
        private decimal? _xinjinmoney;
        public decimal? XinJinMoney
        {
            set { _xinjinmoney = value; }
            get { return _xinjinmoney; }
        }

        private string _remark;
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
    }
}
