/*
 * Drives the card-type setup form through its own controls, found by name, and checks the messages
 * it shows and the rows it writes to the database. The constructor gives each test a freshly shown
 * form, and Dispose frees it before the base class cleanup. Button clicks run inside Ui.Run, and
 * each assertion on Ui.Messages expects only the messages of the latest click. Row clicks and
 * typing act on the controls directly. The theory repeats one add, change and delete cycle on four
 * tabs whose control and table names differ, while the other tests cover the menu entry, the
 * delete guard and packages with items.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MRMFDB;
using QuadaDor;
using Xunit;

namespace Tests
{
    /// <summary>The card-type screen (卡类设置) driven through its controls.</summary>
    public class CardSetTests : TestDb
    {
        /// <summary>
        /// Replaced inside DeleteIsRefusedWhileAMemberHoldsTheCard so that a new instance loads
        /// rows inserted after construction; Dispose frees whichever instance is current at the
        /// end.
        /// </summary>
        Frm_CardSet form;

        public CardSetTests()
        {
            form = new Frm_CardSet();
            form.Show();
        }

        public override void Dispose()
        {
            form.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// The true argument searches the whole control tree, and Single throws when no control or
        /// more than one control has the name, so a renamed control fails the test at once.
        /// </summary>
        T Get<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        void Click(string button)
        {
            // Only button clicks go through Ui.Run; the Ui.Messages assertions that follow each
            // click expect the messages of that click alone.
            Ui.Run(() => Get<Button>(button).PerformClick());
        }

        /// <summary>Clicks a row of a grid as the user does (CurrentCell, then the CellClick event).</summary>
        void ClickRow(string grid, int row)
        {
            var dgv = Get<DataGridView>(grid);
            // Setting CurrentCell selects the row but does not raise CellClick, so the protected
            // OnCellClick is invoked by reflection to run the form's handler. Column 1 is used
            // both here and in the event args.
            dgv.CurrentCell = dgv.Rows[row].Cells[1];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(1, row) });
        }

        void Type(string box, string text)
        {
            // Focus is set before the text changes, in the same order as a user typing into the
            // box.
            Get<TextBox>(box).Focus();
            Get<TextBox>(box).Text = text;
        }

        /// <summary>The main window's menu 卡类设置 opens the screen.</summary>
        [Fact]
        public void MenuOpensTheScreen()
        {
            using (var main = new FrmRellMain())
            {
                // The menu item is a private field of the main window, read by reflection, so the
                // name must match the designer field exactly.
                var item = (ToolStripMenuItem)typeof(FrmRellMain).GetField("卡类设置ToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                Form opened = null;
                // The handler records whichever form the menu opens and closes it, so the click
                // returns and the type of that form can be checked.
                Ui.OnDialog = dialog => { opened = dialog; dialog.Close(); };
                Ui.Run(() => item.PerformClick());
                Assert.IsType<Frm_CardSet>(opened);
            }
        }

        /// <summary>
        /// On each of the four plain tabs a card type is added, changed through a row click and
        /// deleted after the confirmation.
        /// </summary>
        [Theory]
        [InlineData(0, "TimesCard", "txtJCname", "nudJCcreate", "btnJCADD", "btnJCupdate", "btnJCdEL", "dgvTimes")]
        [InlineData(1, "DiscountCard", "CZtxtName", "CZnudCreat", "btnCZadd", "btnCZUpdate", "btnCZDEL", "DgvCZK")]
        [InlineData(2, "GrantCard", "ZKtxtname", "ZKnudcreate", "btnZKadd", "btnZKupdate", "btnZKDEL", "dgvGrant")]
        [InlineData(3, "IntegralCard", "JFtxtName", "JFnudCreate", "btnJFADD", "btnJFupdate", "btnJFdel", "dgvScore")]
        public void CardTypeIsAddedChangedAndDeleted(int tab, string table, string name, string money, string add, string update, string del, string grid)
        {
            // The tab index picks which card type's controls are in use; the combo gets its first
            // entry so every tab starts from the same service choice.
            Get<TabControl>("tabControl1").SelectedIndex = tab;
            Get<ComboBox>("cmbServe").SelectedIndex = 0;
            Type(name, "金卡");
            Get<NumericUpDown>(money).Value = 200;
            Click(add);
            Assert.Equal(new[] { "当前信息添加成功！" }, Ui.Messages);
            // The 200 set in the spinner is expected back as the text 200 from the tab's own
            // table, which the theory names.
            Assert.Equal("200", Value("select CreateMoney from " + table + " where CardName='金卡'"));
            Assert.Equal(1, Get<DataGridView>(grid).Rows.Count);

            ClickRow(grid, 0);
            // After a row click the name box is read-only and Add is disabled, so only update or
            // delete apply to the loaded row. The name is also what the SQL checks below match on.
            Assert.Equal(("金卡", true, false), (Get<TextBox>(name).Text, Get<TextBox>(name).ReadOnly, Get<Button>(add).Enabled));
            Get<NumericUpDown>(money).Value = 300;
            Click(update);
            Assert.Equal(new[] { "当前信息修改成功！" }, Ui.Messages);
            Assert.Equal("300", Value("select CreateMoney from " + table + " where CardName='金卡'"));

            ClickRow(grid, 0);
            Click(del);
            // One delete click is expected to show the confirmation and then the success note, in
            // that order, which means the confirmation is accepted.
            Assert.Equal(new[] { "确实要删除所选的卡信息吗？", "所选信息删除成功！" }, Ui.Messages);
            Assert.Equal("0", Value("select count(*) from " + table));
            // With the grid empty again, Add is enabled again.
            Assert.True(Get<Button>(add).Enabled);
        }

        /// <summary>A card type that a member holds is not deleted; a returned card does not block.</summary>
        [Fact]
        public void DeleteIsRefusedWhileAMemberHoldsTheCard()
        {
            // The card type and a member holding it are inserted straight into the database. The
            // member row names the card by CardName, and its state is 正常.
            new MRMFDAL.TimesCard().Add(new MRMFMDL.TimesCard { CardName = "十次卡", ServeInfo = "全部", UseTimes = 10 });
            DbHelperSQL.ExecuteSql("insert into VipInfo(CardNum, CardName, CardType, IsLoss) values ('001', '十次卡', '计次卡', '正常')");
            // The open form was built before these rows existed, so it is closed and a new one is
            // shown to load them into the grid.
            Ui.Run(() => form.Close());
            form = new Frm_CardSet();
            form.Show();
            ClickRow("dgvTimes", 0);
            Click("btnJCdEL");
            Assert.Equal(new[] { "此卡类存在卡信息 不能删除！" }, Ui.Messages);
            Assert.Equal("1", Value("select count(*) from TimesCard"));

            // Marking the member as 退卡 lifts the block. The second click needs no new row click
            // because the row is still selected.
            DbHelperSQL.ExecuteSql("update VipInfo set IsLoss='退卡'");
            Click("btnJCdEL");
            Assert.Equal("0", Value("select count(*) from TimesCard"));
        }

        /// <summary>
        /// A package gets a service and a product through Frm_Items, is saved with both, shows them
        /// again when its row is clicked, is changed, and is deleted with its items.
        /// </summary>
        [Fact]
        public void PackageIsSavedWithItemsFromFrmItemsAndShownAgain()
        {
            DbHelperSQL.ExecuteSql("insert into ServeInfo(ServeCode, ServeName) values ('S1', '洗发')");
            DbHelperSQL.ExecuteSql("insert into GoodsInfo(GoodsCode, GoodsName) values ('G1', '洗发水')");
            // Tab 4 is the package tab.
            Get<TabControl>("tabControl1").SelectedIndex = 4;
            Type("txtTCName", "美发套餐");
            Get<NumericUpDown>("nudTCBanKa").Value = 500;
            Click("btnTCadd");
            // Adding a package with no items yields only this prompt.
            Assert.Equal(new[] { "请设置套餐包含的项目！" }, Ui.Messages);

            // done limits the filling to the first Frm_Items dialog; any later dialog, or any
            // dialog of another type, is left alone.
            bool done = false;
            Ui.OnDialog = dialog =>
            {
                if (done || !(dialog is Frm_Items))
                    return;
                done = true;
                // Adds the service with 5 times, switches the radio to goods, adds the product
                // with 2 times and confirms. These counts come back as UseTimes 5 and 2 in the
                // query below.
                Func<string, Control> find = n => dialog.Controls.Find(n, true).Single();
                ((NumericUpDown)find("nudServerTimes")).Value = 5;
                ((Button)find("btnServerAdd")).PerformClick();
                ((RadioButton)find("rbtDoods")).Checked = true;
                ((NumericUpDown)find("nudServerTimes")).Value = 2;
                ((Button)find("btnServerAdd")).PerformClick();
                ((Button)find("btnServerOK")).PerformClick();
            };
            Click("btnTCItems");
            Click("btnTCadd");
            Assert.Equal(new[] { "当前信息添加成功！" }, Ui.Messages);
            string id = Value("select ID from PackageCard where CardName='美发套餐'");
            // The id is passed as an int for the numeric PackageNum. Ordering by ItemsCode puts G1
            // before S1, which matches the expected list.
            DataTable items = DbHelperSQL.Query("select ItemsCode, ItemsName, UseTimes, ValidTime, ItemsNote from PackageItems where PackageNum=? order by ItemsCode", int.Parse(id)).Tables[0];
            Assert.Equal(new[] { "G1|洗发水|2|365|商品销售", "S1|洗发|5|365|服务开单" },
                items.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));

            ClickRow("dgvTaoCan", 0);
            var shown = Get<DataGridView>("dgvMainServers");
            // Names are sorted before comparing, so the grid's row order does not matter.
            Assert.Equal(new[] { "洗发", "洗发水" }, shown.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ItemsName"].Value.ToString()).OrderBy(s => s));
            Assert.Equal("美发套餐", Get<TextBox>("txtTCName").Text);
            Get<NumericUpDown>("nudTCBanKa").Value = 600;
            Click("btnTCupdate");
            Assert.Equal(new[] { "当前信息修改成功！" }, Ui.Messages);
            // After the update CreateMoney is 600 and the package still has exactly two item rows,
            // so saving again does not duplicate its items.
            Assert.Equal(("600", "2"), (Value("select CreateMoney from PackageCard"), Value("select count(*) from PackageItems where PackageNum=" + id)));

            ClickRow("dgvTaoCan", 0);
            Click("btnTCdel");
            Assert.Equal("所选信息删除成功！", Ui.Messages.Last());
            // Deleting the package also removes its rows in PackageItems.
            Assert.Equal(("0", "0"), (Value("select count(*) from PackageCard"), Value("select count(*) from PackageItems")));
        }
    }
}
