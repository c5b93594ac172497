namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:BuyMain（采购单；采购退货界面只创建它，没有调用任何成员）
	/// </summary>
	public class BuyMain
	{
		public BuyMain()
		{}
	}
}
