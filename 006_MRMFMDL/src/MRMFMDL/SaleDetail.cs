/*
 * Holds one line of a sale as a serializable property bag: the sale and item identifiers, price,
 * amount and money values, several groups of nullable deduction and selection values, and customer
 * and staff text. No value is derived here. Any relation between SalePrice, SaleAmount, SaleMoney,
 * ShouldMoney and TotalDeduct must be computed and kept consistent by the callers that fill the
 * line.
 */
using System;
namespace MRMFMDL
{
	/// <summary>
	/// 销售单明细  Xiāoshòu dān míngxì
	/// </summary>
	[Serializable]
	public class SaleDetail
	{
		public SaleDetail()
		{}
		#region Model
		private int _id;
		private string _salenum;
		private string _detailnum;
		private string _itemscode;
		private string _itemsname;
		/// <summary>
		/// Nullable decimals keep null apart from zero. Lifted arithmetic yields null when any
		/// operand is null, so 10 + null gives null, and code that sums these values must
		/// substitute a number for missing ones.
		/// </summary>
		private decimal? _TotalDeduct;
		private decimal? _saleprice;
		private decimal? _saleamount;
		private decimal? _salemoney;
		private decimal? _itemsrebate;
        public decimal? XzDeduct { get; set; }
        public string XzCode { get; set; }
        public string XzName { get; set; }
		private decimal? _sfDeduct;
		private decimal? _zlDeduct;
		private string _suppname;
		private string _SgNum;
		private string _vipcode;
		private string _AppointName;
		private string _zlSerName;
		private string _zlSer;
        /// <summary>
        /// These int? values are stored without any range check, so null, zero and any other number
        /// are all accepted.
        /// </summary>
        public int? IsHeS { get; set; }
        public int? zdsf { get; set; }
        public int? zdzl { get; set; }
        public int? zdxz { get; set; }
        public string HeSYuanG { get; set; }
        public DateTime? HeSDate { get; set; }

		private decimal? _shouldmoney;
		private string _appointperson;
		private string _clientname;
		private string _clienttel;
		private string _cardnum;
		private string _itemsnote;
		public decimal? SfDeduct { get => _sfDeduct; set => _sfDeduct = value; }
        public decimal? ZlDeduct { get => _zlDeduct; set => _zlDeduct = value; }
        public string ZlSerName { get => _zlSerName; set => _zlSerName = value; }
        public string ZlSer { get => _zlSer; set => _zlSer = value; }
        public string AppointName { get => _AppointName; set => _AppointName = value; }
        public string VipCode { get => _vipcode; set => _vipcode = value; }
        public string SgNum { get => _SgNum; set => _SgNum = value; }
        public string SuppName { get => _suppname; set => _suppname = value; }
        public string ItemsNote { get => _itemsnote; set => _itemsnote = value; }
        public decimal? ItemsRebate { get => _itemsrebate; set => _itemsrebate = value; }
        public string ClientName { get => _clientname; set => _clientname = value; }
        public string ClientTel { get => _clienttel; set => _clienttel = value; }
        public string CardNum { get => _cardnum; set => _cardnum = value; }
        public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// SaleMain also has a SaleNum string, and neither class holds a reference to the other.
		/// Grouping lines under a sale therefore goes through matching these values.
		/// </summary>
		public string SaleNum
		{
			set{ _salenum=value;}
			get{return _salenum;}
		}
		/// <summary>
		/// 销售单明细号
		/// </summary>
		public string DetailNum
		{
			set{ _detailnum=value;}
			get{return _detailnum;}
		}

		/// <summary>
		/// 项目编码
		/// </summary>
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
		/// 总折扣=折扣+扣点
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
        /// <summary>
        /// The IsZhiDing values are separate from zdsf, zdzl and zdxz above. Both sets are
        /// independent stored ints, and nothing here keeps them in step.
        /// </summary>
        public int? IsZhiDingSf { get; set; }
        
        public int? IsZhiDingZl { get; set; }
        
        public int? IsZhiDingXz { get; set; }

        /// <summary>
        /// The values ending in 2 are stored next to SfDeduct, XzDeduct and ZlDeduct with no link
        /// between them, so setting one leaves its counterpart unchanged.
        /// </summary>
        public decimal? SfDeduct2 { get; set; }
        public decimal? XzDeduct2 { get; set; }
        public decimal? ZlDeduct2 { get; set; }
        public decimal? SfSelected { get; set; }
        public decimal? XzSelected { get; set; }
        public decimal? ZlSelected { get; set; }

        public decimal? SfZDeduct { get; set; }
        public decimal? XzZDeduct { get; set; }
        public decimal? ZlZDeduct { get; set; }
        public decimal? SfZSelected { get; set; }
        public decimal? XzZSelected { get; set; }
        public decimal? ZlZSelected { get; set; }

        public decimal? Costing { get; set; }
		#endregion Model

	}
}
