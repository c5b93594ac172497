/*
 * Holds one package card record together with a list of PackageItems entries; every property only
 * stores and returns its value. Money values and CzDeduct are nullable decimals, while
 * MeiRongRebate, TangRanRebate, QiTaRebate, DingJiaRebate and Remark are nullable ints and so hold
 * whole numbers only. Nothing here is computed from the items list.
 */
using System;
using System.Collections.Generic;
namespace MRMFMDL
{
	/// <summary>
	/// 套餐卡主档  Táocān kǎ zhǔ dàng
	/// </summary>
	[Serializable]
	public class PackageCard
	{
		public PackageCard()
		{}
		#region Model
		private int _id;
		private string _createid;
		private string _createname;
		private DateTime? _createtime;
		private string _cardname;
		private decimal? _createmoney;
		private decimal? _czdeduct;
		private decimal? _bcdeduct;
		private decimal? _goodsrebate;
		private decimal? _serverebate;
		private decimal?  _packagenote;
         /// <summary>
        /// true:充值卡必须在套餐产品内  false:可不在
        /// </summary>
        public int TiCjsfs { get; set; } = 0;
        /// <summary>
        /// Null until a caller assigns a list. The getter returns that same list object, so adding
        /// or removing items through it changes the card's contents directly, and code that
        /// iterates it must check for null first.
        /// </summary>
        private List<PackageItems> _packageitemss;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 操作ID，User_CZ表
		/// </summary>
		public string CreateID
		{
			set{ _createid=value;}
			get{return _createid;}
		}
		/// <summary>
		/// 操作人
		/// </summary>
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
		/// <summary>
		/// 充值可折扣比
		/// </summary>
		public decimal? CzDeduct
		{
			set{ _czdeduct=value;}
			get{return _czdeduct;}
		}
		public decimal? BcDeduct
		{
			set{ _bcdeduct=value;}
			get{return _bcdeduct;}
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
		public decimal?  PackageNote
		{
			set{ _packagenote=value;}
			get{return _packagenote;}
		}

        public List<PackageItems> PackageItemss
        {
            set { _packageitemss = value; }
            get { return _packageitemss; }
        }

        public int? MeiRongRebate { get => _meirongrebate; set => _meirongrebate = value; }
        public int? TangRanRebate { get => _tangranrebate; set => _tangranrebate = value; }
        public int? QiTaRebate { get => _qitarebate; set => _qitarebate = value; }
        public int? DingJiaRebate { 
            get{ return _dingjiarebate; }
            set{_dingjiarebate=value;} }
        public int? Remark { get => _remark; set => _remark = value; }

        /// <summary>
        /// These backing fields are declared after the properties that use them. C# allows this
        /// because the order of members in a class does not affect name lookup.
        /// </summary>
        private int? _meirongrebate;
        private int? _tangranrebate;
        private int? _qitarebate;
        private int? _dingjiarebate;
        private int? _remark;

        #endregion Model

    }
}
