/*
 * Holds a serializable record of a card's name, money, count, notes, two extra numeric settings
 * and creator details. Numeric values start at 0 where an initializer is given and at null
 * otherwise, so readers must handle both cases. No member computes anything; each one only stores
 * and returns its value.
 */
using System;

namespace MRMFMDL
{
    [Serializable]
	public class TimesCard
    {
         /// <summary>
         /// TiCjsfs is a plain int, and its initializer repeats the default of 0. Because it is not
         /// nullable, an unset value cannot be told apart from a stored 0.
         /// </summary>
         public int TiCjsfs  { get; set; } = 0;
        public TimesCard() { }
        /// <summary>
        /// XiaoFeiTiCheng has no initializer and reads null until set, unlike JcDeduct, which
        /// starts at 0.
        /// </summary>
        public Nullable<decimal> XiaoFeiTiCheng { get; set; }
        private Int32 _id;
        private String _cardname;
        /// <summary>
        /// CreateMoney starts at 0m, while UseTimes below starts at null, so a new instance gives
        /// CreateMoney 0 and UseTimes null.
        /// </summary>
        private Nullable<Decimal> _createmoney = 0m;
        private String _serveInfo;
        /// <summary>
        /// UseTimes is a nullable Decimal rather than an integer, so fractional values are accepted
        /// unchanged.
        /// </summary>
        private Nullable<Decimal> _usetimes;
        private String _timesnote;
        private Nullable<Decimal> _jcDeduct = 0m;
        private String _createid;
        private String _createname;
        /// <summary>
        /// This is set for each instance at construction from local time, so CreateTime is non-null
        /// unless a caller clears it.
        /// </summary>
        private Nullable<DateTime> _createtime = DateTime.Now;

        /// <summary>
        /// JcDeduct is declared ahead of the documented properties, but it stores and returns its
        /// field just like them.
        /// </summary>
        public Nullable<Decimal> JcDeduct
        {
            get
            {
                return _jcDeduct;
            }
            set
            {
                _jcDeduct = value;
            }
        }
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
        /// 卡项名称
        /// </summary>
        public String CardName
        {
            get
            {
                return _cardname;
            }
            set
            {
                _cardname = value;
            }
        }
        /// <summary>
        /// 建卡金额
        /// </summary>
        public Nullable<Decimal> CreateMoney
        {
            get
            {
                return _createmoney;
            }
            set
            {
                _createmoney = value;
            }
        }
        /// <summary>
        /// 服务项目
        /// </summary>
        public String ServeInfo
        {
            get
            {
                return _serveInfo;
            }
            set
            {
                _serveInfo = value;
            }
        }
        /// <summary>
        /// 使用次数
        /// </summary>
        public Nullable<Decimal> UseTimes
        {
            get
            {
                return _usetimes;
            }
            set
            {
                _usetimes = value;
            }
        }
        /// <summary>
        /// 优惠政策
        /// </summary>
        public String TimesNote
        {
            get
            {
                return _timesnote;
            }
            set
            {
                _timesnote = value;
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
