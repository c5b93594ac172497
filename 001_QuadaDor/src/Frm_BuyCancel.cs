/*
 * Records purchase returns under one return number. A product is picked from the category tree,
 * the search box or the name combo, and its purchase price, supplier and current stock are looked
 * up. Each added line becomes an unsaved BuyCancel row, and stock is reduced right away. Clicking
 * a grid line loads it into the editors, where update adjusts stock by the change in quantity and
 * delete adds the quantity back. Save marks the number's rows, writes one GoodsChange record per
 * line and, in the networked edition, uploads pending stock and change rows on a pool thread.
 * Closing with lines still in the grid can delete them and restore their stock. Fields such as
 * GetAmount, GetSuppCode, BuyNum, GetID, getCurramount, mdlcancel and option carry state between
 * handlers, so a lookup or grid click has to come before add, update or delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace QuadaDor
{
    public partial class Frm_BuyCancel : Form
    {
        public Frm_BuyCancel()
        {
            InitializeComponent();
            // Turning off column generation keeps only the designer's columns, which bind by
            // DataPropertyName; the hidden GoodsCode and SuppCode columns are still read by
            // Frm_BuyCancel_FormClosing.
            DgvGoods.AutoGenerateColumns = false;
        }

        #region 变量
        private MRMFDAL.GoodsSort dalsort = new MRMFDAL.GoodsSort();
        private MRMFDAL.GoodsInfo dalgoods = new MRMFDAL.GoodsInfo();
        private MRMFDB.ComLib dqlib = new MRMFDB.ComLib();
        private MRMFDAL.BuyDetail daldetail = new MRMFDAL.BuyDetail();
        private MRMFMDL.BuyDetail mdldetail = new MRMFMDL.BuyDetail();
        private MRMFMDL.BuyMain mdlmain = new MRMFMDL.BuyMain();
        private MRMFDAL.BuyMain dalmain = new MRMFDAL.BuyMain();
        private MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();
        public string txtGoodsCode;
        /// <summary>
        /// Quantity the current line may not exceed, kept as text and parsed with decimal.Parse by
        /// CheckData, btnUpdate_Click and nudAmount_ValueChanged; it comes from stock via
        /// QueryStock or from MRMFDB.ComLib.GetAmount, and drops by each added quantity.
        /// </summary>
        public string GetAmount = "0";
        public string GetFlow;
        public string GetSalePrice = "0";
        /// <summary>
        /// Purchase document number of the chosen purchase row, stored on each added line as
        /// GoodsBuyNum.
        /// </summary>
        public string BuyNum;
        public DataSet dsgoods = new DataSet();
        private MRMFDAL.BuyCancel dalcancel = new MRMFDAL.BuyCancel();
        private MRMFMDL.BuyCancel mdlcancel = new MRMFMDL.BuyCancel();
        private MRMFDAL.GoodsChange dalchange = new MRMFDAL.GoodsChange();
        private MRMFMDL.GoodsChange mdlchange = new MRMFMDL.GoodsChange();
        private MRMFDAL.StockInfo dalstock = new MRMFDAL.StockInfo();
        private MRMFMDL.StockInfo mdlstock = new MRMFMDL.StockInfo();
        /// <summary>
        /// Copy of GetAmount, taken each time a product's limit is loaded.
        /// </summary>
        private string GetTotal = "0";
        /// <summary>
        /// Supplier code of the chosen purchase row; it is the value matched against the SuppName
        /// column whenever stock rows are read or written.
        /// </summary>
        private string GetSuppCode = "";
        /// <summary>
        /// Set to 1 by DgvGoods_CellMouseClick; while it is 1, nudAmount_ValueChanged skips its
        /// over-quantity warning. btnSave_Click and UpdateStock declare their own flag, which hides
        /// this one.
        /// </summary>
        int flag = 0;
        /// <summary>
        /// ID of the BuyCancel row last clicked in the grid; btnUpdate_Click and btnDel_Click act
        /// on it, and it stays 0 until a row has been loaded.
        /// </summary>
        private int GetID = 0;
        /// <summary>
        /// Stored quantity of the clicked line as loaded; update measures the change against it,
        /// and delete adds it back to stock.
        /// </summary>
        private string getCurramount = "0";
        //普通选择用到
        string option = "";
        #endregion

        #region 私有事件

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing goes through Frm_BuyCancel_FormClosing, which may cancel the close or roll
            // back unsaved lines.
            this.Close();
        }

        private void Frm_BuyCancel_Load(object sender, EventArgs e)
        {
            // BindTree runs first because it also binds cmbName to the goods list, which InitInfo
            // then focuses.
            BindTree();
            InitInfo();
            // InitInfo binds the employees only when rows exist, so with none there is no index 0.
            if (cmbBuyer.Items.Count > 0)
            {
                cmbBuyer.SelectedIndex = 0;
            }
            dqlib.SetIme(this);
        }

        /// <summary>
        /// Copies the product choice from the static fields of MRMFDB.ComLib and is called right
        /// after Frm_ShowBuyGoods closes. An empty name, price, purchase number or amount leaves
        /// the current value in place, but the supplier name is cleared and the supplier code is
        /// always overwritten.
        /// </summary>
        private void LoadInfo()
        {
            if (MRMFDB.ComLib.GoodsName != "")
            {
                cmbName.Text = MRMFDB.ComLib.GoodsName;
            }
            if (MRMFDB.ComLib.BuyPrice != "")
            {
                txtPrice.Text = MRMFDB.ComLib.BuyPrice;
            }
            if (MRMFDB.ComLib.SuppName != "")
            {
                this.txtSuppName.Text = MRMFDB.ComLib.SuppName;
            }
            else
            {
                this.txtSuppName.Text = "";
            }
            if (MRMFDB.ComLib.GetBuyNum != "")
            {
                BuyNum = MRMFDB.ComLib.GetBuyNum;
            }
            if (MRMFDB.ComLib.GetAmount != "")
            {
                GetAmount = MRMFDB.ComLib.GetAmount;
                GetTotal = GetAmount;
            }
            GetSuppCode = MRMFDB.ComLib.SuppCode.Trim();
        }
        #endregion
        #region 私有方法
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal in the filter
        /// strings this form builds, e.g. it's becomes it''s; null is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the tree in three levels: a root at level 0, one node per goods sort at level 1
        /// with its SortCode in Tag, and goods at level 2 from BindGoods. treeView1_NodeMouseClick
        /// ignores the first two levels, and with no sorts only the unexpanded root remains.
        /// </summary>
        private void BindTree()
        {
            treeView1.Nodes.Clear();
            TreeNode rootNode = new TreeNode("商品信息");
            treeView1.Nodes.Add(rootNode);
            DataSet ds = dalsort.GetList("");
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    TreeNode parentNode = new TreeNode();
                    parentNode.Tag = row["SortCode"].ToString();
                    parentNode.Text = row["SortName"].ToString();
                    parentNode.ForeColor = Color.Maroon;
                    BindGoods(parentNode);
                    rootNode.Nodes.Add(parentNode);

                }
                treeView1.Nodes[0].Expand();
            }
        }

        /// <summary>
        /// Adds one sort's goods as child nodes, with GoodsCode in Tag and SalePrice in Name;
        /// treeView1_NodeMouseClick later reads Name into GetSalePrice.
        /// </summary>
        private void BindGoods(TreeNode TN)
        {
            DataSet ds = dalgoods.GetList("a.SortCode='" + SqlText(TN.Tag.ToString()) + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    TreeNode GoodsNode = new TreeNode();
                    GoodsNode.Tag = row["GoodsCode"].ToString();
                    GoodsNode.Text = row["GoodsName"].ToString();
                    GoodsNode.Name = row["SalePrice"].ToString();
                    TN.Nodes.Add(GoodsNode);
                }
            }
            // The combo is rebound to the full goods list on every call. ValueMember is GoodsCode,
            // which btnReturn_Click and btnUpdate_Click read back through SelectedValue, and the
            // text is blanked so nothing appears chosen.
            DataSet dss = dalgoods.GetList("");
            if (dss.Tables[0].Rows.Count > 0)
            {
                cmbName.DataSource = dss.Tables[0];
                cmbName.ValueMember = "GoodsCode";
                cmbName.DisplayMember = "GoodsName";
                cmbName.Text = "";
            }
        }
        private void InitInfo()
        {
            DataSet dsBuyer = dalemp.GetList("");
            if (dsBuyer.Tables[0].Rows.Count > 0)
            {
                cmbBuyer.DataSource = dsBuyer.Tables[0];
                cmbBuyer.DisplayMember = "EmpCode";
                cmbBuyer.ValueMember = "EmpName";
                cmbBuyer.SelectedIndex = 0;
            }
            // The next return number comes from DbHelperSQL.GetMaxNum over CancelNum in BuyCancel
            // with the TH argument; every line added until save shares it, and the grid filters on
            // it.
            txtNum.Text = MRMFDB.DbHelperSQL.GetMaxNum("CancelNum", "BuyCancel", "TH").ToString();
            cmbName.Focus();
        }

        /// <summary>
        /// Runs the add checks in order and stops at the first failure with a message and focus on
        /// the field: a name is given, the purchase view has rows for it, the quantity is nonzero,
        /// and it does not exceed GetAmount.
        /// </summary>
        private bool CheckData()
        {
            if (cmbName.Text.Trim() == "" || cmbName.Text.Trim() == null)
            {

                dqlib.ShowExclamation("退货商品名称不能为空！");
                cmbName.Focus();
                return false;
            }

            DataSet dss = dalgoods.GetListBuyGoodsByView("goodsName='" + SqlText(this.cmbName.Text.Trim()) + "'");
            if (dss.Tables[0].Rows.Count == 0)
            {
                dqlib.ShowExclamation("不存在该商品的采购信息！");
                cmbName.Focus();
                return false;
            }

            if (nudAmount.Value == 0)
            {
                dqlib.ShowExclamation("请输入要退商品的数量！");
                nudAmount.Focus();
                return false;
            }

            // Example: GetAmount 10 with quantity 12 gives -2 and is rejected; quantity 10 gives 0
            // and passes.
            if (decimal.Parse(GetAmount) - decimal.Parse(nudAmount.Value.ToString()) < 0)
            {
                dqlib.ShowExclamation("添加失败！---退货数量 高于此商品的采购数量！");
                nudAmount.Focus();
                nudAmount.Select(0, nudAmount.Text.Length);
                return false;
            }
            return true;
        }

        private void ClearTXT()
        {
            txtNote.Text = "";
            // Setting the quantity to 0 raises nudAmount_ValueChanged, which sets money to 0 times
            // the price; money is then zeroed on the next line as well.
            nudAmount.Value = 0;
            nudMoney.Value = 0;
        }
        #endregion

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode node = treeView1.GetNodeAt(e.X, e.Y);
            if (node == null) return;
            if (node.Level == 0)
            {
                return;
            }
            if (node.Level == 1)
            {
                return;
            }
            // Setting option before changing cmbName.Text keeps cmbName_SelectedIndexChanged from
            // calling GetGoodsInfo, since this handler does its own lookup.
            option = "提示";
            btnReturn.Enabled = true;
            cmbName.Text = node.Text.Trim();
            DataSet ds = dalgoods.GetListBuyGoodsByView("goodsName='" + SqlText(cmbName.Text.Trim()) + "'");
            // Exactly one purchase row: price, supplier and purchase number come from it, and the
            // limit GetAmount is the current stock for that goods and supplier, not the purchased
            // quantity.
            if (ds.Tables[0].Rows.Count == 1)
            {
                GetSalePrice = node.Name.ToString().Trim();
                txtPrice.Text = ds.Tables[0].Rows[0]["BuyPrice"].ToString().Trim();
                txtSuppName.Text = ds.Tables[0].Rows[0]["SuppName"].ToString();
                GetSuppCode = ds.Tables[0].Rows[0]["SuppCode"].ToString();
               
                this.GetAmount = QueryStock(ds.Tables[0].Rows[0]["GoodsCode"].ToString().Trim(),GetSuppCode.Trim());
                GetTotal = this.GetAmount;
                this.BuyNum = ds.Tables[0].Rows[0]["GoodsBuyNum"].ToString();
                nudAmount.Focus();
                nudAmount.Select(0, nudAmount.Text.Length);
            }
            else if (ds.Tables[0].Rows.Count > 1)
            {
                // Several purchase rows: Frm_ShowBuyGoods opens modally, and LoadInfo then reads
                // the choice from MRMFDB.ComLib.
                Frm_ShowBuyGoods frm = new Frm_ShowBuyGoods("退货", node.Text.Trim(), node.Tag.ToString().Trim());
                frm.ShowDialog();
                LoadInfo();
                nudAmount.Focus();
                nudAmount.Select(0, nudAmount.Text.Length);
            }
            else
            {
                // No purchase row: price, money and supplier are cleared, while GetAmount and
                // GetSuppCode keep the previous product's values.
                this.txtPrice.Text = "0";
                nudMoney.Value = 0;
                this.txtSuppName.Text = "";
            }
        }
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // If Program.IsBack returns true, the add stops; update, delete and save start with
            // the same guard.
            if (Program.IsBack())
            {
                return;
            }
            if (CheckData())
            {
                // decimal.Round to one place uses banker's rounding, e.g. 3 × 12.35 = 37.05
                // becomes 37.0, and that value is stored as both CancelMoney and FactCancel.
                nudMoney.Value = decimal.Round(decimal.Parse(nudAmount.Value.ToString()) * decimal.Parse(txtPrice.Text), 1);

                mdlcancel.CancelAmount = nudAmount.Value;
                mdlcancel.CancelMoney = nudMoney.Value;
                mdlcancel.CancelNum = txtNum.Text.Trim();
                mdlcancel.CancelPerson = this.cmbBuyer.Text.Trim();
                mdlcancel.CancelNote = txtNote.Text.Trim();
                mdlcancel.FactCancel = nudMoney.Value;
                mdlcancel.SuppCode = GetSuppCode.Trim();
                mdlcancel.CreateID = FrmRellMain.LoginID;
                mdlcancel.CreateName = FrmRellMain.LoginName;
                mdlcancel.CreateTime = System.DateTime.Now;
                // SelectedValue is the GoodsCode of the combo's bound item, so the name in the
                // combo must match a list entry.
                mdlcancel.GoodsCode = cmbName.SelectedValue.ToString();
                mdlcancel.GoodsBuyNum = this.BuyNum;
                // New lines carry the IsSave value that the grid query filters on until
                // btnSave_Click calls UpdateCancelState for the number.
                mdlcancel.IsSave = "否";

                if (dalcancel.Add(mdlcancel) > 0)
                {
                    // Stock and the limit drop when the line is added, not when the number is
                    // saved; delete, update and closing undo or adjust this.
                    GetAmount = (decimal.Parse(GetAmount) - decimal.Parse(nudAmount.Value.ToString())).ToString();
                    // With flag 0, UpdateStock subtracts mdlcancel.CancelAmount from current
                    // stock, so the second argument is not used on this path.
                    UpdateStock(0, Convert.ToInt32(mdlcancel.CancelAmount));
                    // The grid is reloaded from the database with this number's unsaved lines, and
                    // the totals are summed with DataTable.Compute; e.g. lines of 2 and 3 show 5.
                    DataSet ds = dalcancel.GetListForCancel("CancelNum='" + SqlText(txtNum.Text.Trim()) + "' and IsSave='否'");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DgvGoods.DataSource = ds.Tables[0];
                        DgvGoods.ClearSelection();

                        tlssummoney.Text = ds.Tables[0].Compute("SUM(CancelMoney)", "1=1").ToString();
                        tlssumamount.Text = ds.Tables[0].Compute("SUM(CancelAmount)", "1=1").ToString();
                    }
                    else
                    {
                        DgvGoods.DataSource = null;
                        tlssumamount.Text = "0";
                        tlssummoney.Text = "0";
                    }
                    ClearTXT();
                    cmbName.Focus();
                    cmbName.SelectAll();
                }

            }
        }
        /// <summary>
        /// Writes a new stock amount for mdlcancel's goods and supplier. With flag 0 it is current
        /// stock minus CancelAmount, e.g. 10 − 3 = 7; otherwise getamount is written as is. The
        /// parameter flag hides the field of the same name, and the result of UpdateAmount changes
        /// nothing here.
        /// </summary>
        void UpdateStock(int flag, int getamount)
        {
            string curramount = "0";
            curramount = QueryStock(mdlcancel.GoodsCode.Trim(), mdlcancel.SuppCode.Trim());
            if (flag == 0)
            {

                mdlstock.GoodsAmount = Convert.ToDecimal(curramount) - decimal.Parse(mdlcancel.CancelAmount.ToString());
            }
            else
            {
                mdlstock.GoodsAmount = getamount;
            }
            if (dalstock.UpdateAmount(" GoodsCode='" + SqlText(mdlcancel.GoodsCode.Trim()) + "' and SuppName='" + SqlText(mdlcancel.SuppCode.Trim()) + "'", mdlstock.GoodsAmount.ToString()))
            {

            }
        }
        /// <summary>
        /// Adds Getcount back to stored stock, e.g. 7 + "3" = 10; delete and closing use it to undo
        /// the deduction made when a line was added.
        /// </summary>
        void UpdateStockamount(string GetItemscode, string GetSupp, string Getcount)
        {
            string curramount = "0";
            curramount = QueryStock(GetItemscode, GetSupp);
            mdlstock.GoodsAmount = Convert.ToDecimal(curramount) + decimal.Parse(Getcount);
            if (dalstock.UpdateAmount(" GoodsCode='" + SqlText(GetItemscode) + "' and SuppName='" + SqlText(GetSupp) + "'", mdlstock.GoodsAmount.ToString()))
            {

            }
        }
        /// <summary>
        /// Returns the first matching stock row's GoodsAmount as trimmed text, or "0" when no row
        /// matches or the value is empty, which includes a database null because it converts to an
        /// empty string.
        /// </summary>
        string QueryStock(string GetItemscode, string GetSupp)
        {
            string curramount = "0";
            DataSet ds = dalstock.GetList("GoodsCode='" + SqlText(GetItemscode) + "' and SuppName='" + SqlText(GetSupp) + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["GoodsAmount"].ToString() == "")
                {
                    curramount = "0";

                }
                else
                {
                    curramount = ds.Tables[0].Rows[0]["GoodsAmount"].ToString().Trim();
                }

            }
            else
            {
                curramount = "0";

            }
            return curramount;
        }

        /// <summary>
        /// Repeats CheckData's first three checks but limits only the increase over the stored
        /// quantity. It relies on DgvGoods_CellMouseClick having set GetID, getCurramount,
        /// mdlcancel, and GetAmount to current stock.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (Program.IsBack())
            {
                return;
            }

            if (cmbName.Text.Trim() == "" || cmbName.Text.Trim() == null)
            {

                dqlib.ShowExclamation("退货商品名称不能为空！");
                cmbName.Focus();
                return;
            }

            DataSet dss = dalgoods.GetListBuyGoodsByView("goodsName='" + SqlText(this.cmbName.Text.Trim()) + "'");
            if (dss.Tables[0].Rows.Count == 0)
            {
                dqlib.ShowExclamation("不存在该商品的采购信息！");
                cmbName.Focus();
                return;
            }
            if (nudAmount.Value == 0)
            {
                dqlib.ShowExclamation("请输入要退商品的数量！");
                nudAmount.Focus();
                return;
            }
            // Example: stored 3 with stock 5; a new value of 9 adds 6 and is rejected, while 8
            // adds 5 and passes.
            if (decimal.Parse(this.nudAmount.Value.ToString().Trim()) - decimal.Parse(getCurramount) > decimal.Parse(GetAmount))
            {
                dqlib.ShowExclamation("退货数量大于该商品的采购数量  请重新输入！");
                nudAmount.Focus();
                nudAmount.Select(0, nudAmount.Text.Length);
                return;
            }
            // mdlcancel still holds the record loaded by the grid click, so fields not assigned
            // here, such as SuppCode, keep their stored values.
            mdlcancel.ID = GetID;
            mdlcancel.GoodsCode = cmbName.SelectedValue.ToString();
            mdlcancel.CancelMoney = nudMoney.Value;
            mdlcancel.CancelAmount = nudAmount.Value;
            mdlcancel.CancelNote = txtNote.Text.Trim();
            mdlcancel.CancelPerson = cmbBuyer.Text.Trim();
            if (dalcancel.Update(mdlcancel))
            {
                dqlib.ShowExclamation("所选信息修改成功！");
                // Both branches compute GetAmount − (new − stored): with stock 5 and stored 3, new
                // 8 gives 0 and new 1 gives 7.
                if (decimal.Parse(this.nudAmount.Value.ToString().Trim()) - decimal.Parse(getCurramount) < 0)
                {
                    GetAmount = (decimal.Parse(GetAmount) + (decimal.Parse(getCurramount) - decimal.Parse(this.nudAmount.Value.ToString().Trim()))).ToString();
                }
                else
                {
                    GetAmount = (decimal.Parse(GetAmount) - (decimal.Parse(this.nudAmount.Value.ToString().Trim()) - decimal.Parse(getCurramount))).ToString();
                }
                // With flag 1, the new GetAmount is written straight to stock; Convert.ToInt32
                // rounds away any fraction.
                UpdateStock(1, Convert.ToInt32(decimal.Parse(GetAmount)));

                nudAmount.Value = 0;
                nudMoney.Value = 0;
                txtNote.Text = "";
                nudAmount.Focus();
                nudAmount.Select(0, nudAmount.Text.Length);
                // The grid click disabled Add; it is enabled again once the edit is done.
                btnReturn.Enabled = true;
                DataSet ds = dalcancel.GetListForCancel("CancelNum='" + SqlText(txtNum.Text.Trim()) + "' and IsSave='否'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DgvGoods.AutoGenerateColumns = false;
                    DgvGoods.DataSource = ds.Tables[0];
                    DgvGoods.ClearSelection();

                    tlssummoney.Text = ds.Tables[0].Compute("SUM(CancelMoney)", "1=1").ToString();
                    tlssumamount.Text = ds.Tables[0].Compute("SUM(CancelAmount)", "1=1").ToString();
                }
                else
                {
                    DgvGoods.DataSource = null;
                }
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (Program.IsBack())
            {
                return;
            }
            // A row must be selected, but the record deleted is GetID from the last grid click,
            // and its stored quantity getCurramount goes back to stock for mdlcancel's goods and
            // supplier.
            if (DgvGoods.SelectedRows.Count <= 0)
            {
                dqlib.ShowExclamation("请选择要删除的退货信息！");
                return;
            }
            if (MessageBox.Show("确定要删除所选信息吗？", "删除提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                if (dalcancel.Delete(GetID))
                {
                    dqlib.ShowExclamation("所选信息删除成功！");
                    UpdateStockamount(mdlcancel.GoodsCode.Trim(), mdlcancel.SuppCode.Trim(), getCurramount.Trim());
                    DataSet ds = dalcancel.GetListForCancel("CancelNum='" + SqlText(txtNum.Text.Trim()) + "' and IsSave='否'");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DgvGoods.AutoGenerateColumns = false;
                        DgvGoods.DataSource = ds.Tables[0];
                        DgvGoods.ClearSelection();

                        tlssummoney.Text = ds.Tables[0].Compute("SUM(CancelMoney)", "1=1").ToString();
                        tlssumamount.Text = ds.Tables[0].Compute("SUM(CancelAmount)", "1=1").ToString();
                    }
                    else
                    {
                        DgvGoods.DataSource = null;
                        tlssummoney.Text = "0";
                        tlssumamount.Text = "0";
                    }
                    cmbName.Focus();
                    btnReturn.Enabled = true;
                    nudAmount.Value = 0;
                }

            }
        }

        /// <summary>
        /// With an empty grid this only shows a message. Otherwise it finalizes every line of the
        /// current number, starts a new number when that succeeds, and may queue the upload.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (Program.IsBack())
                {
                    return;
                }
                // Rows.Count is 0 once DataSource is null, which is the state after a save or
                // before any line is added.
                if (DgvGoods.Rows.Count > 0)
                {
                    //修改退货标记
                    bool flag = dalcancel.UpdateCancelState("CancelNum='" + SqlText(txtNum.Text.Trim()) + "'");
                    // The flag set above is a local that hides the field; it is true if
                    // UpdateCancelState succeeded or any GoodsChange row is added below.
                    string curramout = "0";
                    // Unlike the grid query, this reads every line of the number without the
                    // IsSave filter.
                    DataSet ds = dalcancel.GetList("CancelNum='" + SqlText(txtNum.Text.Trim()) + "'");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow item in ds.Tables[0].Rows)
                        {
                            // mdlcancel is replaced by each row's record, so after the loop it
                            // holds the last line.
                            mdlcancel = dalcancel.GetModel(Convert.ToInt32(item["ID"]));
                            DataSet dcValue = dalstock.GetList("GoodsCode='" + SqlText(mdlcancel.GoodsCode) + "' and SuppName='" + SqlText(mdlcancel.SuppCode) + "'");
                            if (dcValue.Tables[0].Rows.Count > 0)
                            {
                                if (dcValue.Tables[0].Rows[0]["GoodsAmount"].ToString() == "")
                                {
                                    curramout = "0";
                                }
                                else
                                {
                                    curramout = dcValue.Tables[0].Rows[0]["GoodsAmount"].ToString();
                                }
                            }
                            else
                            {
                                curramout = "0";
                            }
                            // The change record's BuyNum carries the supplier code.
                            mdlchange.BuyNum = mdlcancel.SuppCode;
                            mdlchange.ChangeAmount = mdlcancel.CancelAmount;
                            mdlchange.ChangeNote = "商品退货";
                            mdlchange.CreateID = FrmRellMain.LoginID;
                            mdlchange.CreateName = FrmRellMain.LoginName;
                            mdlchange.CreateTime = System.DateTime.Now;
                            mdlchange.GoodsCode = mdlcancel.GoodsCode;
                            // Stock was already reduced when the line was added, so stock plus
                            // CancelAmount gives the amount before this return; e.g. a stock of 10
                            // with 3 returned now reads 7, and 7 + 3 = 10.
                            mdlchange.CurrentAmount = Convert.ToDecimal(curramout) + mdlcancel.CancelAmount;
                            mdlchange.State = "未上传";
                            if (dalchange.Add(mdlchange) > 0)
                            {
                                flag = true;

                            }
                        }
                    }
                    // The grid, totals and number are reset only on success; the upload section
                    // below does not depend on flag.
                    if (flag)
                    {
                        dqlib.ShowExclamation("退货商品信息保存成功！");
                        DgvGoods.DataSource = null;
                        txtNum.Text = MRMFDB.DbHelperSQL.GetMaxNum("CancelNum", "BuyCancel", "TH").ToString();
                        btnReturn.Enabled = true;
                        tlssumamount.Text = "0";
                        tlssummoney.Text = "0.00";
                    }
                    #region  上传网络版  采购退货退货库存商品
                    if (Comment.IsWangluoban == true)
                    {
                        // The helper is created on the form's thread and captured by the work
                        // item, which reads no controls.
                        Wangluohelper wanghelper = new Wangluohelper();
                        // This runs on a pool thread after the save. The surrounding try/catch
                        // covers only the queuing, so the work item catches its own exceptions.
                        System.Threading.ThreadPool.QueueUserWorkItem(delegate (object s)
                        {
                            try
                            {
                                // First pass: pending rows from the cancel view are sent with
                                // Shangchuankucun, and their IDs are marked through
                                // StockInfo.Updatyishangchuan only when the call reports success
                                // and at least one row was sent.
                                DataTable dt = dalcancel.GetListByView("State='未上传'").Tables[0];
                                List<Wangluoset.Webvip.GoodStock> listGs = new List<Wangluoset.Webvip.GoodStock>();
                                List<int> listid = new List<int>();
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    DataRow dr = dt.Rows[i];
                                    // int.Parse on GoodsAmount or SalePrice text that is not
                                    // numeric throws, which ends the work item in its catch.
                                    Wangluoset.Webvip.GoodStock gs = new Wangluoset.Webvip.GoodStock()
                                    {
                                        Dianma = Comment.DianDiama,
                                        Dianming = Comment.DianMing,
                                        GoodCode = dr["GoodsCode"].ToString(),
                                        GoodsAmount = int.Parse(dr["GoodsAmount"].ToString()),
                                        GoodsName = dr["GoodsName"].ToString(),
                                        GoodsSpel = dr["GoodsSpell"].ToString(),
                                        Luming = Comment.LuMing,
                                        Remark = "",
                                        SalePrice = decimal.Parse(dr["SalePrice"].ToString()),
                                        SortCode = dr["SortCode"].ToString(),
                                        SortName = dr["SortName"].ToString(),
                                        State = "未上传",
                                        SuppCode = dr["SuppCode"].ToString(),
                                        SuppName = dr["SuppName"].ToString()
                                    };
                                    listGs.Add(gs);
                                    listid.Add(int.Parse(dr["ID"].ToString()));
                                }
                                string msg = "上传失败！";
                                bool suc = wanghelper.Shangchuankucun(listGs, out msg);
                                if (suc && listid.Count > 0)
                                {
                                    MRMFDAL.StockInfo dalgoods = new MRMFDAL.StockInfo();
                                    dalgoods.Updatyishangchuan(listid);
                                }
                                #region  修改记录表c出库
                                // Second pass: pending GoodsChange rows are sent the same way,
                                // each given GoodsName and SortName from the first view row for
                                // its goods code; an exception in the first pass skips this one.
                                MRMFDAL.GoodsChange dalgoodschage = new MRMFDAL.GoodsChange();
                                DataTable dtchange = dalgoodschage.GetList("State = '未上传'").Tables[0];
                                List<Wangluoset.Webvip.GoodsChange> li_goods = new List<Wangluoset.Webvip.GoodsChange>();
                                List<int> idli = new List<int>();
                                for (int i = 0; i < dtchange.Rows.Count; i++)
                                {
                                    DataRow dr = dtchange.Rows[i];
                                    Wangluoset.Webvip.GoodsChange goodsTochange = new Wangluoset.Webvip.GoodsChange()
                                    {
                                        Dianma = Comment.DianDiama,
                                        Dianming = Comment.DianMing,
                                        Luming = Comment.LuMing,
                                        Note = dr["Note"].ToString(),
                                        BuyNum = dr["BuyNum"].ToString(),
                                        ChangeAmount = int.Parse(dr["ChangeAmount"].ToString()),
                                        ChangeNote = dr["ChangeNote"].ToString(),
                                        CreateID = dr["CreateID"].ToString(),
                                        CreateName = dr["CreateName"].ToString(),
                                        CreateTime = DateTime.Parse(dr["CreateTime"].ToString()),
                                        CurrentAmount = int.Parse(dr["CurrentAmount"].ToString()),
                                        DanId = int.Parse(dr["ID"].ToString()),
                                        GoodsCode = dr["GoodsCode"].ToString()
                                    };
                                    DataTable syvalue = dalcancel.GetListByView("GoodsCode='" + SqlText(goodsTochange.GoodsCode) + "'").Tables[0];
                                    if (syvalue != null && syvalue.Rows.Count > 0)
                                    {
                                        goodsTochange.GoodsName = syvalue.Rows[0]["GoodsName"].ToString();
                                        goodsTochange.SortName = syvalue.Rows[0]["SortName"].ToString();
                                    }
                                    li_goods.Add(goodsTochange);
                                    idli.Add(int.Parse(dr["ID"].ToString()));
                                }
                                suc = wanghelper.Shangchuanchange(li_goods, out msg);
                                if (suc && idli.Count > 0)
                                {
                                    MRMFDAL.GoodsChange falg2values = new MRMFDAL.GoodsChange();
                                    falg2values.Updatyishangchuan(idli);
                                }
                                #endregion
                            }
                            catch (Exception)
                            {
                                // Rows not flagged as uploaded are sent again on the next save.
                            }
                        });
                    }
                    #endregion
                }
                else
                {
                    dqlib.ShowExclamation("请录入要退货的商品信息！");
                    return;
                }
            }
            catch (Exception es)
            {
                dqlib.ShowExclamation(es.Message);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports the grid through dqlib.ExportExcel under the name GoodsCancelInfo; the
            // designer starts btnExport hidden.
            if (DgvGoods.Rows.Count == 0)
            {
                dqlib.ShowExclamation("暂无数据信息要导出！");
                return;
            }
            dqlib.ExportExcel("GoodsCancelInfo", DgvGoods);
        }

        private void cmbName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs GetGoodsInfo for the text typed in the combo.
            if (e.KeyCode == Keys.Enter)
            {
                GetGoodsInfo();
            }
        }
        /// <summary>
        /// Looks up purchase rows for the combo text the same way treeView1_NodeMouseClick does,
        /// except that the price is also kept in GetSalePrice and stock is read inline without
        /// trimming. With no match it returns before moving focus to the quantity.
        /// </summary>
        private void GetGoodsInfo()
        {
            DataSet ds = dalgoods.GetListBuyGoodsByView("GoodsName='" + SqlText(cmbName.Text.Trim()) + "'");
            if (ds.Tables[0].Rows.Count == 1)
            {
                this.GetSalePrice = ds.Tables[0].Rows[0]["BuyPrice"].ToString();
                txtPrice.Text = this.GetSalePrice;
                txtSuppName.Text = ds.Tables[0].Rows[0]["SuppName"].ToString();
                this.BuyNum = ds.Tables[0].Rows[0]["GoodsBuyNum"].ToString();
                GetSuppCode = ds.Tables[0].Rows[0]["SuppCode"].ToString();
                DataSet ds1 = dalstock.GetList("GoodsCode='" + SqlText(ds.Tables[0].Rows[0]["GoodsCode"].ToString().Trim()) + "' and SuppName='" + SqlText(this.GetSuppCode.Trim()) + "'");

                if (ds1.Tables[0].Rows.Count > 0 && ds1.Tables[0].Rows[0]["GoodsAmount"].ToString() != "")
                {
                    this.GetAmount = ds1.Tables[0].Rows[0]["GoodsAmount"].ToString();
                }
                else
                {
                    this.GetAmount = "0";
                }

            }
            else if (ds.Tables[0].Rows.Count > 1)
            {
                // The dialog gets the combo's SelectedValue as the goods code; LoadInfo already
                // sets GetSuppCode, and the line after it sets it again.
                Frm_ShowBuyGoods frm = new Frm_ShowBuyGoods("退货", cmbName.Text.Trim(), cmbName.SelectedValue.ToString());
                frm.ShowDialog();
                LoadInfo();
                GetSuppCode = MRMFDB.ComLib.SuppCode.Trim();
            }
            else
            {
                this.txtPrice.Text = "0";
                nudMoney.Value = 0;
                this.txtSuppName.Text = "";
                return;
            }
            nudAmount.Focus();
            nudAmount.Select(0, nudAmount.Text.Length);
        }
        private void nudAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.nudAmount.Value == 0)
                {
                    dqlib.ShowExclamation("退货商品数量不能为 0 ！");
                    nudAmount.Focus();
                    nudAmount.Select(0, nudAmount.Text.Length);
                    return;
                }
                // Enter computes money without rounding, e.g. 3 × 12.35 = 37.05, whereas
                // nudAmount_ValueChanged rounds it to 37.0; whichever ran last decides the value
                // that stays.
                nudMoney.Value = decimal.Parse(nudAmount.Value.ToString()) * decimal.Parse(txtPrice.Text.Trim());
                nudMoney.Focus();
                nudMoney.Select(0, nudMoney.Text.Length);
            }
        }

        private void nudMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnReturn.Focus();
            }
        }

        /// <summary>
        /// The designer also wires this to cmbBuyer, txtNote and txtSuppName; Enter sends focus
        /// back to the name combo.
        /// </summary>
        private void txtNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmbName.Focus();
            }
        }
        /// <summary>
        /// Resetting the quantity raises nudAmount_ValueChanged. The lookup runs only when option
        /// was set by a mouse press on the combo or by the search, so changes made by tree or grid
        /// clicks skip it.
        /// </summary>
        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            nudAmount.Value = 0;
            if (option == "显示")
            {
                GetGoodsInfo();
            }
        }

        /// <summary>
        /// Above the limit, money keeps its old value and focus returns to the quantity; the
        /// warning is skipped once a grid row has been clicked. Otherwise money is quantity × price
        /// rounded to one place.
        /// </summary>
        private void nudAmount_ValueChanged(object sender, EventArgs e)
        {
            if (this.nudAmount.Value > decimal.Parse(GetAmount))
            {
                if (flag == 0)
                {
                    dqlib.ShowExclamation("退货数量大于该商品的采购数量  请重新输入！");
                }
                nudAmount.Focus();
                nudAmount.Select(0, nudAmount.Text.Length);
            }
            else
            {
                nudMoney.Value = decimal.Round(decimal.Parse(nudAmount.Value.ToString()) * decimal.Parse(txtPrice.Text), 1);
            }
        }

        /// <summary>
        /// Order matters here: option is set first so the SelectedValue change skips GetGoodsInfo,
        /// and the quantity is set after it because cmbName_SelectedIndexChanged resets it to 0.
        /// </summary>
        private void DgvGoods_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            option = "提示";
            // flag 1 silences the over-limit warning, because nudAmount is set below while
            // GetAmount still holds the previous limit; GetAmount is reloaded from stock only at
            // the end.
            flag = 1;

            // With full-row selection the clicked row is SelectedRows[0], and its hidden ID column
            // gives the record to load.
            GetID = int.Parse(DgvGoods.SelectedRows[0].Cells["ID"].Value.ToString());
            btnReturn.Enabled = false;
            mdlcancel = dalcancel.GetModel(GetID);

            cmbBuyer.Text = mdlcancel.CancelPerson;
            cmbName.SelectedValue = mdlcancel.GoodsCode;
            txtNote.Text = mdlcancel.CancelNote;
            txtSuppName.Text = DgvGoods.SelectedRows[0].Cells["SuppName"].Value.ToString();

            nudAmount.Value = decimal.Parse(mdlcancel.CancelAmount.ToString());
            // The stored money overwrites whatever nudAmount_ValueChanged computed when the
            // quantity was set.
            nudMoney.Value = decimal.Parse(mdlcancel.CancelMoney.ToString());
            // The unit price is recovered as money divided by quantity, so it can differ from the
            // purchase price after rounding, e.g. 37.0 / 3 shows 12.333… rather than 12.35.
            // Quantity is nonzero, because CheckData and update both reject 0.
            txtPrice.Text = (nudMoney.Value / nudAmount.Value).ToString();
            getCurramount = mdlcancel.CancelAmount.ToString().Trim();
            this.GetAmount = QueryStock(mdlcancel.GoodsCode.Trim(), mdlcancel.SuppCode.Trim());
        }

        /// <summary>
        /// Acts only when the grid has rows, which is not the case after a successful save. OK
        /// removes the number's lines through DeleteByNum and, if that succeeds, adds each grid
        /// row's CancelAmount back to stock; Cancel keeps the form open.
        /// </summary>
        private void Frm_BuyCancel_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DgvGoods.Rows.Count > 0)
            {

                if (MessageBox.Show("有未保存的单据信息 将会被删除 确定要退出吗？", "退出提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    if (dalcancel.DeleteByNum(txtNum.Text.Trim()))
                    {
                        // Stock is restored from the grid rows, which still hold the deleted lines
                        // until the grid is reloaded below, using the hidden GoodsCode and
                        // SuppCode columns.
                        for (int i = 0; i < DgvGoods.Rows.Count; i++)
                        {
                            UpdateStockamount(DgvGoods.Rows[i].Cells["GoodsCode"].Value.ToString().Trim(), DgvGoods.Rows[i].Cells["SuppCode"].Value.ToString().Trim(), DgvGoods.Rows[i].Cells["CancelAmount"].Value.ToString().Trim());
                        }
                        DataSet ds = dalcancel.GetListForCancel("CancelNum='" + SqlText(txtNum.Text.Trim()) + "' and IsSave='否'");

                        if (ds.Tables[0].Rows.Count > 0)
                        {

                            DgvGoods.AutoGenerateColumns = false;
                            DgvGoods.DataSource = ds.Tables[0];
                            DgvGoods.ClearSelection();
                        }
                        else
                        {
                            DgvGoods.DataSource = null;
                        }

                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree with only the goods whose name or spelling contains the text, fully
        /// expanded, and does not rebind cmbName. With exactly one match it fills the combo and
        /// runs the selection handler as if the user had picked it; otherwise it stops after the
        /// tree.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string ser = SqlText(textBox1.Text);
            DataSet dshuayuan = dalgoods.GetListByView("GoodsName like '%" + ser + "%' or GoodsSpell like '%" + ser + "%'");
            treeView1.Nodes.Clear();
            TreeNode rootNode = new TreeNode("商品信息");
            treeView1.Nodes.Add(rootNode);
            DataSet ds = dalsort.GetList("");
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    TreeNode parentNode = new TreeNode();
                    parentNode.Tag = row["SortCode"].ToString();
                    parentNode.Text = row["SortName"].ToString();
                    parentNode.ForeColor = Color.Maroon;
                    BindGoods2(parentNode);
                    rootNode.Nodes.Add(parentNode);

                }

                treeView1.Nodes[0].ExpandAll();
            }
            if (dshuayuan.Tables[0].Rows.Count == 1)
            {
                cmbName.Text = dshuayuan.Tables[0].Rows[0]["GoodsName"].ToString();
                option = "显示";
                // Calling the handler directly resets the quantity and, with option set on the
                // line above, runs GetGoodsInfo.
                cmbName_SelectedIndexChanged(null, null);
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// Same node layout as BindGoods, filtered by sort and by the search text on GoodsName or
        /// GoodsSpell, with no combo binding.
        /// </summary>
        private void BindGoods2(TreeNode TN)
        {
            string ser = SqlText(textBox1.Text);
            DataSet ds = dalgoods.GetListByView("SortCode='" + SqlText(TN.Tag.ToString()) + "'and ( GoodsName like '%" + ser + "%' or GoodsSpell like '%" + ser + "%')");
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    TreeNode GoodsNode = new TreeNode();
                    GoodsNode.Tag = row["GoodsCode"].ToString();
                    GoodsNode.Text = row["GoodsName"].ToString();
                    GoodsNode.Name = row["SalePrice"].ToString();
                    TN.Nodes.Add(GoodsNode);
                }
            }
        }

        /// <summary>
        /// Wired to both nudAmount and nudMoney, so sender is cast to NumericUpDown and its whole
        /// text is selected on entry.
        /// </summary>
        private void nudAmount_Enter(object sender, EventArgs e)
        {
            NumericUpDown txtbox = (NumericUpDown)sender;
            txtbox.Select(0, txtbox.Text.Length);
        }

        private void cmbName_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// A mouse press marks the next selection change as the user's own, so
        /// cmbName_SelectedIndexChanged runs GetGoodsInfo for it.
        /// </summary>
        private void cmbName_MouseDown(object sender, MouseEventArgs e)
        {
            option = "显示";
        }


    }
}
