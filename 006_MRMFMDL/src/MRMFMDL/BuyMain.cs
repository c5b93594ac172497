/*
 * Represents the header of a purchase: number, supplier code, date, buyer, total money, note and
 * creator data, as plain settable properties with no logic. It holds no collection of lines; the
 * only property it shares by name with BuyDetail is BuyMainNum.
 */
using System;
namespace MRMFMDL
{
    /// <summary>
    /// 进货单
    /// </summary>
    [Serializable]
    public class BuyMain
    {
        #region Model
        private int _id;
        private string _buymainnum;
        private string _suppcode;
        /// <summary>
        /// TotalMoney is a non-nullable decimal, so it reads 0 until set and can never be null,
        /// unlike the nullable amounts in the other purchase types. It is not summed from any
        /// lines.
        /// </summary>
        private decimal _totalMoney;
        /// <summary>
        /// BuyDate has no initializer and stays null until assigned, while CreateTime is filled
        /// with the local time at construction.
        /// </summary>
        private DateTime? _buydate;
        private string _buyer;
        private string _buynote;
        private string _createid;
        private string _createname;
        private DateTime? _createtime = DateTime.Now;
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
        /// 供应商编码
        /// </summary>
        public string SuppCode
        {
            set { _suppcode = value; }
            get { return _suppcode; }
        }
        /// <summary>
        /// 进货日期
        /// </summary>
        public DateTime? BuyDate
        {
            set { _buydate = value; }
            get { return _buydate; }
        }
        /// <summary>
        /// 采购员
        /// </summary>
        public string Buyer
        {
            set { _buyer = value; }
            get { return _buyer; }
        }
        public decimal TotalMoney
        {
            set { _totalMoney = value; }
            get { return _totalMoney; }
        }
        /// <summary>
        /// 进货备注
        /// </summary>
        public string BuyNote
        {
            set { _buynote = value; }
            get { return _buynote; }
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
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        #endregion Model
    }
}
