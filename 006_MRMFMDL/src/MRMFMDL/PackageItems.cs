/*
 * Holds one item line of a package card as a serializable property bag. UseTimes and ValidTime are
 * nullable ints, so callers must tell an unset value (null) apart from zero, and this class
 * neither checks nor changes them.
 */
using System;
namespace MRMFMDL
{
	/// <summary>
	/// 套餐卡项  Táocān kǎ xiàng
	/// </summary>
	[Serializable]
	public class PackageItems
	{
		public PackageItems()
		{}
		#region Model
		private int _id;
		private int? _packagenum;
		private string _itemscode;
		private string _itemsname;
		private int? _usetimes;
		private int? _validtime;
		private string _itemsnote;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int? PackageNum
		{
			set{ _packagenum=value;}
			get{return _packagenum;}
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
		public int? UseTimes
		{
			set{ _usetimes=value;}
			get{return _usetimes;}
		}
        public int? ValidTime
        {
			set{ _validtime=value;}
			get{return _validtime;}
		}
		public string ItemsNote
		{
			set{ _itemsnote=value;}
			get{return _itemsnote;}
		}
		#endregion Model

	}
}
