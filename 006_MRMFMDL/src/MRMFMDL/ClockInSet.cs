/*
 * Holds one attendance rule set: a validity range, work start and end times, and start and end
 * bounds for the late, early-leave and absence windows, plus a note. Every value is a string
 * passed through unchanged. The class neither parses times nor checks that a start comes before
 * its end.
 */
using System;
namespace MRMFMDL
{
    /// <summary>
    /// 考勤设置
    /// </summary>
    [Serializable]
    public class ClockInSet
    {
        #region Model
        private int _ID;
        /// <summary>
        /// The validity range is kept as two strings. To compare it with a date, the caller must
        /// parse both ends using a format chosen by whoever wrote them, since nothing here fixes
        /// one.
        /// </summary>
        private string _validstart;
        private string _validend;
        /// <summary>
        /// Work and off times are free text. A value like 08:30 compares correctly as a string
        /// against 09:00 only while both use the same zero-padded form; as text, 8:30 sorts after
        /// 09:00.
        /// </summary>
        private string _worktime;
        private string _offtime;
        /// <summary>
        /// Each window has a start and an end field, and the class does not enforce that windows
        /// are ordered or non-overlapping.
        /// </summary>
        private string _lateStartTime;
        private string _lateEndTime;
        private string _ztStartTime;
        private string _ztEndTime;
        private string _kgStartTime;
        private string _kgEndTime;
        private string _clockNote;
        public int ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        /// <summary>
        /// 有效期截止
        /// </summary>
        public string ValidEnd
        {
            set { _validend = value; }
            get { return _validend; }
        }
        /// <summary>
        /// 上班时间
        /// </summary>
        public string WorkTime
        {
            set { _worktime = value; }
            get { return _worktime; }
        }
        /// <summary>
        /// 下班时间
        /// </summary>
        public string OffTime
        {
            set { _offtime = value; }
            get { return _offtime; }
        }
        /// <summary>
        /// 迟到起始
        /// </summary>
        public string LateStartTime
        {
            set { _lateStartTime = value; }
            get { return _lateStartTime; }
        }
        /// <summary>
        /// 迟到截止
        /// </summary>
        public string LateEndTime
        {
            set { _lateEndTime = value; }
            get { return _lateEndTime; }
        }
        /// <summary>
        /// 早退起始
        /// </summary>

        public string ZtStartTime
        {
            set { _ztStartTime = value; }
            get { return _ztStartTime; }
        }
        /// <summary>
        /// 早退截止
        /// </summary>

        public string ZtEndTime
        {
            set { _ztEndTime = value; }
            get { return _ztEndTime; }
        }
        /// <summary>
        /// 旷工起始
        /// </summary>
        public string KgStartTime
        {
            set { _kgStartTime = value; }
            get { return _kgStartTime; }
        }
        /// <summary>
        /// 旷工截止
        /// </summary>
        public string KgEndTime
        {
            set { _kgEndTime = value; }
            get { return _kgEndTime; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string ClockNote
        {
            set { _clockNote = value; }
            get { return _clockNote; }
        }

        /// <summary>
        /// 有效期起始
        /// </summary>
        public string ValidStart
        {
            set { _validstart = value; }
            get { return _validstart; }
        }
        #endregion Model
    }
}
