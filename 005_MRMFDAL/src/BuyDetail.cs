namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:BuyDetail（采购明细；采购退货界面只创建它，没有调用任何成员）
	/// </summary>
	public class BuyDetail
	{
		public BuyDetail()
		{}
	}
}
