/*
 * Holds one record of three nullable integers, ID, TiXFS and TiXTS, each null until assigned; the
 * empty constructor sets nothing.
 */
namespace MRMFMDL
{
	/// <summary>
	/// 实体类LaiDSet。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class LaiDSet
	{
		public LaiDSet()
		{}
		#region Model
		private int? _id;
		private int? _tixfs;
		private int? _tixts;
		public int? ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int? TiXFS
		{
			set{ _tixfs=value;}
			get{return _tixfs;}
		}
		public int? TiXTS
		{
			set{ _tixts=value;}
			get{return _tixts;}
		}
		#endregion Model

	}
}
