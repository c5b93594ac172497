/*
 * Carries one settings record as a serializable data object whose properties each wrap a private
 * field with no checks, so every string starts as null and ID as 0 until set.
 */
using System;
namespace MRMFMDL
{
    /// <summary>
    /// 实体类JiBenDataSet。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class JiBenDataSet
    {
        private int _id;

        /// <summary>
        /// Every string field below is stored exactly as given, including null or empty text; this
        /// class does no trimming or format checks.
        /// </summary>
        private string _fakatype;

        private string _pingjiaqi;

        private string _laidianxian;

        private string _bendiandaima;

        private string _yunxuwaidiandaima;

        private string _remark;

        /// <summary>
        /// Remark1 to Remark3 are independent fields that get and set the same plain way as Remark;
        /// this class gives them no distinct meaning.
        /// </summary>
        private string _remark1;

        private string _remark2;

        private string _remark3;

        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string FaKaType
        {
            set { _fakatype = value; }
            get { return _fakatype; }
        }
        public string PingJiaQi
        {
            set { _pingjiaqi = value; }
            get { return _pingjiaqi; }
        }
        public string LaiDianXian
        {
            set { _laidianxian = value; }
            get { return _laidianxian; }
        }
        public string BenDianDaiMa
        {
            set { _bendiandaima = value; }
            get { return _bendiandaima; }
        }
        public string YunXuWaiDianDaiMa
        {
            set { _yunxuwaidiandaima = value; }
            get { return _yunxuwaidiandaima; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        public string Remark1
        {
            set { _remark1 = value; }
            get { return _remark1; }
        }
        public string Remark2
        {
            set { _remark2 = value; }
            get { return _remark2; }
        }
        public string Remark3
        {
            set { _remark3 = value; }
            get { return _remark3; }
        }
    }
}
