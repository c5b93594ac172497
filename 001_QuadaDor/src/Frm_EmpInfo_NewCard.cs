/*
 * Lets the user pick employees in a grid and split a 100 percent share among them, handing the
 * result back through static ComLib strings. On load the grid is bound to the employee list, rows
 * whose code appears in ComLib.Otherselect are ticked again, and Cheng_S_BiLi fills the share
 * column. Ticking rows, ticking the header box or clicking elsewhere in a row triggers a new even
 * split. The share column can be edited by hand, digits only. The confirm button rebuilds the
 * ComLib strings from the ticked rows and keeps the form open while any ticked share is blank or
 * the shares do not sum to 100.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MRMFDAL;
using MRMFDB;

namespace QuadaDor
{
    public partial class Frm_EmpInfo_NewCard : Form
    {
        /// <summary>
        /// Holds the text box editing control most recently shown by the grid.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl;
        public Frm_EmpInfo_NewCard()
        {
            InitializeComponent();
            this.dgvEmpInfo.CellMouseUp += new DataGridViewCellMouseEventHandler(dgTest_CellMouseUp);//绑定事件
            this.dgvEmpInfo.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvDetails_EditingControlShowing);
            // The select-all box is a child of the grid itself, placed over the header of the
            // checkbox column.
            this.dgvEmpInfo.Controls.Add(ckball);
            ckball.Location = new Point(12, 3);
            ckball.BackColor = Color.Transparent;
            ckball.Visible = true;
            ckball.CheckedChanged += new EventHandler(ckball_CheckedChanged);
        }
        void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast expects a text box editor, which here belongs to the share column; a
            // checkbox cell shows no editing control.
            this.EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            this.EditingControl.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
        }
        void dgTest_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A mouse-up in the share column (index 4) skips the recount, so a share typed by hand
            // is not overwritten.
            if (e.ColumnIndex == 4)
                return;
            Cheng_S_BiLi();
        }
        /// <summary>
        /// 修改分责人员的分成比例
        /// </summary>
        private void Cheng_S_BiLi()
        {
            // EditedFormattedValue is read so that a tick not yet committed is counted.
            int index = 0;//选中复选框的总数
            foreach (DataGridViewRow dr in dgvEmpInfo.Rows)
            {
                DataGridViewCheckBoxCell objCheckBoxCell = (DataGridViewCheckBoxCell)dr.Cells["ckSelected"];
                bool isCheck = Convert.ToBoolean(objCheckBoxCell.EditedFormattedValue);
                if (isCheck)
                {
                    index++;
                }
            }
            if (index > 0)
            {
                // Integer division, so the remainder goes to the first ticked row: with 3 ticked,
                // bili is 33, the first row gets 100 - 33*2 = 34 and the others 33, for a total of
                // 100.
                int bili = 100 / index;
                bool f = true;
                foreach (DataGridViewRow dr in dgvEmpInfo.Rows)
                {
                    DataGridViewCheckBoxCell objCheckBoxCell = (DataGridViewCheckBoxCell)dr.Cells["ckSelected"];
                    bool isCheck = Convert.ToBoolean(objCheckBoxCell.EditedFormattedValue);
                    if (isCheck)
                    {
                        if (f)
                        {
                            f = false;
                            dr.Cells["InputProport"].Value = (100 - bili * (index- 1)).ToString();
                        }
                        else
                        {
                            dr.Cells["InputProport"].Value = bili.ToString();
                        }
                        
                    }
                    else
                    {
                        // Unticked rows get an empty share, so only ticked rows carry values.
                        dr.Cells["InputProport"].Value = "";
                    }
                }
            }
            else
            {
                // With nothing ticked, every share cell is cleared.
                foreach (DataGridViewRow dr in dgvEmpInfo.Rows)
                {
                    DataGridViewCheckBoxCell objCheckBoxCell = (DataGridViewCheckBoxCell)dr.Cells["ckSelected"];
                    bool isCheck = Convert.ToBoolean(objCheckBoxCell.EditedFormattedValue);
                    dr.Cells["InputProport"].Value = "";
                }
            }
        }
        /// <summary>
        /// 一键选择员工
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ckball_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvEmpInfo.Rows.Count; i++)
            {
                if (ckball.Checked)
                {
                    // The value is written as the string "true" or "false", and EndEdit below
                    // commits it before the recount.
                    dgvEmpInfo.Rows[i].Cells["ckSelected"].Value = "true";

                }
                else
                {
                    dgvEmpInfo.Rows[i].Cells["ckSelected"].Value = "false";
                }
            }
            dgvEmpInfo.EndEdit();
            Cheng_S_BiLi();
        }
        /// <summary>
        /// 键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_EmpInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // All four strings are reset first, so a confirm with nothing ticked hands back empty
            // strings.
            ComLib.select = "";
            ComLib.GetCode = "";
            ComLib.InputProport = "";
            ComLib.Otherselect = "";
            if (dgvEmpInfo.Rows.Count > 0)
            {
                int index = 0;
                bool isnull = false;
                foreach (DataGridViewRow dr in dgvEmpInfo.Rows)
                {
                    DataGridViewCheckBoxCell objCheckBoxCell = (DataGridViewCheckBoxCell)dr.Cells["ckSelected"];
                    bool isCheck = Convert.ToBoolean(objCheckBoxCell.EditedFormattedValue);
                    if (isCheck)
                    {
                       
                            // Each list ends every item with "/"; with codes A and B, GetCode
                            // becomes "A/B/".
                            ComLib.select = ComLib.select + dr.Cells["EmpName"].Value.ToString() + "/";
                            ComLib.GetCode = ComLib.GetCode + dr.Cells["EmpCode"].Value.ToString() + "/";
                            // Each code is wrapped in slashes, giving "/A//B/", which lets Load
                            // match a whole code with Contains("/A/").
                            ComLib.Otherselect = ComLib.Otherselect + "/" + dr.Cells["EmpCode"].Value.ToString() + "/";
                            if (dr.Cells["InputProport"].Value == null || dr.Cells["InputProport"].Value.ToString() == "")
                            {
                                // The method returns at once, so the ComLib strings keep only the
                                // rows handled so far and the form stays open.
                                MessageBox.Show("比例设置出错！");
                                return;
                            }
                            ComLib.InputProport = ComLib.InputProport + dr.Cells["InputProport"].Value.ToString() + "/";
                            // The shares are summed as integers. Cells_KeyPress limits typing in
                            // the share cells to digits.
                            index += int.Parse(dr.Cells["InputProport"].Value.ToString());
                            isnull = true;
                    }
                    else
                    {
                        continue;
                    }
                        
                }
                // The sum is checked only when a row was ticked, so confirming with no ticks
                // closes the form.
                if(isnull && index!=100)
                {
                    MessageBox.Show("比例设置出错！");
                }
                else
                    this.Close();
            }
        }
        /// <summary>
        /// 加载员工数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_EmpInfo_Load(object sender, EventArgs e)
        {
            //加载员工数据
            DataSet ds = dalemp.GetList("");
            // With no employees the grid stays unbound and the loop below runs zero times.
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvEmpInfo.AutoGenerateColumns = false;
                dgvEmpInfo.DataSource = ds.Tables[0];
                dgvEmpInfo.ClearSelection();
            }
            //如果之前选中过某些员工，此处应该保留
            for (int i = 0; i < dgvEmpInfo.RowCount; i++)
            {
                // Cells[2] is the employee code column and Cells[1] is the checkbox, following the
                // column order set in the designer.
                string dm = dgvEmpInfo.Rows[i].Cells[2].Value.ToString();
                if (ComLib.Otherselect!=null && ComLib.Otherselect.Contains("/" + dm + "/"))
                {
                    dgvEmpInfo.Rows[i].Cells[1].Value=true;
                }
            }
            // Recomputes the shares after restoring earlier picks, so shares typed in an earlier
            // session are replaced by an even split.
            Cheng_S_BiLi();
        }

        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Anything outside '0' to '9' is dropped, except backspace (char 8), which is let
            // through.
            if (e.KeyChar < '0' || e.KeyChar > '9') e.Handled = true;
            if (e.KeyChar == (char)8) e.Handled = false;
        }

        private void dgvEmpInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 4)
            {
                // Sets the share cell as current and calls BeginEdit(true) so its text is selected
                // and typing replaces it.
                if (e.RowIndex > 0)
                {
                    dgvEmpInfo.CurrentCell = dgvEmpInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dgvEmpInfo.SelectAll();
                    //切换到编辑模式 
                    dgvEmpInfo.BeginEdit(true); 
                }
            }
            else if (e.ColumnIndex != 1 && dgvEmpInfo.SelectedRows.Count > 0)
            {
                // Clicking any other cell in a row, apart from the check box itself, toggles its
                // pick, read through EditedFormattedValue.
                if ((bool)dgvEmpInfo.SelectedRows[0].Cells[1].EditedFormattedValue)
                    dgvEmpInfo.SelectedRows[0].Cells[1].Value = false;
                else
                    dgvEmpInfo.SelectedRows[0].Cells[1].Value = true;
            }
        }
    }
}
