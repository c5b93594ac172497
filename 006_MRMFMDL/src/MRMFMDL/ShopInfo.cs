/*
 * Holds one shop's settings and contact details as a mutable record. Every property only reads or
 * writes its own field, with no checks, so null, empty or negative values pass through unchanged.
 * Print settings are kept as strings, money values as Decimal, and the creation time defaults to
 * the moment the object is built. Callers fill and read the properties directly, and no member
 * depends on another or needs a call order.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// Formatters that honour [Serializable] copy the private fields, so renaming or retyping a
    /// field changes the serialized shape, and data saved under the old shape may no longer load.
    /// </summary>
    [Serializable]
    public class ShopInfo
    {
        /// <summary>
        /// This parameterless constructor lets serializers and object initializers create an empty
        /// instance; the field initializers, such as the one for _createtime, run before its body.
        /// </summary>
        public ShopInfo() { }
        private Int32 _id;
        private String _shopname;
        private String _shopaddress;
        private String _shoptel;
        private String _shopnote;
        private String _customerInfo;
        /// <summary>
        /// CardMoney is a non-nullable Decimal, so an unset value reads as 0 rather than null,
        /// unlike ChongZhiTiCheng below.
        /// </summary>
        private Decimal _cardmoney;
        private string _PrintCount;
        private string _IsPrint;
        /// <summary>
        /// PrintCount and IsPrint are plain strings rather than an int and a bool, so any parsing
        /// into a number or flag happens outside this class, and an unset value stays null.
        /// </summary>
        public string PrintCount
        {
            get
            {
                return _PrintCount;
            }

            set
            {
                _PrintCount = value;
            }
        }
        public string IsPrint
        {
            get
            {
                return _IsPrint;
            }

            set
            {
                _IsPrint = value;
            }
        }
        private String _createid;
        private String _createname;
        /// <summary>
        /// The initializer runs for each new instance, so an object that is built but never given a
        /// CreateTime carries its construction time in local time, not null; clearing it needs an
        /// explicit null.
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
        /// 消费返利金额
        /// </summary>
        public Decimal CardMoney
        {
            get
            {
                return _cardmoney;
            }
            set
            {
                _cardmoney = value;
            }
        }
        /// <summary>
        /// 公司名称
        /// </summary>
        public String ShopName
        {
            get
            {
                return _shopname;
            }
            set
            {
                _shopname = value;
            }
        }
        /// <summary>
        /// 企业地址
        /// </summary>
        public String ShopAddress
        {
            get
            {
                return _shopaddress;
            }
            set
            {
                _shopaddress = value;
            }
        }
        /// <summary>
        /// 企业电话
        /// </summary>
        public String ShopTel
        {
            get
            {
                return _shoptel;
            }
            set
            {
                _shoptel = value;
            }
        }
        /// <summary>
        /// This property is nullable and has no initializer, so it reads null until assigned, and
        /// callers must handle that case before doing arithmetic with it.
        /// </summary>
        public Nullable<decimal> ChongZhiTiCheng { get; set; }
        /// <summary>
        /// 登记卡号
        /// </summary>
        public String Kahaomoren
        {
            // Auto-properties such as this one behave like the field-backed properties; only the
            // way the storage is declared differs.
            get;
            set;
        }
        /// <summary>
        /// 优惠信息
        /// </summary>
        public String Remark
        {
            get;
            set;
        }
        /// <summary>
        /// 企业备注
        /// </summary>
        public String ShopNote
        {
            get
            {
                return _shopnote;
            }
            set
            {
                _shopnote = value;
            }
        }
        /// <summary>
        /// 客户信息
        /// </summary>
        public String CustomerInfo
        {
            get
            {
                return _customerInfo;
            }
            set
            {
                _customerInfo = value;
            }
        }
        /// <summary>
        /// 签约人
        /// </summary>
        public String SignID
        {
            get;
            set;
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
        /// 加项
        /// </summary>
        public string JiaXiang
        {
            get;
            set;
        }
        /// <summary>
        /// 减项
        /// </summary>
        public string JianXiang
        {
            get;
            set;
        }

        /// <summary>
        /// 创建人名称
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
