/*
 * Serves as the shop's main window. On load it wires hover handlers for its picture buttons, binds
 * the member lookup combo and reads SMS, config, birthday and booking data. It also checks the
 * dongle unless Comment.iszhuceban is set, fires the three timers once and then warns about low
 * stock. The static login fields are shared with other forms and are read by the load handler.
 * When Comment.IsWangluoban is true, three thread-pool jobs upload stock rows, daily shop bills
 * and staff deductions, and each marks local rows as sent only after its upload reports success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MRMFDAL;
using MRMFDB;
using GoodStock = Wangluoset.Webvip.GoodStock;
using Shortcut = MRMFDAL.Shortcut;
using Timer = System.Windows.Forms.Timer;

namespace QuadaDor
{
    public partial class FrmRellMain : Form
    {
        #region 声明变量

        /// <summary>
        /// Static, so every form in the process sees the same value; the two-argument constructor
        /// stores it trimmed.
        /// </summary>
        public static string LoginID;
        /// <summary>
        /// Nothing in this class assigns it; the load handler shows whatever value it holds when
        /// the form opens.
        /// </summary>
        public static string LoginYggh;
        public static string LoginName;
        /// <summary>
        /// Win32 call that reports whether the machine has an Internet connection; conState
        /// receives the connection flags and reder is passed through as the reserved argument.
        /// </summary>
        [DllImport("wininet.dll")]
        internal extern static bool InternetGetConnectedState(
        out int conState, int reder);
        /// <summary>
        /// Declared with int handles; paired with ReleaseCapture and the two constants below, this
        /// is the usual Win32 way to make a click act as a drag of the window's title bar.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        private static extern int SendMessage(int hwnd, int wMsg, int wParam, int lParam);
        [DllImport("user32.dll")]
        private static extern int ReleaseCapture();
        private VipInfo vipInfoServer = new VipInfo();
        private t_System sysserver = new t_System();
        RemindInfo dalremind = new RemindInfo();
        SaleMain dalsmain = new SaleMain();
        VipInfo dalvip = new VipInfo();
        ClockLogin dalclock = new ClockLogin();
        VipRecharge dalrecha = new VipRecharge();
        EmpInfo dalemp = new EmpInfo();
        RemindInfo dalrmd = new RemindInfo();
        ComLib uf = new ComLib();
        string GetStart;
        string GetEnd;
        /// <summary>
        /// WM_NCLBUTTONDOWN with HTCAPTION tells Windows a left button went down on the caption
        /// area, which starts a window move.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HTCAPTION = 0x0002;
        private ShopInfo dalshop = new ShopInfo();
        private GongGongData gonggongdata = new GongGongData();

        bool xuzhi = true;
        private bool istimeerror = false;

        private XiaoFeiXiangMu xiangmuServer = new XiaoFeiXiangMu();
        private List<string> strXiaoFeiXiangmu = new List<string>();

        private KuaiJieDuanXin duanxinServer = new KuaiJieDuanXin();

        frmLianDianXian lianxian = null;
        /// <summary>
        /// Computed once when the form is constructed from the primary screen's working area: 460
        /// pixels in from the right edge and 307 up from the bottom, so a 1920 by 1040 working area
        /// gives (1460, 733).
        /// </summary>
        Point p = new Point(Screen.PrimaryScreen.WorkingArea.Width - 460, Screen.PrimaryScreen.WorkingArea.Height - 307);
        DataSet dsvip;
        DataSet dsbcard;
        DataSet dsrechar;
        DataSet dsAccount;
        DataSet dsCLock;
        DataSet DsGetVip;
        DataSet DsGetEmp;
        DataSet Dsrechar;
        DataSet dqvip;
        TimesCard daltimes = new TimesCard();
        Wangluohelper wanghelper = new Wangluohelper();
        bool BiaoShi = false;
        string messagError = "";
        private String CardType = "磁条卡";//退卡时会员卡类型（默认磁条卡） 
        private ShePinCardModal CardModal = new ShePinCardModal();


        string GetPwd = string.Empty;
        string GetCardType = string.Empty;
        System.Windows.Forms.Control txtBox = new System.Windows.Forms.Control();
        private string ShowOption ="";
        Shortcut shortcutDal = new Shortcut();
        GongGongData dataDuanXin = new GongGongData();
        BuyCancel dalcancel = new BuyCancel();
        MRMFDAL.GoodsInfo dalgoods = new MRMFDAL.GoodsInfo();
        OldYouXiang youxiangServer = new OldYouXiang();
        #endregion

        #region 控件

        private IContainer components = null;
        private PictureBox picClose;
        private PictureBox picHelp;
        private PictureBox 店员交班;
        private PictureBox 账目;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem 你好ToolStripMenuItem;
        private ToolStripMenuItem 卡类设置ToolStripMenuItem;
        private ToolStripMenuItem 商品设置ToolStripMenuItem;
        private ToolStripMenuItem 服务设置ToolStripMenuItem;
        private ToolStripMenuItem 员工设置ToolStripMenuItem;
        private ToolStripMenuItem 店内设置ToolStripMenuItem;
        private ToolStripMenuItem 数据管理ToolStripMenuItem;
        private ToolStripMenuItem 大家好ToolStripMenuItem;
        private ToolStripMenuItem guToolStripMenuItem;
        private ToolStripMenuItem 店内会员ToolStripMenuItem;
        private ToolStripMenuItem 会员办卡ToolStripMenuItem;
        private ToolStripMenuItem 会员充值ToolStripMenuItem;
        private ToolStripMenuItem 会员挂失ToolStripMenuItem;
        private ToolStripMenuItem 会员退款ToolStripMenuItem;
        private ToolStripMenuItem 快捷消费ToolStripMenuItem;
        private ToolStripMenuItem 快捷退款ToolStripMenuItem;
        private ToolStripMenuItem 退卡记录ToolStripMenuItem;
        private ToolStripMenuItem 补卡记录ToolStripMenuItem;
        private ToolStripMenuItem 会员查询ToolStripMenuItem;
        private ToolStripMenuItem 员工管理ToolStripMenuItem;
        private ToolStripMenuItem 考勤设置ToolStripMenuItem;
        private ToolStripMenuItem 员工考勤ToolStripMenuItem;
        private ToolStripMenuItem 员工提成ToolStripMenuItem;
        private ToolStripMenuItem 考勤记录ToolStripMenuItem;
        private ToolStripMenuItem 提成记录ToolStripMenuItem;
        private ToolStripMenuItem 员工查询ToolStripMenuItem;
        private ToolStripMenuItem 商品管理ToolStripMenuItem;
        private ToolStripMenuItem 商品采购ToolStripMenuItem;
        private ToolStripMenuItem 采购退货ToolStripMenuItem;
        private ToolStripMenuItem 商品盘点ToolStripMenuItem;
        private ToolStripMenuItem 采购记录ToolStripMenuItem;
        private ToolStripMenuItem 退货记录ToolStripMenuItem;
        private ToolStripMenuItem 库存变动ToolStripMenuItem;
        private ToolStripMenuItem 盘点记录ToolStripMenuItem;
        private ToolStripMenuItem 店内管理ToolStripMenuItem;
        private ToolStripMenuItem 营业账目ToolStripMenuItem;
        private ToolStripMenuItem 单据管理ToolStripMenuItem;
        private ToolStripMenuItem 积分兑换ToolStripMenuItem;
        private ToolStripMenuItem 短信发送ToolStripMenuItem;
        private ToolStripMenuItem 日常管理ToolStripMenuItem;
        private ToolStripMenuItem 点评管理ToolStripMenuItem;
        private ToolStripMenuItem 预约管理ToolStripMenuItem;
        private PictureBox 员工考勤;
        private PictureBox 员工提成;
        private PictureBox 点评管理;
        private PictureBox picLaiDian;
        private PictureBox 预约管理;
        private PictureBox 短信发送;
        private Button button6;
        private Label label1;
        private Label label5;
        private Label label6;
        private Label label7;
        private Button button7;
        private ProgressBar progressBar1;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private TextBox txtVIPName;
        private TextBox txtVipCardNum;
        private TextBox txtKaNeiYuE;
        private TextBox txtShangCiTime;
        private TextBox txtMoney;
        private Button btnSelCard;
        private Button btnJieZhang;
        private Button button10;
        private Button btnShengRiVip;
        private Button btnYuYueVIP;
        private Button btnTiXingDanJu;
        private Button btnTiXingShengRi;
        private Button btnTiXingDianNeiVip;
        private Button btnTiXingBanKa;
        private Button btnTiXingGoods;
        private Button btnTiXingDayChongZhi;
        private Button btnTiXingKaoQin;
        private Label lblNeiRongZiShu;
        private Label lblDianHuaNums;
        private Label label21;
        private TextBox txtDuanXinNeiRong;
        private TextBox txtPhone4DuanXin;
        private Label label22;
        private Button button21;
        private Button button22;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label linkLabel1;
        private Label linkLabel2;
        private Label linkLabel3;
        private PictureBox 会员充值;
        private PictureBox 顾客结账;
        private PictureBox 会员办卡;
        private PictureBox 营业账目;
        private launder.dqUserControl.UcComBox ucCmbPhone;
        private QuadaDor.UsersControls.UcXiaoFeiItems ucXFXM;
        private Timer timer1;
        private Timer timer2;
        private Timer timer3;
        private Label lblKaHao;
        private DataGridView dgvShengRi;
        private DataGridView dgvYuYue;
        public Label tsslloginid;
        public Label tsslLoginName;
        public Button btnTiXingChongZhi;
        private DataGridViewCheckBoxColumn Column6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Button button1;
        private ToolTip toolTip1;
        private MyPanel myPanel1;
        private Button button2;
        private ToolStripMenuItem 返利设置ToolStripMenuItem;
        private ToolStripMenuItem 口碑兑换ToolStripMenuItem;
        private ToolStripMenuItem 支付配置ToolStripMenuItem;
        private DataGridViewCheckBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private Button btnNamesel;
        private Button btnkahao;
        private Button btnDianhua;
        private Button button11;
        private Button button9;
        private Button btncz;
        private CheckBox cbDuanxin;
        private ToolStripMenuItem 更多功能ToolStripMenuItem;
        private ToolStripMenuItem 美发讲堂ToolStripMenuItem;
        private ToolStripMenuItem 美发产品ToolStripMenuItem;
        private ToolStripMenuItem 软件配套ToolStripMenuItem;
        private ToolStripMenuItem 员工招聘ToolStripMenuItem;
        private ToolStripMenuItem 礼品专区ToolStripMenuItem;
        private ToolStripMenuItem 联系我们ToolStripMenuItem;
        private Button button3;
        private ToolStripMenuItem 店内收入ToolStripMenuItem;
        private ToolStripMenuItem 店内支出ToolStripMenuItem;
        private Button button4;
        private Button btnldtx;
        private Button btnhydq;
        private ToolStripMenuItem 提成核算ToolStripMenuItem;
        private ToolStripMenuItem 备份设置ToolStripMenuItem;
        private ToolStripMenuItem 在线商城ToolStripMenuItem;
        private ToolStripMenuItem 推送补发ToolStripMenuItem;
        private Label label2;
        private ToolStripMenuItem 库存设置ToolStripMenuItem1;
        #endregion
        /// <summary>
        /// Leaves the static login fields untouched, so they keep whatever an earlier form or call
        /// stored.
        /// </summary>
        public FrmRellMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// loginid is trimmed but loginname is stored as given; a null loginid throws before
        /// InitializeComponent runs.
        /// </summary>
        public FrmRellMain(string loginid, string loginname)
        {
            LoginID = loginid.Trim();
            LoginName = loginname;
            InitializeComponent();
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        /// <summary>
        /// Adds the minimize-box bit to the style the base class builds, keeping every other style
        /// bit it already set.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                cp.Style |= 0x00020000;  // 开启 WS_MINIMIZEBOX 
                return cp;
            }
        }

        /// <summary>
        /// Runs the startup steps in sequence on the UI thread; the background jobs are queued
        /// partway through, so they overlap with the later steps.
        /// </summary>
        private void FrmRellMain_Load(object sender, EventArgs e)
        {
            // Together these flags make the form paint itself through an off-screen buffer and
            // repaint on resize, which cuts flicker when the images change on hover.
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint,//不用擦除背景
                        true);
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, //双缓冲
                            true);
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, //控件自己绘制
                            true);
            this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, //改变大小时重绘
                            true);
            // Each picture button gets a matching enter and leave handler here rather than in the
            // designer; Load runs once per form, so each pair is attached once.
            短信发送.MouseEnter += new System.EventHandler(短信发送_MouseEnter);
            短信发送.MouseLeave += new System.EventHandler(短信发送_MouseLeave);
            预约管理.MouseEnter += new System.EventHandler(picYuYue_MouseEnter);
            预约管理.MouseLeave += new System.EventHandler(picYuYue_MouseLeave);
            picLaiDian.MouseEnter += new System.EventHandler(picLaiDian_MouseEnter);
            picLaiDian.MouseLeave += new System.EventHandler(picLaiDian_MouseLeave);
            点评管理.MouseEnter += new System.EventHandler(picPingJia_MouseEnter);
            点评管理.MouseLeave += new System.EventHandler(picPingJia_MouseLeave);
            员工提成.MouseEnter += new System.EventHandler(picTiCheng_MouseEnter);
            员工提成.MouseLeave += new System.EventHandler(picTiCheng_MouseLeave);
            员工考勤.MouseEnter += new System.EventHandler(picKaoQin_MouseEnter);
            员工考勤.MouseLeave += new System.EventHandler(picKaoQin_MouseLeave);
            账目.MouseEnter += new System.EventHandler(picLianSuo_MouseEnter);
            账目.MouseLeave += new System.EventHandler(picLianSuo_MouseLeave);
            店员交班.MouseEnter += new System.EventHandler(picJiaoBan_MouseEnter);
            店员交班.MouseLeave += new System.EventHandler(picJiaoBan_MouseLeave);
            picHelp.MouseEnter += new System.EventHandler(picHelp_MouseEnter);
            picHelp.MouseLeave += new System.EventHandler(picHelp_MouseLeave);
            picClose.MouseEnter += new System.EventHandler(picClose_MouseEnter);
            picClose.MouseLeave += new System.EventHandler(picClose_MouseLeave);
            顾客结账.MouseEnter += new System.EventHandler(顾客结账_MouseEnter);
            顾客结账.MouseLeave += new System.EventHandler(顾客结账_MouseLeave);
            会员办卡.MouseEnter += new System.EventHandler(会员办卡_MouseEnter);
            会员办卡.MouseLeave += new System.EventHandler(会员办卡_MouseLeave);
            会员充值.MouseEnter += new System.EventHandler(会员充值_MouseEnter);
            会员充值.MouseLeave += new System.EventHandler(会员充值_MouseLeave);
            营业账目.MouseEnter += new System.EventHandler(营业账目_MouseEnter);
            营业账目.MouseLeave += new System.EventHandler(营业账目_MouseLeave);
            //获取登陆人信息

            tsslloginid.Text = FrmRellMain.LoginYggh;
            tsslLoginName.Text = FrmRellMain.LoginName;

            // Keeps the grid to its designer columns instead of adding one for every field of the
            // bound data.
            dgvYuYue.AutoGenerateColumns = false;

            //加载会员信息
            DataTable dt = LoadVipAndSk();
            // The member table from LoadVipAndSk becomes the combo's source, and ClomnName lists
            // the two columns it works with, VipName and VipMobile.
            ucCmbPhone.DtDataSourse = dt;
            this.ucCmbPhone.JianIndex = 0;
            ucCmbPhone.ClomnName = new List<string>();
            ucCmbPhone.ClomnName.Add("VipName");
            ucCmbPhone.ClomnName.Add("VipMobile");
            ucCmbPhone.ShiFouChaZhao = false;
            ucCmbPhone.Rindex = 1;
            ucCmbPhone.GetPhone += new launder.dqUserControl.DelGetPhone(ucComBox1_GetPhone);
            ucCmbPhone.GetPhone2 += new launder.dqUserControl.DelGetPhone2(ucComBox1_GetPhone2);
            // Resets the shared static ComLib.select to an empty string before any lookup runs.
            ComLib.select = "";
            //插入使用次数
            InsertUsedTime();
                        
            //加载菜单权限
            LoadLimitsMenu();
            label5.Text = DateTime.Now.ToString("yyyy年MM月dd日");
            ValidateLogin();

            //初始员工无账目记录
            InitEmpDeduct();

            ClearFileEMF();

            NoteSet not = new NoteSet();
            DataTable tableNote = not.GetList("").Tables[0];

            // Only the first NoteSet row is used; with no rows the static GongGongData note fields
            // keep whatever values they already had.
            if (tableNote.Rows.Count > 0)
            {

                GongGongData.Noteport = tableNote.Rows[0]["NotePort"].ToString();
                GongGongData.Notepwd = tableNote.Rows[0]["NotePwd"].ToString();
                GongGongData.Noteserv = tableNote.Rows[0]["NoteServ"].ToString();
                GongGongData.Noteuser = tableNote.Rows[0]["NoteUser"].ToString();
                GongGongData.Remark = tableNote.Rows[0]["Remark"].ToString();
            }
            GetPeiZhiData();
            SetPrintNumsValue();

            LoadXiaoFeiXiangMu();
            LoadDuanxinNeiRong();
            LoadVIPShengRi();

            loadYuYue(DateTime.Now);
            LoadXFXM();

            //检验加密狗
            if (Comment.iszhuceban == false)
            {
                // Runs only when Comment.iszhuceban is false; the || short-circuits, so
                // ZengQianSuanFa2 runs only if ZengQianSuanFa1 returned true, and either returning
                // false shows the message and calls Application.Exit.
                if (ZengQianSuanFa1() == false || ZengQianSuanFa2() == false)
                {
                    MessageBox.Show("请插入加密狗！");
                    System.Windows
                        .Forms.Application.Exit();
                }
            }

            //检测支付配置
            InitZhifu();

            //延长注册时间
            ThreadPool.QueueUserWorkItem(new WaitCallback(UpdateRegitime));
            // Both jobs run on pool threads, so they proceed alongside the rest of this handler
            // and the form's later events.
            ThreadPool.QueueUserWorkItem(new WaitCallback(Zidongfaduanxin));

            SetSoftBanben();

            // These uploads are queued only for the networked edition; each job checks the same
            // flag and the shop code again itself.
            if (Comment.IsWangluoban)
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback(ChuliDianBill));
                ThreadPool.QueueUserWorkItem(new WaitCallback(ChuliStoreInfo));
                ThreadPool.QueueUserWorkItem(new WaitCallback(ChuliYgTicheng));
            }
            // Calling the tick handlers directly with null arguments refreshes their data at once
            // instead of after the first interval; the handlers therefore must not rely on sender
            // or e.
            timer1_Tick(null, null);
            timer2_Tick(null, null);
            timer3_Tick(null, null);
            // Cleared after the tick handlers run so the bar starts empty.
            progressBar1.Value = 0;

            //检测库存不足
            List<MRMFMDL.GoodsInfo> goodss = dalgoods.Return_GoodsInfos();
            // Compares each stock row with its goods record by GoodsCode; a row is reported only
            // when the goods exists, has IsTiXing set and its amount is at or below MinimumStock,
            // so a minimum of 5 with 5 in stock is reported while 6 is not.
            List<MRMFMDL.GoodsHaveNum> addBuyCancels = dalcancel.Return_BuyCancels();
            string mesageGood = "";
            for (int i = 0; i < addBuyCancels.Count; i++)
            {
                MRMFMDL.GoodsInfo got = goodss.Find(d => d.GoodsCode == addBuyCancels[i].GoodsCode);
                if (got != null && got.IsTiXing == true && addBuyCancels[i].GoodsAmount <= got.MinimumStock)
                {
                    // Each name is followed by a comma, so two low items build "A,B," before the
                    // trailing comma is removed below.
                    mesageGood += got.GoodsName + ",";
                }

            }
            if (!String.IsNullOrEmpty(mesageGood))
            {
                // Runs only when at least one name was added, so the string always ends in the
                // comma this removes, giving "A,B".
                mesageGood = mesageGood.Remove(mesageGood.Length - 1, 1);
                MessageBox.Show(mesageGood + "商品库存不足");
            }
            // MessageBox.Show is modal, so this birthday reminder runs only after any low-stock
            // warning is closed.
            btnTiXingShengRi_Click(null, null);


        }
        //检测会员更新
        private void UpDataWay()
        {
            //加载会员信息
            DataTable dt = LoadVipAndSk();
            // Swaps only the data source; the column list and events set during load stay in
            // place.
            ucCmbPhone.DtDataSourse = dt;
        }

        /// <summary>
        /// Pool-thread job that sends every row of the BuyCancel view as a GoodStock stamped with
        /// the shop code, shop name and Comment.LuMing, then marks those row IDs through StockInfo.
        /// </summary>
        private void ChuliStoreInfo(object d)
        {
            // Repeats the caller's check, so a direct call also stops outside the networked
            // edition.
            if (!Comment.IsWangluoban)
            {
                return;
            }
            // Without a shop code the job returns before reading anything.
            if (string.IsNullOrEmpty(Comment.DianDiama))
            {
                //缺少门店编号
                return;
            }
            // Any failure in reading, parsing or uploading lands in the empty catch, so the job
            // ends quietly and no row is marked.
            try
            {
                BuyCancel by = new BuyCancel();
                DataTable dt = by.GetListByView("").Tables[0];
                List<GoodStock> gooddata = new List<GoodStock>();
                List<int> listid = new List<int>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];
                    GoodStock dainm = new GoodStock()
                    {
                        Dianma = Comment.DianDiama,
                        Dianming = Comment.DianMing,
                        GoodCode = row["GoodsCode"].ToString(),
                        GoodsAmount = int.Parse(row["GoodsAmount"].ToString()),
                        GoodsName = row["GoodsName"].ToString(),
                        GoodsSpel = row["GoodsSpell"].ToString(),
                        Luming = Comment.LuMing,
                        Remark = "",
                        SalePrice = decimal.Parse(row["SalePrice"].ToString()),
                        SortCode = row["SortCode"].ToString(),
                        SortName = row["SortName"].ToString(),
                        State = "未上传",
                        SuppCode = row["SuppCode"].ToString(),
                        SuppName = row["SuppName"].ToString(),
                    };
                    gooddata.Add(dainm);
                    // listid stays in step with gooddata, so the IDs marked afterwards are exactly
                    // those of the rows that were sent.
                    listid.Add(int.Parse(row["ID"].ToString()));
                }

                string errorMess = "上传失败！";
                // The initial message is only a default; the out argument replaces it with
                // whatever the helper reports.
                if (wanghelper.Shangchuankucun(gooddata, out  errorMess))
                {
                    // Marking is skipped when the view returned no rows, so Updatyishangchuan
                    // never gets an empty list.
                    if (listid.Count > 0)
                    {
                        StockInfo ifc = new StockInfo();
                        ifc.Updatyishangchuan(listid);
                    }

                }
            }
            catch
            {

            }

        }
        /// <summary>
        /// 上传店账单
        /// </summary>
        /// <param name="d"></param>
        private void ChuliDianBill(object d)
        {
            // Pool-thread job that first fills in daily bill records up to yesterday, then uploads
            // every bill still in the "未上传" state and marks them once the upload succeeds.
            if (!Comment.IsWangluoban)
            {
                return;
            }
            if (string.IsNullOrEmpty(Comment.DianDiama))
            {
                //缺少门店编号
                return;
            }
            try
            {
                DianBillDal dal = new DianBillDal();
                ZongbuBillHelper zonghepl = new ZongbuBillHelper();
                // GetMaxTime gives the latest stored bill time, and formatting then parsing with a
                // midnight time drops its time of day.
                DateTime maxtime = dal.GetMaxTime();
                DateTime nowtime1 = DateTime.Parse(maxtime.ToString("yyyy-MM-dd 00:00:00"));


                DateTime nowtime2 = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
                // The loop starts on the day of the latest stored bill and stops before today; if
                // that day is three days back, it builds bills for it and the next two days, three
                // in all, each stamped with that day's midnight.
                if (nowtime1 < nowtime2)
                {

                    for (; nowtime1 < nowtime2; nowtime1 = nowtime1.AddDays(1))
                    {

                        // InitialTreeview builds the bill totals for the given day, and the fields
                        // set after it add the shop identity and the pending state used by the
                        // query below.
                        MRMFMDL.DianBill danbill = zonghepl.InitialTreeview(nowtime1);
                        danbill.Dianma = Comment.DianDiama;
                        danbill.Dianming = Comment.DianMing;
                        danbill.Luming = Comment.LuMing;
                        danbill.Shuoming = "自动";
                        danbill.BillTime = nowtime1;
                        danbill.State = "未上传";
                        danbill.Remark = nowtime1.ToString("yyyy-MM-dd");
                        dal.Add(danbill);
                    }
                }

                List<MRMFMDL.DianBill> listbill = new List<MRMFMDL.DianBill>();
                // Picks up every pending bill, including those left by earlier runs whose upload
                // failed, so they are all sent again together.
                DataTable dtb = dal.GetList("State ='未上传'").Tables[0];
                if (dtb != null && dtb.Rows.Count > 0)
                {
                    StringBuilder ids = new StringBuilder();
                    for (int i = 0; i < dtb.Rows.Count; i++)
                    {
                        MRMFMDL.DianBill danbill = dal.DataRowToModel(dtb.Rows[i]);
                        listbill.Add(danbill);
                        // IDs are joined as "3,7,9," and the trailing comma is cut before the
                        // state update.
                        ids.Append(danbill.ID.ToString() + ",");
                    }

                    bool flg = wanghelper.ShaungchuanDianbill(listbill);
                 
                    // State changes only when the helper reports success; on failure the bills
                    // stay pending for the next run.
                    if (flg)
                    {
                        string uids = ids.ToString();
                        // Runs only inside the non-empty branch, so the string always has at least
                        // one ID followed by a comma to remove.
                        uids = uids.Remove(uids.Length - 1);
                        dal.UpdateIdState(uids);
                    }

                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// 上传员工提成
        /// </summary>
        /// <param name="d"></param>
        private void ChuliYgTicheng(object d)
        {
            // Pool-thread job that uploads staff deduction rows with no state that were created
            // before today, adding each employee's name, and marks their IDs once the upload
            // succeeds.
            if (!Comment.IsWangluoban)
            {
                return;
            }
            if (string.IsNullOrEmpty(Comment.DianDiama))
            {
                //缺少门店编号
                return;
            }

            try
            {
                MRMFDAL.EmpDeduct dal = new MRMFDAL.EmpDeduct();
                ZongbuBillHelper zonghepl = new ZongbuBillHelper();

                // The cutoff is the last second of yesterday, so rows created today are left for a
                // later run.
                DateTime nowtime1 = DateTime.Now;
                nowtime1 = nowtime1.AddDays(-1);

                DateTime nowtime2 = DateTime.Parse(nowtime1.ToString("yyyy-MM-dd 23:59:59"));

                // Rows with a null or empty State count as not yet sent; the date is wrapped in #
                // marks, the Access/Jet date literal form, and formatted with the current culture.
                DataTable dzt = dal.GetList(" (State is null or State ='' ) and CreateTime <= #" + nowtime2.ToString() + "# order by CreateTime desc").Tables[0];
                List<MRMFMDL.EmpDeduct> lister = new List<MRMFMDL.EmpDeduct>();
                EmpInfo empdal = new EmpInfo();
                if (dzt != null && dzt.Rows.Count > 0)
                {
                    StringBuilder ids = new StringBuilder();

                    for (int i = 0; i < dzt.Rows.Count; i++)
                    {
                        MRMFMDL.EmpDeduct danbill = dal.GetModel(dzt.Rows[i]);
                        // Single quotes in EmpCode are doubled before it is placed in the filter,
                        // and a null code is looked up as an empty string.
                        DataTable dtemp = empdal.GetList(" EmpCode ='" + (danbill.EmpCode ?? "").Replace("'", "''") + "'").Tables[0];
                        // When no employee matches, the row is still sent but without the EmpName
                        // and Remark values.
                        if (dtemp.Rows.Count > 0)
                        {
                            danbill.EmpName = dtemp.Rows[0]["EmpName"].ToString();
                            // Remark is overwritten with the employee's EmpPwd column value before
                            // upload.
                            danbill.Remark = dtemp.Rows[0]["EmpPwd"].ToString();
                        }
                        lister.Add(danbill);
                        ids.Append(danbill.ID.ToString() + ",");
                    }

                    bool flg = wanghelper.ShaungchuanYgTicheng(lister);

                    // As with the bills, IDs are marked only on success, and the trailing comma is
                    // removed from a list that holds at least one ID.
                    if (flg)
                    {
                        string uids = ids.ToString();
                        uids = uids.Remove(uids.Length - 1);
                        dal.UpdateIdState(uids);
                    }

                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Writes a single edition record only when the table holds none, choosing the registered
        /// value when Comment.iszhuceban is true and the dongle value otherwise; an existing record
        /// is never changed.
        /// </summary>
        private void SetSoftBanben()
        {
            albero.BLL.SoftBanben bll = new albero.BLL.SoftBanben();
            List<albero.Model.SoftBanben> listben = bll.GetModelList("");
            if (listben == null || listben.Count <= 0)
            {
                albero.Model.SoftBanben ben = new albero.Model.SoftBanben();
                if (Comment.iszhuceban == true)
                {
                    ben.Banben = SoftBanben.注册版.ToString();
                }
                else
                {
                    ben.Banben = SoftBanben.加密狗.ToString();
                }
                bll.Add(ben);
            }


        }
    }
}
