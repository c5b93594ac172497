using System;
using System.Reflection;
using System.Windows.Forms;
using MRMFDB;
using QuadaDor;
using Xunit;

namespace Tests
{
    /// <summary>Purchase return (采购退货) and stock count (商品盘点) on goods bought from a supplier.</summary>
    public class StockTests : TestDb
    {
        public StockTests()
        {
            DbHelperSQL.ExecuteSql("insert into GoodsSort (SortCode, SortName) values ('S1', '洗护')");
            DbHelperSQL.ExecuteSql("insert into GoodsInfo (SortCode, GoodsCode, GoodsName, GoodsSpell, SalePrice) values ('S1', 'G1', '洗发水', 'xfs', 30)");
            AddSupplierPurchase("P1", "甲公司", 10);
            FrmRellMain.LoginID = "001";
            FrmRellMain.LoginName = "管理员";
        }

        /// <summary>A supplier, a purchase of 'amount' of G1 at 12.5 from it, and the stock it left.</summary>
        static void AddSupplierPurchase(string supp, string name, int amount)
        {
            DbHelperSQL.ExecuteSql("insert into SuppInfo (SuppCode, SuppName) values (?, ?)", supp, name);
            DbHelperSQL.ExecuteSql("insert into BuyMain (BuyMainNum, SuppCode, BuyDate) values (?, ?, ?)", "CG" + supp, supp, DateTime.Now);
            DbHelperSQL.ExecuteSql("insert into BuyDetail (BuyMainNum, BuyGoodsCode, GoodsBuyNum, BuyAmount, BuyPrice) values (?, 'G1', ?, ?, 12.5)", "CG" + supp, "CG" + supp, amount);
            DbHelperSQL.ExecuteSql("insert into StockInfo (GoodsCode, SuppName, GoodsAmount, State) values ('G1', ?, ?, '未上传')", supp, amount);
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        static decimal Stock(string supp)
        {
            return Convert.ToDecimal(DbHelperSQL.GetSingle("select GoodsAmount from StockInfo where GoodsCode='G1' and SuppName=?", supp));
        }

        /// <summary>The return screen with G1 picked by name (Enter in the goods box) and 'amount' added as a line.</summary>
        static Frm_BuyCancel ReturnLine(decimal amount)
        {
            var frm = new Frm_BuyCancel();
            frm.Show();
            frm.cmbName.Text = "洗发水";
            Call(frm, "cmbName_KeyDown", frm.cmbName, new KeyEventArgs(Keys.Enter));
            frm.nudAmount.Value = amount;
            Find<Button>(frm, "btnReturn").PerformClick();
            return frm;
        }

        /// <summary>Returning 2 of 10 lowers the stock to 8 at once; 保存 marks slip TH1 saved and logs a 商品退货 change.</summary>
        [Fact]
        public void ReturnLowersStockAndSaveLogsChange()
        {
            Ui.Run(delegate
            {
                Frm_BuyCancel frm = ReturnLine(2);
                Assert.Equal(8m, Stock("P1"));
                Assert.Equal("甲公司", frm.txtSuppName.Text);
                Assert.Equal(1, frm.DgvGoods.Rows.Count);
                Find<Button>(frm, "btnSave").PerformClick();
                Assert.Equal(0, frm.DgvGoods.Rows.Count);
                Assert.Equal("TH2", Find<TextBox>(frm, "txtNum").Text);
                frm.Close();
            });
            Assert.Equal("退货商品信息保存成功！", Ui.Messages[0]);
            Assert.Equal(8m, Stock("P1"));
            Assert.Equal("TH1|P1|G1|2|25|是|001", Value("select CancelNum+'|'+SuppCode+'|'+GoodsCode+'|'+CStr(CancelAmount)+'|'+CStr(CancelMoney)+'|'+IsSave+'|'+CancelPerson from BuyCancel"));
            Assert.Equal("G1|P1|商品退货|2|10|未上传|管理员", Value("select GoodsCode+'|'+BuyNum+'|'+ChangeNote+'|'+CStr(ChangeAmount)+'|'+CStr(CurrentAmount)+'|'+State+'|'+CreateName from GoodsChange"));
        }

        /// <summary>Closing with an unsaved line (OK to the question) deletes it and gives the stock back.</summary>
        [Fact]
        public void UnsavedReturnIsUndoneOnClose()
        {
            Ui.Run(delegate
            {
                Frm_BuyCancel frm = ReturnLine(3);
                Assert.Equal(7m, Stock("P1"));
                frm.Close();
            });
            Assert.Equal("有未保存的单据信息 将会被删除 确定要退出吗？", Ui.Messages[0]);
            Assert.Equal(10m, Stock("P1"));
            Assert.Equal("0", Value("select count(*) from BuyCancel"));
            Assert.Equal("0", Value("select count(*) from GoodsChange"));
        }

        /// <summary>A return above the stock on hand is refused and changes nothing.</summary>
        [Fact]
        public void ReturnAboveStockIsRefused()
        {
            Ui.Run(delegate
            {
                ReturnLine(11).Dispose();
            });
            Assert.Contains("添加失败！---退货数量 高于此商品的采购数量！", Ui.Messages);
            Assert.Equal(10m, Stock("P1"));
            Assert.Equal("0", Value("select count(*) from BuyCancel"));
        }

        /// <summary>修改 on a clicked line refuses a quantity of 0 and writes a fractional stock rounded, e.g. 10.5 − 3 = 7.5 as 8.</summary>
        [Fact]
        public void EditRefusesZeroAndRoundsFractionalStock()
        {
            DbHelperSQL.ExecuteSql("update StockInfo set GoodsAmount=10.5");
            Ui.Run(delegate
            {
                Frm_BuyCancel frm = ReturnLine(2);
                frm.DgvGoods.Rows[0].Selected = true;
                Call(frm, "DgvGoods_CellMouseClick", frm.DgvGoods, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                frm.nudAmount.Value = 0;
                Find<Button>(frm, "btnUpdate").PerformClick();
                frm.nudAmount.Value = 3;
                Find<Button>(frm, "btnUpdate").PerformClick();
                frm.Dispose();
            });
            Assert.Equal(new[] { "请输入要退商品的数量！", "所选信息修改成功！" }, Ui.Messages);
            Assert.Equal(8m, Stock("P1"));
            Assert.Equal("3", Value("select CStr(CancelAmount) from BuyCancel"));
        }

        /// <summary>With no employees the screen still opens, and a blank stock amount counts as none on hand.</summary>
        [Fact]
        public void OpensWithoutEmployeesAndReadsBlankStockAsNone()
        {
            DbHelperSQL.ExecuteSql("delete from EmpInfo");
            DbHelperSQL.ExecuteSql("update StockInfo set GoodsAmount=null");
            Ui.Run(delegate
            {
                ReturnLine(2).Dispose();
            });
            Assert.Contains("添加失败！---退货数量 高于此商品的采购数量！", Ui.Messages);
            Assert.Equal("0", Value("select count(*) from BuyCancel"));
        }

        /// <summary>With purchases from two suppliers the picker opens; the record chosen there decides whose stock is returned.</summary>
        [Fact]
        public void SeveralPurchasesArePickedFrom()
        {
            AddSupplierPurchase("P2", "乙公司", 6);
            Ui.OnDialog = delegate(Form dlg)
            {
                var grid = Find<DataGridView>(dlg, "dgvBuy");
                Assert.Equal(2, grid.Rows.Count);
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Find<Button>(dlg, "btnOK").PerformClick();
            };
            Ui.Run(delegate
            {
                Frm_BuyCancel frm = ReturnLine(2);
                Assert.Equal("乙公司", frm.txtSuppName.Text);
                Find<Button>(frm, "btnSave").PerformClick();
                frm.Close();
            });
            Assert.Equal((10m, 4m), (Stock("P1"), Stock("P2")));
            Assert.Equal("P2|CGP2", Value("select SuppCode+'|'+GoodsBuyNum from BuyCancel"));
        }

        /// <summary>After a saved return of 2, counting G1 as 7 writes a detail row as it is typed; 保存 sets the stock to 7, writes the sheet and a 库存盘点 change, and starts the next sheet empty.</summary>
        [Fact]
        public void CountSetsStockToCountedAmount()
        {
            Ui.Run(delegate
            {
                Frm_BuyCancel ret = ReturnLine(2);
                Find<Button>(ret, "btnSave").PerformClick();
                ret.Close();
                var frm = new Frm_StockCheck();
                frm.Show();
                Find<Button>(frm, "btnQuery").PerformClick();
                Assert.Equal(1, frm.DgvGoods.Rows.Count);
                Call(frm, "DgvGoods_CellClick", frm.DgvGoods, new DataGridViewCellEventArgs(5, 0));
                Find<TextBox>(frm, "txtFact").Text = "7";
                Find<TextBox>(frm, "txtNote").Text = "破损";
                Assert.Equal("PD1|G1|P1|8|7|-1|破损", Value("select CheckNum+'|'+GoodsCode+'|'+SuppName+'|'+CStr(CurrentAmount)+'|'+CStr(FactAmount)+'|'+CStr(DifferAmount)+'|'+CheckNote from CheckStockDetail"));
                Find<Button>(frm, "btnSave").PerformClick();
                frm.Close();
            });
            Assert.Equal("当前数据保存成功！", Ui.Messages[1]);
            Assert.Equal(7m, Stock("P1"));
            Assert.Equal("1", Value("select count(*) from StockInfo"));
            Assert.Equal("PD1|管理员", Value("select CheckNum+'|'+CreateName from CheckStockMain"));
            Assert.Equal("0", Value("select count(*) from CheckStockDetail where CheckNum<>'PD1'"));
            Assert.Equal("G1|P1|库存盘点|-1|7|未上传", Value("select GoodsCode+'|'+BuyNum+'|'+ChangeNote+'|'+CStr(ChangeAmount)+'|'+CStr(CurrentAmount)+'|'+State from GoodsChange where ChangeNote='库存盘点'"));
        }
    }
}
