/*
 * Holds one settings row of four BanCard values and four Chongzhi values, all nullable decimals,
 * plus a remark. Nothing here ties a BanCard value to the Chongzhi value of the same number, or
 * orders the four.
 */
using System;
namespace Maticsoft.Model
{
	/// <summary>
	/// 返利设置表
	/// </summary>
	[Serializable]
	public partial class FanliSet
	{
		public FanliSet()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// Each value has no initializer, so an unset one is null rather than 0. Readers doing
		/// arithmetic must pick a fallback, since with C# lifted arithmetic, null plus 5 gives
		/// null.
		/// </summary>
		private decimal? _bancard1;
		private decimal? _bancard2;
		private decimal? _bancard3;
		private decimal? _bancard4;
		private decimal? _chongzhi1;
		private decimal? _chongzhi2;
		private decimal? _chongzhi3;
		private decimal? _chongzhi4;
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
		public decimal? BanCard1
		{
			set{ _bancard1=value;}
			get{return _bancard1;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal? BanCard2
		{
			set{ _bancard2=value;}
			get{return _bancard2;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal? BanCard3
		{
			set{ _bancard3=value;}
			get{return _bancard3;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal? BanCard4
		{
			set{ _bancard4=value;}
			get{return _bancard4;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal? Chongzhi1
		{
			set{ _chongzhi1=value;}
			get{return _chongzhi1;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal? Chongzhi2
		{
			set{ _chongzhi2=value;}
			get{return _chongzhi2;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal? Chongzhi3
		{
			set{ _chongzhi3=value;}
			get{return _chongzhi3;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal? Chongzhi4
		{
			set{ _chongzhi4=value;}
			get{return _chongzhi4;}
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
