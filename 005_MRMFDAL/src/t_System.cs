namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:t_System（主界面只创建它，没有调用任何成员）
	/// </summary>
	public class t_System
	{
		public t_System()
		{}
	}
}
