/*
 * Tests of Frm_BusinessInfo. Each test puts rows into the database with DbHelperSQL, opens the
 * form and reaches its non-public fields and its node-click handler by reflection. It then
 * compares the figure in a tree node's text with the sum of a column in the grid that clicking the
 * node shows. Buttons are pressed through Ui.Run. Dialogs the form opens are answered in
 * Ui.OnDialog: a done flag makes the handler act once, and BeginInvoke lets the dialog's buttons
 * be pressed and the dialog closed after the callback returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MRMFDB;
using QuadaDor;
using Xunit;

namespace Tests
{
    /// <summary>营业账目 (Frm_BusinessInfo): the totals of the tree over rows put in by SQL, the rows under a node, the settings, the mail.</summary>
    public class BusinessInfoTests : TestDb
    {
        /// <summary>
        /// Set at 10:00 so that the 5 and 9 minutes added for S2 and S3 stay on the same day.
        /// AddMonths(-1) always lands in the previous calendar month, which the current-month
        /// button leaves out.
        /// </summary>
        static readonly DateTime Today = DateTime.Today.AddHours(10);
        static readonly DateTime LastMonth = DateTime.Today.AddMonths(-1).AddHours(10);
        /// <summary>
        /// Created by Open. It stays null in a test that never opens the window, hence the null
        /// check in Dispose.
        /// </summary>
        Frm_BusinessInfo form;

        public override void Dispose()
        {
            if (form != null) form.Dispose();
            base.Dispose();
        }

        /// <summary>A sale of one line: a walk-in sale when card is null.</summary>
        static void Sale(string num, DateTime time, string card, decimal cash, decimal cardPay = 0, decimal yinlian = 0, decimal quan = 0, decimal qita = 0)
        {
            // A walk-in sale gets VipCode "SK" and CardNum "散客". A member sale gets "V" + card,
            // the same code that Card and Recharge write: card "C1" gives "VC1".
            string vip = card == null ? "SK" : "V" + card;
            // Rebate 1 and equal TotalMoney, TotalShould and TotalFact mean no discount. S3 gives
            // 0 + 50 + 20 + 10 + 5 = 85.
            decimal total = cash + cardPay + yinlian + quan + qita;
            DbHelperSQL.ExecuteSql("insert into SaleMain(SaleNum,VipCode,CardNum,ClientName,TotalMoney,TotalShould,Rebate,TotalFact,CardPay,CashPay,YinLianMoney,QuanMoney,QiTaMoney,CreateName,CreateTime) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                num, vip, card ?? "散客", "客" + num, total, total, 1m, total, cardPay, cash, yinlian, quan, qita, "管理员", time);
            // One detail line, numbered num + "-1", priced at the whole total with amount 1.
            DbHelperSQL.ExecuteSql("insert into SaleDetail(SaleNum,DetailNum,VipCode,CardNum,ItemsCode,ItemsName,SalePrice,SaleAmount,SaleMoney,ShouldMoney) values (?,?,?,?,?,?,?,?,?,?)",
                num, num + "-1", vip, card ?? "散客", "S01", "剪发", total, 1m, total, total);
        }

        /// <summary>A member whose card was sold at time, paid in cash and UnionPay.</summary>
        static void Card(string card, DateTime time, decimal cash, decimal yinlian)
        {
            // ShouldMoney and FactMoney are cash + UnionPay, whatever CardMoney (always 500) says.
            // C1 with 200 and 100 is a 300 card sale.
            DbHelperSQL.ExecuteSql("insert into VipInfo(VipCode,VipName,VipMobile,CardType,CardNum,CardName,CardMoney,ShouldMoney,FactMoney,XianJinMoney,YinLianMoney,QuanMoney,QiTaMoney,CreateName,CreateTime) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                "V" + card, "会员" + card, "1390000" + card, "储值卡", card, "金卡", 500m, cash + yinlian, cash + yinlian, cash, yinlian, 0m, 0m, "管理员", time);
        }

        static void Recharge(string card, DateTime time, decimal cash, decimal quan)
        {
            // The cash part goes into the column spelled XinJinMoney and UnionPay is always 0. C1
            // with 400 cash and a 100 voucher is a 500 recharge, whose parts show as 400, 0, 100,
            // 0.
            DbHelperSQL.ExecuteSql("insert into VipRecharge(VipCode,VipName,CardType,CardName,CardNum,RechargeMoney,ShouldMoney,FactMoney,XinJinMoney,YinLianMoney,QuanMoney,QiTaMoney,CreateName,CreateTime) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                "V" + card, "会员" + card, "储值卡", "金卡", card, cash + quan, cash + quan, cash + quan, cash, 0m, quan, 0m, "管理员", time);
        }

        /// <summary>A quick sale (type "0") or refund ("-1"); a walk-in one when card is "".</summary>
        static void Quick(string type, string card, decimal money, DateTime time)
        {
            DbHelperSQL.ExecuteSql("insert into Shortcut(HuiYuanName,HuiYuanPhone,KaHao,XiaoFeiJine,XiaoFeiTime,XiaoFeiXiangMu,XiaoFeiType) values (?,?,?,?,?,?,?)",
                "顾客", "13800000000", card, money, time, "洗头", type);
        }

        /// <summary>Today: two walk-in sales, a member sale paid by card, UnionPay, voucher and other, a card sale, a recharge,
        /// quick sales and a refund, a card return, a purchase and a purchase return. Last month: a sale, a card sale, a recharge and a quick sale.</summary>
        static void PutIn()
        {
            Card("C1", Today, 200m, 100m);
            Sale("S1", Today, null, 100m);
            Sale("S2", Today.AddMinutes(5), null, 60m);
            Sale("S3", Today.AddMinutes(9), "C1", 0m, 50m, 20m, 10m, 5m);
            Recharge("C1", Today, 400m, 100m);
            Quick("0", "", 30m, Today);
            Quick("0", "C1", 40m, Today);
            Quick("-1", "", 8m, Today);
            // ReturnMoney 80 but FactReturn 60. The test expects 60 under 退卡营业, so that node
            // counts what was actually paid back.
            DbHelperSQL.ExecuteSql("insert into VipReturn(VipCode,CardNum,ReturnMoney,FactReturn,CreateTime) values ('V9','C9',80,60,?)", Today);
            DbHelperSQL.ExecuteSql("insert into BuyMain(BuyMainNum,SuppCode,BuyDate,TotalMoney,CreateTime) values ('B1','G1',?,70,?)", Today, Today);
            DbHelperSQL.ExecuteSql("insert into BuyDetail(BuyMainNum,BuyGoodsCode,BuyAmount,BuyPrice,BuyDetailMoney) values ('B1','P1',7,10,70)");
            // One unit is returned for 15, not at the purchase price of 10. The expected 15 shows
            // the node sums CancelMoney.
            DbHelperSQL.ExecuteSql("insert into BuyCancel(CancelNum,GoodsCode,CancelAmount,CancelMoney,CreateTime) values ('R1','P1',1,15,?)", Today);

            // Last month: S4 adds 25 cash, C2 a 150 card sale, a 90 recharge and a 12 quick sale.
            // These raise the range totals to 270, 450, 590 and 82.
            Card("C2", LastMonth, 150m, 0m);
            Sale("S4", LastMonth, null, 25m);
            Recharge("C2", LastMonth, 90m, 0m);
            Quick("0", "", 12m, LastMonth);
        }

        /// <summary>
        /// GetField gives null for a name the form lacks, so a mistyped name ends in a
        /// NullReferenceException, not a clear failure.
        /// </summary>
        T Field<T>(string name)
        {
            return (T)typeof(Frm_BusinessInfo).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        TreeView Tree { get { return Field<TreeView>("TVbusiness"); } }

        /// <summary>
        /// CardChangesWithoutMoneyDoNotStopTheWindow reads the tree straight after this, so opening
        /// the window alone fills it. DoEvents lets the pending messages of Show run first.
        /// </summary>
        void Open()
        {
            form = new Frm_BusinessInfo();
            form.Show();
            Application.DoEvents();
        }

        void Click(string button)
        {
            Ui.Run(() => Field<Button>(button).PerformClick());
        }

        /// <summary>The figure between 【 and 】 of a node's text.</summary>
        static decimal Figure(TreeNode node)
        {
            // Splitting on both brackets leaves the number as element 1: "顾客结账【245.00】元" gives
            // "245.00", parsed as 245.
            return decimal.Parse(node.Text.Split('【', '】')[1]);
        }

        /// <summary>Clicks the node as the mouse does and gives the grid that then shows.</summary>
        DataGridView Rows(TreeNode node)
        {
            Tree.SelectedNode = node;
            Application.DoEvents();
            // A left single click at a point 2 pixels inside the node's bounds, passed to the
            // non-public handler as a real mouse click would be.
            var args = new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2);
            typeof(Frm_BusinessInfo).GetMethod("TVbusiness_NodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { Tree, args });
            // The grid at the front of the z-order (child index 0 comes first) is taken as the one
            // the click shows.
            return form.Controls.OfType<DataGridView>().OrderBy(g => form.Controls.GetChildIndex(g)).First();
        }

        static decimal Sum(DataGridView grid, string column)
        {
            // Convert.ToDecimal turns a null cell into 0 but throws on DBNull.
            return grid.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells[column].Value));
        }

        [Fact]
        public void TodayShowsTodaysFiguresEachEqualToTheRowsUnderItsNode()
        {
            PutIn();
            Open();
            Click("btnCurDay");
            TreeNodeCollection n = Tree.Nodes;
            Assert.Equal("顾客结账【245.00】元", n[0].Text);
            // Children in order: cash 100 + 60, card 50, UnionPay 20, voucher 10, other 5, all
            // from S1 to S3. They add up to the parent's 245.
            Assert.Equal(new[] { 160m, 50m, 20m, 10m, 5m }, n[0].Nodes.Cast<TreeNode>().Select(Figure));
            Assert.Equal(160m, Sum(Rows(n[0].Nodes[0]), "CashPay"));
            Assert.Equal(50m, Sum(Rows(n[0].Nodes[1]), "CardPay"));
            Assert.Equal(20m, Sum(Rows(n[0].Nodes[2]), "Column27"));
            Assert.Equal(245m, Sum(Rows(n[0]), "TotalFact"));

            Assert.Equal("快捷消费【70.00】元", n[3].Text);
            // Quick sales split into walk-in (card "", 30) and member (C1, 40). The refund of 8 is
            // left out and shown under n[4].
            Assert.Equal(30m, Sum(Rows(n[3].Nodes[0]), "Column24"));
            Assert.Equal(40m, Sum(Rows(n[3].Nodes[1]), "dataGridViewTextBoxColumn14"));
            Assert.Equal("快捷退款【8.00】元", n[4].Text);
            Assert.Equal("办卡营业【300.00】元", n[5].Text);
            Assert.Equal(300m, Sum(Rows(n[5]), "Column17"));
            // The second child of 办卡营业 is the UnionPay part of C1's card sale.
            Assert.Equal(100m, Figure(n[5].Nodes[1]));
            Assert.Equal("充值营业【500.00】元", n[6].Text);
            Assert.Equal(500m, Sum(Rows(n[6]), "Column16"));
            Assert.Equal(new[] { 400m, 0m, 100m, 0m }, n[6].Nodes.Cast<TreeNode>().Select(Figure));
            Assert.Equal("退卡营业【60.00】元", n[8].Text);
            Assert.Equal(60m, Sum(Rows(n[8]), "ShouldReturn"));
            Assert.Equal("商品采购【70.00】元", n[9].Text);
            Assert.Equal(70m, Sum(Rows(n[9]), "purchasemoney"));
            Assert.Equal("采购退货【15.00】元", n[10].Text);
            Assert.Equal(15m, Sum(Rows(n[10]), "CancelMoney"));
            // 现金收入 = walk-in 160 + member cash 0 + card sales in cash 200 + purchase returns 15 + recharges in cash 400 + walk-in quick sales 30
            Assert.Equal("现金收入【805.00】元", n[11].Text);
            // 现金支出 = card return 60 + purchase 70 + walk-in quick refund 8
            Assert.Equal("现金支出【138.00】元", n[12].Text);
        }

        [Fact]
        public void RangeOverBothMonthsShowsTheirSum()
        {
            PutIn();
            Open();
            Field<DateTimePicker>("dtp_Start").Value = LastMonth.Date;
            Field<DateTimePicker>("dtp_End").Value = Today.Date;
            Click("btnQuery");
            TreeNodeCollection n = Tree.Nodes;
            Assert.Equal("顾客结账【270.00】元", n[0].Text);
            Assert.Equal(185m, Sum(Rows(n[0].Nodes[0]), "CashPay"));
            Assert.Equal("快捷消费【82.00】元", n[3].Text);
            Assert.Equal("办卡营业【450.00】元", n[5].Text);
            Assert.Equal(2, Rows(n[5]).Rows.Count);
            Assert.Equal("充值营业【590.00】元", n[6].Text);
            Assert.Equal(590m, Sum(Rows(n[6]), "Column16"));

            Click("btnCurMonth");
            // n is the same TreeView's collection, so it shows the tree as refilled by the button.
            // The current month holds only today's rows, which gives 245 again.
            Assert.Equal("顾客结账【245.00】元", n[0].Text);
        }

        [Fact]
        public void CardChangesWithoutMoneyDoNotStopTheWindow()
        {
            // A card change carries no money column, so the node shows 0.00 with the one change
            // row. The window must still open without an error.
            DbHelperSQL.ExecuteSql("insert into VipChange(OldCardNum,NewCardNum,CreateTime) values ('C1','C3',?)", Today);
            Open();
            Assert.Equal("补卡营业【0.00】元", Tree.Nodes[7].Text);
            Assert.Single(Rows(Tree.Nodes[7]).Rows.Cast<DataGridViewRow>());
        }

        [Fact]
        public void NetIncomeAddsAndSubtractsWhatTheSettingsChoose()
        {
            PutIn();
            // The settings dialog saves its choice into ShopInfo, and the selects below read it
            // back. The row is put in first.
            DbHelperSQL.ExecuteSql("insert into ShopInfo(ShopName) values ('本店')");
            Open();
            Click("btnCurDay");
            bool done = false;
            Ui.OnDialog = f =>
            {
                if (!(f is Frm_xy_YingYeESheZhi) || !f.Visible || done) return;
                done = true;
                // Checks two items to add and one to subtract. They are saved as the checked names
                // joined with commas: "收银现金,办卡现金" in JiaXiang, "商品采购" in JianXiang.
                foreach (string item in new[] { "收银现金", "办卡现金", "商品采购" })
                    ((CheckBox)f.Controls.Find(item, true)[0]).Checked = true;
                f.BeginInvoke((Action)(() => { ((Button)f.Controls["btnSave"]).PerformClick(); f.Close(); }));
            };
            Click("button7");
            Assert.Equal("收银现金,办卡现金", Value("select JiaXiang from ShopInfo"));
            Assert.Equal("商品采购", Value("select JianXiang from ShopInfo"));
            // The settings reload the window on the pickers' range (today): 160 + 200 - 70.
            Assert.Equal("290.00", Field<Label>("TotalIncome").Text);
            // The expenditure label still shows the full 138 (60 + 70 + 8), not only the chosen
            // 商品采购.
            Assert.Equal("138.00", Field<Label>("TotalExpenditure").Text);
        }

        [Fact]
        public void MailSendsTheAccountsToTheOwner()
        {
            PutIn();
            // The isLaoBan 0 mailbox is the sender and login; the isLaoBan 1 mailbox is the only
            // recipient, and its empty password is not used.
            DbHelperSQL.ExecuteSql("insert into OldYouXiang(YouXName,YouXAPwd,isLaoBan) values ('shop@example.com','pw',0)");
            DbHelperSQL.ExecuteSql("insert into OldYouXiang(YouXName,YouXAPwd,isLaoBan) values ('boss@example.com','',1)");
            Open();
            Click("btnCurDay");
            string log = Path.Combine(Environment.GetEnvironmentVariable("STUBS_RUN") ?? "/tmp/quadador-stubs", "mail.log");
            // Only what is logged after this offset belongs to this test. The length is 0 when no
            // log exists yet.
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;
            bool done = false;
            Ui.OnDialog = f =>
            {
                if (!(f is FrmEmail4ZM) || !f.Visible || done) return;
                done = true;
                f.BeginInvoke((Action)(() => { ((Button)f.Controls["btnSend"]).PerformClick(); f.Close(); }));
            };
            Click("button2");
            // Ui.Messages must hold exactly one message, the success notice.
            Assert.Equal(new[] { "发送成功！" }, Ui.Messages);
            string sent;
            // FileShare.ReadWrite lets the log be read while its writer may still hold it open.
            using (var s = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) { s.Seek(before, SeekOrigin.Begin); sent = new StreamReader(s).ReadToEnd(); }
            Assert.Contains("\"login\": \"shop@example.com\", \"from\": \"shop@example.com\", \"to\": [\"boss@example.com\"], \"subject\": \"营业账目\"", sent);
            Assert.Contains("顾客结账【245.00】元", sent);
        }
    }
}
