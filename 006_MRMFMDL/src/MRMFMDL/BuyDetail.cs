/*
 * Carries one line of a purchase: the purchase it belongs to, its own line number, goods code,
 * quantity, buy and sale prices, line money, a date text, a note and a supplier name. Properties
 * pass values straight to and from their fields with no validation.
 */
using System;
namespace MRMFMDL
{
    [Serializable]
    public class BuyDetail
    {
        #region Model
        private int _id;
        private string _buymainnum;
        private string _buydetailnum;
        private string _buygoodscode;
        /// <summary>
        /// Quantity and both prices begin at 0 rather than null, though each setter still takes
        /// null.
        /// </summary>
        private decimal? _buyamount = 0M;
        private string _goodsbuynum;
        private decimal? _buyprice = 0M;
        /// <summary>
        /// BuyDetailMoney is not derived from BuyPrice and BuyAmount here. For a price of 2.50 and
        /// a quantity of 4, the caller must store 10.00 itself, and the stored value is returned
        /// unchanged even if the other two later change.
        /// </summary>
        private decimal? _buydetailmoney = 0M;
        /// <summary>
        /// The date is kept as a string, so its format is whatever the caller writes, and nothing
        /// here parses or checks it.
        /// </summary>
        private string _goodsindate;
        private decimal? _saleprice = 0M;
        private string _buynote;
        /// <summary>
        /// SuppName is an auto-property with no explicit field and no default, so it is null until
        /// set.
        /// </summary>
        public string SuppName { get; set; }
        public string BuyNote
        {
            set { _buynote = value; }
            get { return _buynote; }
        }
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 进货编号
        /// </summary>
        public string BuyMainNum
        {
            set { _buymainnum = value; }
            get { return _buymainnum; }
        }
        /// <summary>
        /// 进货详细编码
        /// </summary>
        public string BuyDetailNum
        {
            set { _buydetailnum = value; }
            get { return _buydetailnum; }
        }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string BuyGoodsCode
        {
            set { _buygoodscode = value; }
            get { return _buygoodscode; }
        }
        /// <summary>
        /// 商品数量
        /// </summary>
        public decimal? BuyAmount
        {
            set { _buyamount = value; }
            get { return _buyamount; }
        }
        /// <summary>
        /// 进货编号
        /// </summary>
        public string GoodsBuyNum
        {
            set { _goodsbuynum = value; }
            get { return _goodsbuynum; }
        }
        /// <summary>
        /// 商品进货价
        /// </summary>
        public decimal? BuyPrice
        {
            set { _buyprice = value; }
            get { return _buyprice; }
        }
        /// <summary>
        /// 商品进货价格×数量
        /// </summary>
        public decimal? BuyDetailMoney
        {
            set { _buydetailmoney = value; }
            get { return _buydetailmoney; }
        }
        /// <summary>
        /// 商品生产日期
        /// </summary>
        public string GoodsIndate
        {
            set { _goodsindate = value; }
            get { return _goodsindate; }
        }
        /// <summary>
        /// 商品零售价
        /// </summary>
        public decimal? SalePrice
        {
            set { _saleprice = value; }
            get { return _saleprice; }
        }
        #endregion Model
    }
}
