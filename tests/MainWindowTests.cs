using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MRMFDB;
using QuadaDor;
using Xunit;

namespace Tests
{
    /// <summary>The start as Program does it: the login, then the main window and the rules its start rests on.</summary>
    public class MainWindowTests : TestDb
    {
        static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        static void Set(Form form, string name, string text)
        {
            form.Controls.Find(name, true)[0].Text = text;
        }

        static void Wait(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>Opens the main window for a logged-in employee, as Program does after the login.</summary>
        static FrmRellMain Open(string id, string name)
        {
            var main = new FrmRellMain(id, name);
            Ui.Run(() => { main.Show(); Application.DoEvents(); });
            return main;
        }

        /// <summary>Lets the start's background work end, then drops the window without its closing dialogs.</summary>
        static void Drop(Form main)
        {
            Thread.Sleep(300);
            Application.DoEvents();
            main.Dispose();
        }

        /// <summary>While the login is shown, types the code and each password in turn and presses 登录
        /// (outside the helper's timer, so that a message box it shows gets answered).</summary>
        static void Login(Frm_Login login, string code, params string[] pwds)
        {
            bool pending = false;
            int attempt = 0;
            Ui.OnDialog = form =>
            {
                if (form != login || pending || attempt == pwds.Length)
                {
                    return;
                }
                pending = true;
                string pwd = pwds[attempt++];
                login.BeginInvoke(new MethodInvoker(() =>
                {
                    Set(login, "txtEmpCode", code);
                    Set(login, "txtPwd", pwd);
                    ((Button)login.Controls.Find("btnLogin", true)[0]).PerformClick();
                    pending = false;
                }));
            };
        }

        static string[] Names(DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).Where(v => v != "").ToArray();
        }

        [Fact]
        public void LoginRefusesWrongPasswordAndLetsEmployee001In()
        {
            var login = new Frm_Login("登录", "", "");
            Login(login, "001", "654321", "123456");
            DialogResult result = DialogResult.None;
            Ui.Run(() => result = login.ShowDialog());
            Assert.Equal(new[] { "员工编号或密码错误！" }, Ui.Messages);
            Assert.Equal((DialogResult.OK, "001", "管理员"), (result, login.LoginID, login.LoginName));
        }

        /// <summary>On a new database the window asks for the shop through Frm_StoreSet; once it is saved the next start
        /// reads the shop and shows the days since the first start.</summary>
        [Fact]
        public void FirstStartAsksForTheShopThenTheWindowShowsDaysInUse()
        {
            FrmRellMain main = Open("001", "管理员");
            Form store = null;
            Wait(() => (store = Application.OpenForms.OfType<Frm_StoreSet>().FirstOrDefault()) != null);
            Assert.NotNull(store);
            Assert.True(main.Visible);
            Assert.Equal("1", Value("select count(*) from Login"));
            store.Invoke(new MethodInvoker(() => store.DialogResult = DialogResult.Cancel));
            Drop(main);

            var set = new Frm_StoreSet();
            Set(set, "txtShopName", "美发店");
            Set(set, "txtShopTel", "12345678");
            ((NumericUpDown)set.Controls.Find("nudShifu", true)[0]).Value = 5;
            set.Show();
            ((Button)set.Controls.Find("btnSave", true)[0]).PerformClick();
            Assert.Equal(DialogResult.OK, set.DialogResult);
            set.Dispose();

            DbHelperSQL.ExecuteSql("update Login set LoginDate=?", DateTime.Today.AddDays(-5));
            main = Open("001", "管理员");
            Thread.Sleep(300);
            Application.DoEvents();
            Assert.Empty(Application.OpenForms.OfType<Frm_StoreSet>());
            Assert.Equal(("美发店", "12345678", 5m), (Comment.DianMing, Comment.Phone, Comment.Shifuticheng));
            Assert.Equal("    使用天数:5天", Get<Label>(main, "label2").Text);
            Drop(main);
        }

        /// <summary>An employee sees only the menus of his permissions; at the handover 001 logs in and sees every menu.</summary>
        [Fact]
        public void MenuFollowsPermissionsOfWhoeverIsLoggedIn()
        {
            DbHelperSQL.ExecuteSql("insert into ShopInfo (ShopName, PrintCount) values ('店', '1')");
            DbHelperSQL.ExecuteSql("insert into EmpInfo (EmpCode, EmpName, EmpPwd, EmpLimits) values ('002', '李四', '1', '顾客管理/会员办卡/')");
            FrmRellMain main = Open("002", "李四");
            string[] items = { "你好ToolStripMenuItem", "大家好ToolStripMenuItem", "guToolStripMenuItem", "会员办卡ToolStripMenuItem" };
            Assert.Equal(new[] { false, true, false, true }, items.Select(item => Get<ToolStripMenuItem>(main, item).Available));
            Assert.StartsWith("顾客管理/会员办卡/", Comment.QuanXian);

            var login = new Frm_Login("交班", FrmRellMain.LoginName, FrmRellMain.LoginID);
            Login(login, "001", "123456");
            Ui.Run(() => login.ShowDialog(main));
            Assert.Equal(("001", "管理员", "001"), (FrmRellMain.LoginID, FrmRellMain.LoginName, main.tsslloginid.Text));
            Assert.All(items, item => Assert.True(Get<ToolStripMenuItem>(main, item).Available));
            Drop(main);
        }

        /// <summary>The birthday list holds the members whose birthday comes within ten days (returned cards left out),
        /// the appointment list the appointments from now on.</summary>
        [Fact]
        public void BirthdayAndAppointmentListsAtStart()
        {
            DbHelperSQL.ExecuteSql("insert into ShopInfo (ShopName, PrintCount) values ('店', '1')");
            string sql = "insert into VipInfo (VipName, VipMobile, VipBirth, BirthNote, IsLoss, CardNum) values (?, ?, ?, '阳历', ?, ?)";
            DbHelperSQL.ExecuteSql(sql, "三天后", "13800000001", DateTime.Today.AddDays(3).ToString("1990-MM-dd"), "否", "C1");
            DbHelperSQL.ExecuteSql(sql, "二十天后", "13800000002", DateTime.Today.AddDays(20).ToString("1990-MM-dd"), "否", "C2");
            DbHelperSQL.ExecuteSql(sql, "退了卡", "13800000003", DateTime.Today.ToString("1990-MM-dd"), "退卡", "C3");
            DbHelperSQL.ExecuteSql("insert into GuKeYuYue (GuKeName, GuKePhone, PaiXuDate) values ('明天', '1', ?)", DateTime.Now.AddDays(1));
            DbHelperSQL.ExecuteSql("insert into GuKeYuYue (GuKeName, GuKePhone, PaiXuDate) values ('昨天', '2', ?)", DateTime.Now.AddDays(-1));
            FrmRellMain main = Open("001", "管理员");
            Assert.Equal(new[] { "三天后" }, Names(Get<DataGridView>(main, "dgvShengRi"), "Column2"));
            Assert.Equal(new[] { "明天" }, Names(Get<DataGridView>(main, "dgvYuYue"), "dataGridViewTextBoxColumn1"));
            Drop(main);
        }

        /// <summary>The menu 店内设置 opens Frm_StoreSet through OpenForm and its Tag name (MFSoftPro.Frm_StoreSet).</summary>
        [Fact]
        public void MenuStoreSettingOpensTheScreenByItsTagName()
        {
            DbHelperSQL.ExecuteSql("insert into ShopInfo (ShopName, PrintCount) values ('店', '1')");
            FrmRellMain main = Open("001", "管理员");
            Form shown = null;
            string name = null;
            Ui.OnDialog = form =>
            {
                shown = form;
                name = form.Controls.Find("txtShopName", true)[0].Text;
                form.DialogResult = DialogResult.Cancel;
            };
            Ui.Run(() => Get<ToolStripMenuItem>(main, "店内设置ToolStripMenuItem").PerformClick());
            Assert.IsType<Frm_StoreSet>(shown);
            Assert.Equal((FormBorderStyle.FixedSingle, "店"), (shown.FormBorderStyle, name));
            Drop(main);
        }

        /// <summary>The writers stop when the database in use is a backup copy, not the program's MrmfDB.mdb.</summary>
        [Fact]
        public void IsBackStopsWritingOnlyOnABackupCopy()
        {
            MethodInfo isBack = typeof(FrmRellMain).Assembly.GetType("QuadaDor.Program").GetMethod("IsBack");
            Assert.False((bool)isBack.Invoke(null, null));
            DbHelperSQL.DbFile = System.IO.Path.Combine(Dir, "最新备份数据.mdb");
            bool back = false;
            Ui.Run(() => back = (bool)isBack.Invoke(null, null));
            Assert.True(back);
            Assert.Equal(new[] { "当前打开的是备份数据库，不能修改数据！" }, Ui.Messages);
        }
    }
}
