namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:VipRecharge（会员充值；主界面只创建它，没有调用任何成员）
	/// </summary>
	public class VipRecharge
	{
		public VipRecharge()
		{}
	}
}
