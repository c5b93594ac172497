/*
 * Holds the header of a stock check: its number, note, handler name and creation time, each a
 * plain pass-through property.
 */
using System;
namespace MRMFMDL
{
	/// <summary>
	/// 仓库盘点表
	/// </summary>
	[Serializable]
	public class CheckStockMain
	{
		public CheckStockMain()
		{}
		#region Model
		private int _id;
		private string _checknum;
		private string _checknote;
		private string _createid;
		private string _createname;
		/// <summary>
		/// The creation time comes from the local clock when the instance is constructed and stays
		/// until a caller overwrites it.
		/// </summary>
		private DateTime? _createtime=DateTime.Now;
		/// <summary>
		/// 
		/// </summary>
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 盘点编号
		/// </summary>
		public string CheckNum
		{
			set{ _checknum=value;}
			get{return _checknum;}
		}
		/// <summary>
		/// 盘点备注
		/// </summary>
		public string CheckNote
		{
			set{ _checknote=value;}
			get{return _checknote;}
		}
		/// <summary>
		/// 经手人
		/// </summary>
		public string CreateName
		{
			set{ _createname=value;}
			get{return _createname;}
		}
		/// <summary>
		/// 建立时间
		/// </summary>
		public DateTime? CreateTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
		}
		#endregion Model

	}
}
