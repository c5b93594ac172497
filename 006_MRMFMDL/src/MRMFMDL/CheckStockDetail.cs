/*
 * Holds one counted item of a stock check: the check number, goods and store codes, price,
 * supplier name, and three pairs of quantity and money for book stock, counted stock and
 * difference. Each property only stores what it is given, and no amount is computed from another,
 * so keeping the pairs consistent is up to the caller.
 */
using System;
namespace MRMFMDL
{
    /// <summary>
    /// 商品盘点表详细
    /// </summary>
    [Serializable]
    public class CheckStockDetail
    {
        #region Model
        private int _id;
        private string _checknum;
        private string _goodscode;
        /// <summary>
        /// All numeric fields start at 0 instead of null, so a new row shows zeros before any count
        /// is entered, but every setter still accepts null.
        /// </summary>
        private decimal? _goodsprice = 0M;
        private string _storecode;
        private string _SuppName;
        private decimal? _CurrentAmount = 0M;
        private decimal? _CurrentMoney = 0M;
        /// <summary>
        /// FactMoney is not multiplied out from FactAmount and GoodsPrice; a count of 8 at price 3
        /// needs the caller to store 24.
        /// </summary>
        private decimal? _factamount = 0M;
        private decimal? _factmoney = 0M;
        /// <summary>
        /// DifferAmount and DifferMoney are stored, not derived. With CurrentAmount 10 and
        /// FactAmount 8, DifferAmount stays 0 unless the caller sets it, and this class does not
        /// fix whether it should then be 2 or -2.
        /// </summary>
        private decimal? _differamount = 0M;
        private decimal? _differmoney = 0M;
        private string _checknote;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 盘点编号
        /// </summary>
        public string CheckNum
        {
            set { _checknum = value; }
            get { return _checknum; }
        }
        /// <summary>
        /// 盘点商品编码
        /// </summary>
        public string GoodsCode
        {
            set { _goodscode = value; }
            get { return _goodscode; }
        }
        /// <summary>
        /// 商品售价
        /// </summary>
        public decimal? GoodsPrice
        {
            set { _goodsprice = value; }
            get { return _goodsprice; }
        }
        /// <summary>
        /// 盘点仓库编码
        /// </summary>
        public string StoreCode
        {
            set { _storecode = value; }
            get { return _storecode; }
        }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SuppName
        {
            set { _SuppName = value; }
            get { return _SuppName; }
        }
        /// <summary>
        /// 账面库存数量
        /// </summary>
        public decimal? CurrentAmount
        {
            set { _CurrentAmount = value; }
            get { return _CurrentAmount; }
        }
        /// <summary>
        /// 账面库存金额
        /// </summary>
        public decimal? CurrentMoney
        {
            set { _CurrentMoney = value; }
            get { return _CurrentMoney; }
        }
        /// <summary>
        /// 盘点库存数量
        /// </summary>
        public decimal? FactAmount
        {
            set { _factamount = value; }
            get { return _factamount; }
        }
        /// <summary>
        /// 盘点库存金额
        /// </summary>
        public decimal? FactMoney
        {
            set { _factmoney = value; }
            get { return _factmoney; }
        }
        /// <summary>
        /// 盘点差异数量
        /// </summary>
        public decimal? DifferAmount
        {
            set { _differamount = value; }
            get { return _differamount; }
        }
        /// <summary>
        /// 盘点差异金额
        /// </summary>
        public decimal? DifferMoney
        {
            set { _differmoney = value; }
            get { return _differmoney; }
        }
        /// <summary>
        /// 盘点备注
        /// </summary>
        public string CheckNote
        {
            set { _checknote = value; }
            get { return _checknote; }
        }
        #endregion Model
    }
}
