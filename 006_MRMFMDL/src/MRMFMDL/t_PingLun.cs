/*
 * Holds one record of three Cu-prefixed fields, an operator ID, a time, content text, a remark and
 * a XingJi string, as plain properties with no logic. Unlike most classes beside it, it carries no
 * [Serializable] attribute and gives no field a default. Every value, including PingTime,
 * therefore reads null until it is set.
 */
using System;

namespace MRMFMDL
{
	public class t_PingLun
    {
        public t_PingLun() { }
        private Int32 _id;
        /// <summary>
        /// The three Cu fields are independent, and nothing ties CuPhone or CuName to CuID.
        /// </summary>
        private String _cuid;
        private String _cuname;
        private String _cuphone;
        private String _userid;
        /// <summary>
        /// _pingtime has no initializer, unlike the creation times in the other classes, so a new
        /// instance has a null PingTime until a caller sets it.
        /// </summary>
        private Nullable<DateTime> _pingtime;
        private String _pingcontent;
        private String _remark;
        /// <summary>
        /// XingJi is stored as a string with no range or format check. Its backing field is
        /// declared below the property, which C# allows because member order does not matter.
        /// </summary>
        public String XingJi
        {
            get
            {
                return _xingji;
            }
            set
            {
                _xingji = value;
            }
        }

        private string _xingji;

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
        /// 客户编号
        /// </summary>
        public String CuID
        {
            get
            {
                return _cuid;
            }
            set
            {
                _cuid = value;
            }
        }
        /// <summary>
        /// 客户姓名
        /// </summary>
        public String CuName
        {
            get
            {
                return _cuname;
            }
            set
            {
                _cuname = value;
            }
        }
        /// <summary>
        /// 客户手机
        /// </summary>
        public String CuPhone
        {
            get
            {
                return _cuphone;
            }
            set
            {
                _cuphone = value;
            }
        }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public String UserID
        {
            get
            {
                return _userid;
            }
            set
            {
                _userid = value;
            }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        public Nullable<DateTime> PingTime
        {
            get
            {
                return _pingtime;
            }
            set
            {
                _pingtime = value;
            }
        }
        /// <summary>
        /// 评论内容
        /// </summary>
        public String PingContent
        {
            get
            {
                return _pingcontent;
            }
            set
            {
                _pingcontent = value;
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public String Remark
        {
            get
            {
                return _remark;
            }
            set
            {
                _remark = value;
            }
        }
    }
}
