/*
 * Holds one WaiDian entry as plain properties over private fields with no checks. Unlike most
 * entity classes alongside it, it lacks the [Serializable] attribute, so binary serialization of
 * it fails.
 */
namespace MRMFMDL
{
    /// <summary>
    /// WaiDianInfo:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class WaiDianInfo
    {
        public WaiDianInfo()
        { }
        #region Model
        private int _id;
        private string _waidiandaima;
        private string _dianname;
        private string _luming;
        private string _remark;
        private string _remark1;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string WaiDianDaiMa
        {
            set { _waidiandaima = value; }
            get { return _waidiandaima; }
        }
        public string DianName
        {
            set { _dianname = value; }
            get { return _dianname; }
        }
        public string LuMing
        {
            set { _luming = value; }
            get { return _luming; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }

        /// <summary>
        /// Remark1 is a second free-text field stored apart from Remark; setting one leaves the
        /// other unchanged.
        /// </summary>
        public string Remark1
        {
            set { _remark1 = value; }
            get { return _remark1; }
        }
        #endregion Model

    }
}
