/*
 * Holds one goods record as a serializable property bag with no behaviour: each property only
 * reads or writes its own storage, so nothing is validated, defaulted or derived here, and callers
 * fill and read the values directly. Apart from ID, which starts at 0, every member starts as null
 * after construction, so a missing value shows as null rather than as zero or an empty string.
 */
using System;
namespace MRMFMDL
{
	/// <summary>
	/// 商品(项目)档  Shāngpǐn (xiàngmù) dàng
	/// </summary>
	[Serializable]
	public class GoodsInfo
	{
		public GoodsInfo()
		{}
		#region Model
		/// <summary>
		/// Field-based serializers such as BinaryFormatter serialize these private fields and the
		/// hidden backing fields of the auto-properties below. Renaming or removing one of them
		/// changes which stored values older serialized data maps onto.
		/// </summary>
		private int _id;
		private string _sortcode;
		private string _goodscode;
		private string _goodsname;
		private string _goodsspell;
		private decimal? _saleprice;
		private decimal? _sfDeduct;
		private decimal? _zlDeduct;
		private string _goodsnote;
		private string _createid;
		private string _createname;
		private DateTime? _createtime;
		public decimal? SfDeduct { get => _sfDeduct; set => _sfDeduct = value; }
		public decimal? XzDeduct { get; set; }
        public decimal? ZlDeduct { get => _zlDeduct; set => _zlDeduct = value; }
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
        public int? MinimumStock { get; set; }
        /// <summary>
        /// A bool? has three states, so code reading IsTiXing must handle null on its own; an unset
        /// record is neither true nor false.
        /// </summary>
        public bool? IsTiXing { get; set; }
        public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 类别编码，GoodsSort中SortCode
		/// </summary>
		public string SortCode
		{
			set{ _sortcode=value;}
			get{return _sortcode;}
		}
		public string GoodsCode
		{
			set{ _goodscode=value;}
			get{return _goodscode;}
		}
		public string GoodsName
		{
			set{ _goodsname=value;}
			get{return _goodsname;}
		}
		/// <summary>
		/// 助记符
		/// </summary>
		public string GoodsSpell
		{
			set{ _goodsspell=value;}
			get{return _goodsspell;}
		}
		public decimal? SalePrice
		{
			set{ _saleprice=value;}
			get{return _saleprice;}
		}
		public string GoodsNote
		{
			set{ _goodsnote=value;}
			get{return _goodsnote;}
		}
		/// <summary>
		/// 操作ID,User_CZ表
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
		#endregion Model

	}
}
