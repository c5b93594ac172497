/*
 * Holds one goods category record as a plain serializable property bag. Its properties only store
 * and return values, and CreateTime is the one member given a starting value.
 */
using System;
namespace MRMFMDL
{
	/// <summary>
	/// GoodsSort:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class GoodsSort
	{
		public GoodsSort()
		{}
		#region Model
		private int _id;
		private string _sortcode;
		private string _sortname;
		private string _sortnote;
		private string _createid;
		private string _createname;
        private int? _goodstype;
		/// <summary>
		/// The initializer runs once for each constructed instance, so CreateTime holds the local
		/// clock time at construction, not at saving. A caller that wants another time must
		/// overwrite it, and setting it to null is allowed.
		/// </summary>
		private DateTime? _createtime = DateTime.Now ;
		private string _remark;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 类别编码
		/// </summary>
		public string SortCode
		{
			set{ _sortcode=value;}
			get{return _sortcode;}
		}
		public string SortName
		{
			set{ _sortname=value;}
			get{return _sortname;}
		}
		public string SortNote
		{
			set{ _sortnote=value;}
			get{return _sortnote;}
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
        public int? GoodsType
        {
            set { _goodstype = value; }
            get { return _goodstype; }
        }
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model

	}
}
