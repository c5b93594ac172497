/*
 * Holds one integral-card record as a serializable data object. Each property reads and writes its
 * own private field with no validation or side effects, so other code can fill and read an
 * instance in any order. The money and points fields are nullable decimals that start at 0.
 * CreateTime starts at the local time when the object is constructed.
 */
using System;
namespace MRMFMDL
{
    /// <summary>
    /// 实体类IntegralCard。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class IntegralCard
    {
        private int _id;

        private string _cardname;

        /// <summary>
        /// Each nullable decimal amount starts at 0 rather than null, so a new card reports 0 until
        /// a caller assigns null explicitly; the same holds for the four point and money fields
        /// below.
        /// </summary>
        private decimal? _createmoney = 0M;

        private decimal? _goodsintegral = 0M;

        private decimal? _goodsmoney = 0M;

        private decimal? _serveintegral = 0M;

        private decimal? _servemoney = 0M;

        private string _integralusetime;

        private string _integralnote;

        private string _createid;

        private string _createname;

        /// <summary>
        /// This initializer runs once per construction, so each new instance records the local
        /// clock time when it was created, not when it is saved; assigning CreateTime later
        /// overwrites it.
        /// </summary>
        private DateTime? _createtime = DateTime.Now;

        /// <summary>
        /// 0-计算金额,1-不计算金额
        /// </summary>
        public int TiCjsfs { get; set; } = 0;

        /// <summary>
        /// _jfDeduct starts at 0 like the amounts above; TiCjsfs, the auto property just above,
        /// also defaults to 0, and nothing here restricts it to its two documented values.
        /// </summary>
        private decimal? _jfDeduct = 0;
        /// <summary>
        /// 积分抵扣比例
        /// </summary>
        public decimal? JfDeduct
        {
            set { _jfDeduct = value; }
            get { return _jfDeduct; }
        }

        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 卡类型名
        /// </summary>
        public string CardName
        {
            set { _cardname = value; }
            get { return _cardname; }
        }
        /// <summary>
        /// 购卡金额
        /// </summary>
        public decimal? CreateMoney
        {
            set { _createmoney = value; }
            get { return _createmoney; }
        }
        /// <summary>
        /// 充值每多少金额积多少积分
        /// </summary>
        public decimal? GoodsIntegral
        {
            set { _goodsintegral = value; }
            get { return _goodsintegral; }
        }
        public decimal? GoodsMoney
        {
            set { _goodsmoney = value; }
            get { return _goodsmoney; }
        }
        /// <summary>
        /// 消费每多少金额积多少积分
        /// </summary>
        public decimal? ServeIntegral
        {
            set { _serveintegral = value; }
            get { return _serveintegral; }
        }
        public decimal? ServeMoney
        {
            set { _servemoney = value; }
            get { return _servemoney; }
        }
        /// <summary>
        /// 积分使用：1积分满1000分可以兑换价值100元现金；2积分13.25可以兑换现金13.25元
        /// </summary>
        public string IntegralUseTime
        {
            set { _integralusetime = value; }
            get { return _integralusetime; }
        }
        /// <summary>
        /// 积分使用：1.只能用于购买商品;2.1000积分可以购买1000元的商品
        /// </summary>
        public string IntegralNote
        {
            set { _integralnote = value; }
            get { return _integralnote; }
        }
        public string CreateID
        {
            set { _createid = value; }
            get { return _createid; }
        }
        public string CreateName
        {
            set { _createname = value; }
            get { return _createname; }
        }
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
    }
}
