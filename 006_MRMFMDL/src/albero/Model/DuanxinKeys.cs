/*
 * Holds one key and value row with a remark, a type text and an mIsmoren text, each stored as
 * given.
 */
using System;
namespace albero.Model
{
    /// <summary>
    /// 短信关键字表
    /// </summary>
    [Serializable]
    public class DuanxinKeys
	{
        public DuanxinKeys() { }

		#region Model
		private int _id;
		/// <summary>
		/// Nothing here keeps mKeys unique across rows.
		/// </summary>
		private string _mkeys;
		private string _mvalues;
		private string _mremark;
		private string _mtypes;
		/// <summary>
		/// mIsmoren is a string, not a bool, so any test of it depends on the exact text a caller
		/// writes and compares.
		/// </summary>
		private string _mismoren;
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
		public string mKeys
		{
			set{ _mkeys=value;}
			get{return _mkeys;}
		}
		/// <summary>
		/// 
		/// </summary>
		public string mValues
		{
			set{ _mvalues=value;}
			get{return _mvalues;}
		}
		/// <summary>
		/// 
		/// </summary>
		public string mRemark
		{
			set{ _mremark=value;}
			get{return _mremark;}
		}
		/// <summary>
		/// 
		/// </summary>
		public string mTypes
		{
			set{ _mtypes=value;}
			get{return _mtypes;}
		}
		/// <summary>
		/// 
		/// </summary>
		public string mIsmoren
		{
			set{ _mismoren=value;}
			get{return _mismoren;}
		}
		#endregion Model

	}
}
