/*
 * Holds one row of a Banben text and a remark, each a plain property.
 */
using System;
namespace albero.Model
{
	/// <summary>
	/// 
	/// </summary>
	[Serializable]
	public partial class SoftBanben
	{
		public SoftBanben()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// Banben is text, so comparing two values orders them character by character, not
		/// numerically.
		/// </summary>
		private string _banben;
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
		public string Banben
		{
			set{ _banben=value;}
			get{return _banben;}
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
