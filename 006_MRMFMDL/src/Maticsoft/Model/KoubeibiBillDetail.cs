/*
 * Holds one detail line of text, count, amount and time values as plain properties, with no
 * computation.
 */
using System;
namespace Maticsoft.Model
{
    /// <summary>
    /// KoubeibiBillDetail
    /// </summary>
    [Serializable]
    public partial class KoubeibiBillDetail
    {
        public KoubeibiBillDetail()
        { }
        #region Model
        private int _id;
        private string _goodname;
        /// <summary>
        /// KoubeibiBill also has a Danhao string property, but nothing in either class checks that
        /// a detail's value matches an existing bill.
        /// </summary>
        private string _danhao;
        /// <summary>
        /// ShuLiang is an int? while Zongkoubeibi is a decimal?, and Zongkoubeibi is not derived
        /// from ShuLiang: setting a count of 3 leaves the stored total unchanged unless the caller
        /// sets it too.
        /// </summary>
        private int? _shuliang;
        private decimal? _zongkoubeibi;
        private string _remark;
        /// <summary>
        /// CreateTime starts null; no clock value is assigned on construction.
        /// </summary>
        private DateTime? _createtime;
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
        public string GoodName
        {
            set { _goodname = value; }
            get { return _goodname; }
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
        public int? ShuLiang
        {
            set { _shuliang = value; }
            get { return _shuliang; }
        }
        /// <summary>
        /// 
        /// </summary>
        public decimal? Zongkoubeibi
        {
            set { _zongkoubeibi = value; }
            get { return _zongkoubeibi; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        #endregion Model

    }
}
