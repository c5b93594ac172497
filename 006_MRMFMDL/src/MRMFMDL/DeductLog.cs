/*
 * Holds one accounting record tied to a detail row: the detail id, an amount text, a date, a
 * person, a type code and an invoice number, with no logic beyond storing values.
 */
using System;
namespace MRMFMDL
{
    /// <summary>
    /// 积分扣除积换算关系审核
    /// </summary>
    public class DeductLog
    {
        public DeductLog() { }

        #region Model
        /// <summary>
        /// ID is nullable, unlike the int IDs of the other models here, so it can be null rather
        /// than 0.
        /// </summary>
        private int? _id;
        public int? ID
        {
            set { _id = value; }
            get { return _id; }
        }
        private int? _detailid = null;
        /// <summary>
        /// 指向DeductDetail表的Id
        /// </summary>
        public int? DetailID
        {
            get { return _detailid; }
            set { _detailid = value; }
        }
        /// <summary>
        /// The amount is kept as a string, so arithmetic needs the caller to parse it first.
        /// </summary>
        private string _hesjinE = null;
        /// <summary>
        /// 核算金额
        /// </summary>
        public string HeSJinE
        {
            get { return _hesjinE; }
            set { _hesjinE = value; }
        }
        private DateTime? _hesdate = null;
        /// <summary>
        /// 核算日期
        /// </summary>
        public DateTime? HeSDate
        {
            get { return _hesdate; }
            set { _hesdate = value; }
        }
        private string _hesr = null;
        /// <summary>
        /// 核算人
        /// </summary>
        public string HeSR
        {
            get { return _hesr; }
            set { _hesr = value; }
        }
        /// <summary>
        /// The type code starts at 1 for a new instance. The setter takes any int or null, so
        /// values outside the three listed ones are not rejected.
        /// </summary>
        private int? _hesLX = 1;
        /// <summary>
        /// 扣除类型1.固定金额2.计算金额3.倒推积分
        /// </summary>
        public int? HeSLX
        {
            get { return _hesLX; }
            set { _hesLX = value; }
        }
        private string _tic = null;
        /// <summary>
        /// 发票号
        /// </summary>
        public string Tic
        {
            get { return _tic; }
            set { _tic = value; }
        }
        #endregion Model
    }
}
