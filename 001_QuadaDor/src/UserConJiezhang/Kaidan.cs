/*
 * Lists services and goods as Good tiles in a flow panel so a sale can be built up from them. On
 * load it wires the category buttons, caches the service and goods tables fetched with an empty
 * filter, and then calls IntialInfo to put sort codes and names on the category buttons. The two
 * side buttons show the whole cached list and switch which category panel is visible. Category
 * clicks rebuild the panel from the cache, keeping only rows whose sort code equals the clicked
 * button's Tag. The commission helpers scale the deductions on the shared static sale-detail model
 * by its rebate percentage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace QuadaDor.UserConJiezhang
{
    public partial class Kaidan : UserControl
    {
        #region 变量
        /// <summary>
        /// Static, so every Kaidan instance shares this one sale-detail object. GetModel replaces
        /// it with a fresh instance, and the commission methods overwrite its deduction fields.
        /// </summary>
        public static MRMFMDL.SaleDetail mdlsdetail = new MRMFMDL.SaleDetail();//销售明细
        /// <summary>
        /// Loaded once in Kaidan_Load; every later filter runs over these rows in memory.
        /// </summary>
        private DataTable allserver = new DataTable();
        private DataTable allgood = new DataTable();
        MRMFDAL.GoodsInfo dalgoods = new MRMFDAL.GoodsInfo();
        MRMFDAL.ServeInfo dalserve = new MRMFDAL.ServeInfo();   
        MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();
        MRMFDAL.ServeSort dalssort = new MRMFDAL.ServeSort();
        MRMFDAL.GoodsSort dalgsort = new MRMFDAL.GoodsSort();
       
        #endregion
        //是否是会员 可以折扣 
        public bool Isvip { get; set; }
        //卡号：
        public string Kahao { get; set; }


        public Kaidan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The data is fetched before IntialInfo runs, and IntialInfo sets the Tags that the
        /// category handlers compare against.
        /// </summary>
        private void Kaidan_Load(object sender, EventArgs e)
        {
            btn1.Click += new EventHandler(btn1_Click);
            btn2.Click += new EventHandler(btn2_Click);
            btn3.Click += new EventHandler(btn3_Click);
            btn4.Click += new EventHandler(btn4_Click);
            btnshangpin1.Click += new EventHandler(btnshangpin1_Click);
            btnshangpin2.Click += new EventHandler(btnshangpin2_Click);
            allserver = dalserve.GetList("").Tables[0];
            allgood = dalgoods.GetList("").Tables[0];
            IntialInfo();
        }

        /// <summary>
        /// Rebuilds the panel with a goods tile for each cached row whose SortCode, compared as a
        /// string, equals this button's Tag.
        /// </summary>
        void btnshangpin2_Click(object sender, EventArgs e)
        {
            this.flowLayoutPanel1.Controls.Clear();
            if (allgood != null && allgood.Rows.Count > 0)//不为空并且数据大于0
            {
                for (int i = 0; i < allgood.Rows.Count; i++)
                {
                    if (allgood.Rows[i]["SortCode"].ToString() == btnshangpin2.Tag.ToString())
                    {
                        Good fu = new Good();
                        fu.IsGood = true;
                        fu.GoodModel = dalgoods.GetModel(allgood.Rows[i]);
                        fu.MyAction = new MyDelegate(AddGood);
                        this.flowLayoutPanel1.Controls.Add(fu);
                    }
                }
            }
        }
        /// <summary>
        /// Same as the second goods button, but matched against btnshangpin1's Tag.
        /// </summary>
        void btnshangpin1_Click(object sender, EventArgs e)
        {
            this.flowLayoutPanel1.Controls.Clear();
            if (allgood != null && allgood.Rows.Count > 0)//不为空并且数据大于0
            {
                for (int i = 0; i < allgood.Rows.Count; i++)
                {
                    if (allgood.Rows[i]["SortCode"].ToString() == btnshangpin1.Tag.ToString())
                    {
                        Good fu = new Good();
                        fu.IsGood = true;
                        fu.GoodModel = dalgoods.GetModel(allgood.Rows[i]);
                        fu.MyAction = new MyDelegate(AddGood);
                        this.flowLayoutPanel1.Controls.Add(fu);
                    }
                }
            }
        }

        /// <summary>
        /// Shared by all four service category buttons, so it reads the Tag from sender rather than
        /// from btn4. A click on btn2 therefore filters by btn2's own sort code.
        /// </summary>
        void btn4_Click(object sender, EventArgs e)
        {
            this.flowLayoutPanel1.Controls.Clear();
            Button bt = sender as Button;
            if (allserver != null && allserver.Rows.Count > 0)//不为空并且数据大于0
            {
                for (int i = 0; i < allserver.Rows.Count; i++)
                {
                    // The service row's ServeSort column is compared with the Tag, which
                    // IntialInfo filled from the service sort table's SortCode.
                    if (allserver.Rows[i]["ServeSort"].ToString() == bt.Tag.ToString())
                    {
                        Good fu = new Good();
                        fu.IsGood = false;
                        fu.ServeModel = dalserve.GetModel(allserver.Rows[i]);
                        fu.MyAction = new MyDelegate(AddGood);
                        this.flowLayoutPanel1.Controls.Add(fu);
                    }
                }
            }
        }

        void btn3_Click(object sender, EventArgs e)
        {
            // Passes its own sender on, so the filter uses this button's Tag.
            btn4_Click(sender, e);
        }

        void btn2_Click(object sender, EventArgs e)
        {
            btn4_Click(sender, e);
        }

        void btn1_Click(object sender, EventArgs e)
        {
            btn4_Click(sender, e);
        }
        /// <summary>
        /// 按顺序加载程序
        /// </summary>
        public void IntialInfo()
        {
            //绑定商品
            DataSet dslsort = dalgsort.GetList("");
            // Only the first two goods sort rows are bound, one per goods button. With three rows,
            // the third has no button; with one row, btnshangpin2 keeps its designer text and gets
            // no Tag.
            if (dslsort.Tables[0].Rows.Count > 0)
            {
                DataTable dtl = dslsort.Tables[0];
                //第一个商品类
                btnshangpin1.Tag = dtl.Rows[0]["SortCode"].ToString();
                btnshangpin1.Text = dtl.Rows[0]["SortName"].ToString();
                if (dtl.Rows.Count > 1)
                {
                    btnshangpin2.Tag = dtl.Rows[1]["SortCode"].ToString();
                    btnshangpin2.Text = dtl.Rows[1]["SortName"].ToString();
                }
            }
            //绑定服务
           
            DataSet dsl = dalssort.GetList("");
          
            // Service sort rows map to btn1 through btn4 in row order. With two rows, btn3 and
            // btn4 keep their designer text and get no Tag.
            if (dsl.Tables[0].Rows.Count > 0)
            {
                DataTable dt = dsl.Tables[0];
                //第一个服务类
                btn1.Tag = dt.Rows[0]["SortCode"].ToString();
                btn1.Text = dt.Rows[0]["SortName"].ToString();
                if (dt.Rows.Count > 1)
                {
                    btn2.Tag = dt.Rows[1]["SortCode"].ToString();
                    btn2.Text = dt.Rows[1]["SortName"].ToString();
                }
                if (dt.Rows.Count > 2)
                {
                    btn3.Tag = dt.Rows[2]["SortCode"].ToString();
                    btn3.Text = dt.Rows[2]["SortName"].ToString();
                }
                if (dt.Rows.Count > 3)
                {
                    btn4.Tag = dt.Rows[3]["SortCode"].ToString();
                    btn4.Text = dt.Rows[3]["SortName"].ToString();
                }
            }
        }
        /// <summary>
        /// 点击服务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Shows every cached service with no filter.
            this.flowLayoutPanel1.Controls.Clear();
            if (allserver != null && allserver.Rows.Count > 0)//不为空并且数据大于0
            {
                for (int i = 0; i < allserver.Rows.Count; i++)
                {
                    Good fu = new Good();
                    fu.IsGood = false;
                    fu.ServeModel = dalserve.GetModel(allserver.Rows[i]);
                    fu.MyAction = new MyDelegate(AddGood);
                    this.flowLayoutPanel1.Controls.Add(fu);
                    
                }
            }
            // plserver and plgood sit at the same location, so only one set of category buttons
            // shows at a time.
            plserver.Visible = true;
            plgood.Visible = false;
        }
        /// <summary>
        /// 点击商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 商品_Click(object sender, EventArgs e)
        {
            this.flowLayoutPanel1.Controls.Clear();
            if (allgood != null && allgood.Rows.Count > 0)//不为空并且数据大于0
            {
                for (int i = 0; i < allgood.Rows.Count; i++)
                {
                    Good fu = new Good();
                    fu.IsGood = true;
                    fu.GoodModel = dalgoods.GetModel(allgood.Rows[i]);
                    fu.MyAction = new MyDelegate(AddGood);
                    this.flowLayoutPanel1.Controls.Add(fu);
                   
                }
            }
             // Swaps the panels the other way round from the service button, so the goods
             // categories show.
             plserver.Visible = false;
            plgood.Visible = true;
        }
        /// <summary>
        /// 服务或者商品输出与其 
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private List<decimal> GetTiChengByCode(string code)
        {
            // Looks the code up as a goods item first and as a service only when that fails.
            // Returns [SfDeduct, ZlDeduct], or null when neither lookup finds the code.
            MRMFMDL.GoodsInfo goodlog = dalgoods.GetModel(code);
            List<decimal> lstrege = new List<decimal>();
            if (goodlog == null)//服务
            {
                MRMFMDL.ServeInfo serverinf = dalserve.GetModel(code);
                if (serverinf != null)
                {
                    lstrege.Add(serverinf.SfDeduct.Value);
                    lstrege.Add(serverinf.ZlDeduct.Value);
                    
                }
                else
                {
                    return null;
                }
            }
            else//商品
            {
                lstrege.Add(goodlog.SfDeduct.Value);
                lstrege.Add(goodlog.ZlDeduct.Value);
            }
            return lstrege;
        }
        /// <summary>
        /// 根据折扣计算提成的方法
        /// </summary>
        private void GenJuZheKouJiSuanTiCheng()
        {
            // ItemsRebate acts as a percentage, and the scaling runs only while Comment.TiCheng is
            // nonzero. Example: SfDeduct 20 with ItemsRebate 80 gives 20*80/100 = 16.
            int intzhekou = 100;
            if (Comment.TiCheng != 0)
            {
                //根据折扣计算销售人员的提成
                mdlsdetail.SfDeduct = mdlsdetail.SfDeduct * mdlsdetail.ItemsRebate / intzhekou;
                //技师提成
                mdlsdetail.ZlDeduct = mdlsdetail.ZlDeduct * mdlsdetail.ItemsRebate / intzhekou;
            }
        }
        /// <summary>
        /// 根据折扣计算提成的方法 根据商品哦或者服务
        /// </summary>
        private void GenJuZheKouJiSuanTiCheng(string code,int num,int rowIndex)
        {
            // Here the base comes from the item's own rates times the quantity. Example: num 2,
            // rate 10, rebate 90 gives 2*10*90/100 = 18.
            int intzhekou = 100;
            if (Comment.TiCheng != 0)
            {
                List<decimal> lstrege = GetTiChengByCode(code);
                // When the code matches neither a good nor a service, the model's deductions are
                // left as they were.
                if (lstrege != null)
                {
                    //根据折扣计算销售人员的提成
                    mdlsdetail.SfDeduct = (num * lstrege[0] * mdlsdetail.ItemsRebate) / intzhekou;
                    //技师提成
                    mdlsdetail.ZlDeduct =(num *lstrege[1]* mdlsdetail.ItemsRebate) / intzhekou;
                }
            }
        }

        /// <summary>
        /// The MyDelegate target that each Good tile is given through MyAction.
        /// </summary>
        public void AddGood(object sender,EventArgs e)
        {
        }


        /// <summary>
        /// 为数据模型赋值
        /// </summary>
        /// <param name="flag">1 服务 2是商品</param>
        private void GetModel(TreeNode tn, DataSet DSinfo, int flag)
        {
            int Num = 1;
            // Assigns a new object to the shared static field, so any earlier detail built on it
            // is replaced.
            mdlsdetail = new MRMFMDL.SaleDetail();//销售明细
            //数据初始化
            mdlsdetail.AppointPerson = "";//钟点服务人员
            mdlsdetail.AppointName = "";//钟点服务人员姓名
            mdlsdetail.ZlSer = "";//钟点服务人员
            mdlsdetail.ZlSerName = "";//钟点服务人员

            // The detail number comes from DbHelperSQL.GetMaxNum over the DetailNum column of
            // SaleDetail and is stored as a trimmed string.
            mdlsdetail.DetailNum = DbHelperSQL.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim();
            mdlsdetail.ItemsName = tn.Text.ToString();//服务名称
            // Each new detail line starts with a quantity of 1.
            mdlsdetail.SaleAmount = Num;
        }
    }
}
