/*
 * Holds one row of four time values, a Jihuoma text, a remark and a MachineCode text, all strings,
 * with no logic.
 */
using System;
namespace albero.Model
{
    /// <summary>
    /// 软件登记表
    /// </summary>
    [Serializable]
    public class t_regite
    {
        public t_regite() { }
        #region Model
        private int _id;
        /// <summary>
        /// Every time is a string, not a DateTime, so nothing here parses, validates or compares
        /// them. Comparing two of them as text is correct only when both use the same fixed-width
        /// format.
        /// </summary>
        private string _createtime;
        private string _zhucetime;
        private string _daoqitime;
        /// <summary>
        /// CurrentTime is not refreshed from the clock; it holds whatever string was last assigned.
        /// </summary>
        private string _currenttime;
        /// <summary>
        /// Jihuoma and MachineCode are stored exactly as given, and no format, length or match
        /// between them is checked here.
        /// </summary>
        private string _jihuoma;
        private string _remark;
        private string _machineCode;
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
        public string Createtime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Zhucetime
        {
            set { _zhucetime = value; }
            get { return _zhucetime; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Daoqitime
        {
            set { _daoqitime = value; }
            get { return _daoqitime; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string CurrentTime
        {
            set { _currenttime = value; }
            get { return _currenttime; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Jihuoma
        {
            set { _jihuoma = value; }
            get { return _jihuoma; }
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
        public string MachineCode
        {
            set { _machineCode = value; }
            get { return _machineCode; }
        }

        #endregion Model

    }
}
