/*
 * Holds the header of one sale as a serializable property bag: the sale number, customer and card
 * details, totals, and the split of payment across card, cash and other channels. Nothing here
 * checks that the payment parts add up to TotalFact; callers set each value on its own.
 */
using System;
namespace MRMFMDL
{
	/// <summary>
	/// 销售单表  Xiāoshòu dān biǎo
	/// </summary>
	[Serializable]
	public class SaleMain
	{
		public SaleMain()
		{}
        #region Model
        private int _id;
		private string _salenum;
		/// <summary>
		/// 客户名称
		/// </summary>
		private string _clientname;
		private string _clienttel;
		private string _cardnum;
		private string _createid;
		private string _createname;
		private DateTime? _createtime;
		private string _SgNum;
		private string _vipcode;
		private decimal? _yinlianmoney;
		private decimal? _quanmoney;
		private decimal? _qitamoney;
		private string _remark;

        /// <summary>
        /// The totals, the payments and Rebate start at 0 instead of null, unlike most nullable
        /// money fields in these classes. This matters when adding up: with lifted decimal?
        /// arithmetic, TotalMoney += 30 on a fresh object gives 30, but on a null field it would
        /// give null. YinLianMoney, QuanMoney and QiTaMoney have no initializer and start as null.
        /// </summary>
        private decimal? _totalmoney = 0;
        private decimal? _totalshould = 0;
        private decimal? _totalfact = 0;
        private decimal? _cardpay = 0;
        private decimal? _cashpay = 0;
        private decimal? _rebate = 0;
        public string XiaoFeiHouYE { get; set; }
        public string WaiDianDaiMa { get; set; }
        public string VipCode { get => _vipcode; set => _vipcode = value; }
        public string SgNum { get => _SgNum; set => _SgNum = value; }
        /// <summary>
        /// Rebate is an expression-bodied property over _rebate, so it starts at zero like the
        /// other totals even though it is declared apart from them.
        /// </summary>
        public decimal? Rebate { get => _rebate; set => _rebate = value; }
        public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 销售单号
		/// </summary>
		public string SaleNum
		{
			set{ _salenum=value;}
			get{return _salenum;}
		}
		public string ClientName
		{
			set{ _clientname=value;}
			get{return _clientname;}
		}
		public string ClientTel
		{
			set{ _clienttel=value;}
			get{return _clienttel;}
		}
		public string CardNum
		{
			set{ _cardnum=value;}
			get{return _cardnum;}
		}
        /// <summary>
        /// 不打折总金额
        /// </summary>
        public decimal? TotalMoney
        {
            set { _totalmoney = value; }
            get { return _totalmoney; }
        }
        /// <summary>
        /// 打折后应收总金额
        /// </summary>
        public decimal? TotalShould
        {
            set { _totalshould = value; }
            get { return _totalshould; }
        }
        /// <summary>
        /// 实收款
        /// </summary>
        public decimal? TotalFact
        {
            set { _totalfact = value; }
            get { return _totalfact; }
        }
		/// <summary>
		/// 卡付款
		/// </summary>
		public decimal? CardPay
		{
			set{ _cardpay=value;}
			get{return _cardpay;}
		}
		/// <summary>
		/// 现金付款
		/// </summary>
		public decimal? CashPay
		{
			set{ _cashpay=value;}
			get{return _cashpay;}
		}

		/// <summary>
		/// 操作ID，Para_CZ表
		/// </summary>
		public string CreateID
		{
			set{ _createid=value;}
			get{return _createid;}
		}
		/// <summary>
		/// 操作人
		/// </summary>
		public string CreateName
		{
			set{ _createname=value;}
			get{return _createname;}
		}
		public DateTime? CreateTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
		}
		/// <summary>
		/// 银联付款
		/// </summary>
		public decimal? YinLianMoney
		{
			set{ _yinlianmoney=value;}
			get{return _yinlianmoney;}
		}
		/// <summary>
		/// 美团付款
		/// </summary>
		public decimal? QuanMoney
		{
			set{ _quanmoney=value;}
			get{return _quanmoney;}
		}
		/// <summary>
		/// 其它付款
		/// </summary>
		public decimal? QiTaMoney
		{
			set{ _qitamoney=value;}
			get{return _qitamoney;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}

        /// <summary>
        /// Sex is a free-form string, and nothing limits it to particular values.
        /// </summary>
        public string Sex { get; set; }
        #endregion Model

    }
}
