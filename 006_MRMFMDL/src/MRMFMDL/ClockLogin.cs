/*
 * Records one attendance entry for an employee: code, date, time text, state, note, a money value
 * and a CurrentWork text, all as unchecked pass-through properties.
 */
using System;
namespace MRMFMDL
{
    /// <summary>
    /// 员工考勤表
    /// </summary>
    [Serializable]
    public class ClockLogin
    {
        #region Model
        private int _id;
        private string _empcode;
        /// <summary>
        /// The date is a nullable DateTime while the time of day is a separate string, so the two
        /// are never combined or checked against each other here.
        /// </summary>
        private DateTime? _checkdate;
        private string _checktime;
        private string _checkstate;
        private string _checknote;
        /// <summary>
        /// CurrentWork is stored as a string, so any numeric use requires the caller to parse it.
        /// </summary>
        private string _currentwork;
        /// <summary>
        /// CheckMoney is a non-nullable decimal, so it reads 0 until set and cannot hold a missing
        /// value.
        /// </summary>
        private decimal _checkMoney;
        public decimal CheckMoney
        {
            set { _checkMoney = value; }
            get { return _checkMoney; }
        }
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 员工编号
        /// </summary>
        public string EmpCode
        {
            set { _empcode = value; }
            get { return _empcode; }
        }
        /// <summary>
        /// 考勤日期
        /// </summary>
        public DateTime? CheckDate
        {
            set { _checkdate = value; }
            get { return _checkdate; }
        }
        /// <summary>
        /// 考勤时间
        /// </summary>
        public string CheckTime
        {
            set { _checktime = value; }
            get { return _checktime; }
        }
        /// <summary>
        /// 考勤状态
        /// </summary>
        public string CheckState
        {
            set { _checkstate = value; }
            get { return _checkstate; }
        }
        /// <summary>
        /// 考勤备注
        /// </summary>
        public string CheckNote
        {
            set { _checknote = value; }
            get { return _checknote; }
        }

        /// <summary>
        /// 当前薪水
        /// </summary>

        public string CurrentWork
        {
            set { _currentwork = value; }
            get { return _currentwork; }
        }
        #endregion Model
    }
}
