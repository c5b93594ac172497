/*
 * Carries one serializable record of an ID plus six string settings, each property wrapping its
 * own private field with no validation, so every string starts as null.
 */
using System;
namespace MRMFMDL
{
    /// <summary>
    /// 实体类NoteSet。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class NoteSet
    {
        private int _id;

        private string _noteserv;

        /// <summary>
        /// NotePort is held as text; nothing here checks that it is numeric, so any parsing happens
        /// wherever it is read.
        /// </summary>
        private string _noteport;

        private string _noteuser;

        private string _notepwd;

        private string _remark;

        /// <summary>
        /// The flag is a string, so the documented values are the characters 1 and 0, not integers.
        /// </summary>
        private string _isonline;

        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string NoteServ
        {
            set { _noteserv = value; }
            get { return _noteserv; }
        }
        public string NotePort
        {
            set { _noteport = value; }
            get { return _noteport; }
        }
        public string NoteUser
        {
            set { _noteuser = value; }
            get { return _noteuser; }
        }
        public string NotePwd
        {
            set { _notepwd = value; }
            get { return _notepwd; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 是否联网：1是；0否
        /// </summary>
        public string IsOnline
        {
            set { _isonline = value; }
            get { return _isonline; }
        }
    }
}
