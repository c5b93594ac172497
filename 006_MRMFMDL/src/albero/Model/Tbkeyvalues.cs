/*
 * Holds one key, value and remark row as plain string properties, with no checks.
 */
using System;
namespace albero.Model
{
	/// <summary>
	/// 
	/// </summary>
	[Serializable]
	public partial class Tbkeyvalues
	{
		public Tbkeyvalues()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// Neither key uniqueness nor a non-null value is enforced, so a lookup by Mkey may find
		/// several rows or none.
		/// </summary>
		private string _mkey;
		private string _mvalue;
		private string _remark;
		/// <summary>
		/// 
		/// </summary>
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 
		/// </summary>
		public string Mkey
		{
			set{ _mkey=value;}
			get{return _mkey;}
		}
		/// <summary>
		/// 
		/// </summary>
		public string Mvalue
		{
			set{ _mvalue=value;}
			get{return _mvalue;}
		}
		/// <summary>
		/// 
		/// </summary>
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model

	}
}
