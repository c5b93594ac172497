/*
 * Holds one return-to-supplier record as a serializable set of values: return number, supplier and
 * goods codes, the purchase number it refers to, quantity and money amounts, the person and note,
 * a state text, and creator data. Every property reads and writes its backing field directly, with
 * no checks, parsing or derived values. Any rule linking the amounts is kept by the code that
 * fills the object. The defaults set by the field initializers apply to objects made with new.
 */
using System;
namespace MRMFMDL
{
    /// <summary>
    /// [Serializable] lets runtime serializers copy the private fields, which are all ints,
    /// strings, nullable decimals or a nullable DateTime.
    /// </summary>
    [Serializable]
    public class BuyCancel
    {
        #region Model
        private int _id;
        private string _cancelnum;
        private string _suppcode;
        private string _goodscode;
        private string _goodsbuynum;
        /// <summary>
        /// The three amounts start at 0 rather than null, yet their setters accept null, so readers
        /// must still handle a missing value.
        /// </summary>
        private decimal? _cancelamount = 0M;
        private decimal? _cancelmoney = 0M;
        private string _cancelperson;
        /// <summary>
        /// FactCancel is stored on its own and is never computed from CancelMoney; for example,
        /// CancelMoney 100 with FactCancel 80 is kept exactly as given.
        /// </summary>
        private decimal? _factcancel = 0M;
        private string _cancelnote;
        /// <summary>
        /// The state text starts as the literal "否" instead of null, so a new record already
        /// carries a state value before anyone sets IsSave.
        /// </summary>
        private string _issave = "否";
        private string _createid;
        private string _createname;
        /// <summary>
        /// CreateTime is taken from the local clock once per instance, when the object is
        /// constructed, and is not refreshed on later changes.
        /// </summary>
        private DateTime? _createtime = DateTime.Now;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 退货编号
        /// </summary>
        public string CancelNum
        {
            set { _cancelnum = value; }
            get { return _cancelnum; }
        }
        /// <summary>
        /// 供应商编码
        /// </summary>
        public string SuppCode
        {
            set { _suppcode = value; }
            get { return _suppcode; }
        }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodsCode
        {
            set { _goodscode = value; }
            get { return _goodscode; }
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
        /// 退货数量
        /// </summary>
        public decimal? CancelAmount
        {
            set { _cancelamount = value; }
            get { return _cancelamount; }
        }
        /// <summary>
        /// 退货金额
        /// </summary>
        public decimal? CancelMoney
        {
            set { _cancelmoney = value; }
            get { return _cancelmoney; }
        }
        /// <summary>
        /// 退货人
        /// </summary>
        public string CancelPerson
        {
            set { _cancelperson = value; }
            get { return _cancelperson; }
        }
        /// <summary>
        /// 实退金额
        /// </summary>
        public decimal? FactCancel
        {
            set { _factcancel = value; }
            get { return _factcancel; }
        }
        /// <summary>
        /// 退货备注
        /// </summary>
        public string CancelNote
        {
            set { _cancelnote = value; }
            get { return _cancelnote; }
        }
        /// <summary>
        /// 单据状态
        /// </summary>
        public string IsSave
        {
            set { _issave = value; }
            get { return _issave; }
        }
        /// <summary>
        /// 建立人编号
        /// </summary>
        public string CreateID
        {
            set { _createid = value; }
            get { return _createid; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateName
        {
            set { _createname = value; }
            get { return _createname; }
        }
        /// <summary>
        /// 建立时间
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        #endregion Model

    }
}
