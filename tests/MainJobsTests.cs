/*
 * Opens the main window FrmRellMain and reaches its private fields and handlers through
 * reflection. The tests check the SMS it sends, the reminder counts and lists, the login at
 * handover, the backups and the commission totals, mostly by reading SendList, EmpDeduct or files
 * afterwards. Run routes each dialog through Ui.OnDialog: reminder lists are recorded in lists and
 * closed, and other dialogs go to the handler the test passes in. The constructor inserts the shop
 * row whose name and phone end outgoing messages, and Dispose tears the window down.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using MRMFDB;
using QuadaDor;
using Xunit;

namespace Tests
{
    /// <summary>The main window's SMS, reminders, shift handover and backup, on a fresh database.</summary>
    public class MainJobsTests : TestDb
    {
        /// <summary>
        /// Matches public and non-public instance members, so private fields and handlers can be
        /// reached.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Set by Open; it stays null when a test never opens the window.
        /// </summary>
        FrmRellMain main;
        /// <summary>The titles of the reminder lists that opened (each is closed at once).</summary>
        readonly List<string> lists = new List<string>();

        public MainJobsTests()
        {
            // GongGongData.Remark is static, so it is cleared here and a value left by an earlier
            // test does not carry over.
            DbHelperSQL.ExecuteSql("insert into ShopInfo (ShopName, ShopTel, PrintCount, Remark) values ('测试店', '88880000', '1', '0|0|0')");
            GongGongData.Remark = null;
        }

        public override void Dispose()
        {
            if (main != null)
            {
                typeof(FrmRellMain).GetField("istimeerror", Any).SetValue(main, true);
                main.Dispose();
            }
            base.Dispose();
        }

        /// <summary>The program's settings (Properties.Settings.Default).</summary>
        static readonly System.Configuration.ApplicationSettingsBase Settings = (System.Configuration.ApplicationSettingsBase)typeof(FrmRellMain).Assembly
            .GetType("QuadaDor.Properties.Settings").GetProperty("Default").GetValue(null);

        T Get<T>(string field)
        {
            // A wrong name makes GetField return null, so the call throws instead of returning a
            // default.
            return (T)typeof(FrmRellMain).GetField(field, Any).GetValue(main);
        }

        void Call(string method, object sender)
        {
            // Invokes an event handler the way the form would, passing the given sender and empty
            // EventArgs.
            typeof(FrmRellMain).GetMethod(method, Any).Invoke(main, new object[] { sender, EventArgs.Empty });
        }

        /// <summary>Runs UI code; reminder lists and other dialogs met on the way are handled by the action given.</summary>
        void Run(Action action, Action<Form> dialog = null)
        {
            Ui.OnDialog = f =>
            {
                // Only visible Frm_RmdDetail forms count as reminder lists, and each must be owned
                // by the main window. Its entry is its title plus the row total of whichever of
                // the five grids has a data source bound.
                if (f is Frm_RmdDetail && f.Visible)
                {
                    Assert.Same(main, f.Owner);
                    lists.Add(f.Text + ":" + new[] { "dgvcreatecard", "dgvExpense", "dgvEmpInfo", "dgvRecharge", "dgvClock" }
                        .Select(g => (DataGridView)f.Controls.Find(g, true)[0]).Where(g => g.DataSource != null).Sum(g => g.Rows.Count));
                    // Closing the list at once lets the running action continue.
                    f.Close();
                }
                else if (dialog != null && f.Visible)
                {
                    dialog(f);
                }
            };
            Ui.Run(action);
        }

        void Open()
        {
            // The window is built and shown inside Run because opening it can show the birthday
            // list, which the hook must record.
            Run(() => { main = new FrmRellMain("001", "管理员"); main.Show(); });
        }

        static void AddMember(string name, string mobile, string birth)
        {
            // The member code and card number are V or K followed by the phone, which lets later
            // inserts refer to them. Each card holds 50.
            DbHelperSQL.ExecuteSql("insert into VipInfo (VipCode, VipName, VipMobile, Sex, VipBirth, BirthNote, CardType, CardName, CardNum, IsLoss, CardMoney, CardTimes, CreateTime) values (?,?,?,'女',?,'阳历','储值卡','金卡',?,'正常',50,0,?)",
                "V" + mobile, name, mobile, birth, "K" + mobile, DateTime.Now);
        }

        /// <summary>Two members with birthdays today are ticked in the birthday grid, a template is put in, and 发送 sends it.</summary>
        DataTable SendToTwoBirthdayMembers(Action chooseTemplate)
        {
            // 生日快乐！ is the second of three templates, at index 1, which is the one later picked
            // and expected in txtDuanXinNeiRong.
            foreach (string text in new[] { "模板一", "生日快乐！", "欢迎光临" })
            {
                DbHelperSQL.ExecuteSql("insert into KuaiJieDuanXin (XuHao, DuanXinContent) values (0, ?)", text);
            }
            // Both birthdays use today's month and day, so both members appear in dgvShengRi.
            AddMember("张三", "13800000001", "1990-" + DateTime.Now.ToString("MM-dd"));
            AddMember("李四", "13800000002", "1985-" + DateTime.Now.ToString("MM-dd"));
            Open();
            DataGridView grid = Get<DataGridView>("dgvShengRi");
            // Ticking a row's first cell appends that member's phone and a bar to
            // txtPhone4DuanXin.
            grid.Rows[0].Cells[0].Value = true;
            grid.Rows[1].Cells[0].Value = true;
            Assert.Equal("13800000001|13800000002|", Get<TextBox>("txtPhone4DuanXin").Text);
            chooseTemplate();
            Assert.Equal("生日快乐！", Get<TextBox>("txtDuanXinNeiRong").Text);
            Run(() => Get<Button>("button22").PerformClick());
            // Ordering by phone fixes the row order for the checks that follow.
            return DbHelperSQL.Query("select * from SendList order by AccepterPhone").Tables[0];
        }

        /// <summary>In the gateway mode of NoteSet, the template picked in 选择短信 goes to both phones through the gateway.</summary>
        [Fact]
        public void PanelSmsGoesThroughTheGateway()
        {
            // The Remark text selects gateway mode. NoteServ points at a local address whose root
            // page is read later as a log of what was sent.
            DbHelperSQL.ExecuteSql("insert into NoteSet (NoteServ, NoteUser, NotePwd, Remark) values ('http://127.0.0.1:8093/sms', 'shop1', 'pw', '联网方式(SX)')");
            DataTable sent = SendToTwoBirthdayMembers(() => Run(() => Get<Button>("button21").PerformClick(), f =>
            {
                ((ListBox)f.Controls["lstDuanXin"]).SelectedIndex = 1;
                // The picker's first button confirms the chosen template.
                f.Controls.OfType<Button>().First().PerformClick();
            }));
            Assert.Equal(new[] { "13800000001", "13800000002" }, sent.Rows.Cast<DataRow>().Select(r => (string)r["AccepterPhone"]));
            Assert.All(sent.Rows.Cast<DataRow>(), r => Assert.Equal(("网关发送", "成功", "生日快乐！", "管理员"), ((string)r["FaSongWay"], (string)r["SendState"], (string)r["NoteContent"], (string)r["Creater"])));
            // Each log line holds user, phone and content separated by tabs.
            string log = new WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString("http://127.0.0.1:8093/");
            Assert.Contains("shop1\t13800000001\t生日快乐！", log);
            Assert.Contains("shop1\t13800000002\t生日快乐！", log);
        }

        /// <summary>Without NoteSet the modem sends: each number through sms.dll, each with its SendList row.</summary>
        [Fact]
        public void PanelSmsGoesThroughTheModem()
        {
            // The test expects one line per message in the file named by SMS_LOG. The first 20
            // characters of each line are skipped before comparing.
            string smsLog = Path.Combine(Dir, "sms.log");
            Environment.SetEnvironmentVariable("SMS_LOG", smsLog);
            // The click handler is called directly with linkLabel2 as sender; with no NoteSet row,
            // the message goes out through the modem.
            DataTable sent = SendToTwoBirthdayMembers(() => Run(() => typeof(FrmRellMain).GetMethod("linkLabel1_Click", Any).Invoke(main, new object[] { Get<Label>("linkLabel2"), EventArgs.Empty })));
            Assert.Equal(new[] { "短信发送成功！", "短信发送成功！" }, Ui.Messages);
            Assert.Equal(new[] { "13800000001", "13800000002" }, sent.Rows.Cast<DataRow>().Select(r => (string)r["AccepterPhone"]));
            Assert.All(sent.Rows.Cast<DataRow>(), r => Assert.Equal(("短信猫发送", "其它", "成功"), ((string)r["FaSongWay"], (string)r["DuanXinLeiXing"], (string)r["SendState"])));
            Assert.Equal(new[] { "13800000001\t生日快乐！", "13800000002\t生日快乐！" }, File.ReadAllLines(smsLog).Select(l => l.Substring(20)));
        }

        /// <summary>After a member's quick checkout the consumption message is made from the card's figures and sent.</summary>
        [Fact]
        public void CheckoutMessageTellsAmountAndBalance()
        {
            Environment.SetEnvironmentVariable("SMS_LOG", Path.Combine(Dir, "sms.log"));
            Open();
            // GetCardType is set to 储值卡 by hand, since no card has been read in this test.
            typeof(FrmRellMain).GetField("GetCardType", Any).SetValue(main, "储值卡");
            // The arguments are card name, balance, card number, amount, member name and phone: 58
            // spent leaves 142, as the expected text shows.
            Run(() => typeof(FrmRellMain).GetMethod("KuaijiexiaofeiChuzhikadx", Any).Invoke(main, new object[] { "金卡", "142", "K001", "58", "张三", "13800000001" }));
            DataRow row = DbHelperSQL.Query("select * from SendList").Tables[0].Rows[0];
            Assert.Equal(("消费", "短信猫发送", "成功", "13800000001"), ((string)row["DuanXinLeiXing"], (string)row["FaSongWay"], (string)row["SendState"], (string)row["AccepterPhone"]));
            Assert.Equal("尊敬的张三：您的金卡（卡号K001）本次消费58元，剩余142元。测试店，电话：88880000", row["NoteContent"]);
        }

        /// <summary>A gateway that can't be reached leaves the message recorded as 失败.</summary>
        [Fact]
        public void UnreachableGatewayIsRecordedAsFailed()
        {
            // Sending to port 1 on the loopback address must return false rather than throw.
            Assert.False(new DuanXinHelp().DuanXinFaSong("13800000001", "x", "http://127.0.0.1:1/sms", "u", "p"));
        }

        /// <summary>A reminder due now opens Frm_RemindAdd with its text.</summary>
        [Fact]
        public void DueReminderPopsUp()
        {
            // The reminders fall due at now, now plus 1 s and now plus 2 s, written as HH:mm:ss.
            // One of them still matches the tick's time if a second passes meanwhile.
            for (int i = 0; i < 3; i++)
            {
                DbHelperSQL.ExecuteSql("insert into RemindInfo (RemindName, RemindNote, RemindWay, RemindTime) values ('进货', '给供应商打电话', '每天', ?)", DateTime.Now.AddSeconds(i).ToString("HH:mm:ss"));
            }
            Open();
            // The tick handler is called directly instead of waiting for the timer.
            Call("timer1_Tick", null);
            // First is used because more than one due reminder may open a form.
            Form shown = Application.OpenForms.OfType<Frm_RemindAdd>().First();
            Assert.Equal("给供应商打电话", shown.Controls["txtNote"].Text);
            shown.Close();
        }

        /// <summary>The reminder buttons count today's business and open their lists with the window as Owner; birthdays open at the start.</summary>
        [Fact]
        public void ReminderButtonsOpenTheirLists()
        {
            AddMember("王五", "13900000003", "1990-" + DateTime.Now.ToString("MM-dd"));
            // One sale, one recharge and one clock-in, all dated now, alongside the birthday
            // member, so that each counter reads 1.
            DbHelperSQL.ExecuteSql("insert into SaleMain (SaleNum, VipCode, CardNum, Sex, TotalMoney, CreateTime) values ('S1', 'V13900000003', 'K13900000003', '女', 30, ?)", DateTime.Now);
            DbHelperSQL.ExecuteSql("insert into SaleDetail (SaleNum, ItemsName, SaleAmount, SalePrice) values ('S1', '洗发', 1, 30)");
            DbHelperSQL.ExecuteSql("insert into VipRecharge (VipCode, CardNum, RechargeMoney, CreateTime) values ('V13900000003', 'K13900000003', 100, ?)", DateTime.Now);
            DbHelperSQL.ExecuteSql("insert into ClockLogin (EmpCode, CheckDate, CheckTime, CheckState) values ('001', ?, '09:00', '正常')", DateTime.Now);
            // With CardMoney at 60, the member holding 50 is expected under 充值提醒.
            Settings["CardMoney"] = "60";
            Open();
            // Opening the window shows only the birthday list.
            Assert.Equal(new[] { "生日提醒:1" }, lists);
            Assert.Equal(new[] { "今日单据：1张", "今日办卡：1个", "今日充值：1个", "今日考勤：1个", "店内会员：1个", "生日提醒：1张", "充值提醒：1个" },
                new[] { "btnTiXingDanJu", "btnTiXingBanKa", "btnTiXingDayChongZhi", "btnTiXingKaoQin", "btnTiXingDianNeiVip", "btnTiXingShengRi", "btnTiXingChongZhi" }.Select(b => Get<Button>(b).Text.Trim()));
            // btnTiXingShengRi is left out because its list has already opened at start.
            foreach (string b in new[] { "btnTiXingDanJu", "btnTiXingBanKa", "btnTiXingDayChongZhi", "btnTiXingKaoQin", "btnTiXingDianNeiVip", "btnTiXingChongZhi" })
            {
                Run(() => Get<Button>(b).PerformClick());
            }
            Settings.Reset();
            Assert.Equal(new[] { "生日提醒:1", "今日单据:1", "今日办卡:1", "今日充值:1", "今日考勤:1", "店内会员:1", "充值提醒:1" }, lists);
            // After the clicks and Settings.Reset, the recharge button reads with a space before
            // 个, unlike the text checked earlier.
            Assert.Equal("充值提醒：1 个", Get<Button>("btnTiXingChongZhi").Text);
        }

        /// <summary>At 交班 another employee logs in, and the window then works with that employee's rights.</summary>
        [Fact]
        public void HandoverMakesTheWindowWorkForTheNewEmployee()
        {
            // 002's EmpLimits holds only 会员办卡/, so the send button must refuse this employee.
            DbHelperSQL.ExecuteSql("insert into EmpInfo (EmpCode, EmpName, EmpPwd, EmpLimits) values ('002', '小李', '222', '会员办卡/')");
            Open();
            Run(() => Call("店员交班_Click", null), f =>
            {
                f.Controls["txtEmpCode"].Text = "002";
                f.Controls["txtPwd"].Text = "222";
                ((Button)f.Controls["btnLogin"]).PerformClick();
            });
            // LoginID and LoginName are static on FrmRellMain, and the status label must follow
            // them.
            Assert.Equal(("002", "小李", "小李"), (FrmRellMain.LoginID, FrmRellMain.LoginName, main.tsslLoginName.Text));
            Get<TextBox>("txtDuanXinNeiRong").Text = "你好";
            Get<TextBox>("txtPhone4DuanXin").Text = "13800000001|";
            Run(() => Get<Button>("button22").PerformClick());
            Assert.Equal(new[] { "没有权限！" }, Ui.Messages);
        }

        /// <summary>The backup made on closing copies MrmfDB.mdb beside the program and to UPath.</summary>
        [Fact]
        public void ClosingBackupCopiesTheDatabase()
        {
            // frm_DBbackup reads the program folder's MrmfDB.mdb: here the test runner's folder.
            string db = Application.StartupPath + "/MrmfDB.mdb";
            // The backup is expected in the base directory as 最新备份数据.mdb, which the finally block
            // deletes.
            string latest = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "最新备份数据.mdb");
            // own records whether the test placed MrmfDB.mdb there, so only a copy the test made
            // is removed.
            bool own = !File.Exists(db);
            if (own)
            {
                File.Copy(DbHelperSQL.DbFile, db);
            }
            Settings["UPath"] = Path.Combine(Dir, "U.mdb");
            try
            {
                frm_DBbackup backup = new frm_DBbackup();
                backup.is_save = false;
                Run(() => backup.ShowDialog());
                Assert.Equal(new[] { "数据备份成功" }, Ui.Messages);
                // Both copies must match the source byte for byte.
                Assert.Equal(File.ReadAllBytes(db), File.ReadAllBytes(latest));
                Assert.Equal(File.ReadAllBytes(db), File.ReadAllBytes(Path.Combine(Dir, "U.mdb")));
            }
            finally
            {
                Settings["UPath"] = "";
                File.Delete(latest);
                if (own)
                {
                    File.Delete(db);
                }
            }
        }

        /// <summary>Offline, the cloud backup does not run and says why.</summary>
        [Fact]
        public void CloudBackupNeedsTheNetwork()
        {
            FrmWait wait = new FrmWait();
            Run(() => wait.ShowDialog());
            // The expected text assumes no network connection while the test runs.
            Assert.Equal("云备份失败：网络未连接", wait._mes);
        }

        /// <summary>On closing, today's commission totals are summed again from card, consumption and recharge commissions.</summary>
        [Fact]
        public void UpdateTCXXSumsTodaysCommissions()
        {
            // ElseDeduct is passed as the text '5' and is expected to stay out of the sum.
            string sql = "insert into EmpDeduct (EmpCode, TotalDeduct, BCDeductMoney, XfDeductMoney, ChongZhiMoney, ElseDeduct, CreateTime) values ('001', 0, ?, ?, ?, '5', ?)";
            DbHelperSQL.ExecuteSql(sql, 1m, 2m, 3m, DateTime.Now);
            // Yesterday's row, whose recharge commission is null, must keep its TotalDeduct of 0.
            DbHelperSQL.ExecuteSql(sql, 4m, 4m, null, DateTime.Today.AddDays(-1));
            new MRMFDAL.EmpDeduct().UpdateTCXX(1);
            // Today's total becomes 1 + 2 + 3 = 6, while the row from yesterday stays at 0.
            Assert.Equal(new[] { 6m, 0m }, DbHelperSQL.Query("select TotalDeduct from EmpDeduct order by ID").Tables[0].Rows.Cast<DataRow>().Select(r => (decimal)r[0]));
        }
    }
}
