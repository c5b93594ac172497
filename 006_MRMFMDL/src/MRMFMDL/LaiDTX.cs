using System;
namespace MRMFMDL
{
	/// <summary>
	/// 实体类LaiDTX。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class LaiDTX
	{
		/// <summary>
		/// Entity for one return-visit reminder entry, linked by card number rather than by a
		/// numeric ID.
		/// </summary>
		public LaiDTX()
		{}
		#region Model
		private string _cardnum;
		/// <summary>
		/// Nullable. An entry may have no expected date.
		/// </summary>
		private DateTime? _yujlaid;
		private string _beiz;
		/// <summary>
		/// 卡号
		/// </summary>
		public string CardNum
		{
			set{ _cardnum=value;}
			get{return _cardnum;}
		}
		/// <summary>
		/// 预计来电
		/// </summary>
		public DateTime? YuJLaiD
		{
			set{ _yujlaid=value;}
			get{return _yujlaid;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string BeiZ
		{
			set{ _beiz=value;}
			get{return _beiz;}
		}
		#endregion Model

	}
}
