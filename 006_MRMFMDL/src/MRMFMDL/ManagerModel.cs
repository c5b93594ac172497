/*
 * Defines several plain data classes with no behaviour beyond getters and setters. Each property
 * passes straight through to a private field or an auto-property. Many decimal amounts start at 0,
 * and some creation times start at DateTime.Now when an instance is built. Other fields, such as
 * the int? rebates and most strings, stay null until set. DiscountCard, EmpInfo, GoodsChange,
 * GrantCard, GuadanDetail and HolidayInfo carry [Serializable]. EmpDeduct and GuKeYuYue do not. No
 * class validates input or computes one property from another, so consistency between values rests
 * entirely on the callers.
 */
using System;

namespace MRMFMDL
{
	/// <summary>
    /// 打折卡的实体类
	[Serializable]
	public class DiscountCard
	{
		/// <summary>
		/// The body is empty. The field initializers below still run as part of construction, so a
		/// parameterless new yields zero amounts, TiCjsfs of 0 and a creation time of DateTime.Now.
		/// </summary>
		public DiscountCard()
		{}
		#region Model
        /// <summary>
        /// 冲次提成计算方式 0 按折扣计算 1按储值金额计算
        /// </summary>
        public int TiCjsfs { get; set; } = 0;
        /// <summary>
        /// 储值金额计算时 记录充值提成金额
        /// </summary>
        public decimal? ChongZhiTiChengCZK { get; set; }
        /// <summary>
        /// CzDeduct starts at 0 rather than null. A reader sees 0 on a fresh card, but a caller can
        /// still store null through the setter.
        /// </summary>
        private decimal? _czDeduct = 0;
        /// <summary>
        /// 储值计算金额扣点
        /// </summary>
        public decimal? CzDeduct
        {
            set { _czDeduct = value; }
            get { return _czDeduct; }
        }
		private int _id;
		private string _cardname;
		/// <summary>
		/// CreateMoney, GoodsRebate and ServeRebate start at 0. Assigning null later is allowed and
		/// kept as null.
		/// </summary>
		private decimal? _createmoney=0;
		private decimal? _goodsrebate=0;
		private decimal? _serverebate=0;
		private string _discountnote;
		private string _createid;
		private string _createname;
		/// <summary>
		/// DateTime.Now is read during construction, so each new card carries its local
		/// construction time until CreateTime is overwritten.
		/// </summary>
		private DateTime? _createtime=DateTime.Now;
		/// <summary>
		/// These four rebates are int? with no initializer, so they read null on a new card. The
		/// decimal rebates above read 0 instead.
		/// </summary>
		private int? _meirongrebate;
		private int? _tangranrebate;
		private int? _qitarebate;
		private int? _dingjiarebate;
		private string _remark;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string CardName
		{
			set{ _cardname=value;}
			get{return _cardname;}
		}
		public decimal? CreateMoney
		{
			set{ _createmoney=value;}
			get{return _createmoney;}
		}
		public decimal? GoodsRebate
		{
			set{ _goodsrebate=value;}
			get{return _goodsrebate;}
		}
		public decimal? ServeRebate
		{
			set{ _serverebate=value;}
			get{return _serverebate;}
		}
		public string DiscountNote
		{
			set{ _discountnote=value;}
			get{return _discountnote;}
		}
		public string CreateID
		{
			set{ _createid=value;}
			get{return _createid;}
		}
		public string CreateName
		{
			set{ _createname=value;}
			get{return _createname;}
		}
		public DateTime? CreateTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
		}
		public int? MeiRongRebate
		{
			set{ _meirongrebate=value;}
			get{return _meirongrebate;}
		}
		public int? TangRanRebate
		{
			set{ _tangranrebate=value;}
			get{return _tangranrebate;}
		}
		public int? QiTaRebate
		{
			set{ _qitarebate=value;}
			get{return _qitarebate;}
		}
		public int? DingJiaRebate
		{
			set{ _dingjiarebate=value;}
			get{return _dingjiarebate;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model

	}
	/// <summary>
	/// 员工扣点单
	/// </summary>
	public class EmpDeduct
	{
		/// <summary>
		/// EmpDeduct has no [Serializable] attribute, unlike the card classes, so formatters that
		/// require that attribute will not accept it.
		/// </summary>
		public EmpDeduct()
		{}
		#region Model
		private int _id;
		private string _deductcode;
		private string _empCode;
		private string _empname;
		private string _carddeduct;
		/// <summary>
		/// BCDeductMoney, XfDeductMoney and ElseMoney start at 0. Each has a matching string
		/// property (CardDeduct, SaleDeduct, ElseDeduct) stored separately, and nothing converts
		/// between the string and the decimal.
		/// </summary>
		private decimal? _bcdeductmoney=0;
		private string _salededuct;
		private decimal? _xfdeductmoney=0;
		private string _elsededuct;
		private decimal? _elsemoney=0;
		private string _deductnote;
		private string _createid;
		private string _createname;
		/// <summary>
		/// The explicit null equals the default. CreateTime and UpdateTime stay null until set;
		/// they are not stamped with DateTime.Now as in EmpInfo.
		/// </summary>
		private DateTime? _createtime=null;

		private string _updateid;
		private string _updatename;
		private DateTime? _updatetime=null;
        /// <summary>
        /// ChongZhiTiCheng is a string while ChongZhiMoney is a decimal?. The two are independent
        /// values with no conversion between them.
        /// </summary>
        public string ChongZhiTiCheng { get; set; }
        public decimal? ChongZhiMoney { get; set; }
        /// <summary>
        /// TotalDeduct is stored, not derived. It starts at 0 and returns whatever was last set, so
        /// nothing here ties it to BCDeductMoney, XfDeductMoney, ElseMoney or ChongZhiMoney.
        /// </summary>
        private decimal? _TotalDeduct = 0;
        /// <summary>
        /// 合计扣点金额
        /// </summary>
        public decimal? TotalDeduct
        {
            get { return _TotalDeduct; }
            set { _TotalDeduct = value; }
        }
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string DeductCode
		{
			set{ _deductcode=value;}
			get{return _deductcode;}
		}
		public string EmpCode
		{
			set{ _empCode=value;}
			get{return _empCode;}
		}
		public string EmpName
		{
			set{ _empname=value;}
			get{return _empname;}
		}
		/// <summary>
		/// The getter returns the exact string that was set, with no trimming or parsing.
		/// </summary>
		public string CardDeduct
		{
			set{ _carddeduct=value;}
			get{return _carddeduct;}
		}
		public decimal? BCDeductMoney
		{
			set{ _bcdeductmoney=value;}
			get{return _bcdeductmoney;}
		}
		public string SaleDeduct
		{
			set{ _salededuct=value;}
			get{return _salededuct;}
		}
		public decimal? XfDeductMoney 
		{
			set{ _xfdeductmoney=value;}
			get{return _xfdeductmoney;}
		}
		public string ElseDeduct
		{
			set{ _elsededuct=value;}
			get{return _elsededuct;}
		}
		public decimal? ElseMoney
		{
			set{ _elsemoney=value;}
			get{return _elsemoney;}
		}
		public string DeductNote
		{
			set{ _deductnote=value;}
			get{return _deductnote;}
		}
		 
		public string CreateID
		{
			set{ _createid=value;}
			get{return _createid;}
		}
		public string CreateName
		{
			set{ _createname=value;}
			get{return _createname;}
		}
		public DateTime? CreateTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
		}
		public string UpdateID
		{
			set{ _updateid=value;}
			get{return _updateid;}
		}
		public string UpdateName
		{
			set{ _updatename=value;}
			get{return _updatename;}
		}
		public DateTime? UpdateTime
		{
			set{ _updatetime=value;}
			get{return _updatetime;}
		}
        public string Shuoming { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// 开单时间
        /// </summary>
        public string BillTime { get; set; }
        /// <summary>
        /// State is an unchecked string, like the other auto-properties in this class.
        /// </summary>
        public string State { get; set; }
		#endregion Model
	}
	[Serializable]
	public class EmpInfo
	{
		/// <summary>
		/// Both _createtime and _empentrytime use DateTime.Now initializers, so a new employee
		/// record gets its construction time for both.
		/// </summary>
		public EmpInfo()
		{}
		#region Model
		private int _id;
		private string _empcode;
		private string _empname;
		private string _empspell;
		private string _empmobile;
		private string _empbirth;
		private string _birthnote;
		private string _emppwd;
		private string _empnote;
		private string _emplimits;
		private string _createid;
		private string _createname;
		/// <summary>
		/// The two initializers read the clock separately, so the two timestamps can differ by a
		/// tiny amount on the same instance.
		/// </summary>
		private DateTime? _createtime=DateTime.Now;
        private DateTime? _empentrytime = DateTime.Now;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string EmpCode
		{
			set{ _empcode=value;}
			get{return _empcode;}
		}
		public string EmpName
		{
			set{ _empname=value;}
			get{return _empname;}
		}
		public string EmpSpell
		{
			set{ _empspell=value;}
			get{return _empspell;}
		}
		public string EmpMobile
		{
			set{ _empmobile=value;}
			get{return _empmobile;}
		}
		public string EmpBirth
		{
			set{ _empbirth=value;}
			get{return _empbirth;}
		}
		public string BirthNote
		{
			set{ _birthnote=value;}
			get{return _birthnote;}
		}
		public string EmpPwd
		{
			set{ _emppwd=value;}
			get{return _emppwd;}
		}
		public string EmpNote
		{
			set{ _empnote=value;}
			get{return _empnote;}
		}
		public string EmpLimits
		{
			set{ _emplimits=value;}
			get{return _emplimits;}
		}
		public string CreateID
		{
			set{ _createid=value;}
			get{return _createid;}
		}
		public string CreateName
		{
			set{ _createname=value;}
			get{return _createname;}
		}
        /// <summary>
        /// EmpAddress is an auto-property among the field-backed ones. It behaves the same way and
        /// reads null until set.
        /// </summary>
        public string EmpAddress { get; set; }
		public DateTime? CreateTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
		}
		public DateTime? EmpEntryTime
		{
			set{ _empentrytime=value;}
			get{return _empentrytime;}
		}
		#endregion Model

	}
	/// <summary>
    /// 商品进出详情
	[Serializable]
	public class GoodsChange
	{
		/// <summary>
		/// The empty constructor leaves ChangeAmount and CurrentAmount at their 0 initializers and
		/// CreateTime at null.
		/// </summary>
		public GoodsChange()
		{}
		#region Model
		private int _id;
		private string _goodscode;
		/// <summary>
		/// BuyNum is a string, not a number, so sorting or comparing it follows string rules. For
		/// example, "10" sorts before "9".
		/// </summary>
		private string _buynum;
		private string _changenote;
		/// <summary>
		/// CurrentAmount is not recalculated when ChangeAmount is set. The two are stored side by
		/// side and must be kept in step by the caller.
		/// </summary>
		private decimal? _changeamount=0;
		private decimal? _currentamount=0;
		private string _note;
		private string _createid;
		private string _createname;
		private DateTime? _createtime;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string GoodsCode
		{
			set{ _goodscode=value;}
			get{return _goodscode;}
		}
		public string BuyNum
		{
			set{ _buynum=value;}
			get{return _buynum;}
		}
		public string ChangeNote
		{
			set{ _changenote=value;}
			get{return _changenote;}
		}
		public decimal? ChangeAmount
		{
			set{ _changeamount=value;}
			get{return _changeamount;}
		}
		public decimal? CurrentAmount
		{
			set{ _currentamount=value;}
			get{return _currentamount;}
		}
		public string Note
		{
			set{ _note=value;}
			get{return _note;}
		}
		public string CreateID
		{
			set{ _createid=value;}
			get{return _createid;}
		}
		public string CreateName
		{
			set{ _createname=value;}
			get{return _createname;}
		}
		public DateTime? CreateTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
		}
        /// <summary>
        /// 开单状态
        /// </summary>
        public string State { get; set; }

		#endregion Model
	}
	/// <summary>
	///储值卡的实体类
	[Serializable]
	public class GrantCard
	{
		/// <summary>
		/// GrantCard has the same shape and defaults as DiscountCard. It uses ZkDeduct and
		/// ChongZhiTCzkk in place of CzDeduct and ChongZhiTiChengCZK, GrantNote in place of
		/// DiscountNote, and adds GrantMoney.
		/// </summary>
		public GrantCard()
		{}
		#region Model
        /// <summary> /// 冲次提成计算方式 0 按折扣计算 1按储值金额计算 /// </summary>
        public int TiCjsfs { get; set; } = 0;
        /// <summary> /// 储值金额计算时 记录充值提成金额 /// </summary>
        public decimal? ChongZhiTCzkk { get; set; }
        /// <summary> /// 储值计算金额扣点 /// </summary>
        private decimal? _zkDeduct = 0;
        /// <summary>
        /// ZkDeduct starts at 0 through its backing field, but the setter accepts null.
        /// </summary>
        public decimal? ZkDeduct
        {
            set { _zkDeduct = value; }
            get { return _zkDeduct; }
        }
		private int _id;
		private string _cardname;
		private decimal? _createmoney=0;
		private decimal? _goodsrebate=0;
		private decimal? _serverebate=0;
		/// <summary>
		/// GrantMoney starts at 0 alongside CreateMoney, and neither is computed from the other.
		/// </summary>
		private decimal? _grantmoney=0;
		private string _grantnote;
		private string _createid;
		private string _createname;
		/// <summary>
		/// Each new GrantCard takes its own DateTime.Now at construction.
		/// </summary>
		private DateTime? _createtime=DateTime.Now;
		private int? _meirongrebate;
		private int? _tangranrebate;
		private int? _qitarebate;
		private int? _dingjiarebate;
		private string _remark;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string CardName
		{
			set{ _cardname=value;}
			get{return _cardname;}
		}
		public decimal? CreateMoney
		{
			set{ _createmoney=value;}
			get{return _createmoney;}
		}
		public decimal? GoodsRebate
		{
			set{ _goodsrebate=value;}
			get{return _goodsrebate;}
		}
		public decimal? ServeRebate
		{
			set{ _serverebate=value;}
			get{return _serverebate;}
		}
		public decimal? GrantMoney
		{
			set{ _grantmoney=value;}
			get{return _grantmoney;}
		}
		public string GrantNote
		{
			set{ _grantnote=value;}
			get{return _grantnote;}
		}
		public string CreateID
		{
			set{ _createid=value;}
			get{return _createid;}
		}
		public string CreateName
		{
			set{ _createname=value;}
			get{return _createname;}
		}
		public DateTime? CreateTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
		}
		public int? MeiRongRebate
		{
			set{ _meirongrebate=value;}
			get{return _meirongrebate;}
		}
		public int? TangRanRebate
		{
			set{ _tangranrebate=value;}
			get{return _tangranrebate;}
		}
		public int? QiTaRebate
		{
			set{ _qitarebate=value;}
			get{return _qitarebate;}
		}
		public int? DingJiaRebate
		{
			set{ _dingjiarebate=value;}
			get{return _dingjiarebate;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model

	}
	/// <summary>
	/// 挂单明细,用尽数据建挂单  用后删除
	[Serializable]
    public class GuadanDetail
{
		/// <summary>
		/// No field in GuadanDetail has an initializer, so every decimal? and int? amount reads
		/// null on a new instance, not 0.
		/// </summary>
		public GuadanDetail()
		{}
		#region Model
		private int _id;
        private string _salenum;
        private string _detailnum;
        private string _itemscode;
        private string _itemsname;
        private decimal? _TotalDeduct;
        private decimal? _saleprice;
        private decimal? _saleamount;
        private decimal? _salemoney;
        private decimal? _itemsrebate;
        private decimal? _sfDeduct;
        private decimal? _zlDeduct;
        private string _suppname;
        private string _SgNum;
        private string _vipcode;
        private string _AppointName;
        private string _zlSerName;
        private string _zlSer;
        private decimal? _shouldmoney;
        private string _appointperson;
        private string _clientname;
        private string _clienttel;
        private string _cardnum;
        private string _itemsnote;
        /// <summary>
        /// XzDeduct, XzCode and XzName are auto-properties, while SfDeduct and ZlDeduct use
        /// explicit backing fields. All behave as plain storage.
        /// </summary>
        public decimal? XzDeduct { get; set; }
        public string XzCode { get; set; }
        public string XzName { get; set; }
        /// <summary>
        /// zdsf, zdzl and zdxz are separate from IsZhiDingSf, IsZhiDingZl and IsZhiDingXz below.
        /// Setting one group does not change the other.
        /// </summary>
        public int? zdsf { get; set; }
        public int? zdzl { get; set; }
        public int? zdxz { get; set; }
        public decimal? SfDeduct
        {
            get { return _sfDeduct; }
            set { _sfDeduct = value; }
        }
        public decimal? ZlDeduct
        {
            get { return _zlDeduct; }
            set { _zlDeduct = value; }
        }
        /// <summary>
        /// zlSerName and ZlSerName differ only in case and are two distinct properties with
        /// separate storage. Assigning one leaves the other unchanged, and case-insensitive name
        /// lookups may not be able to tell them apart.
        /// </summary>
        public string zlSerName { get; set; }
        public string ZlSerName
        {
            get { return _zlSerName; }
            set { _zlSerName = value; }
        }
        public string ZlSer
        {
            get { return _zlSer; }
            set { _zlSer = value; }
        }
        public string AppointName
        {
            get { return _AppointName; }
            set { _AppointName = value; }
        }
        public string GoodsBuyNum { get; set; }
        public string VipCode
        {
            get { return _vipcode; }
            set { _vipcode = value; }
        }
        public string SgNum
        {
            get { return _SgNum; }
            set { _SgNum = value; }
        }

        public string SuppName
        {
            get { return _suppname; }
            set { _suppname = value; }
        }
        public string ItemsNote
        {
            get { return _itemsnote; }
            set { _itemsnote = value; }
        }
        public decimal? ItemsRebate
        {
            get { return _itemsrebate; }
            set { _itemsrebate = value; }
        }
        public string ClientName
        {
            get { return _clientname; }
            set { _clientname = value; }
        }
        public string ClientTel
        {
            get { return _clienttel; }
            set { _clienttel = value; }
        }
        public string CardNum
        {
            get { return _cardnum; }
            set { _cardnum = value; }
        }
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string SaleNum
		{
			set{ _salenum=value;}
			get{return _salenum;}
		}
		public string DetailNum
		{
			set{ _detailnum=value;}
			get{return _detailnum;}
		}
		public string ItemsCode
		{
			set{ _itemscode=value;}
			get{return _itemscode;}
		}
		public string ItemsName
		{
			set{ _itemsname=value;}
			get{return _itemsname;}
		}		
		/// <summary>
		/// 提成扣点
		/// </summary>
		public decimal? TotalDeduct
		{
			set{ _TotalDeduct=value;}
			get{return _TotalDeduct;}
		}
		public decimal? SalePrice
		{
			set{ _saleprice=value;}
			get{return _saleprice;}
		}
		public decimal? SaleAmount
		{
			set{ _saleamount=value;}
			get{return _saleamount;}
		}
		public decimal? SaleMoney
		{
			set{ _salemoney=value;}
			get{return _salemoney;}
		}
		/// <summary>
		/// ShouldMoney, SaleMoney, SalePrice and SaleAmount are all stored as given. For example,
		/// SalePrice 50 with SaleAmount 2 does not set SaleMoney to 100.
		/// </summary>
		public decimal? ShouldMoney
		{
			set{ _shouldmoney=value;}
			get{return _shouldmoney;}
		}
		public string AppointPerson
		{
			set{ _appointperson=value;}
			get{return _appointperson;}
		}

        public string Remark { get; set; }


        public string Danjuremark { get; set; }
        /// <summary>
        /// Each of these int? flags reads null until assigned, so code reading them must handle
        /// null as well as any set values.
        /// </summary>
        public int? IsZhiDingSf { get; set; }
        public int? IsZhiDingZl { get; set; }
        public int? IsZhiDingXz { get; set; }

        /// <summary>
        /// The *2 deductions are held apart from SfDeduct, XzDeduct and ZlDeduct, and no property
        /// copies values between the two sets.
        /// </summary>
        public decimal? SfDeduct2 { get; set; }
        public decimal? XzDeduct2 { get; set; }
        public decimal? ZlDeduct2 { get; set; }

        /// <summary>
        /// The Selected, ZDeduct and ZSelected groups each repeat the Sf/Xz/Zl triple. All twelve
        /// values are independent decimal? auto-properties starting at null.
        /// </summary>
        public decimal? SfSelected { get; set; }
        public decimal? XzSelected { get; set; }
        public decimal? ZlSelected { get; set; }
        public decimal? SfZDeduct { get; set; }
        public decimal? XzZDeduct { get; set; }
        public decimal? ZlZDeduct { get; set; }
        public decimal? SfZSelected { get; set; }
        public decimal? XzZSelected { get; set; }
        public decimal? ZlZSelected { get; set; }
        /// <summary>
        /// Costing is stored alone and is not derived from any price or amount on this class.
        /// </summary>
        public decimal? Costing { get; set; }


		#endregion Model

	}
	/// <summary>
	/// 顾客预约
	public class GuKeYuYue
	{
		/// <summary>
		/// GuKeYuYue has no [Serializable] attribute, and its empty constructor sets nothing.
		/// </summary>
		public GuKeYuYue()
		{}
		#region Model
		private int _id;
		private string _gukename;
		private string _gukephone;
		private string _gukecardnum;
		private string _shijian;
        private string _shijian2;
		private string _remark;
        /// <summary>
        /// PaiXuDate is a non-nullable DateTime, so it reads DateTime.MinValue until set. It is not
        /// parsed from ShiJian or ShiJian2.
        /// </summary>
        DateTime _PaiXuDate;
        public DateTime PaiXuDate
        {
            set { _PaiXuDate = value; }
            get { return _PaiXuDate; }
        }
        public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string GuKeName
		{
			set{ _gukename=value;}
			get{return _gukename;}
		}
		public string GuKePhone
		{
			set{ _gukephone=value;}
			get{return _gukephone;}
		}
		public string GuKeCardNum
		{
			set{ _gukecardnum=value;}
			get{return _gukecardnum;}
		}
		/// <summary>
		/// ShiJian and ShiJian2 are plain strings, so no time format is checked when they are set.
		/// </summary>
		public string ShiJian
		{
			set{ _shijian=value;}
			get{return _shijian;}
		}
        /// <summary>
        /// 预约时间
        /// </summary>
        public string ShiJian2
        {
            set { _shijian2 = value; }
            get { return _shijian2; }
        }
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
        public string Zidongfaduanxin { get; set; }
        /// <summary>
        /// Zidongfashijian is a non-nullable DateTime and reads DateTime.MinValue when never
        /// assigned. Zidongfaduanxin is a separate string with no link to it.
        /// </summary>
        public DateTime Zidongfashijian { get; set; }
		#endregion Model

	}
	/// <summary>
    /// 节日信息表
	[Serializable]
	public class HolidayInfo
	{
		/// <summary>
		/// The empty constructor leaves every field at its default. Strings and CreateTime are
		/// null, and ID is 0.
		/// </summary>
		public HolidayInfo()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// These two fields lack the underscore prefix used elsewhere, but they back HolidayName
		/// and HolidayNote in the same pass-through way.
		/// </summary>
		private string holidayName;
		private string holidayNote;
		private string _createname;
		/// <summary>
		/// CreateTime has no DateTime.Now initializer here, so a new holiday record has a null
		/// creation time until one is set.
		/// </summary>
		private DateTime? _createtime; 
		 
		public string HolidayName
		{
			set{ holidayName=value;}
			get{return holidayName;}
		}
		public string HolidayNote
		{
			set{ holidayNote=value;}
			get{return holidayNote;}
		}
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string CreateName
		{
			set{ _createname=value;}
			get{return _createname;}
		}
		public DateTime? CreateTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
		}
		#endregion Model

	}
}
