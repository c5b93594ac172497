/*
 * Holds one item line tied to a VipCode and a PackageNum, stored as plain get/set pairs without
 * checks. There are no initializers, so PackageNum, Times and ValidTime start as null, the strings
 * as null, and ID as 0.
 */
using System;
namespace MRMFMDL
{
    /// <summary>
    /// VipTcSub:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class VipTcSub
    {
        public VipTcSub()
        { }
        #region Model
        private int _id;
        private string _vipcode;
        private int? _packagenum;
        private string _itemscode;
        private string _itemsname;
        /// <summary>
        /// Times is nullable, so null and 0 are different states; nothing here stops it from going
        /// negative.
        /// </summary>
        private int? _times;
        /// <summary>
        /// ValidTime is null until assigned; code comparing it with a date must handle null first.
        /// </summary>
        private DateTime? _validtime;
        private string _itemsnote;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string VipCode
        {
            set { _vipcode = value; }
            get { return _vipcode; }
        }
        public int? PackageNum
        {
            set { _packagenum = value; }
            get { return _packagenum; }
        }
        public string ItemsCode
        {
            set { _itemscode = value; }
            get { return _itemscode; }
        }
        public string ItemsName
        {
            set { _itemsname = value; }
            get { return _itemsname; }
        }
        public int? Times
        {
            set { _times = value; }
            get { return _times; }
        }
        public DateTime? ValidTime
        {
            set { _validtime = value; }
            get { return _validtime; }
        }
        public string ItemsNote
        {
            set { _itemsnote = value; }
            get { return _itemsnote; }
        }
        #endregion Model

    }
}
