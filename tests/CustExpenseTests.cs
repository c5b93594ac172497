/*
 * Drives the checkout form by calling its private handlers through reflection inside Ui.Run, then
 * checks the messages and the rows it left. The constructor seeds one good priced 100 with stock
 * 10 from one supplier, one service priced 200, a discount card type with its rebates and member
 * 8001 with a balance of 500. It also sets the static login id and name that the sale rows record.
 * Open shows a form and, when given a card, types it and sends Enter to look up the member. Click
 * picks a tab and fires a tree's node click, which adds a sale line.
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
    /// <summary>Checkout (顾客结账, Frm_CustExpense): member lookup and rebates, sale lines, settlement.</summary>
    public class CustExpenseTests : TestDb
    {
        public CustExpenseTests()
        {
            DbHelperSQL.ExecuteSql("insert into GoodsSort (SortCode, SortName) values ('S1', '洗护')");
            // Good G1 costs 100 and has commissions of 5 and 2, the amounts its sale line is later
            // expected to carry.
            DbHelperSQL.ExecuteSql("insert into GoodsInfo (SortCode, GoodsCode, GoodsName, GoodsSpell, SalePrice, SfDeduct, ZlDeduct, XzDeduct, Costing) values ('S1', 'G1', '洗发水', 'xfs', 100, 5, 2, 0, 20)");
            DbHelperSQL.ExecuteSql("insert into SuppInfo (SuppCode, SuppName) values ('P1', '甲公司')");
            // The stock row names the supplier by code P1, and the sale line is later expected
            // with SuppName P1.
            DbHelperSQL.ExecuteSql("insert into StockInfo (GoodsCode, SuppName, GoodsAmount) values ('G1', 'P1', 10)");
            DbHelperSQL.ExecuteSql("insert into ServeSort (SortCode, SortName) values ('F1', '美容')");
            DbHelperSQL.ExecuteSql("insert into ServeInfo (ServeSort, ServeCode, ServeName, ServeSpell, ServePrice, SfDeduct, ZlDeduct, XzDeduct, Costing) values ('F1', 'V1', '面部护理', 'mbhl', 200, 10, 5, 0, 0)");
            // Rebates are percentages. A member on 金卡 pays 80% for goods and, for a service in the
            // 美容 category, 75%, so G1 costs 80 and V1 costs 150.
            DbHelperSQL.ExecuteSql("insert into DiscountCard (CardName, GoodsRebate, ServeRebate, MeiRongRebate, TangRanRebate, QiTaRebate, DingJiaRebate) values ('金卡', 80, 90, 75, 100, 100, 95)");
            AddVip("8001", "储值卡", "金卡");
            // The static login fields are set because the sale rows record CreateID 001.
            FrmRellMain.LoginID = "001";
            FrmRellMain.LoginName = "管理员";
        }

        static void AddVip(string card, string type, string name)
        {
            // Every member gets a balance of 500, 5 times, 66 points and a last visit three days
            // ago; VipCode is V plus the card number.
            DbHelperSQL.ExecuteSql("insert into VipInfo (VipCode, VipName, VipMobile, Sex, CardType, CardNum, CardName, CardPwd, KaType, IsLoss, IsShow, CardMoney, CardTimes, CardIntegral, ExpenseMoney, ExpenseTimes, LastTime, QiYyxq) values (?, '张三', '13800000001', '女', ?, ?, ?, '', '磁条卡', '否', '否', 500, 5, 66, 0, 0, ?, 0)",
                "V" + card, type, card, name, DateTime.Now.AddDays(-3));
        }

        static T C<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        static object Field(object o, string name)
        {
            // Reads a private instance field. The value comes back boxed, so assertions must
            // compare it with a value of the same type.
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Call(object o, string method, params object[] args)
        {
            // Invokes a private instance method by reflection; an exception inside it reaches the
            // test wrapped in TargetInvocationException.
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        static decimal D(string sql, params object[] values)
        {
            // Converts the single value of the query to decimal for numeric assertions.
            return Convert.ToDecimal(DbHelperSQL.GetSingle(sql, values));
        }

        /// <summary>The screen with the member of 'card' looked up (card number and Enter).</summary>
        static Frm_CustExpense Open(string card)
        {
            var f = new Frm_CustExpense();
            f.Show();
            if (card != null)
            {
                C<TextBox>(f, "txtcardnum").Text = card;
                // Calls the key handler with the form as sender and Enter as the key, as pressing
                // Enter in the card box would.
                Call(f, "txtcardnum_KeyDown", f, new KeyEventArgs(Keys.Enter));
            }
            return f;
        }

        /// <summary>Clicks the leaf that starts with 'text' in a tree (its tab selected first).</summary>
        static void Click(Frm_CustExpense f, string tree, int tab, string text)
        {
            C<TabControl>(f, "tabControl2").SelectedIndex = tab;
            TreeView tv = C<TreeView>(f, tree);
            // Looks only at the children of the root nodes and takes the first whose text starts
            // with the given text; First throws if none matches.
            TreeNode node = tv.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text.StartsWith(text));
            // The click point lies two pixels inside the node's bounds.
            Call(f, tree + "_NodeMouseClick", tv, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2));
        }

        /// <summary>Each card type brings its own rebates; a count card bills its bundled service at once.</summary>
        [Theory]
        [InlineData("储值卡", "金卡", null, 80, 90)]
        [InlineData("赠款卡", "银卡", "insert into GrantCard (CardName, GoodsRebate, ServeRebate, MeiRongRebate, TangRanRebate, QiTaRebate, DingJiaRebate) values ('银卡', 85, 95, 100, 100, 100, 100)", 85, 95)]
        [InlineData("套餐卡", "套餐A", "insert into PackageCard (CardName, GoodsRebate, ServeRebate) values ('套餐A', 70, 60)", 70, 60)]
        [InlineData("积分卡", "积分卡A", null, 100, 100)]
        [InlineData("计次卡", "十次卡", "insert into TimesCard (CardName, ServeInfo, UseTimes) values ('十次卡', '面部护理', 10)", 100, 100)]
        public void LookupLoadsRebatesOfEachCardType(string type, string name, string cardSql, int goods, int serve)
        {
            // Card types without a row in the seed data are inserted first. 储值卡 uses the
            // constructor's 金卡 row, and 积分卡A has no row, which is expected to give 100 for both
            // rebates.
            if (cardSql != null)
            {
                DbHelperSQL.ExecuteSql(cardSql);
            }
            AddVip("9001", type, name);
            Ui.Run(delegate
            {
                Frm_CustExpense f = Open("9001");
                Assert.Equal(name, C<Label>(f, "lblcardname").Text);
                // Field returns a boxed decimal, so the expected int is cast to decimal to compare
                // equal.
                Assert.Equal((decimal)goods, Field(f, "GoodsRebate"));
                Assert.Equal((decimal)serve, Field(f, "ServeRebate"));
                if (type == "积分卡")
                {
                    // The points card shows the member's 66 points.
                    Assert.Equal("66", C<Label>(f, "lblcomm").Text);
                }
                if (type == "计次卡")
                {
                    // The count card bills its bundled service on lookup: 5 times less one shows
                    // 4, with one sale line and panel6 hidden.
                    Assert.Equal("4", C<Label>(f, "lblSyTimes").Text);
                    Assert.Equal(1, C<DataGridView>(f, "dgvSaleInfo").Rows.Count);
                    Assert.False(C<Panel>(f, "panel6").Visible);
                }
                f.Close();
            });
            // No card type should raise a message.
            Assert.Empty(Ui.Messages);
        }

        /// <summary>An expired card is refused before anything is bound.</summary>
        [Fact]
        public void ExpiredCardIsRefused()
        {
            // QiYyxq 1 with an end date of yesterday makes the card expired.
            DbHelperSQL.ExecuteSql("update VipInfo set QiYyxq=1, Daoqsj=? where CardNum='8001'", DateTime.Now.AddDays(-1));
            Ui.Run(delegate
            {
                Frm_CustExpense f = Open("8001");
                // The card name label stays empty, showing that nothing was loaded.
                Assert.Equal("", C<Label>(f, "lblcardname").Text);
                f.Close();
            });
            Assert.Equal(new[] { "该会员已到期！" }, Ui.Messages);
        }

        /// <summary>The goods line takes the goods rebate of its category, the service line the 美容 rebate; both carry their commission.</summary>
        [Fact]
        public void GoodsAndServiceLinesTakeRebateAndCommission()
        {
            Ui.Run(delegate
            {
                Frm_CustExpense f = Open("8001");
                Click(f, "tvGoods", 1, "洗发水");
                Click(f, "tvServe", 0, "面部护理");
                // Due: good 100 at 80% is 80, plus service 200 at the 美容 rebate of 75% is 150,
                // making 230; at list prices the total is 100 + 200 = 300.
                Assert.Equal("230.00", C<Label>(f, "lblCount").Text);
                Assert.Equal("300.00", C<Label>(f, "lblTtoal").Text);
                f.Close();
            });
            Assert.Empty(Ui.Messages);
            // Lines of a sale that was not settled are dropped when the screen closes.
            Assert.Equal("0", Value("select count(*) from SaleDetail"));
        }

        /// <summary>Card, cash and UnionPay: the sale, its lines, the card balance, the stock, the FukuaiWay row and the accounts' sums.</summary>
        [Fact]
        public void SettlementOfMixedPaymentLeavesItsRows()
        {
            Ui.Run(delegate
            {
                Frm_CustExpense f = Open("8001");
                Click(f, "tvGoods", 1, "洗发水");
                Click(f, "tvServe", 0, "面部护理");
                // 200 by card, 20 in cash and 10 by bank card add up to exactly the 230 due.
                C<NumericUpDown>(f, "nudCardPay").Value = 200;
                C<NumericUpDown>(f, "nudCash").Value = 20;
                C<NumericUpDown>(f, "nudYinLian").Value = 10;
                C<Button>(f, "btnJieZhang").PerformClick();
                // Settling clears the lines and moves the sale number on from XF1 to XF2.
                Assert.Equal(0, C<DataGridView>(f, "dgvSaleInfo").Rows.Count);
                Assert.Equal("XF2", C<TextBox>(f, "txtNum").Text);
                f.Close();
            });
            Assert.Equal(new[] { "结账成功！" }, Ui.Messages);
            Assert.Equal("XF1|V8001|8001|张三|001", Value("select SaleNum+'|'+VipCode+'|'+CardNum+'|'+ClientName+'|'+CreateID from SaleMain"));
            // List price 300, due 230 and paid 230, split 200, 20 and 10, with no coupon or other
            // payment.
            Assert.Equal(new decimal[] { 300, 230, 230, 200, 20, 10, 0, 0 }, new[] { "TotalMoney", "TotalShould", "TotalFact", "CardPay", "CashPay", "YinLianMoney", "QuanMoney", "QiTaMoney" }.Select(c => D("select " + c + " from SaleMain")));
            // The good's line is due 80, and its commissions stay at the seeded 5 and 2.
            Assert.Equal(new decimal[] { 80, 5, 2 }, new[] { "ShouldMoney", "SfDeduct", "ZlDeduct" }.Select(c => D("select " + c + " from SaleDetail where ItemsCode='G1' and SuppName='P1'")));
            // The service's line is due 150; its commissions of 10 and 5 come out as 7.5 and 3.75,
            // equal to scaling them by the 75% rebate.
            Assert.Equal(new decimal[] { 150, 7.5m, 3.75m }, new[] { "ShouldMoney", "SfDeduct", "ZlDeduct" }.Select(c => D("select " + c + " from SaleDetail where ItemsCode='V1'")));
            // 500 less the 200 paid by card leaves 300.
            Assert.Equal(300m, D("select CardMoney from VipInfo where CardNum='8001'"));
            // ExpenseMoney rises from 0 by the 230 paid.
            Assert.Equal(230m, D("select ExpenseMoney from VipInfo where CardNum='8001'"));
            // Stock of 10 less the one good sold leaves 9.
            Assert.Equal(9m, D("select GoodsAmount from StockInfo where GoodsCode='G1'"));
            // The bank card part is recorded in FukuaiWay with the member's card and name and an
            // amount of 10.
            Assert.Equal("消费|银联|8001|张三", Value("select Fromnali+'|'+Way+'|'+Kahao+'|'+xingming from FukuaiWay"));
            Assert.Equal(10m, D("select Fumoney from FukuaiWay"));
            // What the business accounts read for today (Frm_BusinessInfo.Tree.cs InitialTreeview).
            string day = "#" + DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00# and #" + DateTime.Today.ToString("yyyy-MM-dd") + " 23:59:59#";
            Assert.Equal("230", Value("select sum(TotalFact) from V_SaleMain_detail where ItemsCode='G1' and CreateTime between " + day));
            // Card payments today, leaving out members who hold count cards, add up to 200.
            Assert.Equal("200", Value("select sum(CardPay) from SaleMain where CreateTime between " + day + " and VipCode not in (select VipCode from VipInfo where CardType='计次卡')"));
        }

        /// <summary>A package card bills its items from 套餐项目; settling lowers each item's remaining times.</summary>
        [Fact]
        public void PackageCardItemsAreBilledAndSettled()
        {
            // Package member 8003 holds 3 uses of V1 and 5 of V2, both valid for a year.
            DbHelperSQL.ExecuteSql("insert into ServeInfo (ServeSort, ServeCode, ServeName, ServeSpell, ServePrice, SfDeduct, ZlDeduct, XzDeduct, Costing) values ('F1', 'V2', '洗剪吹', 'xjc', 50, 0, 0, 0, 0)");
            DbHelperSQL.ExecuteSql("insert into PackageCard (CardName, GoodsRebate, ServeRebate) values ('套餐A', 100, 100)");
            AddVip("8003", "套餐卡", "套餐A");
            DbHelperSQL.ExecuteSql("insert into VipTcSub (VipCode, ItemsCode, ItemsName, Times, ValidTime, ItemsNote) values ('V8003', 'V1', '面部护理', 3, ?, '服务项目')", DateTime.Today.AddYears(1));
            DbHelperSQL.ExecuteSql("insert into VipTcSub (VipCode, ItemsCode, ItemsName, Times, ValidTime, ItemsNote) values ('V8003', 'V2', '洗剪吹', 5, ?, '服务项目')", DateTime.Today.AddYears(1));
            Ui.Run(delegate
            {
                Frm_CustExpense f = Open("8003");
                // Package items come from the tree on tab 2.
                Click(f, "tvTC", 2, "面部护理");
                Click(f, "tvTC", 2, "洗剪吹");
                Assert.Equal(2, C<DataGridView>(f, "dgvSaleInfo").Rows.Count);
                C<Button>(f, "btnJieZhang").PerformClick();
                f.Close();
            });
            Assert.Equal(new[] { "结账成功！" }, Ui.Messages);
            Assert.Equal("8003", Value("select CardNum from SaleMain"));
            // Settling takes one use from each item: 3 becomes 2 and 5 becomes 4. The self-join
            // puts both counts into one string.
            Assert.Equal("2|4", Value("select CStr(a.Times)+'|'+CStr(b.Times) from VipTcSub a, VipTcSub b where a.ItemsCode='V1' and b.ItemsCode='V2'"));
        }

        /// <summary>Card payment above the balance, or a split that does not add up, settles nothing.</summary>
        [Fact]
        public void SettlementChecksBalanceAndSplit()
        {
            Ui.Run(delegate
            {
                Frm_CustExpense f = Open("8001");
                Click(f, "tvServe", 0, "面部护理");
                // First attempt: 100 in cash against the 150 due does not add up, so it is
                // refused.
                C<NumericUpDown>(f, "nudCash").Value = 100;
                C<Button>(f, "btnJieZhang").PerformClick();
                // The balance is set to 100 in the database, and then 150 is charged to the card,
                // more than that balance.
                DbHelperSQL.ExecuteSql("update VipInfo set CardMoney=100");
                C<NumericUpDown>(f, "nudCash").Value = 0;
                C<NumericUpDown>(f, "nudCardPay").Value = 150;
                C<Button>(f, "btnJieZhang").PerformClick();
                f.Close();
            });
            Assert.Equal(new[] { "付款金额合计与实收金额不一致！", "卡内余额不足！" }, Ui.Messages);
            // Neither attempt leaves a sale.
            Assert.Equal("0", Value("select count(*) from SaleMain"));
        }

        /// <summary>A guest paying by WeChat scan: the pay service stand-in answers unpaid, so nothing is settled.</summary>
        [Fact]
        public void ScanPaymentRefusedByPayService()
        {
            string record = Path.Combine(Environment.GetEnvironmentVariable("STUBS_RUN") ?? "/tmp/quadador-stubs", "payservice.txt");
            // Lines already in the record are counted, so only requests made by this test are read
            // below.
            int before = File.Exists(record) ? File.ReadAllLines(record).Length : 0;
            Ui.Run(delegate
            {
                // With no card the sale is a guest's at full price, 200 for the service.
                Frm_CustExpense f = Open(null);
                Click(f, "tvServe", 0, "面部护理");
                C<NumericUpDown>(f, "nudCash").Value = 0;
                // The 200 paid by scan is expected in the request as total_fee 20000, which is 200
                // × 100.
                C<NumericUpDown>(f, "nudWeiXin").Value = 200;
                C<TextBox>(f, "txtAuthNo").Text = "134567890123456789";
                C<Button>(f, "btnJieZhang").PerformClick();
                // The sale line is still there after the refusal.
                Assert.Equal(1, C<DataGridView>(f, "dgvSaleInfo").Rows.Count);
                f.Close();
            });
            Assert.Equal(new[] { "扫码支付未成功，结账取消！" }, Ui.Messages);
            Assert.Equal("0", Value("select count(*) from SaleMain"));
            Assert.Equal("0", Value("select count(*) from FukuaiWay"));
            string last = File.ReadAllLines(record).Skip(before).Last();
            // The last new request went to the barcode pay path and carried the typed auth number
            // and the amount.
            Assert.StartsWith("/lcsw/pay/100/barcodepay\t", last);
            Assert.Contains("\"auth_no\":\"134567890123456789\"", last);
            Assert.Contains("\"total_fee\":20000", last);
        }
    }
}
