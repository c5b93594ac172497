/*
 * Part of the card-settings form. Each tab of tabControl1 holds one card category, and for that
 * category the code copies values between the tab's controls and a shared model field, then runs
 * add, update and delete through that category's data object. The selected tab index picks the
 * branch in GetCardModel, ClearInfo and SetValues, so each button handler relies on its own tab
 * being the selected one when it calls them. A grid click loads a model by ID into the field,
 * SetValues copies it into the controls and disables Add, and Update then saves that same model
 * after GetCardModel overwrites its editable fields but not its ID. Add refuses a name already
 * used in its own category, and Delete refuses while dalvip still lists a card of that category
 * with the name whose IsLoss differs from the excluded status literal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
    public partial class Frm_CardSet : Form
    {
        /// <summary>
        /// 获取卡信息
        /// </summary>
        void GetCardModel()
        {
            // Copies the selected tab's controls into the matching model field. At most one branch
            // runs, and a tab index outside 0 to 4 leaves every model unchanged. No branch writes
            // an ID, so an update keeps the ID that GetModel loaded after the grid click. The
            // creator ID, creator name and current time are taken from FrmRellMain's login values
            // on every call, updates included.
            if (this.tabControl1.SelectedIndex == 1)
            {
                mdldisc.CardName = CZtxtName.Text.Trim();
                // These two lines read the typed Text rather than Value, so a number typed but not
                // yet committed is used as typed. Text that does not parse as a decimal throws
                // FormatException.
                mdldisc.CreateMoney = Convert.ToDecimal(CZnudCreat.Text.Trim());
                mdldisc.GoodsRebate = Convert.ToDecimal(CZnudGoods.Text.Trim());
                // This line uses Value, so the service rebate takes the control's committed
                // number.
                mdldisc.ServeRebate = Convert.ToDecimal(CZnudServer.Value);
                mdldisc.CzDeduct = nudcz.Value;
                mdldisc.CreateName = FrmRellMain.LoginName;
                mdldisc.CreateID = FrmRellMain.LoginID;
                mdldisc.CreateTime = System.DateTime.Now;
                mdldisc.ChongZhiTiChengCZK = Convert.ToDecimal(numChongZhiChuZhe.Value);
                // SelectedIndex is -1 when nothing is chosen in the combo, and that -1 is stored
                // as it is.
                mdldisc.TiCjsfs = this.cmbchuzhi.SelectedIndex;
                // Casting the decimal Value to int drops the fraction, so 95.5 in the control is
                // stored as 95.
                mdldisc.MeiRongRebate = (int)this.numMeiRongCZ.Value;
                mdldisc.QiTaRebate = (int)this.numQiTaCZ.Value;
                mdldisc.DingJiaRebate = (int)this.numDJSPCZ.Value;
                mdldisc.TangRanRebate = (int)this.numTangRanCZ.Value;
            }
            if (this.tabControl1.SelectedIndex == 0)
            {
                mdltimes.CardName = txtJCname.Text.Trim();
                mdltimes.CreateMoney = nudJCcreate.Value;
                mdltimes.ServeInfo = cmbServe.Text.Trim();
                mdltimes.UseTimes = nudJCUse.Value;
                mdltimes.JcDeduct = nudjc.Value;
                // The times card takes its TiCjsfs from cmbtimes in the same way, so -1 is stored
                // when no entry is chosen.
                mdltimes.TiCjsfs = cmbtimes.SelectedIndex;
                mdltimes.CreateID = FrmRellMain.LoginID;
                mdltimes.CreateName = FrmRellMain.LoginName;
                mdltimes.CreateTime = System.DateTime.Now;
                mdltimes.XiaoFeiTiCheng = Convert.ToDecimal(numChongZhiJiCi.Value);
            }
            if (this.tabControl1.SelectedIndex == 2)
            {
                mdlgrant.CardName = ZKtxtname.Text.Trim();
                mdlgrant.CreateMoney = ZKnudcreate.Value;
                mdlgrant.GrantMoney = ZKnudgrant.Value;
                mdlgrant.GoodsRebate = nudzkGoods.Value;
                mdlgrant.ServeRebate = nudZKSer.Value;
                mdlgrant.ZkDeduct = nudzkDeduct.Value;
                mdlgrant.CreateID = FrmRellMain.LoginID;
                mdlgrant.CreateName = FrmRellMain.LoginName;
                mdlgrant.CreateTime = System.DateTime.Now;
                mdlgrant.ChongZhiTCzkk = Convert.ToDecimal(this.numChongZhiZengKuai.Value);
                mdlgrant.TiCjsfs = this.cmbZk.SelectedIndex;
                mdlgrant.MeiRongRebate = (int)this.zkMeiRongZK.Value;
                mdlgrant.QiTaRebate = (int)this.zkQiTaZK.Value;
                mdlgrant.DingJiaRebate = (int)this.zkDingJiaZK.Value;
                mdlgrant.TangRanRebate = (int)this.zkTangRanZK.Value;
            }
            // Goods and service each get an integral value and a money value, read from four
            // separate boxes.
            if (this.tabControl1.SelectedIndex == 3)
            {
                mdlinte.CardName = JFtxtName.Text.Trim();
                mdlinte.CreateMoney = JFnudCreate.Value;
                mdlinte.GoodsIntegral = JFnudgoodsjf.Value;
                mdlinte.GoodsMoney = JFnudgoodsmoney.Value;
                mdlinte.ServeIntegral = JFnudserjf.Value;
                mdlinte.JfDeduct = nudjf.Value;
                mdlinte.TiCjsfs = this.cmbJf.SelectedIndex;
                mdlinte.ServeMoney = JFnudsermoney.Value;
                mdlinte.CreateID = FrmRellMain.LoginID;
                mdlinte.CreateName = FrmRellMain.LoginName;
                mdlinte.CreateTime = System.DateTime.Now;
            }
            // The package tab fills the same kind of rebate fields as the stored-value tab and
            // also builds an item list from dgvMainServers.
            if (this.tabControl1.SelectedIndex == 4)
            {
                mdlplgc.CardName = txtTCName.Text.Trim();
                mdlplgc.CreateMoney = nudTCBanKa.Value;
                mdlplgc.BcDeduct = nudTCBanKaDeduct.Value;
                mdlplgc.CzDeduct = nudTCChongZhiDeduct.Value;
                mdlplgc.GoodsRebate = nudTCGoodsRebate.Value;
                mdlplgc.ServeRebate = nudTCServerRebate.Value;
                mdlplgc.CreateID = FrmRellMain.LoginID;
                mdlplgc.CreateName = FrmRellMain.LoginName;
                mdlplgc.CreateTime = System.DateTime.Now;
                mdlplgc.TiCjsfs = this.cmbtc.SelectedIndex;
                mdlplgc.MeiRongRebate = (int)this.tcMeiRongZK.Value;
                mdlplgc.DingJiaRebate = (int)this.tcDingJiaZK.Value;
                mdlplgc.TangRanRebate = (int)this.tcTangRanZK.Value;
                mdlplgc.QiTaRebate = (int)this.tcQiTaZK.Value;
                // The item list is rebuilt from every grid row on each call and replaces any list
                // the model already held. A row with a null cell makes ToString throw. UseTimes or
                // ValidTime text that is not an integer makes int.Parse throw FormatException.
                List<MRMFMDL.PackageItems> items = new List<MRMFMDL.PackageItems>();
                foreach (DataGridViewRow row in dgvMainServers.Rows)
                {
                    // A new object is created for each row, so no two list entries share one item.
                    // Once the loop ends, the mdlitem field holds the last row's item.
                    mdlitem = new MRMFMDL.PackageItems();
                    mdlitem.ItemsCode = row.Cells["ItemsCode"].Value.ToString();
                    mdlitem.ItemsName = row.Cells["ItemsName"].Value.ToString();
                    mdlitem.ItemsNote = row.Cells["ItemsNote"].Value.ToString();
                    mdlitem.UseTimes = int.Parse(row.Cells["UseTimes"].Value.ToString());
                    mdlitem.ValidTime = int.Parse(row.Cells["ValidTime"].Value.ToString());
                    items.Add(mdlitem);
                }
                mdlplgc.PackageItemss = items;
            }
        }
        /// <summary>
        /// 清理控件内容
        /// </summary>
        void ClearInfo()
        {
            // Resets the selected tab's controls to their blank state. Name boxes show a gray hint
            // text, amounts go to 0, rebate fields go to 100 and the integral ratio boxes go to 1.
            // ReadOnly on the name box is not reset here; the update and delete handlers do that
            // after calling this method.
            if (this.tabControl1.SelectedIndex == 0)
            {
                this.txtJCname.Focus();
                nudJCcreate.Value = 0;
                nudJCUse.Value = 0;
                txtJCname.Text = "可输入百元八次卡等";
                txtJCname.ForeColor = Color.DarkGray;
                nudjc.Value = 0;
                numChongZhiJiCi.Value = 0;
            }
            if (this.tabControl1.SelectedIndex == 2)
            {
                ZKnudcreate.Value = 0;
                // Rebates reset to 100, not 0, so a cleared tab that is saved again keeps these
                // fields at 100.
                nudzkGoods.Value = 100;
                nudZKSer.Value = 100;
                ZKnudgrant.Value = 0;
                ZKtxtname.Focus();
                ZKtxtname.Text = "可输入金卡/银卡等";
                ZKtxtname.ForeColor = Color.DarkGray;
                nudzkDeduct.Value = 0;
                numChongZhiZengKuai.Value = 0;
                zkMeiRongZK.Value = 100;
                zkQiTaZK.Value = 100;
                zkDingJiaZK.Value = 100;
                zkTangRanZK.Value = 100;
                cmbServe.SelectedIndex = -1;
            }
            if (this.tabControl1.SelectedIndex == 3)
            {
                JFtxtName.Text = "可输入金卡/银卡等";
                JFtxtName.ForeColor = Color.DarkGray;
                JFtxtName.Focus();
                JFnudCreate.Value = 0;
                // The integral ratio boxes reset to 1 rather than 0, unlike the amount boxes.
                JFnudgoodsjf.Value = 1;
                JFnudgoodsmoney.Value = 1;
                JFnudserjf.Value = 1;
                JFnudsermoney.Value = 1;
                nudjf.Value = 0;
            }
            if (this.tabControl1.SelectedIndex == 1)
            {
                CZtxtName.Text = "可输入金卡/银卡等";
                CZtxtName.ForeColor = Color.DarkGray;
                CZtxtName.Focus();
                CZnudCreat.Value = 0;
                CZnudGoods.Value = 100;
                CZnudServer.Value = 100;
                nudcz.Value = 0;
                this.numChongZhiChuZhe.Value = 0;
                // The value 100 matches the GetValueOrDefault fallback that SetValues uses when a
                // stored-value rebate is null.
                this.numMeiRongCZ.Value = 100;
                this.numQiTaCZ.Value = 100;
                this.numDJSPCZ.Value = 100;
                this.numTangRanCZ.Value = 100;
            }
            if (this.tabControl1.SelectedIndex == 4)
            {
                txtTCName.Text = "可输入金卡/银卡等";
                txtTCName.ForeColor = Color.DarkGray;
                txtTCName.Focus();
                nudTCBanKa.Value = 0;
                nudTCBanKaDeduct.Value = 0;
                nudTCChongZhiDeduct.Value = 0;
                nudTCGoodsRebate.Value = 100;
                nudTCServerRebate.Value = 100;
                // Detaches the item grid from the dtitem table that SetValues binds for the
                // package tab.
                dgvMainServers.DataSource = null;
                tcMeiRongZK.Value = 100;
                tcDingJiaZK.Value = 100;
                tcTangRanZK.Value = 100;
                tcQiTaZK.Value = 100;
            }
        }
        /// <summary>
        /// 设置控件的值
        /// </summary>
        void SetValues()
        {
            // Copies the selected tab's model field into its controls and makes the name box
            // read-only, so the loaded card keeps its name during an update. Setting a
            // NumericUpDown Value outside its Minimum to Maximum range throws
            // ArgumentOutOfRangeException. A SelectedIndex past the combo's item count also
            // throws, so stored values must fit the control ranges.
            if (this.tabControl1.SelectedIndex == 0)
            {
                txtJCname.Text = mdltimes.CardName.Trim();
                txtJCname.ReadOnly = true;
                nudJCcreate.Value = Convert.ToDecimal(mdltimes.CreateMoney);
                nudJCUse.Value = Convert.ToDecimal(mdltimes.UseTimes);
                cmbServe.Text = mdltimes.ServeInfo;
                nudjc.Value = Convert.ToDecimal(mdltimes.JcDeduct);
                numChongZhiJiCi.Value = Convert.ToDecimal(mdltimes.XiaoFeiTiCheng);
                // The stored TiCjsfs index selects the combo entry, which reverses what
                // GetCardModel read from it.
                this.cmbtimes.SelectedIndex = mdltimes.TiCjsfs;
            }
            if (this.tabControl1.SelectedIndex == 2)
            {
                ZKtxtname.Text = mdlgrant.CardName;
                ZKnudcreate.Value = Convert.ToDecimal(mdlgrant.CreateMoney);
                nudzkGoods.Value = Convert.ToDecimal(mdlgrant.GoodsRebate);
                nudZKSer.Value = Convert.ToDecimal(mdlgrant.ServeRebate);
                ZKnudgrant.Value = Convert.ToDecimal(mdlgrant.GrantMoney);
                ZKtxtname.ReadOnly = true;
                nudzkDeduct.Value = Convert.ToDecimal(mdlgrant.ZkDeduct);
                numChongZhiZengKuai.Value = Convert.ToDecimal(mdlgrant.ChongZhiTCzkk);
                zkMeiRongZK.Value = (int)mdlgrant.MeiRongRebate;
                zkQiTaZK.Value = (int)mdlgrant.QiTaRebate;
                zkDingJiaZK.Value = (int)mdlgrant.DingJiaRebate;
                zkTangRanZK.Value = (int)mdlgrant.TangRanRebate;
                cmbZk.SelectedIndex = mdlgrant.TiCjsfs;
            }
            if (this.tabControl1.SelectedIndex == 3)
            {
                JFtxtName.Text = mdlinte.CardName.Trim();
                JFtxtName.ReadOnly = true;
                JFnudCreate.Value = Convert.ToDecimal(mdlinte.CreateMoney);
                JFnudgoodsjf.Value = Convert.ToDecimal(mdlinte.GoodsIntegral);
                JFnudgoodsmoney.Value = Convert.ToDecimal(mdlinte.GoodsMoney);
                JFnudserjf.Value = Convert.ToDecimal(mdlinte.ServeIntegral);
                JFnudsermoney.Value = Convert.ToDecimal(mdlinte.ServeMoney);
                nudjf.Value = Convert.ToDecimal(mdlinte.JfDeduct);
                this.cmbJf.SelectedIndex = mdlinte.TiCjsfs;
            }
            if (this.tabControl1.SelectedIndex == 1)
            {
                CZtxtName.Text = mdldisc.CardName.Trim();
                CZtxtName.ReadOnly = true;
                CZnudCreat.Value = Convert.ToDecimal(mdldisc.CreateMoney);
                CZnudGoods.Value = Convert.ToDecimal(mdldisc.GoodsRebate);
                CZnudServer.Value = Convert.ToDecimal(mdldisc.ServeRebate);
                nudcz.Value = Convert.ToDecimal(mdldisc.CzDeduct);
                this.numChongZhiChuZhe.Value = Convert.ToDecimal(mdldisc.ChongZhiTiChengCZK);
                // A null stored rebate is shown as 100, the same value ClearInfo uses, and the int
                // cast drops any fraction before the value reaches the control.
                this.numMeiRongCZ.Value = (int)mdldisc.MeiRongRebate.GetValueOrDefault(100);
                this.numQiTaCZ.Value = (int)mdldisc.QiTaRebate.GetValueOrDefault(100);
                this.numDJSPCZ.Value = (int)mdldisc.DingJiaRebate.GetValueOrDefault(100);
                this.numTangRanCZ.Value = (int)mdldisc.TangRanRebate.GetValueOrDefault(100);
                this.cmbchuzhi.SelectedIndex = mdldisc.TiCjsfs;
            }
            if (this.tabControl1.SelectedIndex == 4)
            {
                this.txtTCName.Text = mdlplgc.CardName.Trim();
                this.txtTCName.ReadOnly = true;
                this.nudTCBanKa.Value = Convert.ToDecimal(mdlplgc.CreateMoney);
                this.nudTCBanKaDeduct.Value = Convert.ToDecimal(mdlplgc.BcDeduct);
                this.nudTCChongZhiDeduct.Value = Convert.ToDecimal(mdlplgc.CzDeduct);
                this.nudTCGoodsRebate.Value = Convert.ToDecimal(mdlplgc.GoodsRebate);
                this.nudTCServerRebate.Value = Convert.ToDecimal(mdlplgc.ServeRebate);
                tcMeiRongZK.Value = (int)mdlplgc.MeiRongRebate;
                tcDingJiaZK.Value = (int)mdlplgc.DingJiaRebate;
                tcTangRanZK.Value = (int)mdlplgc.TangRanRebate;
                tcQiTaZK.Value = (int)mdlplgc.QiTaRebate;
                this.cmbtc.SelectedIndex = mdlplgc.TiCjsfs;
                // The item grid is bound to dtitem, which this method does not fill, so dtitem
                // must already hold the package's items when this runs.
                this.dgvMainServers.DataSource = dtitem;
            }
        }

        #region 储值卡
        /// <summary>
        /// Adds a stored-value card type. VaildateInfo must pass, then the name must be unused in
        /// daldisc. Only after that are the controls read into mdldisc and saved.
        /// </summary>
        private void btnCZadd_Click(object sender, EventArgs e)
        {
            if (VaildateInfo())
            {
                // Single quotes are doubled so the name stays inside the quoted literal: a name
                // typed as A'B becomes 'A''B' in the filter. The check covers daldisc only, so the
                // same name can still exist in another card category.
                DataSet ds = daldisc.GetList("CardName='" + CZtxtName.Text.Trim().Replace("'", "''") + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    uf.ShowExclamation("会员卡名重复，请重新填写！");
                    this.CZtxtName.Focus();
                    return;
                }
                GetCardModel();
                // Add counts as a success only when it returns a positive value; 0 or less shows
                // the save-failure warning.
                if (daldisc.Add(mdldisc) > 0)
                {
                    uf.ShowExclamation("当前信息添加成功！");
                    // On add, the controls are cleared before InitInfo is called, the reverse of
                    // the order the update handler uses.
                    ClearInfo();
                    InitInfo();
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息保存失败！");
                }
            }
        }

        /// <summary>
        /// Saves edits to the card loaded by the last grid click. mdldisc still holds that card's
        /// ID, and GetCardModel overwrites only the editable fields.
        /// </summary>
        private void btnCZUpdate_Click(object sender, EventArgs e)
        {
            // An empty grid and a grid with no selected row each get their own message, and both
            // stop before any validation.
            if (DgvCZK.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要修改的卡信息！");
                return;
            }
            if (this.DgvCZK.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要修改的卡信息！");
                return;
            }
            if (VaildateInfo())
            {
                GetCardModel();
                if (daldisc.Update(mdldisc))
                {
                    InitInfo();
                    uf.ShowExclamation("当前信息修改成功！");
                    ClearInfo();
                    // Leaves edit mode. This unlocks the name box that SetValues locked and
                    // re-enables Add, which the grid click disabled.
                    this.CZtxtName.ReadOnly = false;
                    this.btnCZadd.Enabled = true;
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息保存失败！");
                }
            }
        }

        /// <summary>
        /// Deletes the selected stored-value card type. It proceeds only when no member card of
        /// this category in dalvip still uses the name and the user confirms.
        /// </summary>
        private void btnCZDEL_Click(object sender, EventArgs e)
        {
            if (DgvCZK.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要删除的卡信息！");
                return;
            }
            if (this.DgvCZK.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要删除的卡信息！");
                return;
            }
            // The in-use check reads the name from the text box, while the row to delete comes
            // from the grid's current row. The two match after a grid click because SetValues
            // filled the box from that row.
            DataSet ds = dalvip.GetList("CardName='" + CZtxtName.Text.Trim().Replace("'", "''") + "' and CardType='储折卡' and IsLoss<>'退卡'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                uf.ShowExclamation("此卡类存在卡信息 不能删除！");
                return;
            }
            string id = "";
            // Nothing is deleted unless the user answers OK; Cancel leaves the data and the
            // controls as they were.
            if (MessageBox.Show("确实要删除所选的卡信息吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // This grid's key column is named ID, while the other grids here use ZKID, JCID
                // and JFID.
                id = DgvCZK.CurrentRow.Cells["ID"].Value.ToString();
                if (daldisc.Delete(Convert.ToInt32(id)))
                {
                    InitInfo();
                    uf.ShowExclamation("所选信息删除成功！");
                    ClearInfo();
                    this.btnCZadd.Enabled = true;
                    this.CZtxtName.ReadOnly = false;
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息删除失败！");
                }
            }
        }

        /// <summary>
        /// Loads the clicked card into mdldisc and the tab's controls and disables Add, which
        /// starts edit mode. Header clicks have RowIndex -1 and are ignored.
        /// </summary>
        private void DgvCZK_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            string id = DgvCZK.CurrentRow.Cells["ID"].Value.ToString();
            mdldisc = daldisc.GetModel(Convert.ToInt32(id));
            SetValues();
            this.btnCZadd.Enabled = false;
        }

        /// <summary>
        /// Does the same loading as the content-click handler, so a click anywhere in a data row
        /// starts edit mode.
        /// </summary>
        private void DgvCZK_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            string id = DgvCZK.CurrentRow.Cells["ID"].Value.ToString();
            mdldisc = daldisc.GetModel(Convert.ToInt32(id));
            SetValues();
            this.btnCZadd.Enabled = false;
        }

        private void btnCZClose_Click(object sender, EventArgs e)
        {
            // Closes the whole form, not only the current tab; the other tabs' close buttons do
            // the same.
            Close();
        }

        /// <summary>
        /// Return or Tab moves focus to the CreateMoney box and selects its whole text, so typing
        /// replaces the old value instead of adding to it.
        /// </summary>
        private void CZtxtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                CZnudCreat.Focus();
                CZnudCreat.Select(0, CZnudCreat.Text.Length);
            }
        }

        /// <summary>
        /// The Return/Tab chain continues to the goods rebate box, again with its text selected.
        /// </summary>
        private void CZnudCreat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                CZnudGoods.Focus();
                CZnudGoods.Select(0, CZnudGoods.Text.Length);
            }
        }

        /// <summary>
        /// This is the last step of the stored-value chain, ending on the service rebate box.
        /// </summary>
        private void CZnudGoods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                CZnudServer.Focus();
                CZnudServer.Select(0, CZnudServer.Text.Length);
            }
        }
        #endregion


        #region 赠款卡
        /// <summary>
        /// Adds a grant card type in the same order as the stored-value add: validate, reject a
        /// name already in dalgrant, read the controls into mdlgrant, then save.
        /// </summary>
        private void btnZKadd_Click(object sender, EventArgs e)
        {
            if (VaildateInfo())
            {
                DataSet ds = dalgrant.GetList("CardName='" + ZKtxtname.Text.Trim().Replace("'", "''") + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    uf.ShowExclamation("会员卡名重复，请重新填写！");
                    this.ZKtxtname.Focus();
                    return;
                }
                GetCardModel();
                if (dalgrant.Add(mdlgrant) > 0)
                {
                    uf.ShowExclamation("当前信息添加成功！");
                    ClearInfo();
                    InitInfo();
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息保存失败！");
                }
            }
        }

        /// <summary>
        /// Updates the grant card held in mdlgrant. It relies on mdlgrant already holding that
        /// card's ID, because GetCardModel does not set one.
        /// </summary>
        private void btnZKupdate_Click(object sender, EventArgs e)
        {
            if (dgvGrant.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要修改的卡信息！");
                return;
            }
            if (this.dgvGrant.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要修改的卡信息！");
                return;
            }
            if (VaildateInfo())
            {
                GetCardModel();
                if (dalgrant.Update(mdlgrant))
                {
                    InitInfo();
                    uf.ShowExclamation("当前信息修改成功！");
                    ClearInfo();
                    // Unlocks the name box and re-enables Add, returning the grant tab to add
                    // mode.
                    this.ZKtxtname.ReadOnly = false;
                    this.btnZKadd.Enabled = true;
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息保存失败！");
                }
            }

        }

        /// <summary>
        /// Deletes a grant card type only if dalvip has no card of this category with the name.
        /// After confirmation it removes the row named by the current row's ZKID.
        /// </summary>
        private void btnZKDEL_Click(object sender, EventArgs e)
        {
            if (dgvGrant.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要删除的卡信息！");
                return;
            }
            if (this.dgvGrant.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要删除的卡信息！");
                return;
            }
            //判断是否有卡存在
            DataSet ds = dalvip.GetList("CardName='" + ZKtxtname.Text.Trim().Replace("'", "''") + "' and CardType='赠款卡' and IsLoss<>'退卡'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                uf.ShowExclamation("此卡类存在卡信息 不能删除！");
                return;
            }
            string id = "";
            if (MessageBox.Show("确实要删除所选的卡信息吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The grant grid's key column is ZKID.
                id = dgvGrant.CurrentRow.Cells["ZKID"].Value.ToString();
                if (dalgrant.Delete(Convert.ToInt32(id)))
                {
                    InitInfo();
                    uf.ShowExclamation("所选信息删除成功！");
                    ClearInfo();
                    this.btnZKadd.Enabled = true;
                    this.ZKtxtname.ReadOnly = false;
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息删除失败！");
                }
            }
        }

        private void btnZKclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Return or Tab moves from the name to CreateMoney with its text selected.
        /// </summary>
        private void ZKtxtname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                ZKnudcreate.Focus();
                ZKnudcreate.Select(0, ZKnudcreate.Text.Length);
            }
        }

        /// <summary>
        /// Next comes the grant amount box, which ends the grant tab's chain.
        /// </summary>
        private void ZKnudcreate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                ZKnudgrant.Focus();
                ZKnudgrant.Select(0, ZKnudgrant.Text.Length);
            }
        }
        #endregion

        #region 计次卡

        /// <summary>
        /// The times-card add also needs a service in cmbServe. That is checked before
        /// VaildateInfo, so a blank combo stops here with its own message.
        /// </summary>
        private void btnJCADD_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cmbServe.Text))
            {
                uf.ShowExclamation("请选择服务！");
                return;
            }
            if (VaildateInfo())
            {
                // Name uniqueness is checked against daltimes only, with quotes doubled as in the
                // other add handlers.
                DataSet ds = daltimes.GetList("CardName='" + txtJCname.Text.Trim().Replace("'", "''") + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    uf.ShowExclamation("会员卡名重复，请重新填写！");
                    this.txtJCname.Focus();
                    return;
                }
                GetCardModel();
                if (daltimes.Add(mdltimes) > 0)
                {
                    uf.ShowExclamation("当前信息添加成功！");
                    ClearInfo();
                    InitInfo();
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息保存失败！");
                }
            }
        }

        /// <summary>
        /// Updates the times card held in mdltimes. It keeps the ID it was loaded with, because
        /// GetCardModel does not write one.
        /// </summary>
        private void btnJCupdate_Click(object sender, EventArgs e)
        {
            if (dgvTimes.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要修改的卡信息！");
                return;
            }
            if (this.dgvTimes.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要修改的卡信息！");
                return;
            }
            if (VaildateInfo())
            {
                GetCardModel();
                if (daltimes.Update(mdltimes))
                {
                    InitInfo();
                    uf.ShowExclamation("当前信息修改成功！");
                    ClearInfo();
                    this.txtJCname.ReadOnly = false;
                    this.btnJCADD.Enabled = true;
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息保存失败！");
                }
            }
        }

        /// <summary>
        /// Deletes a times card type after the same in-use check against dalvip, using this
        /// category's type literal.
        /// </summary>
        private void btnJCdEL_Click(object sender, EventArgs e)
        {
            if (dgvTimes.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要删除的卡信息！");
                return;
            }
            if (this.dgvTimes.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要删除的卡信息！");
                return;
            }
            //判断是否有卡存在
            DataSet ds = dalvip.GetList("CardName='" + txtJCname.Text.Trim().Replace("'", "''") + "' and CardType='计次卡' and IsLoss<>'退卡'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                uf.ShowExclamation("此卡类存在卡信息 不能删除！");
                return;
            }
            string id = "";
            if (MessageBox.Show("确实要删除所选的卡信息吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The times grid's key column is JCID.
                id = dgvTimes.CurrentRow.Cells["JCID"].Value.ToString();
                if (daltimes.Delete(Convert.ToInt32(id)))
                {
                    InitInfo();
                    uf.ShowExclamation("所选信息删除成功！");
                    ClearInfo();
                    this.btnJCADD.Enabled = true;
                    this.txtJCname.ReadOnly = false;
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息删除失败！");
                }
            }
        }

        private void btnJCclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Return or Tab moves from the name to CreateMoney with its text selected.
        /// </summary>
        private void txtJCname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                nudJCcreate.Focus();
                nudJCcreate.Select(0, nudJCcreate.Text.Length);
            }
        }

        /// <summary>
        /// Unlike the other steps, only Return is handled here, and the service combo gets focus
        /// without any text being selected.
        /// </summary>
        private void nudJCcreate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbServe.Focus();
            }
        }

        /// <summary>
        /// From the service combo, Return or Tab moves to the use-count box with its text selected.
        /// </summary>
        private void cmbServe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                nudJCUse.Focus();
                nudJCUse.Select(0, nudJCUse.Text.Length);
            }
        }
        #endregion 


        #region 积分卡
        /// <summary>
        /// Adds an integral card type: validate, reject a name already in dalinte, read the
        /// controls into mdlinte, then save.
        /// </summary>
        private void btnJFADD_Click(object sender, EventArgs e)
        {
            if (VaildateInfo())
            {
                DataSet ds = dalinte.GetList("CardName='" + JFtxtName.Text.Trim().Replace("'", "''") + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    uf.ShowExclamation("会员卡名重复，请重新填写！");
                    this.JFtxtName.Focus();
                    return;
                }
                GetCardModel();
                if (dalinte.Add(mdlinte) > 0)
                {
                    uf.ShowExclamation("当前信息添加成功！");
                    ClearInfo();
                    InitInfo();
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息保存失败！");
                }
            }
        }

        /// <summary>
        /// Updates the integral card held in mdlinte, which keeps its loaded ID because
        /// GetCardModel does not set it.
        /// </summary>
        private void btnJFupdate_Click(object sender, EventArgs e)
        {
            if (dgvScore.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要修改的卡信息！");
                return;
            }
            if (this.dgvScore.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要修改的卡信息！");
                return;
            }
            if (VaildateInfo())
            {
                GetCardModel();
                if (dalinte.Update(mdlinte))
                {
                    InitInfo();
                    uf.ShowExclamation("当前信息修改成功！");
                    ClearInfo();
                    this.JFtxtName.ReadOnly = false;
                    this.btnJFADD.Enabled = true;
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息保存失败！");
                }
            }
        }

        /// <summary>
        /// Deletes an integral card type only when dalvip has no card of this category with the
        /// name and the user confirms.
        /// </summary>
        private void btnJFdel_Click(object sender, EventArgs e)
        {
            if (dgvScore.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要删除的卡信息！");
                return;
            }
            if (this.dgvScore.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要删除的卡信息！");
                return;
            }
            DataSet ds = dalvip.GetList("CardName='" + JFtxtName.Text.Trim().Replace("'", "''") + "' and CardType='积分卡' and IsLoss<>'退卡'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                uf.ShowExclamation("此卡类存在卡信息 不能删除！");
                return;
            }
            string id = "";
            if (MessageBox.Show("确实要删除所选的卡信息吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The integral grid's key column is JFID.
                id = dgvScore.CurrentRow.Cells["JFID"].Value.ToString();
                if (dalinte.Delete(Convert.ToInt32(id)))
                {
                    InitInfo();
                    uf.ShowExclamation("所选信息删除成功！");
                    ClearInfo();
                    this.btnJFADD.Enabled = true;
                    this.JFtxtName.ReadOnly = false;
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息删除失败！");
                }
            }
        }

        private void btnJFclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only Return moves on here, from the name to CreateMoney with its text selected.
        /// </summary>
        private void JFtxtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                JFnudCreate.Focus();
                JFnudCreate.Select(0, JFnudCreate.Text.Length);
            }
        }
        #endregion
    }
}
