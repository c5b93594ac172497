/*
 * Holds one record of codes, names, contact fields and creator details as a serializable, mutable
 * object. Every property passes straight through to its private field, with no validation or
 * trimming. Any consistency between related values, such as a name and its short spelling, must be
 * kept by the code that sets them. CreateTime is the only value with a non-null default.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// Formatters that honour [Serializable] copy private fields by name, so these field names are
    /// part of any stored form of this object.
    /// </summary>
    [Serializable]
	public class SuppInfo
    {
        /// <summary>
        /// The field initializers run before this empty body, and that is what sets _createtime.
        /// </summary>
        public SuppInfo() { }
        private Int32 _id;
        private String _suppcode;
        private String _suppname;
        /// <summary>
        /// _suppspell is not derived from _suppname, so SuppName can change without SuppSpell
        /// following it.
        /// </summary>
        private String _suppspell;
        private String _trustee;
        /// <summary>
        /// Phone values are kept as strings, so leading zeros and separators survive, and no format
        /// is checked.
        /// </summary>
        private String _trusteemobile;
        private String _supptel;
        private String _suppplace;
        private String _suppnote;
        /// <summary>
        /// The creator ID and name are independent strings, and nothing here checks that they
        /// match.
        /// </summary>
        private String _createid;
        private String _createname;
        /// <summary>
        /// DateTime.Now is read once per construction, in local time. For example, two instances
        /// built a second apart get creation times a second apart, even if neither is ever saved.
        /// </summary>
        private Nullable<DateTime> _createtime = DateTime.Now;

        /// <summary>
        /// 自增序列
        /// </summary>
        public Int32 ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public String SuppCode
        {
            get
            {
                return _suppcode;
            }
            set
            {
                _suppcode = value;
            }
        }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public String SuppName
        {
            get
            {
                return _suppname;
            }
            set
            {
                _suppname = value;
            }
        }
        /// <summary>
        /// 名称简拼
        /// </summary>
        public String SuppSpell
        {
            get
            {
                return _suppspell;
            }
            set
            {
                _suppspell = value;
            }
        }
        /// <summary>
        /// 负责人
        /// </summary>
        public String Trustee
        {
            get
            {
                return _trustee;
            }
            set
            {
                _trustee = value;
            }
        }
        /// <summary>
        /// 负责人手机
        /// </summary>
        public String TrusteeMobile
        {
            get
            {
                return _trusteemobile;
            }
            set
            {
                _trusteemobile = value;
            }
        }
        /// <summary>
        /// 公司电话
        /// </summary>
        public String SuppTel
        {
            get
            {
                return _supptel;
            }
            set
            {
                _supptel = value;
            }
        }
        /// <summary>
        /// 公司地址 
        /// </summary>
        public String SuppPlace
        {
            get
            {
                return _suppplace;
            }
            set
            {
                _suppplace = value;
            }
        }
        /// <summary>
        /// 备注说明
        /// </summary>
        public String SuppNote
        {
            get
            {
                return _suppnote;
            }
            set
            {
                _suppnote = value;
            }
        }
        /// <summary>
        /// 创建人ID
        /// </summary>
        public String CreateID
        {
            get
            {
                return _createid;
            }
            set
            {
                _createid = value;
            }
        }
        /// <summary>
        /// 创建人姓名
        /// </summary>
        public String CreateName
        {
            get
            {
                return _createname;
            }
            set
            {
                _createname = value;
            }
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        public Nullable<DateTime> CreateTime
        {
            get
            {
                return _createtime;
            }
            set
            {
                _createtime = value;
            }
        }

    }
}
