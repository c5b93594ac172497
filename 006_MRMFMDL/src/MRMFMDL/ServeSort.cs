/*
 * Holds one service category record as a serializable property bag. CreateTime starts at the time
 * of construction, and every other member starts unset.
 */
using System;
namespace MRMFMDL
{
	/// <summary>
	/// 服务类别  Fúwù lèibié
	/// </summary>
	[Serializable]
	public class ServeSort
	{
		public ServeSort()
		{}
		#region Model
		private int _id;
		private string _sortcode;
		private string _sortname;
		private string _createid;
		private string _createname;
		/// <summary>
		/// ServerType is a nullable int with no range check, so null, zero and any other number are
		/// stored as given.
		/// </summary>
		private int? _servertype;
		private string _remark;
        /// <summary>
        /// This uses the same construction-time default as GoodsSort and RemindInfo, so instances
        /// built at different moments get different values.
        /// </summary>
        private DateTime? _createtime = DateTime.Now;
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
		public int? ServerType
		{
			set{ _servertype=value;}
			get{return _servertype;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model

	}
}
