/*
 * A Windows Forms window, Frm_BusinessInfo, whose constructor does nothing but call
 * InitializeComponent. Field initializers give each instance its own objects from the MRMFDAL,
 * MRMFDB and Maticsoft.BLL namespaces, plus a GongGongData object. C# runs these initializers
 * before the constructor body, so all of them exist before InitializeComponent is called. The
 * other state is per-category amounts held as strings starting at "0", three decimal totals
 * starting at zero, and two start and end strings left null. The rest of the fields are controls:
 * a TreeView, date pickers with query, current-day and current-month buttons, many grids and their
 * columns, labels, buttons, a text box and a timer.
 */
using System.Windows.Forms;

namespace QuadaDor
{
    public partial class Frm_BusinessInfo : Form
    {
        /// <summary>
        /// These MRMFDAL objects are instance fields, not static, so each opened copy of the form
        /// builds and holds its own set for as long as that form object lives.
        /// </summary>
        MRMFDAL.EmpInfo dalEmp = new MRMFDAL.EmpInfo();
        MRMFDAL.VipInfo dalVip = new MRMFDAL.VipInfo();
        MRMFDAL.GoodsInfo dalgoods = new MRMFDAL.GoodsInfo();
        MRMFDAL.VipReturn dalreturn = new MRMFDAL.VipReturn();
        MRMFDAL.BuyCancel dalcancel = new MRMFDAL.BuyCancel();
        MRMFDAL.SaleMain dalsm = new MRMFDAL.SaleMain();
        /// <summary>
        /// uf is the only MRMFDB object; like the others it comes from a field initializer, so it
        /// is ready before the constructor body starts.
        /// </summary>
        MRMFDB.ComLib uf = new MRMFDB.ComLib();

        /// <summary>
        /// The amounts from JcSpend down to rechargeQiTa are kept as strings, not numbers, and each
        /// starts at "0". Any arithmetic on them needs a parse first, and parsing the starting
        /// value gives zero, so a category that was never filled adds nothing to a sum.
        /// </summary>
        private string JcSpend = "0";
        private string TcSpend = "0";
        private string cancelgoods = "0";
        private string buygoods = "0";
        private string vipmoney = "0";
        private string skmoney = "0";
        private string createcard = "0";
        private string rechargeMoney = "0";
        private string returncard = "0";
        private string khSpendmoney = "0";
        private string khSpendCash = "0";
        private string khCardPay = "0";
        private string shouyinyinlian = "0";
        private string shouyinquan = "0";
        private string shouyinqita = "0";
        /// <summary>
        /// These four share their suffixes (XianJin, YinLian, Quan, QiTa) with the four recharge
        /// fields below, so createcard and recharge have the same per-kind breakdown. The shouyin
        /// group above repeats three of these suffixes.
        /// </summary>
        private string createcardXianJin = "0";
        private string createcardYinLian = "0";
        private string createcardQuan = "0";
        private string createcardQiTa = "0";
        private string rechargeXianJin = "0";
        private string rechargeYinLian = "0";
        private string rechargeQuan = "0";
        private string rechargeQiTa = "0";
        /// <summary>
        /// GetStart and GetEnd have no initializer, so they are null, not "0", until something
        /// assigns them. Code that reads them before that receives null.
        /// </summary>
        private string GetStart;
        private string GetEnd;
        /// <summary>
        /// This field and the ones below it up to kuaijieTuiKuaiVip carry no access keyword, so C#
        /// makes them private just like the fields marked private above.
        /// </summary>
        string GetSaleNum = "";
        string dianneishouru = "0";
        string dianneizhichu = "0";
        /// <summary>
        /// The kuaijie fields come in threes: a combined value, then SK and Vip variants, once for
        /// XiaoFei and once for TuiKuai. jcKuaijiexiaofei stands between the two triples as a
        /// separate value.
        /// </summary>
        string kuaijieXiaoFei = "0";
        string kuaijiexiaofeiSK = "0";
        string kuaijiexiaofeiVip = "0";
        string jcKuaijiexiaofei = "0";
        string kuaijieTuiKuai = "0";
        string kuaijieTuiKuaiSK = "0";
        string kuaijieTuiKuaiVip = "0";
        /// <summary>
        /// Unlike the string amounts, these totals are decimal and start at 0, so they can be added
        /// to directly. Because they are instance fields, a total built by repeated addition keeps
        /// growing across queries unless it is set back to 0 first. For example, two queries that
        /// each add 100 would leave 200.
        /// </summary>
        decimal totalCashIN = 0;
        decimal TotalCashOut = 0;
        decimal TotalMoney = 0;
        /// <summary>
        /// shouzhibll is the only object from Maticsoft.BLL; every other helper object in this
        /// class comes from MRMFDAL, MRMFDB or GongGongData.
        /// </summary>
        Maticsoft.BLL.Dianneishouzhi shouzhibll = new Maticsoft.BLL.Dianneishouzhi();
        /// <summary>
        /// GetChange is a string starting at "0" like the amount fields above, so it too needs
        /// parsing before use in arithmetic.
        /// </summary>
        private string GetChange = "0";
        MRMFDAL.Shortcut shortcutDal = new MRMFDAL.Shortcut();
        MRMFDAL.OldYouXiang youxiangServer = new MRMFDAL.OldYouXiang();
        /// <summary>
        /// dataDuanXin is created once per form instance, like the MRMFDAL objects around it.
        /// </summary>
        GongGongData dataDuanXin = new GongGongData();
        MRMFDAL.ShopInfo dalshop = new MRMFDAL.ShopInfo();

        /// <summary>
        /// The control fields from here on have no initializers, so each one is null until it is
        /// assigned. Anything that reads a control must run after that assignment.
        /// </summary>
        private TreeView TVbusiness;
        private Panel panel1;
        private Button btnQuery;
        /// <summary>
        /// dtp_Start and dtp_End are the two DateTimePicker fields. GetStart and GetEnd above are
        /// strings, so any picker value moved into them has to be converted to text.
        /// </summary>
        private DateTimePicker dtp_End;
        private DateTimePicker dtp_Start;
        private Label label2;
        private Label label1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel tsslcount;
        private Label lblShowDgv;
        /// <summary>
        /// DGVvip, dgvRecharge, dgvReturnGoods, dgvbuygoods, dgvcreatecard and dgvreturn are
        /// separate grid objects. Each holds its own rows, so clearing or refilling one leaves the
        /// others unchanged.
        /// </summary>
        private DataGridView DGVvip;
        private DataGridView dgvRecharge;
        private DataGridView dgvReturnGoods;
        private DataGridView dgvbuygoods;
        private DataGridView dgvcreatecard;
        private DataGridView dgvreturn;
        private Button btnCurMonth;
        private Button btnCurDay;
        /// <summary>
        /// Generic names such as Column14 or dataGridViewTextBoxColumn15 say nothing about what a
        /// column holds. Before changing one, check its grid, header text and data binding rather
        /// than relying on the field name.
        /// </summary>
        private DataGridViewTextBoxColumn BuyDate;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn GoodsName;
        private DataGridViewTextBoxColumn BuyPlaces;
        private DataGridViewTextBoxColumn GoodsAmount;
        private DataGridViewTextBoxColumn PurchasePrice;
        private DataGridViewTextBoxColumn purchasemoney;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Buyer;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridView DGVtimes;
        private DataGridViewTextBoxColumn CreateTime;
        private DataGridViewTextBoxColumn CardCode;
        private DataGridViewTextBoxColumn CardMoney;
        private DataGridViewTextBoxColumn ShouldReturn;
        private DataGridViewTextBoxColumn CardSort;
        private DataGridViewTextBoxColumn CardName;
        private DataGridViewTextBoxColumn VipCode;
        private DataGridViewTextBoxColumn VipName;
        private DataGridViewTextBoxColumn VipPhone;
        private DataGridViewTextBoxColumn Creater;
        /// <summary>
        /// Dgvchange is the only public control field, so code outside this class can reach this
        /// grid and change it directly. Renaming it or narrowing its access can break such callers.
        /// </summary>
        public DataGridView Dgvchange;
        private DataGridViewTextBoxColumn CancelNum;
        private DataGridViewTextBoxColumn GoodsName1;
        private DataGridViewTextBoxColumn CancelAmount;
        private DataGridViewTextBoxColumn BuyPrice1;
        private DataGridViewTextBoxColumn CancelMoney;
        private DataGridViewTextBoxColumn SuppCode;
        private DataGridViewTextBoxColumn CancelPerson;
        private DataGridViewTextBoxColumn GoodsCode;
        private DataGridViewTextBoxColumn GoodsBuyNum1;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridView dgvKuaiJieSanKe;
        private DataGridView dgvKuaiJieVip;
        private DataGridViewTextBoxColumn Column21;
        private DataGridViewTextBoxColumn Column22;
        private DataGridViewTextBoxColumn Column23;
        private DataGridViewTextBoxColumn Column24;
        private DataGridViewTextBoxColumn Column25;
        private Button btnDaYin;
        private DataGridView DGVTc;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn Times;
        private DataGridViewTextBoxColumn ValidTime;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private DataGridViewTextBoxColumn ItemsNote;
        private DataGridViewTextBoxColumn VipCode1;
        private DataGridViewTextBoxColumn CreateTime1;
        private DataGridViewTextBoxColumn CardCode1;
        private DataGridViewTextBoxColumn VipName1;
        private DataGridViewTextBoxColumn VipPhone1;
        private DataGridViewTextBoxColumn VipBirth;
        private DataGridViewTextBoxColumn CardSort1;
        private DataGridViewTextBoxColumn CardName1;
        private DataGridViewTextBoxColumn Deductemp;
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn Column30;
        private DataGridViewTextBoxColumn Column31;
        private DataGridViewTextBoxColumn Column32;
        private DataGridViewTextBoxColumn Column33;
        private DataGridViewTextBoxColumn CardRebate;
        private DataGridViewTextBoxColumn CardGrant;
        private DataGridViewTextBoxColumn CardTimes;
        private DataGridViewTextBoxColumn Creater1;
        private Button button3;
        private Button button2;
        private Button button1;
        private Panel panel2;
        private Panel panel3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn Column26;
        private DataGridViewTextBoxColumn tCreateTime;
        private DataGridViewTextBoxColumn tSaleNum;
        private DataGridViewTextBoxColumn tItemsName;
        private DataGridViewTextBoxColumn tSaleAmount;
        private DataGridViewTextBoxColumn tsalePrice;
        private DataGridViewTextBoxColumn tItemsRebate;
        private DataGridViewTextBoxColumn tTotalMoney;
        private DataGridViewTextBoxColumn tRebate;
        private DataGridViewTextBoxColumn tShouldMoney;
        private DataGridViewTextBoxColumn tTotalShould;
        private DataGridViewTextBoxColumn tVipName;
        private DataGridViewTextBoxColumn tCardNum;
        private DataGridViewTextBoxColumn tVipMobile;
        private DataGridViewTextBoxColumn tCardPay;
        private DataGridViewTextBoxColumn tCashPay;
        private DataGridViewTextBoxColumn Column18;
        private DataGridViewTextBoxColumn tExpenseTimes;
        private DataGridViewTextBoxColumn tExpenseMoney;
        private DataGridViewTextBoxColumn tLastTime;
        private DataGridViewTextBoxColumn tCreateName;
        private DataGridViewTextBoxColumn vipCreateTime;
        private DataGridViewTextBoxColumn vipSaleNum;
        private DataGridViewTextBoxColumn vipItemsName;
        private DataGridViewTextBoxColumn vipSaleAmount;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn vipTotalShould;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn vipTotalFact;
        private DataGridViewTextBoxColumn vipClientName;
        private DataGridViewTextBoxColumn vipCardNum;
        private DataGridViewTextBoxColumn vipClientTel;
        private DataGridViewTextBoxColumn vipCardPay;
        private DataGridViewTextBoxColumn vipCashPay;
        private DataGridViewTextBoxColumn Column19;
        private DataGridViewTextBoxColumn ExpenseTimes;
        private DataGridViewTextBoxColumn vExpenseMoney;
        private DataGridViewTextBoxColumn LastTime;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn CardType;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn NewCardNum;
        private DataGridViewTextBoxColumn OldCardNum;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn VipMobile;
        private DataGridViewTextBoxColumn VipSpell;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn BirthNote;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn CardIntegral;
        private DataGridViewTextBoxColumn ExpenseMoney;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn TotalRecharge;
        private DataGridViewTextBoxColumn ShouldMoney;
        private DataGridViewTextBoxColumn FactMoney;
        private DataGridViewTextBoxColumn CreateID;
        private DataGridViewTextBoxColumn CreateName;
        private Button btnShangchuan;
        /// <summary>
        /// timer1 is the form's only timer field; whether and how often it ticks depends on how it
        /// is configured and started.
        /// </summary>
        private Timer timer1;
        private Button button4;
        private DataGridView dgvDianshouzhi;
        private DataGridView dgvzhichu;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn46;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn47;
        private Label label5;
        /// <summary>
        /// TotalIncome and TotalExpenditure are Label controls, not numbers. Despite the similar
        /// names, they are separate from the decimal fields totalCashIN and TotalCashOut.
        /// </summary>
        private Label TotalIncome;
        private Label label3;
        private Label TotalExpenditure;
        private DataGridViewTextBoxColumn CreateTime4;
        private DataGridViewTextBoxColumn vrechargeMoney;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn VRFactMoney;
        private DataGridViewTextBoxColumn Column16;
        private DataGridViewTextBoxColumn Column34;
        private DataGridViewTextBoxColumn Column35;
        private DataGridViewTextBoxColumn Column36;
        private DataGridViewTextBoxColumn Column37;
        private DataGridViewTextBoxColumn VipCode3;
        private DataGridViewTextBoxColumn CardType3;
        private DataGridViewTextBoxColumn CardName3;
        private DataGridViewTextBoxColumn CardNum3;
        private DataGridViewTextBoxColumn VipName3;
        private DataGridViewTextBoxColumn VipMobile3;
        private DataGridViewTextBoxColumn CardMoney3;
        private DataGridViewTextBoxColumn VRCreateName;
        private DataGridViewTextBoxColumn VRemark;
        private Button button7;
        private Button button5;
        private Label laban;
        private TextBox textBox1;
        private Button button6;
        /// <summary>
        /// Unlike every other grid field here, dgvExpense is typed RowMergeView, so the members
        /// used on it are resolved against RowMergeView.
        /// </summary>
        private RowMergeView dgvExpense;
        private DataGridViewTextBoxColumn CreateTime5;
        private DataGridViewTextBoxColumn SaleNum;
        private DataGridViewTextBoxColumn ItemsName;
        private DataGridViewTextBoxColumn SaleAmount;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn DiscountMoney;
        private DataGridViewTextBoxColumn CardNum4;
        private DataGridViewTextBoxColumn ClientName;
        private DataGridViewTextBoxColumn ClientTel;
        private DataGridViewTextBoxColumn TotalShould;
        private DataGridViewTextBoxColumn Rebate;
        private DataGridViewTextBoxColumn TotalFact;
        private DataGridViewTextBoxColumn CardPay;
        private DataGridViewTextBoxColumn CashPay;
        private DataGridViewTextBoxColumn Column27;
        private DataGridViewTextBoxColumn Column28;
        private DataGridViewTextBoxColumn Column29;
        private DataGridViewTextBoxColumn Column20;
        private DataGridViewTextBoxColumn CreateName4;
        private DataGridViewTextBoxColumn Remark;

        /// <summary>
        /// By the time this body runs, the field initializers above have already executed. The
        /// helper objects and the "0" defaults therefore exist before InitializeComponent is
        /// called.
        /// </summary>
        public Frm_BusinessInfo()
        {
            InitializeComponent();
        }

        private void ShowShuoMing(string mag)
        { }       
    }
}
