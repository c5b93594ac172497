/*
 * Holds one flat row of current stock for a goods item. Strings start empty instead of null and
 * the amount starts at 0, so a fresh row reads without null checks.
 */
namespace MRMFMDL
{
    /// <summary>
    /// 当前库存商品表
    /// </summary>
    public class GoodsHaveNum
    {
        public string SortName { get; set; } = "";
        public string GoodsSpell { get; set; } = "";
        public string GoodsName { get; set; } = "";
        public string SuppName { get; set; } = "";
        public string GoodsCode { get; set; } = "";
        public int GoodsAmount { get; set; } = 0;
        public string SalePrice { get; set; } = "";
        public GoodsHaveNum() { }
    }
}
