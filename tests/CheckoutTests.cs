/*
 * Runs the main window's member lookup and quick checkout against the test database, then checks
 * the labels, the rows written, the receipt HTML files and the push log. The constructor points
 * DCRF32_CARD at a file in the test directory, adds a shop row and a store code, shows the main
 * window and removes old receipt files. Dispose clears BFPwd, the variable and the receipt files.
 * Vip inserts a member whose expiry date is yesterday, which counts only when QiYyxq is 1. Lookup
 * sets all three search fields before clicking search, so each search depends only on its own
 * arguments.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using launder.dqUserControl;
using MRMFDB;
using QuadaDor;
using QuadaDor.UsersControls;
using Xunit;

namespace Tests
{
    /// <summary>The main window's member lookup (查询) and quick checkout (结账), with the card reader's
    /// stand-in (a card file), the receipt stand-ins and the WeChat push stand-in (started by test.sh).</summary>
    public class CheckoutTests : TestDb
    {
        readonly FrmRellMain main;
        /// <summary>
        /// 'A' plus eight hex digits of a new GUID, so each test instance has its own card number
        /// and its push log line can be picked out.
        /// </summary>
        readonly string Card = "A" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public CheckoutTests()
        {
            // The RF test writes its chip image to this file and reads the card's balance back
            // from it.
            Environment.SetEnvironmentVariable("DCRF32_CARD", Path.Combine(Dir, "card.bin"));
            DbHelperSQL.ExecuteSql("insert into ShopInfo(ShopName,ShopTel,ShopAddress,PrintCount,IsPrint) values ('Shop6','12345678','Road 1','1','是')");
            DbHelperSQL.ExecuteSql("insert into JiBenDataSet(BenDianDaiMa) values ('D01')");
            main = new FrmRellMain("001", "管理员");
            Ui.Run(main.Show);
            DeletePrinted();
        }

        public override void Dispose()
        {
            main.Dispose();
            // Settings.Default is shared by every test in the process, so the BFPwd value set by
            // the member checkout test is cleared here.
            Settings["BFPwd"] = "";
            Environment.SetEnvironmentVariable("DCRF32_CARD", null);
            DeletePrinted();
            base.Dispose();
        }

        static SettingsBase Settings
        {
            // The settings class is reached by its full type name through the main window's
            // assembly; Default is its single shared instance.
            get { return (SettingsBase)typeof(FrmRellMain).Assembly.GetType("QuadaDor.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        static void DeletePrinted()
        {
            // Receipts are written as template-*.html in the base directory. Both templates used
            // here are cleared, so Printed finds only this test's file.
            foreach (string template in new[] { "Report13", "jicixiaofei" })
                foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, template + "-*.html"))
                    File.Delete(file);
        }

        /// <summary>The receipt printed from the template (its stand-in's HTML page).</summary>
        static string Printed(string template)
        {
            // Assert.Single fails when zero files or several files match, so each test may print
            // one receipt per template.
            return File.ReadAllText(Assert.Single(Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, template + "-*.html")));
        }

        void Vip(string card, string name, string phone, decimal money, string pwd = "", string cardType = "储值卡", string kaType = "磁条卡", string loss = "否", int qiYyxq = 0)
        {
            // The '?' placeholders are matched by position to the column list: CardName is the
            // type plus 'A', Daoqsj is yesterday and CardTimes is 5.
            DbHelperSQL.ExecuteSql("insert into VipInfo(CardNum,VipName,VipMobile,CardMoney,CardPwd,CardType,CardName,KaType,IsLoss,QiYyxq,Daoqsj,CardTimes) values (?,?,?,?,?,?,?,?,?,?,?,?)",
                card, name, phone, money, pwd, cardType, cardType + "A", kaType, loss, qiYyxq, DateTime.Now.AddDays(-1), 5);
        }

        T Get<T>(string name) where T : Control
        {
            // Takes the first match in the whole tree, so a duplicated name does not fail here.
            return (T)main.Controls.Find(name, true)[0];
        }

        void Click(string button)
        {
            Ui.Run(() => Get<Button>(button).PerformClick());
        }

        void Lookup(string card = "", string phone = "", string name = "")
        {
            Get<TextBox>("txtVipCardNum").Text = card;
            // The phone box is a custom combo, so its RellValueText is set instead of Text.
            Get<UcComBox>("ucCmbPhone").RellValueText = phone;
            Get<TextBox>("txtVIPName").Text = name;
            Click("btnSelCard");
        }

        [Fact]
        public void MemberIsFoundByPhoneCardAndPartOfName()
        {
            Vip(Card, "张三丰", "13800000001", 200);
            Vip("B2", "张无忌", "13800000002", 80);
            Lookup(phone: "13800000001");
            Assert.Equal(Card, Get<Label>("lblKaHao").Text);
            Assert.Equal("张三丰", Get<TextBox>("txtVIPName").Text);
            Assert.Equal(200m, decimal.Parse(Get<TextBox>("txtKaNeiYuE").Text));
            Lookup(card: "B2");
            Assert.Equal("张无忌", Get<TextBox>("txtVIPName").Text);
            Lookup(name: "三丰");
            Assert.Equal(Card, Get<Label>("lblKaHao").Text);
            // Two members named 张…: the choice list (Frmxuanzevip) gives the one picked.
            Ui.OnDialog = form =>
            {
                var grid = (DataGridView)form.Controls["dgvVip"];
                // Selects the row whose first cell is B2 and clicks the dialog's first button,
                // which is expected to confirm that choice.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "B2").Cells[0];
                form.Controls.OfType<Button>().First().PerformClick();
            };
            Lookup(name: "张");
            Assert.Equal("B2", Get<Label>("lblKaHao").Text);
            // Picking from the list should bring up no message box.
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void WrongPasswordIsRefusedAndTheRightOneAccepted()
        {
            Vip(Card, "李四", "13800000003", 100, pwd: "888");
            foreach (string pwd in new[] { "111", "888" })
            {
                // typed makes only the first dialog receive the password. A second dialog, such as
                // a repeated prompt, is cancelled so the lookup can return.
                bool typed = false;
                Ui.OnDialog = form =>
                {
                    if (typed)
                    {
                        form.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    typed = true;
                    form.Controls["txtPwd"].Text = pwd;
                    // The OK click is posted with BeginInvoke so it runs once the dialog's message
                    // loop is running, after this handler has returned.
                    form.BeginInvoke((Action)((Button)form.Controls["btnOK"]).PerformClick);
                };
                Lookup(card: Card);
                // With 111 the card label stays empty and 密码错误 is shown; with 888 the card is
                // loaded and no message appears.
                Assert.Equal(pwd == "111" ? "" : Card, Get<Label>("lblKaHao").Text);
                Assert.Equal(pwd == "111" ? new[] { "密码错误！" } : new string[0], Ui.Messages);
            }
        }

        [Fact]
        public void ExpiredLostAndReturnedCardsAreRefused()
        {
            // QiYyxq 1 turns on the expiry check, and Vip's Daoqsj of yesterday makes this card
            // expired.
            Vip(Card, "王五", "13800000004", 100, qiYyxq: 1);
            Vip("L1", "赵六", "13800000005", 100, loss: "是");
            Vip("T1", "孙七", "13800000006", 100, loss: "退卡");
            Lookup(card: Card);
            Assert.Equal(new[] { "该会员已到期！" }, Ui.Messages);
            Lookup(card: "L1");
            Assert.Equal(new[] { "该会员卡 为挂失卡 禁止消费！" }, Ui.Messages);
            Lookup(card: "T1");
            // A returned card gets the same answer as an unknown card, and nothing is loaded.
            Assert.Equal(new[] { "没有该会员！" }, Ui.Messages);
            Assert.Equal("", Get<Label>("lblKaHao").Text);
        }
        [Fact]
        public void MemberCheckoutLowersTheBalanceWritesARowPrintsAndPushes()
        {
            Vip(Card, "张三丰", "13800000001", 200);
            Settings["BFPwd"] = "pw6";
            Lookup(card: Card);
            Get<TextBox>("txtMoney").Text = "50";
            Get<UcXiaoFeiItems>("ucXFXM").RellValueText = "洗剪吹";
            Click("btnJieZhang");
            // One click yields the success note and the print question. A receipt is read below,
            // so the print question is expected to be accepted.
            Assert.Equal(new[] { "消费成功！", "是否打印当前顾客的消费信息？" }, Ui.Messages);
            // 200 minus the 50 spent leaves 150.
            Assert.Equal(150m, decimal.Parse(Value("select CardMoney from VipInfo where CardNum='" + Card + "'")));
            var row = DbHelperSQL.Query("select * from Shortcut where KaHao=?", Card).Tables[0].Rows[0];
            // The Shortcut row holds the amount 50 as a number, the balances before and after as
            // the text 200 and 150, the item and type 0.
            Assert.Equal(new object[] { 50m, "200", "150", "洗剪吹", "0" }, new[] { row["XiaoFeiJine"], row["XiaoFeiQianYue"], row["XiaoFeiHouYue"], row["XiaoFeiXiangMu"], row["XiaoFeiType"] });
            Assert.Matches("<td>" + Card + "</td>.*<td>150</td>", Printed("Report13"));
            // The log path comes from WECHATPUSH_LOG, else a file in the STUBS_RUN directory, else
            // a fixed temporary directory.
            string log = Environment.GetEnvironmentVariable("WECHATPUSH_LOG") ?? Path.Combine(Environment.GetEnvironmentVariable("STUBS_RUN") ?? "/tmp/quadador-stubs", "wechatpush.log");
            // Single fails if this test's random card number appears on no line or on several
            // lines.
            string push = File.ReadAllLines(log, Encoding.UTF8).Single(l => l.Contains(Card));
            Assert.Contains("\tXiaoFPush\t", push);
            Assert.Contains("\"KaNJinE\": \"150\"", push);
            // No row is left in H_WeChatPush after the push.
            Assert.Equal("0", Value("select count(*) from H_WeChatPush"));
        }

        [Fact]
        public void GuestCheckoutLeavesItsRowAndReceipt()
        {
            // There is no lookup and only a phone number, so the sale is a guest's and its row is
            // expected to have a null KaHao.
            Get<UcComBox>("ucCmbPhone").RellValueText = "13900000009";
            Get<TextBox>("txtMoney").Text = "30";
            Click("btnJieZhang");
            Assert.Equal(new[] { "消费成功！", "是否打印当前顾客的消费信息？" }, Ui.Messages);
            Assert.Equal("30", Value("select XiaoFeiJine from Shortcut where HuiYuanPhone='13900000009' and KaHao is null"));
            Assert.Contains("<td>13900000009</td>", Printed("Report13"));
        }

        [Fact]
        public void CountCardCheckoutTakesATimeAndPrintsTheSlip()
        {
            Vip(Card, "吴九", "13800000009", 0, cardType: "计次卡");
            Lookup(card: Card);
            // A count card shows its remaining times, Vip's 5, in the balance box.
            Assert.Equal("5 次", Get<TextBox>("txtKaNeiYuE").Text);
            bool clicked = false;
            Ui.OnDialog = form =>
            {
                // Only the first dialog gets its OK click posted; clicked then stays true, so
                // later dialogs are left alone.
                if (!clicked)
                    form.BeginInvoke((Action)((Button)form.Controls["btnOK"]).PerformClick);
                clicked = true;
            };
            Click("btnJieZhang");
            Assert.Equal(new[] { "消费成功！", "是否打印当前顾客的消费信息？" }, Ui.Messages);
            // 5 times less the one used leaves 4.
            Assert.Equal(4m, decimal.Parse(Value("select CardTimes from VipInfo where CardNum='" + Card + "'")));
            Assert.Contains("<td>" + Card + "</td><td>计次卡快捷消费</td><td>1</td><td>4</td>", Printed("jicixiaofei"));
            // The card number box is empty after the count card checkout.
            Assert.Equal("", Get<TextBox>("txtVipCardNum").Text);
        }

        [Fact]
        public void RfCardIsReadSyncedAndWrittenOnCheckout()
        {
            Vip(Card, "郑十", "13800000010", 200, kaType: "射频卡");
            // A chip image of 64 blocks of 16 bytes holds the shop name in block 1, the store code
            // in block 2 (matching the constructor's rows), the card number in block 4 and the
            // balance 180 in block 9.
            byte[] chip = new byte[64 * 16];
            chip[0] = 0x2A;
            Encoding.UTF8.GetBytes("Shop6").CopyTo(chip, 16);
            Encoding.UTF8.GetBytes("D01").CopyTo(chip, 2 * 16);
            Encoding.UTF8.GetBytes(Card).CopyTo(chip, 4 * 16);
            Encoding.UTF8.GetBytes("180").CopyTo(chip, 9 * 16);
            File.WriteAllBytes(Path.Combine(Dir, "card.bin"), chip);
            // Nothing typed: the reader gives the card; the chip's balance (180) replaces the database's (200).
            Lookup();
            Assert.Equal(Card, Get<Label>("lblKaHao").Text);
            // The 20 between the database's 200 and the chip's 180 is recorded as one Shortcut
            // row.
            Assert.Equal("[外店消费] 20", Value("select XiaoFeiXiangMu+' '+CStr(XiaoFeiJine) from Shortcut"));
            Get<TextBox>("txtMoney").Text = "50";
            Click("btnJieZhang");
            // 180 minus 50 gives 130, which shows the chip's balance, not the database's 200, was
            // charged.
            Assert.Equal(130m, decimal.Parse(Value("select CardMoney from VipInfo where CardNum='" + Card + "'")));
            // Block 9 is read back with its zero padding trimmed to show that the new balance was
            // written to the card.
            Assert.Equal("130", Encoding.UTF8.GetString(File.ReadAllBytes(Path.Combine(Dir, "card.bin")), 9 * 16, 16).TrimEnd('\0'));
        }
    }
}
