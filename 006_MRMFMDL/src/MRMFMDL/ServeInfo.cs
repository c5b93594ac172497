/*
 * Holds one service record as a serializable property bag, shaped like GoodsInfo: code, name,
 * spell, price, note, creator fields, and the same nullable deduction, selection and Costing
 * values. Every property only stores and returns its value, with no defaults or derived results.
 */
using System;
namespace MRMFMDL
{
	/// <summary>
	/// 服务档  Fúwù dàng
	/// </summary>
	[Serializable]
	public class ServeInfo
	{
		public ServeInfo()
		{}
		#region Model
		private int _id;
		private string _servesort;
		private string _servecode;
		private string _servename;
		private string _servespell;
		/// <summary>
		/// ServePrice and the deduction values are nullable, so an unpriced service reads as null,
		/// not 0.
		/// </summary>
		private decimal? _serveprice;
		private string _servenote;
		private string _createid;
		private string _createname;
		private DateTime? _createtime;
		private decimal? _sfDeduct;
		private decimal? _zlDeduct;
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

        /// <summary>
        /// SfDeduct and ZlDeduct wrap private fields, while XzDeduct is an auto-property. All three
        /// behave the same to callers, and both kinds are serialized through their fields.
        /// </summary>
        public decimal? SfDeduct { get => _sfDeduct; set => _sfDeduct = value; }
        public decimal? XzDeduct { get; set; }
        public decimal? ZlDeduct { get => _zlDeduct; set => _zlDeduct = value; }
        public string ServeNote { get => _servenote; set => _servenote = value; }
        public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 类别编码，ServeSort中SortCode
		/// </summary>
		public string ServeSort
		{
			set{ _servesort=value;}
			get{return _servesort;}
		}
		public string ServeCode
		{
			set{ _servecode=value;}
			get{return _servecode;}
		}
		public string ServeName
		{
			set{ _servename=value;}
			get{return _servename;}
		}
		public string ServeSpell
		{
			set{ _servespell=value;}
			get{return _servespell;}
		}
		public decimal? ServePrice
		{
			set{ _serveprice=value;}
			get{return _serveprice;}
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
