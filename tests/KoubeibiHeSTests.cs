/*
 * Drives two Windows Forms screens through their named controls, as a user would. In the coin
 * shop, a member is looked up, goods are clicked and btnOK confirms the exchange. In the
 * settlement list, a line is opened in an edit dialog and saved. Clicks that raise message boxes
 * run inside Ui.Run, and the texts shown are checked in Ui.Messages, while Ui.OnDialog receives
 * each dialog that opens. Afterwards the database is read back to check balances, bill lines,
 * history and commission rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MRMFDB;
using QuadaDor;
using QuadaDor.Koubeibi;
using Xunit;

namespace Tests
{
    /// <summary>Koubei coin exchange (FrmKoubeibiShop) and commission settlement (FrmHeSList, FrmHeS).</summary>
    public class KoubeibiHeSTests : TestDb
    {
        /// <summary>
        /// Controls.Find searches all nested children, and Single throws unless exactly one control
        /// has the name, so a missing or repeated name fails the test at once.
        /// </summary>
        static Control Find(Control form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        static void Click(Control form, string name)
        {
            ((Button)Find(form, name)).PerformClick();
        }

        /// <summary>A shop with two goods (30 and 20 coins) and a member holding the given coins.</summary>
        static FrmKoubeibiShop Shop(decimal coins)
        {
            // The goods are inserted in this order. The tests take button index 0 as the 30-coin
            // good and index 1 as the 20-coin good.
            DbHelperSQL.ExecuteSql("insert into KoubeibiSet (Goodname, Xukoubeibi) values ('洗发水', 30)");
            DbHelperSQL.ExecuteSql("insert into KoubeibiSet (Goodname, Xukoubeibi) values ('护发素', 20)");
            // The trailing argument fills the ? placeholder with the member's starting coins.
            DbHelperSQL.ExecuteSql("insert into VipInfo (CardNum, VipName, VipMobile, IsLoss, Koubeibi) values ('K001', '王五', '13800000001', '否', ?)", coins);
            var form = new FrmKoubeibiShop();
            // Showing the form runs its Load code before the tests touch its controls.
            form.Show();
            return form;
        }

        static void Exchange(FrmKoubeibiShop form, params int[] goods)
        {
            var buttons = Find(form, "flowLayoutPanel1").Controls.Cast<Button>().ToList();
            // Each index clicks that good once, so repeating an index, as in 0, 0, asks for the
            // same good twice.
            foreach (int i in goods)
            {
                buttons[i].PerformClick();
            }
            // Only the confirming click runs inside Ui.Run, since that is where the message box
            // appears.
            Ui.Run(() => Click(form, "btnOK"));
        }

        /// <summary>The member found by phone, then by card, spends 50 of 100 coins on two goods.</summary>
        [Fact]
        public void ExchangeLowersCoinsAndLeavesBillLinesAndHistory()
        {
            // 100 coins minus 30 and 20 leaves 50. The member row, the bill (before, spent,
            // after), the bill detail and the history row must all agree.
            FrmKoubeibiShop form = Shop(100m);
            // button3 searches by phone and fills in the card number; button1 then loads the
            // member by that card.
            Find(form, "txtTiaojian").Text = "13800000001";
            Click(form, "button3");
            Assert.Equal("K001", Find(form, "txtKahao").Text);
            Click(form, "button1");
            Assert.Equal("100", Find(form, "txtCurrentKoubeibi").Text);
            Exchange(form, 0, 1);
            Assert.Equal(new[] { "消费成功！" }, Ui.Messages);
            Assert.Equal("50", Value("select Koubeibi from VipInfo where CardNum='K001'"));
            Assert.Equal("100|50|50", Value("select CStr(Jiaoyiqian) + '|' + CStr(Jiaoyikoubeibi) + '|' + CStr(Jiaoyihou) from KoubeibiBill where Kahao='K001'"));
            Assert.Equal("洗发水:30,护发素:20", string.Join(",", DbHelperSQL.Query("select GoodName, Zongkoubeibi from KoubeibiBillDetail order by ID").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0"))));
            Assert.Equal("消费|100|50|50", Value("select JiaoyiType + '|' + Koubeibiqian + '|' + Koubeibi + '|' + Koubeibihou from Vipkoubeibijilv where Vipkahao='K001'"));
            form.Close();
        }

        /// <summary>60 coins asked of a member holding 40: refused, nothing written.</summary>
        [Fact]
        public void ExchangeIsRefusedWhenCoinsAreShort()
        {
            // Asking for the 30-coin good twice makes 60 against the 40 held. The refusal must
            // leave the balance unchanged and KoubeibiBill empty.
            FrmKoubeibiShop form = Shop(40m);
            Find(form, "txtKahao").Text = "K001";
            Click(form, "button1");
            Exchange(form, 0, 0);
            Assert.Equal(new[] { "口碑币不足！" }, Ui.Messages);
            Assert.Equal("40", Value("select Koubeibi from VipInfo where CardNum='K001'"));
            Assert.Equal("0", Value("select count(*) from KoubeibiBill"));
            form.Close();
        }

        /// <summary>
        /// Sale XF001 has a line whose 20 of commission is shared evenly by people (codes as "001/002/"), each with that share
        /// in today's day row. The line is settled in FrmHeS after edit; the list shows it before and not after.
        /// </summary>
        static void Settle(string people, string names, Action<Form> edit)
        {
            // The sale and the commission rows share 10:00 today, so the list and the day rows
            // both match the same date.
            DateTime time = DateTime.Today.AddHours(10);
            DbHelperSQL.ExecuteSql("insert into EmpInfo (EmpCode, EmpName) values ('001', '张三')");
            DbHelperSQL.ExecuteSql("insert into EmpInfo (EmpCode, EmpName) values ('002', '李四')");
            DbHelperSQL.ExecuteSql("insert into SaleMain (SaleNum, CreateTime) values ('XF001', ?)", time);
            DbHelperSQL.ExecuteSql("insert into SaleDetail (SaleNum, ItemsName, SaleAmount, ShouldMoney, AppointPerson, AppointName, SfDeduct, ZlDeduct) values ('XF001', '剪发', 1, 100, ?, ?, 20, 0)", people, names);
            // The trailing slash is trimmed before splitting. "001/002/" gives two codes, each
            // with 20 / 2 = 10 as both total and consumption commission, while "001/" gives one
            // code with the full 20.
            string[] codes = people.TrimEnd('/').Split('/');
            foreach (string code in codes)
            {
                DbHelperSQL.ExecuteSql("insert into EmpDeduct (EmpCode, TotalDeduct, XfDeductMoney, CreateTime) values (?, ?, ?, ?)", code, 20m / codes.Length, 20m / codes.Length, time);
            }
            var list = new FrmHeSList();
            list.Show();
            var grid = (DataGridView)Find(list, "dgvSale");
            // Before settlement the list holds exactly one line, showing the sale's 20 of
            // SfDeduct.
            Assert.Equal("20", Convert.ToDecimal(Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["SfDeduct"].Value).ToString("0"));
            // done lets the edit run only on the first FrmHeS; this hook ignores every other
            // dialog.
            bool done = false;
            Ui.OnDialog = dlg =>
            {
                if (done || !(dlg is FrmHeS)) return;
                done = true;
                edit(dlg);
                // The save click is posted with BeginInvoke, so it runs after the hook returns,
                // from the shown dialog's message loop.
                dlg.BeginInvoke((Action)(() => Click(dlg, "button1")));
            };
            Ui.Run(() => Click(list, "btnHeS"));
            // Saving first asks for confirmation and then reports success; the two texts must
            // appear in that order.
            Assert.Equal(new[] { "提成核算只运行保存一次，请确认无误后在进行保存，是否继续？", "保存成功！" }, Ui.Messages);
            Assert.Empty(grid.Rows.Cast<DataGridViewRow>());
            list.Close();
        }

        /// <summary>A line's 20 of commission for 001 is settled half to 002: both day rows show 10 and the line leaves the list.</summary>
        [Fact]
        public void SettlementMovesCommissionAndMarksTheLine()
        {
            // cmbYg1 picks 002, and btnAddSf adds a share box for that person. The 20 is then
            // entered as 10 in sf001 and 10 in sf002.
            Settle("001/", "张三/", dlg =>
            {
                ((ComboBox)Find(dlg, "cmbYg1")).SelectedValue = "002";
                Click(dlg, "btnAddSf");
                Find(dlg, "sf001").Text = "10";
                Find(dlg, "sf002").Text = "10";
            });
            // 001's day row falls from 20 to 10, and 002's row shows 10. The line is marked IsHeS
            // 1 with the people 001/002/, and its total stays 20.
            Assert.Equal("10|10", Value("select CStr(TotalDeduct) + '|' + CStr(XfDeductMoney) from EmpDeduct where EmpCode='001'"));
            Assert.Equal("10|10", Value("select CStr(TotalDeduct) + '|' + CStr(XfDeductMoney) from EmpDeduct where EmpCode='002'"));
            Assert.Equal("1|001/002/|20", Value("select CStr(IsHeS) + '|' + AppointPerson + '|' + CStr(SfDeduct) from SaleDetail"));
        }

        /// <summary>Of a line's 20 split 10 and 10, 001 is removed and 002 given all 20: 001's day row loses its 10.</summary>
        [Fact]
        public void SettlementTakesTheShareOfARemovedPerson()
        {
            Settle("001/002/", "张三/李四/", dlg =>
            {
                // Each remove button carries in its Tag the name of the share box it belongs to,
                // which is how 001's button is found.
                Find(dlg, "gbShiftc").Controls.OfType<Button>().Single(b => (string)b.Tag == "sf001").PerformClick();
                Find(dlg, "sf002").Text = "20";
            });
            // 001 goes from 10 to 0 and 002 from 10 to 20, and the line keeps only 002/.
            Assert.Equal("0|0", Value("select CStr(TotalDeduct) + '|' + CStr(XfDeductMoney) from EmpDeduct where EmpCode='001'"));
            Assert.Equal("20|20", Value("select CStr(TotalDeduct) + '|' + CStr(XfDeductMoney) from EmpDeduct where EmpCode='002'"));
            Assert.Equal("002/|20", Value("select AppointPerson + '|' + CStr(SfDeduct) from SaleDetail"));
        }
    }
}
