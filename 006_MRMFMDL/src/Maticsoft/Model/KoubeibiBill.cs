/*
 * Holds one order row: several text fields, a creation time, and three nullable decimal values,
 * Jiaoyikoubeibi, Jiaoyiqian and Jiaoyihou. The class never computes one of these from the others.
 * For example, storing 50, 200 and 120 is accepted as given, and any relation among them is kept
 * only by the code that writes the row.
 */
using System;
namespace Maticsoft.Model
{
    /// <summary>
    /// 扣倍币订单表
    /// </summary>
    [Serializable]
    public partial class KoubeibiBill
    {
        public KoubeibiBill()
        { }
        #region Model
        private int _id;
        /// <summary>
        /// Danhao is plain text, with no uniqueness or format check in this class.
        /// </summary>
        private string _danhao;
        private string _kahao;
        /// <summary>
        /// All three decimals lack initializers and are null on a new instance, unlike the purchase
        /// models, which start their amounts at 0.
        /// </summary>
        private decimal? _jiaoyikoubeibi;
        private string _vipname;
        private string _vipphone;
        /// <summary>
        /// CreateTime is not filled automatically here; it stays null until the caller sets it.
        /// </summary>
        private DateTime? _createtime;
        private decimal? _jiaoyiqian;
        private decimal? _jiaoyihou;
        private string _remark;
        /// <summary>
        /// 
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Danhao
        {
            set { _danhao = value; }
            get { return _danhao; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Kahao
        {
            set { _kahao = value; }
            get { return _kahao; }
        }
        /// <summary>
        /// 
        /// </summary>
        public decimal? Jiaoyikoubeibi
        {
            set { _jiaoyikoubeibi = value; }
            get { return _jiaoyikoubeibi; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string VipName
        {
            set { _vipname = value; }
            get { return _vipname; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Vipphone
        {
            set { _vipphone = value; }
            get { return _vipphone; }
        }
        /// <summary>
        /// 
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 
        /// </summary>
        public decimal? Jiaoyiqian
        {
            set { _jiaoyiqian = value; }
            get { return _jiaoyiqian; }
        }
        /// <summary>
        /// 
        /// </summary>
        public decimal? Jiaoyihou
        {
            set { _jiaoyihou = value; }
            get { return _jiaoyihou; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        #endregion Model

    }
}
