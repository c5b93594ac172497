/*
 * Edits a list of service and goods items held in the in-memory DataTable dtItems, which
 * dgvMinorServers shows through data binding. The constructor that takes rows copies a caller's
 * grid rows into dtItems and keeps a row index. Frm_Items_Load fills the two combos, then selects
 * that row and copies its values into the editors through UpdateInfo. The add, update and delete
 * buttons change only dtItems. The radio buttons decide whether the service combo or the goods
 * combo supplies the item code, and the OK button just closes the form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MRMFDAL;

namespace QuadaDor
{
    public partial class Frm_Items : Form
    {
        /// <summary>
        /// Service data access, queried by ServeCode when a service item is added or changed.
        /// </summary>
        ServeInfo dalserve = new ServeInfo();
        /// <summary>
        /// Goods data access, queried by GoodsCode; rbtDoods_CheckedChanged also uses it to check
        /// that any goods exist.
        /// </summary>
        GoodsInfo dalgood = new GoodsInfo();
        /// <summary>
        /// In the shown code uf is used only for ShowExclamation message boxes.
        /// </summary>
        MRMFDB.ComLib uf = new MRMFDB.ComLib();
        /// <summary>
        /// Sole store of the edited items; InItTempTable must add its columns before any row is
        /// added.
        /// </summary>
        DataTable dtItems = new DataTable();
        /// <summary>
        /// -1 means no row is preselected; any other value is a row of the copied grid that
        /// Frm_Items_Load selects.
        /// </summary>
        int Index = -1;

        /// <summary>
        /// 编辑窗体
        /// </summary>
        /// <param name="mdt"></param>
        /// <param name="index"></param>
        public Frm_Items(DataGridViewRowCollection mdt, int index)
        {
            // InItTempTable has to run before UpdateToTempData, because rows can only be filled
            // once the columns exist.
            InitializeComponent();
            InItTempTable();
            foreach (DataGridViewRow vr in mdt)
            {
                // Each copied row gets a fresh AID from the auto-increment column, so AIDs become
                // 1..n in the caller's row order.
                UpdateToTempData(vr);
            }
            Index = index;
            // Binding here means dgvMinorServers.Rows[Index] exists by the time Frm_Items_Load
            // selects it.
            LoadDataDgvMinorServers();
        }
        /// <summary>
        /// 构造函数重载
        /// </summary>
        public Frm_Items()
        {
            InitializeComponent();
            // The grid stays unbound until the first add calls LoadDataDgvMinorServers.
            InItTempTable();
        }

        private void Frm_Items_Load(object sender, EventArgs e)
        {
            DataSet dsServers = dalserve.GetList("");
            DataSet dsgoods = dalgood.GetList("");


            // The combo members are set before DataSource, so the binding uses these columns for
            // value and display.
            cboServers.ValueMember = "ServeCode";
            cboServers.DisplayMember = "serveName";
            cboGoods.ValueMember = "GoodsCode";
            cboGoods.DisplayMember = "GoodsName";

            if (dsServers.Tables[0].Rows.Count > 0)
            {
                cboServers.DataSource = dsServers.Tables[0];
                cboServers.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show("请到服务设置设置服务");
                // Close does not return, so the goods, selection and styling steps below still
                // run.
                Close();
            }

            // With no goods the goods combo stays empty; rbtDoods_CheckedChanged blocks the goods
            // choice in that case.
            if (dsgoods.Tables[0].Rows.Count > 0)
            {
                cboGoods.DataSource = dsgoods.Tables[0];
                cboGoods.SelectedIndex = 0;
            }

            // Selecting the row first matters because UpdateInfo reads SelectedRows[0] to fill the
            // radio buttons, combos and numeric boxes.
            if (Index != -1)
            {
                dgvMinorServers.ClearSelection();
                dgvMinorServers.Rows[Index].Selected = true;
                UpdateInfo();
            }
            // System style marks the active combo; rbtServers_CheckedChanged keeps this marking in
            // step afterwards.
            if (rbtServers.Checked)
            {

                cboServers.FlatStyle = FlatStyle.System;
            }
            else
            {
                cboGoods.FlatStyle = FlatStyle.System;
            }
        }
        /// <summary>
        /// 初始化临时商品表
        /// </summary>
        private void InItTempTable()
        {
            //创建自动增量列
            DataColumn dc = new DataColumn("AID", typeof(int));
            // With seed 1 and step 1 the first row gets AID 1 and the next 2; deleted numbers are
            // not reused.
            dc.AutoIncrement = true; //设为自动增量列   
            dc.AutoIncrementSeed = 1; //设置自动增量的起始值为1   
            dc.AutoIncrementStep = 1; //设置每次增量为1  
            dtItems.Columns.AddRange(new DataColumn[] 
            {
                dc,
                new DataColumn("ItemsCode",typeof(string)), 
                new DataColumn("ItemsName",typeof(string)), 
                new DataColumn("UseTimes",typeof(int)),
                new DataColumn("ValidTime",typeof(int)), 
                new DataColumn("ItemsNote",typeof(string)), 
            });
            // The key on AID lets btnServerDel_Click locate rows with Rows.Find.
            dtItems.PrimaryKey = new DataColumn[] { dc };
        }
        /// <summary>
        /// 添加项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnServerAdd_Click(object sender, EventArgs e)
        {
            // Duplicates are matched on code and note together, so a service and a goods item with
            // the same code can both be listed.
            if (VaildateInfo())
            {
                if (rbtServers.Checked)
                {
                    foreach (DataRow row in dtItems.Rows)
                    {
                        if (row["ItemsCode"].ToString().Trim() == cboServers.SelectedValue.ToString().Trim() && row["ItemsNote"].ToString().Trim() == "服务开单")
                        {
                            uf.ShowExclamation("已添加过该服务项目！");
                            return;
                        }
                    }
                    // Single quotes in the code are doubled before it is placed in the filter
                    // text, and the first returned row is taken as the chosen item.
                    DataTable dt = dalserve.GetList(1, " ServeCode='" + cboServers.SelectedValue.ToString().Replace("'", "''") + "'", "").Tables[0];
                    FillToTempData(dt.Rows[0]);
                    // This binding is needed for the first add after the parameterless
                    // constructor, when the grid has no data source yet.
                    LoadDataDgvMinorServers();
                }

                else
                {
                    foreach (DataRow row in dtItems.Rows)
                    {
                        if (row["ItemsCode"].ToString().Trim() == cboGoods.SelectedValue.ToString().Trim() && row["ItemsNote"].ToString().Trim() == "商品销售")
                        {
                            uf.ShowExclamation("已添加过该商品！");
                            return;
                        }
                    }

                    if (cboGoods.SelectedValue == null)
                        return;

                    DataTable dt = dalgood.GetList(1, " GoodsCode='" + cboGoods.SelectedValue.ToString().Replace("'", "''") + "'", "").Tables[0];
                    FillToTempData(dt.Rows[0]);
                    LoadDataDgvMinorServers();
                }
            }
        }
        /// <summary>
        /// 将dt的数据插入内部临时表dtItems中
        /// </summary>
        /// <param name="row">需要取出的一行数据</param>
        private void FillToTempData(DataRow row)
        {
            // The branch follows the radio button, not the row passed in, so the row must come
            // from the table that matches the current choice (ServeCode/ServeName or
            // GoodsCode/GoodsName).
            if (rbtServers.Checked)
            {
                DataRow dtrow = dtItems.NewRow();
                dtrow["ItemsCode"] = row["ServeCode"];
                dtrow["ItemsName"] = row["ServeName"];
                // The column types convert the values: a quantity of 3 is stored as int 3, and a
                // ValidTime string such as "365" is stored as int 365.
                dtrow["UseTimes"] = nudServerTimes.Value;
                dtrow["ValidTime"] = nudValidTime.Value.ToString();
                dtrow["ItemsNote"] = "服务开单";
                dtItems.Rows.Add(dtrow);
            }
            else
            {
                DataRow dtrow = dtItems.NewRow();
                dtrow["ItemsCode"] = row["GoodsCode"];
                dtrow["ItemsName"] = row["GoodsName"];
                dtrow["UseTimes"] = nudServerTimes.Value;
                dtrow["ValidTime"] = nudValidTime.Value.ToString();
                dtrow["ItemsNote"] = "商品销售";
                dtItems.Rows.Add(dtrow);
            }
        }
        /// <summary>
        /// 将ddg的数据插入到内部临时表dtItems中
        /// </summary>
        /// <param name="row">需要取出的一行数据</param>
        private void UpdateToTempData(DataGridViewRow row)
        {
            // AID is not copied; the caller's grid must have cells named ItemsCode, ItemsName,
            // UseTimes, ValidTime and ItemsNote.
            DataRow dtrow = dtItems.NewRow();
            dtrow["ItemsCode"] = row.Cells["ItemsCode"].Value;
            dtrow["ItemsName"] = row.Cells["ItemsName"].Value;
            dtrow["UseTimes"] = row.Cells["UseTimes"].Value;
            dtrow["ValidTime"] = row.Cells["ValidTime"].Value;
            dtrow["ItemsNote"] = row.Cells["ItemsNote"].Value;

            dtItems.Rows.Add(dtrow);
        }
        /// <summary>
        /// 刷新dataGridView显示数据
        /// </summary>
        private void LoadDataDgvMinorServers()
        {
            // With AutoGenerateColumns off, only the designer columns appear, and each is matched
            // to a table column through its DataPropertyName.
            dgvMinorServers.AutoGenerateColumns = false;
            dgvMinorServers.DataSource = dtItems;
        }
        /// <summary>
        /// 删除指定行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnServerDel_Click(object sender, EventArgs e)
        {
            if (dgvMinorServers.SelectedRows.Count <= 0)
            {
                uf.ShowExclamation("请选择要删除的项！");
                return;
            }

            foreach (DataGridViewRow dr in dgvMinorServers.SelectedRows)
            {
                // Rows.Find converts the AID text back to the key type. Delete only marks the row
                // as deleted.
                dtItems.Rows.Find(dr.Cells["AID"].Value.ToString()).Delete();
            }
            // AcceptChanges removes the marked rows from dtItems, so they also disappear from the
            // bound grid.
            dtItems.AcceptChanges();
        }
        /// <summary>
        /// 确定，关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnServerOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //控制添加修改验证
        private bool VaildateInfo()
        {
            // A false result stops both add and update before dtItems is touched.
            if (nudServerTimes.Value == 0)
            {
                uf.ShowExclamation("请设置数量！");
                nudServerTimes.Focus();
                return false;
            }
            if (nudValidTime.Value == 0)
            {
                uf.ShowExclamation("请设置有效期天数！");
                nudValidTime.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 修改按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnServerUpdate_Click(object sender, EventArgs e)
        {
            if (VaildateInfo())
            {
                // Exactly one selected row is required, because everything below reads
                // SelectedRows[0].
                if (dgvMinorServers.SelectedRows.Count > 1)
                {
                    uf.ShowExclamation("一次只能对其选中的一项进行更改！");
                    return;
                }
                if (dgvMinorServers.SelectedRows.Count <= 0)
                {
                    uf.ShowExclamation("请选择要更改的项！");
                    return;
                }

                #region
                // The edit is refused when the chosen code already sits in some dtItems row,
                // differs from the selected row's code, and a grid row carries the matching note;
                // keeping the selected row's own code always passes.
                foreach (DataRow item in dtItems.Rows)
                {
                    foreach (DataGridViewRow dr in dgvMinorServers.Rows)
                    {
                        if (rbtServers.Checked)
                        {
                            if (item["ItemsCode"].ToString().Trim() == cboServers.SelectedValue.ToString().Trim() && cboServers.SelectedValue.ToString().Trim() != dgvMinorServers.SelectedRows[0].Cells["ItemsCode"].Value.ToString().Trim() && dr.Cells["ItemsNote"].Value.ToString().Trim() == "服务开单")
                            {
                                uf.ShowExclamation("该服务已添加，请选中要修改的服务再进行修改！");
                                return;
                            }
                        }
                        if (rbtDoods.Checked)
                        {
                            if (item["ItemsCode"].ToString().Trim() == cboGoods.SelectedValue.ToString().Trim() && cboGoods.SelectedValue.ToString().Trim() != dgvMinorServers.SelectedRows[0].Cells["ItemsCode"].Value.ToString().Trim() && dr.Cells["ItemsNote"].Value.ToString().Trim() == "商品销售")
                            {
                                uf.ShowExclamation("该商品已添加，请选中要修改的商品再进行修改！");
                                return;
                            }
                        }
                    }
                }
                #endregion

                // The bound row is kept so the same row can be selected again after rebinding,
                // letting UpdateInfo read the edited values back.
                DataRow selRow = ((DataRowView)dgvMinorServers.SelectedRows[0].DataBoundItem).Row;
                // Only the row equal to selRow is changed; every other row is left as it is.
                foreach (DataRow item in dtItems.Rows)
                {

                    // The grid row is matched to its dtItems row through its bound item, so the
                    // grid's sort order does not matter.
                    if (item == selRow)
                    {
                        if (rbtServers.Checked)
                        {
                            // The name is read again from the data layer, so ItemsName follows a
                            // newly chosen code.
                            DataRow dtrow = dalserve.GetList(1, " ServeCode='" + cboServers.SelectedValue.ToString().Replace("'", "''") + "'", "").Tables[0].Rows[0];
                            item["ItemsCode"] = dtrow["ServeCode"];
                            item["ItemsName"] = dtrow["ServeName"];
                            item["UseTimes"] = nudServerTimes.Value;
                            item["ValidTime"] = nudValidTime.Value.ToString();
                            item["ItemsNote"] = "服务开单";
                        }
                        // The two radio buttons exclude each other, so at most one of these
                        // branches runs for the row.
                        if (rbtDoods.Checked)
                        {
                            DataRow dtrow = dalgood.GetList(1, " GoodsCode='" + cboGoods.SelectedValue.ToString().Replace("'", "''") + "'", "").Tables[0].Rows[0];
                            item["ItemsCode"] = dtrow["GoodsCode"];
                            item["ItemsName"] = dtrow["GoodsName"];
                            item["UseTimes"] = nudServerTimes.Value;
                            item["ValidTime"] = nudValidTime.Value.ToString();
                            item["ItemsNote"] = "商品销售";
                        }

                    }
                }

                // Rebinding clears the selection, so the row holding selRow is selected again
                // before UpdateInfo reads SelectedRows[0].
                LoadDataDgvMinorServers();
                dgvMinorServers.ClearSelection();
                foreach (DataGridViewRow gr in dgvMinorServers.Rows)
                {
                    if (gr.DataBoundItem is DataRowView && ((DataRowView)gr.DataBoundItem).Row == selRow)
                        gr.Selected = true;
                }
                UpdateInfo();
                uf.ShowExclamation("修改成功！");
            }
        }
        /// <summary>
        /// 表格单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMinorServers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With FullRowSelect, clicking a cell selects its whole row, which UpdateInfo reads as
            // SelectedRows[0].
            if (dgvMinorServers.Rows.Count > 0)
            {
                UpdateInfo();
            }
        }
        //修改信息
        private void UpdateInfo()
        {
            // The note is matched by containment: the service note sets the service radio and
            // combo, and the goods note sets the goods pair.
            if (dgvMinorServers.SelectedRows[0].Cells["ItemsNote"].Value.ToString().IndexOf("服务开单") != -1)
            {
                rbtServers.Checked = true;
                cboServers.SelectedValue = dgvMinorServers.SelectedRows[0].Cells["ItemsCode"].Value;
            }
            if (dgvMinorServers.SelectedRows[0].Cells["ItemsNote"].Value.ToString().IndexOf("商品销售") != -1)
            {
                // Checking this raises rbtDoods_CheckedChanged, which switches back to services if
                // no goods exist.
                rbtDoods.Checked = true;
                cboGoods.SelectedValue = dgvMinorServers.SelectedRows[0].Cells["ItemsCode"].Value;
            }

            // NumericUpDown.Value throws when a value is outside its 1–1000000 range, so stored
            // values must lie within it.
            nudServerTimes.Value = int.Parse(dgvMinorServers.SelectedRows[0].Cells["UseTimes"].Value.ToString());
            nudValidTime.Value = decimal.Parse(dgvMinorServers.SelectedRows[0].Cells["ValidTime"].Value.ToString());
        }

        /// <summary>
        /// This handler runs both when the button is checked and when it is unchecked, so it
        /// restyles the combos for either choice.
        /// </summary>
        private void rbtServers_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtServers.Checked == true)
            {
                cboServers.FlatStyle = FlatStyle.System;
                cboGoods.FlatStyle = FlatStyle.Popup;
            }
            else
            {
                cboServers.FlatStyle = FlatStyle.Popup;
                cboGoods.FlatStyle = FlatStyle.System;
            }
        }

        private void nudValidTime_ValueChanged(object sender, EventArgs e)
        {

        }

        private void rbtDoods_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtDoods.Checked == true)
            {
                // The goods list is queried again each time goods is chosen, so goods added after
                // the form was opened count.
                DataSet dsgoods = dalgood.GetList("");

                if (!(dsgoods.Tables[0].Rows.Count > 0))
                {
                    MessageBox.Show("无商品，请先设置商品");
                    // Checking rbtServers unchecks rbtDoods, which raises this handler again with
                    // Checked false, so it does not repeat.
                    rbtServers.Checked = true;
                    rbtDoods.Checked = false;
                    return;
                }
            }
        }
    }
}
