using System;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using MRMFDB;
using QuadaDor;
using Wangluoset;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The network edition against the head-office stand-in stubs/HeadOffice (started by test.sh): 网络设置
    /// turns it on, the main program reads it at its start and uploads, members are looked up there.
    /// The stand-in keeps everything it got, so each test's shop code and member card is a new Code.
    /// </summary>
    public class NetworkTests : TestDb
    {
        static readonly string Url = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("HEADOFFICE_PORT") ?? "8091") + "/Webvip.asmx";
        readonly string Code = Guid.NewGuid().ToString("N");

        public NetworkTests()
        {
            DbHelperSQL.ExecuteSql("insert into GoodsSort (SortCode, SortName) values ('S1', '洗护')");
            DbHelperSQL.ExecuteSql("insert into GoodsInfo (SortCode, GoodsCode, GoodsName, GoodsSpell, SalePrice) values ('S1', 'G1', '洗发水', 'xfs', 30)");
            DbHelperSQL.ExecuteSql("insert into SuppInfo (SuppCode, SuppName) values ('P1', '甲公司')");
            DbHelperSQL.ExecuteSql("insert into BuyMain (BuyMainNum, SuppCode, BuyDate) values ('CG1', 'P1', ?)", DateTime.Now);
            DbHelperSQL.ExecuteSql("insert into BuyDetail (BuyMainNum, BuyGoodsCode, GoodsBuyNum, BuyAmount, BuyPrice) values ('CG1', 'G1', 'CG1', 10, 12.5)");
            DbHelperSQL.ExecuteSql("insert into StockInfo (GoodsCode, SuppName, GoodsAmount, State) values ('G1', 'P1', 10, '未上传')");
            DbHelperSQL.ExecuteSql("insert into ShopInfo (ShopName, ShopAddress, PrintCount) values ('一店', '一路', '1')");
            DbHelperSQL.ExecuteSql("insert into JiBenDataSet (BenDianDaiMa) values (?)", Code);
            FrmRellMain.LoginID = "001";
            FrmRellMain.LoginName = "管理员";
        }

        public override void Dispose()
        {
            Comment.IsWangluoban = false;
            Comment.DianDiama = "";
            base.Dispose();
        }

        static T Get<T>(Form form, string name)
        {
            return (T)(object)form.Controls.Find(name, true)[0];
        }

        /// <summary>Waits (up to 10 s) for the uploads that run on pool threads to have done 'done'.</summary>
        static void Wait(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            Assert.True(done());
        }

        /// <summary>The record (JSON text) the head office keeps in 'table' for this test's shop and the key 'field' = 'value'.</summary>
        string HeadOffice(string table, string field, string value)
        {
            string json = new WebClient { Encoding = Encoding.UTF8 }.DownloadString(Url);
            int start = Math.Max(json.IndexOf("\"" + table + "\": ["), 0);
            foreach (Match m in Regex.Matches(json.Substring(start, json.IndexOf(']', start) - start), "\\{[^{}]*\\}"))
            {
                if (m.Value.Contains("\"Dianma\": \"" + Code + "\"") && m.Value.Contains("\"" + field + "\": \"" + value + "\""))
                {
                    return m.Value;
                }
            }
            throw new Xunit.Sdk.XunitException(table + " of shop " + Code + " not at the head office");
        }

        /// <summary>网络设置 turns the network edition on with the stand-in's address; then the main window starts and waits for its uploads.</summary>
        FrmRellMain Start()
        {
            var settings = new FrmWangluoset();
            settings.Show();
            Assert.False(Get<CheckBox>(settings, "chkWangluoban").Checked);
            Get<CheckBox>(settings, "chkWangluoban").Checked = true;
            Get<TextBox>(settings, "txtUrl").Text = Url;
            FrmRellMain main = null;
            Ui.Run(delegate
            {
                Get<Button>(settings, "btnSave").PerformClick();
                main = new FrmRellMain("001", "管理员");
                main.Show();
                Wait(() => Value("select count(*) from StockInfo where State='已上传'") == "1" && Value("select count(*) from DianBill where State='已上传'") == "1");
            });
            Assert.Equal("保存成功，重新启动主程序后生效！", Ui.Messages[0]);
            return main;
        }

        /// <summary>
        /// After 网络设置 the main program's start is in the network edition: it uploads the stock and
        /// yesterday's shop bill, whose figures are summed from the day's records.
        /// </summary>
        [Fact]
        public void StartInNetworkEditionUploadsStockAndDayBill()
        {
            DateTime yesterday = DateTime.Today.AddDays(-1).AddHours(10);
            DbHelperSQL.ExecuteSql("insert into SaleMain (SaleNum, CardNum, CashPay, CreateTime) values ('XS1', '散客', 30, ?)", yesterday);
            DbHelperSQL.ExecuteSql("insert into Dianneishouzhi (Duoshaomoney, Caozuotype, Caozuotime) values (50, '收入', ?)", yesterday);
            DbHelperSQL.ExecuteSql("insert into Dianneishouzhi (Duoshaomoney, Caozuotype, Caozuotime) values (8, '支出', ?)", DateTime.Today);
            using (Start())
            {
                Assert.True(Comment.IsWangluoban);
                Assert.Contains("\"GoodsAmount\": \"10\"", HeadOffice("stock", "GoodCode", "G1"));
                string bill = HeadOffice("bills", "Remark", yesterday.ToString("yyyy-MM-dd"));
                Assert.Contains("\"Gukejiezhang\": \"30\"", bill);
                Assert.Contains("\"sankexiaofei\": \"30\"", bill);
                Assert.Contains("\"Xianjinsshouru\": \"30\"", bill);
                Assert.Equal("50|0", Value("select CStr(Dianneishouru)+'|'+CStr(Dianneizhichu) from DianBill"));
            }
        }

        /// <summary>
        /// The day's bill: a member sale of two lines counts its cash once, quick sales split into walk-in
        /// (no card), member and count-card ones, only this shop's card sales count, recharge cash is the
        /// rest after bank card, and another day's records are left out.
        /// </summary>
        [Fact]
        public void DayBillSumsTheDaysRecords()
        {
            DateTime day = new DateTime(2024, 5, 6, 10, 0, 0);
            Comment.DianDiama = Code;
            DbHelperSQL.ExecuteSql("insert into VipInfo (VipCode, CardNum, CardType, FactMoney, XianJinMoney, Dianma, CreateTime) values ('V1', 'K1', '储值卡', 100, 100, ?, ?)", Code, day);
            DbHelperSQL.ExecuteSql("insert into VipInfo (VipCode, CardNum, CardType, FactMoney, XianJinMoney, Dianma, CreateTime) values ('V2', 'K2', '储值卡', 70, 70, 'other', ?)", day);
            DbHelperSQL.ExecuteSql("insert into SaleMain (SaleNum, VipCode, CardNum, CashPay, CardPay, CreateTime) values ('XS1', 'V1', 'K1', 40, 10, ?)", day);
            DbHelperSQL.ExecuteSql("insert into SaleMain (SaleNum, VipCode, CardNum, CashPay, CreateTime) values ('XS2', 'V1', 'K1', 99, ?)", day.AddDays(1));
            DbHelperSQL.ExecuteSql("insert into SaleDetail (SaleNum, ItemsCode, SaleAmount) values ('XS1', 'A', 1)");
            DbHelperSQL.ExecuteSql("insert into SaleDetail (SaleNum, ItemsCode, SaleAmount) values ('XS1', 'B', 1)");
            foreach (object[] row in new[] { new object[] { "0", "", 15, "剪发" }, new object[] { "0", "K1", 20, "剪发" }, new object[] { "0", "K1", 1, "计次卡快捷消费" }, new object[] { "-1", null, 5, "剪发" } })
            {
                DbHelperSQL.ExecuteSql("insert into Shortcut (XiaoFeiType, KaHao, XiaoFeiJine, XiaoFeiXiangMu, XiaoFeiTime) values (?, ?, ?, ?, ?)", row[0], row[1], row[2], row[3], day);
            }
            DbHelperSQL.ExecuteSql("insert into VipRecharge (VipCode, FactMoney, YinLianMoney, CreateTime) values ('V1', 300, 120, ?)", day);
            MRMFMDL.DianBill bill = new ZongbuBillHelper().InitialTreeview(day.Date);
            Assert.Equal((50d, 40d, 10d, 40d), (bill.Gukejiezhang.Value, bill.jiezhangxianjin.Value, bill.jiezhangkanei.Value, bill.huiyuanxiaofei.Value));
            Assert.Equal((35d, 15d, 20d, 1d, 5d, 5d), (bill.Kuaijiexiaofei.Value, bill.sankekuaijie.Value, bill.huiyuankuaijie.Value, bill.jicikuaijie.Value, bill.Kuaijietuikuai.Value, bill.sanketuikuai.Value));
            Assert.Equal((100d, 300d, 180d), (bill.Bankayingye.Value, bill.Chongzhiyingye.Value, bill.chongzhixianjin.Value));
            Assert.Equal((40d + 100 + 180 + 15, 5d), (bill.Xianjinsshouru.Value, bill.Xianjinzhichu.Value));
        }

        /// <summary>A card number only the head office knows is found by the main window's card lookup and kept in this shop.</summary>
        [Fact]
        public void MemberKnownOnlyToTheHeadOfficeIsFoundByCard()
        {
            using (FrmRellMain main = Start())
            {
                string msg;
                Assert.True(new Wangluohelper().UpdateVip(new MRMFMDL.VipInfo { CardNum = Code, VipName = "李" + Code, CardType = "储值卡", IsLoss = "否", CardMoney = 200m }, out msg));
                Ui.Run(delegate
                {
                    Get<TextBox>(main, "txtVipCardNum").Text = Code;
                    Get<Button>(main, "btnSelCard").PerformClick();
                });
                Assert.Empty(Ui.Messages);
                Assert.Equal("李" + Code, Get<TextBox>(main, "txtVIPName").Text);
                Assert.Equal(200m, decimal.Parse(Get<TextBox>(main, "txtKaNeiYuE").Text));
            }
            Assert.Equal("李" + Code, Value("select VipName from VipInfo where CardNum='" + Code + "'"));
        }

        /// <summary>In the network edition a saved purchase return (2 of 10) uploads the stock left, 8, though the stock had been uploaded, and the change.</summary>
        [Fact]
        public void PurchaseReturnUploadsTheStockLeft()
        {
            Comment.IsWangluoban = true;
            Comment.DianDiama = Code;
            WangluoSet.Save(true, Url);
            DbHelperSQL.ExecuteSql("update StockInfo set State='已上传'");
            Ui.Run(delegate
            {
                var frm = new Frm_BuyCancel();
                frm.Show();
                frm.cmbName.Text = "洗发水";
                typeof(Frm_BuyCancel).GetMethod("cmbName_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { frm.cmbName, new KeyEventArgs(Keys.Enter) });
                frm.nudAmount.Value = 2;
                Get<Button>(frm, "btnReturn").PerformClick();
                Get<Button>(frm, "btnSave").PerformClick();
                frm.Close();
                Wait(() => Value("select State from GoodsChange") == "已上传");
            });
            Assert.Contains("\"GoodsAmount\": \"8\"", HeadOffice("stock", "GoodCode", "G1"));
            Assert.Contains("\"ChangeNote\": \"商品退货\"", HeadOffice("changes", "GoodsCode", "G1"));
        }
    }
}
