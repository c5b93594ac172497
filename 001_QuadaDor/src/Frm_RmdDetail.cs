/*
 * Shows one detail grid, chosen by an operation string passed to a constructor: Load compares
 * getOpera against fixed values, brings the matching grid to the front and binds either a caller's
 * data set or one it queries itself. Any other value goes to InitialInfo, which queries by a code
 * and a date range or card-number prefix. Recharge-reminder mode shows two threshold boxes, lists
 * cards below them, writes the count into the owner form's button and saves the thresholds to
 * application settings. The expense grid paints several per-receipt columns itself so rows sharing
 * a receipt look like one merged cell. Constructors only store arguments; all loading happens in
 * Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MRMFDAL;
using MRMFDB;

namespace QuadaDor
{
    public partial class Frm_RmdDetail : Form
    {
        /// <summary>
        /// Data-access objects used by the queries below; each form instance creates its own.
        /// </summary>
        VipInfo dalvip = new VipInfo();
        ShopInfo dalshop = new ShopInfo();
        ClockLogin dalclock = new ClockLogin();
        EmpInfo dalemp = new EmpInfo();
        ComLib uf = new ComLib();
        /// <summary>
        /// Main row source: supplied by the caller for most modes, replaced by a fresh query in
        /// "消费单据" mode.
        /// </summary>
        DataSet GetDgv = new DataSet();
        /// <summary>
        /// Second row source; Load reads it only in "生日提醒" mode, where it supplies the employee
        /// rows.
        /// </summary>
        DataSet GetDs = new DataSet();
        //记录日期起始时间
        private string GetStart;
        //记录日期结束时间
        private string GetEnd;
        //操作类型
        private string getOpera = "";
        //记录人名
        private string GetName = "";
        /// <summary>
        /// Set to "提示" by the query button so an empty result shows a message; cleared by automatic
        /// refreshes so they stay silent.
        /// </summary>
        private string option = "";

        /// <summary>
        /// With this constructor getOpera stays empty, so Load falls through to InitialInfo and its
        /// final branch.
        /// </summary>
        public Frm_RmdDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// For modes whose rows the caller has already fetched: dgv becomes the main source and ds
        /// is used only for the employee birthdays.
        /// </summary>
        public Frm_RmdDetail(DataSet dgv, DataSet ds, string opera)
        {
            this.getOpera = opera;
            GetDgv = dgv;
            GetDs = ds;
            InitializeComponent();        
        }

        /// <summary>
        /// For the modes InitialInfo queries itself. In the two customer-spend branches, start is
        /// used as a card-number prefix rather than as a date.
        /// </summary>
        public Frm_RmdDetail(string empcode,string opera,string start, string end)
        {
            GetStart = start;
            GetEnd = end;
            this.GetName = empcode;
            this.getOpera = opera;
            InitializeComponent();
        }

        /// <summary>
        /// 统计男女消费次数
        /// </summary>
        /// <param name="nan">男</param>
        /// <param name="nv">女</param>
        /// <param name="GetDgv"></param>
        private void GetSexNums(out string nan, out string nv, DataSet GetDgv)
        {
            //记录男生消费次数列表
            List<string> LintnansaleNum = new List<string>();
            //记录女生消费次数列表
            List<string> LintnvsaleNum = new List<string>();
            // Counts distinct receipt numbers per sex, so a receipt spread over several item rows
            // counts once. Rows (A001,男),(A001,男),(A002,女) give nan "1" and nv "1". Rows with a
            // blank SaleNum, or a Sex other than these two values, are skipped.
            for (int i = 0; i < GetDgv.Tables[0].Rows.Count; i++)
            {
                //单号
                object saleNum = GetDgv.Tables[0].Rows[i]["SaleNum"];
                if (saleNum != null && saleNum.ToString().Trim() != "")
                {
                    //性别
                    object sex = GetDgv.Tables[0].Rows[i]["Sex"];
                    if (sex != null && sex.ToString().Trim() != "")
                    {
                        if (sex.ToString().Trim() == "男")
                        {
                            if (!LintnansaleNum.Contains(saleNum.ToString().Trim()))
                            {
                                LintnansaleNum.Add(saleNum.ToString().Trim());
                            }
                        }
                        else if (sex.ToString().Trim() == "女")
                        {
                            if (!LintnvsaleNum.Contains(saleNum.ToString().Trim()))
                            {
                                LintnvsaleNum.Add(saleNum.ToString().Trim());
                            }
                        }
                    }
                }
            }
            // Both counts come back as strings because they go straight into the status-bar text.
            nan = LintnansaleNum.Count.ToString();
            nv = LintnvsaleNum.Count.ToString();
        }

        private void Frm_RmdDetail_Load(object sender, EventArgs e)
        {
            // Only recharge mode shows the times-threshold box again; every other mode keeps it
            // hidden.
            panel2.Visible = false;
            // Status text stays empty unless the receipt mode fills it.
            toolShowSex.Text = "";
            if (getOpera == "消费单据")
            {
                this.Text = "今日单据";
                string nan = "";
                string nv = "";
                this.dgvExpense.BringToFront();
                //初始化数据源
                this.GetDgv = this.dalvip.GetCustSpendListByView("CreateTime between #" + DateTime.Now.ToString("yyyy-MM-dd") + "# and #" + DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59# order by CreateTime desc");
                // GetDgv was just replaced by a query for today from 00:00 to 23:59:59, newest
                // first, so anything the caller passed is ignored in this mode.
                if (GetDgv.Tables[0].Rows.Count > 0)
                {
                
                    //统计性别消费次数
                    GetSexNums(out nan, out nv, GetDgv);
                    // Shows the per-sex receipt counts from GetSexNums.
                    toolShowSex.Text = "男：" + nan + " 次 女：" + nv + "次";

                    //填充表格
                    dgvExpense.AutoGenerateColumns = false;
                    // With column generation off, only the designer columns appear, each filled
                    // from the table column named by its DataPropertyName.
                    dgvExpense.DataSource = GetDgv.Tables[0];
                    dgvExpense.ClearSelection();
                }
                else
                {
                    dgvExpense.DataSource = null;
                }
            }
            else if (getOpera.Trim() == "日常提醒")
            {
                this.Text = "提醒详情";
                this.dgvRemind.BringToFront();
                // This and the later mode checks trim getOpera first; the "消费单据" check above
                // compares it exactly.
                if (GetDgv.Tables[0].Rows.Count > 0)
                {
                    this.dgvRemind.AutoGenerateColumns = false;
                    this.dgvRemind.DataSource = GetDgv.Tables[0];
                    this.dgvRemind.ClearSelection();
                }
                else
                {
                    this.dgvRemind.DataSource = null;
                }
            }
            else if (getOpera.Trim() == "今日办卡")
            {
                this.Text = "今日办卡";
                this.dgvcreatecard.BringToFront();
                if (GetDgv.Tables[0].Rows.Count > 0)
                {
                    this.dgvcreatecard.AutoGenerateColumns = false;
                    this.dgvcreatecard.DataSource = GetDgv.Tables[0];
                    this.dgvcreatecard.ClearSelection();
                }
                else
                {
                    this.dgvcreatecard.DataSource = null;
                }
            }
            else if (getOpera.Trim() == "今日充值")
            {
                this.Text = "今日充值";
                this.dgvRecharge.BringToFront();
                if (GetDgv.Tables[0].Rows.Count > 0)
                {
                    this.dgvRecharge.AutoGenerateColumns = false;
                    this.dgvRecharge.DataSource = GetDgv.Tables[0];
                    this.dgvRecharge.ClearSelection();
                }
                else
                {
                    this.dgvRecharge.DataSource = null;
                }
            }

            else if (getOpera.Trim() == "今日考勤")
            {
                this.Text = "今日考勤";
                this.dgvClock.BringToFront();
                if (GetDgv.Tables[0].Rows.Count > 0)
                {
                    this.dgvClock.AutoGenerateColumns = false;
                    this.dgvClock.DataSource = GetDgv.Tables[0];
                    this.dgvClock.ClearSelection();
                }
                else
                {
                    this.dgvClock.DataSource = null;
                }
            }

            else if (getOpera.Trim() == "充值提醒")
            {
                this.Text = "充值提醒";
                this.panel2.Visible = true;
                try
                {
                    // A setting that is not an integer, or is out of the box's 0 to 1000000000
                    // range, throws and falls back to 3 times.
                    numericUpDown2.Value = int.Parse(Properties.Settings.Default.CardJiCi.ToString());
                }
                catch
                {
                    numericUpDown2.Value = 3;
                }
                numericUpDown1.Value = decimal.Parse(Properties.Settings.Default.CardMoney.ToString());
                this.panel1.Visible = true;
                this.dgvcreatecard.BringToFront();
                this.dgvcreatecard.AutoGenerateColumns = false;
                this.dgvcreatecard.DataSource = GetDgv.Tables[0];
                this.dgvcreatecard.ClearSelection();
            }

            else if (getOpera.Trim() == "生日提醒")
            {
                this.Text = "生日提醒";
                this.dgvEmpInfo.BringToFront();

                // Builds a plain table with the five column names the birthday grid binds to, so
                // employee and member rows can share one grid.
                DataSet ds = new DataSet();
                ds.Tables.Add("ds_tb");
                ds.Tables[0].Columns.Add("Name");
                ds.Tables[0].Columns.Add("BirthNote");
                ds.Tables[0].Columns.Add("Birth");
                ds.Tables[0].Columns.Add("Phone");
                ds.Tables[0].Columns.Add("Remark");

                //员工
                if (GetDs.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow item in GetDs.Tables[0].Rows)
                    {
                        // Employee rows are added first, tagged "员工生日" in Remark; member rows
                        // follow tagged "会员生日". Every value is converted to text.
                        ds.Tables[0].Rows.Add(item["EmpName"].ToString(), item["BirthNote"].ToString(), item["EmpBirth"].ToString(), item["EmpMobile"].ToString(), "员工生日");
                    }
                }

                //会员
                if (GetDgv.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow item in GetDgv.Tables[0].Rows)
                    {
                        ds.Tables[0].Rows.Add(item["VipName"].ToString(), item["BirthNote"].ToString(), item["VipBirth"].ToString(), item["VipMobile"].ToString(), "会员生日");
                    }
                }
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvEmpInfo.AutoGenerateColumns = false;
                    dgvEmpInfo.DataSource = ds.Tables[0];
                    this.dgvEmpInfo.ClearSelection();
                }
                else
                {
                    this.dgvEmpInfo.DataSource = null;
                }
            }
            else
            {
                // Any other operation string, including the empty one, is handled by InitialInfo.
                InitialInfo();
            }

        }

        /// <summary>
        /// 初始化主界面信息
        /// </summary>
        public void InitialInfo()
        {
            DataSet DsInfo = new DataSet();
            if (getOpera == "考勤记录")
            {
                int days = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                Text = "考勤详情";
                // Single quotes in the employee code are doubled so they stay inside the string
                // literal. Start and end are inserted unchanged between # date delimiters, so
                // callers must pass date text the query accepts.
                DsInfo = this.dalclock.GetEmpClockList("EmpCode='" + this.GetName.Trim().Replace("'", "''") + "' and CheckDate between #" + GetStart + "# and #" + GetEnd + "# ");
                this.dgvClock.BringToFront();
                if (DsInfo.Tables[0].Rows.Count > 0)
                {
                    this.dgvClock.AutoGenerateColumns = false;
                    this.dgvClock.DataSource = DsInfo.Tables[0];
                    this.dgvClock.ClearSelection();
                }
                else
                {
                    this.dgvClock.DataSource = null;
                }
            }
            else if (getOpera == "员工提成")
            {
                this.Text = "提成详情";

                this.DgvDeduct.BringToFront();
                DsInfo = this.dalemp.GetEmpDeductByView("EmpCode='" + this.GetName.Trim().Replace("'", "''") + "' and CreateTime between #" + GetStart + "# and #" + GetEnd + "#   order by CreateTime desc");
                if (DsInfo.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < DsInfo.Tables[0].Rows.Count; i++)
                    {
                        // Each amount is parsed, rounded to two decimals through the "0.00" format
                        // and parsed back. TotalDeduct is then overwritten with the sum: 12.346
                        // and 3.1 become 12.35 and 3.10, so 15.45 is shown.
                        decimal totalDeduct = decimal.Parse(decimal.Parse(DsInfo.Tables[0].Rows[i]["TotalDeduct"].ToString()).ToString("0.00"));
                        decimal elesDeduct = decimal.Parse(decimal.Parse(DsInfo.Tables[0].Rows[i]["ElseDeduct"].ToString()).ToString("0.00"));
                        DsInfo.Tables[0].Rows[i]["TotalDeduct"] = (totalDeduct + elesDeduct).ToString();
                    } 
                    this.DgvDeduct.AutoGenerateColumns = false;
                    this.DgvDeduct.DataSource = DsInfo.Tables[0];
                    this.DgvDeduct.ClearSelection();
                }
                else
                {
                    this.DgvDeduct.DataSource = null;
                }
            }

            else if (getOpera == "顾客消费")
            {
                this.Text = "消费记录";

                this.dgvExpense.BringToFront();
                // Both filters are prefix matches: VipCode starts with GetName and CardNum starts
                // with GetStart. An empty value matches every row.
                DataSet getDataSet = this.dalvip.GetCustSpendListByView("VipCode like'" + this.GetName.Trim().Replace("'", "''") + "%' and CardNum like'" + this.GetStart.Trim().Replace("'", "''") + "%' order by CreateTime desc");
                if (getDataSet.Tables[0].Rows.Count > 0)
                {
                    this.dgvExpense.AutoGenerateColumns = false;
                    this.dgvExpense.DataSource = getDataSet.Tables[0];
                    this.dgvExpense.ClearSelection();
                }
                else
                {
                    dgvExpense.DataSource = null;
                    // With no rows the user is told and the form closes during Load, so it never
                    // shows an empty grid.
                    uf.ShowExclamation("没有此顾客的消费信息！");
                    this.Close();
                }
            }
            else
            {
                // Runs the same query as the "顾客消费" branch; only the title differs.
                this.Text = "消费提成";

                this.dgvExpense.BringToFront();
                DataSet getDataSet = this.dalvip.GetCustSpendListByView("VipCode like'" + this.GetName.Trim().Replace("'", "''") + "%' and CardNum like'" + this.GetStart.Trim().Replace("'", "''") + "%' order by CreateTime desc");
                if (getDataSet.Tables[0].Rows.Count > 0)
                {
                    this.dgvExpense.AutoGenerateColumns = false;
                    this.dgvExpense.DataSource = getDataSet.Tables[0];
                    this.dgvExpense.ClearSelection();
                }
                else
                {
                    this.dgvExpense.DataSource = null;
                    uf.ShowExclamation("没有此顾客的消费信息！");
                    this.Close();
                }
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Marks this as a user request so GetRecharInfo reports an empty result and resets the
            // owner's count.
            option = "提示";
            GetRecharInfo();
        }

        /// <summary>
        /// 查询充值提醒信息
        /// </summary>
        private void GetRecharInfo()
        {
            dgvcreatecard.BringToFront();
            // Lists cards of any type except "计次卡" whose CardMoney is below the balance threshold,
            // plus "计次卡" cards whose CardTimes is below the times threshold. It excludes "套餐卡" and
            // "积分卡" types and cards whose IsLoss is "退卡". With thresholds 10 and 2, a stored-value
            // card holding 8 is listed, as is a count card with 1 use left; one with 3 uses is
            // not.
            DataSet ds = dalvip.GetList("(( CardMoney < " + this.numericUpDown1.Value.ToString() + " and CardType<>'计次卡') or ( CardType = '计次卡' and CardTimes < " + numericUpDown2.Value.ToString() + ")) and CardType<>'套餐卡' and CardType<>'积分卡' and IsLoss<>'退卡'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                //记录
                if (dalshop.UpdateRecharMoney(numericUpDown1.Value.ToString().Trim()))
                {
                }
                // Binding is followed by writing the row count into the owner's button, so the
                // form must be shown with a FrmRellMain owner.
                this.dgvcreatecard.AutoGenerateColumns = false;
                this.dgvcreatecard.DataSource = ds.Tables[0];
                this.dgvcreatecard.ClearSelection();
                ((FrmRellMain)Owner).btnTiXingChongZhi.Text = "充值提醒：" + ds.Tables[0].Rows.Count.ToString() + " 个";
            }
            else
            {
                this.dgvcreatecard.DataSource = null;
                // Automatic refreshes (option empty) just clear the grid; only a user query shows
                // the message and zeroes the owner's count.
                if (option == "提示")
                {
                    uf.ShowExclamation("查询信息不存在！");
                    ((FrmRellMain)Owner).btnTiXingChongZhi.Text = "充值提醒：0 个";
                }
            }
            //记录参数配置
            decimal cardMoney = this.numericUpDown1.Value;
            // Both thresholds are saved on every call, whether or not rows were found; these are
            // the settings Load reads in recharge mode.
            Properties.Settings.Default.CardMoney = cardMoney.ToString();
            Properties.Settings.Default.CardJiCi = Convert.ToInt32(numericUpDown2.Value).ToString();
            Properties.Settings.Default.Save();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The thresholds can be edited only while the box is checked.
            if (checkBox1.Checked)
            {
                numericUpDown1.Enabled = true;
                numericUpDown2.Enabled = true;
            }
            else
            {
                numericUpDown1.Enabled = false;
                numericUpDown2.Enabled = false;
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Clears the user-request flag so the refresh triggered by editing stays silent.
            option = "";
            //记录
            if (dalshop.UpdateRecharMoney(numericUpDown1.Value.ToString().Trim()))
            {
                // Refreshes only when UpdateRecharMoney returns true. Changing the times box alone
                // triggers no query; the button or Enter is needed.
                GetRecharInfo();
            }
        }

        private void dgvExpense_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Each listed column holds per-receipt data and is painted by SetCell so repeated
            // values merge. The RowIndex check leaves header cells to default painting, and
            // item-level columns are not listed.
            if (dgvExpense.Columns["TotalShould"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                this.SetCell(dgvExpense, e); //调用Cell合并实现方法
            }
            if (dgvExpense.Columns["TotalFact"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                this.SetCell(dgvExpense, e); //调用Cell合并实现方法
            }
            // The string indexer returns null when no column has that Name; the NSgNum and Sex
            // checks guard against that.
            if (dgvExpense.Columns["NSgNum"] != null)
            {
                if (dgvExpense.Columns["NSgNum"].Index == e.ColumnIndex && e.RowIndex >= 0)
                {
                    this.SetCell(dgvExpense, e); //调用Cell合并实现方法
                }
            }
            if (dgvExpense.Columns["Rebate"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                this.SetCell(dgvExpense, e); //调用Cell合并实现方法
            }
            if (dgvExpense.Columns["CardPay"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                this.SetCell(dgvExpense, e); //调用Cell合并实现方法
            }
            if (dgvExpense.Columns["CashPay"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                this.SetCell(dgvExpense, e); //调用Cell合并实现方法
            }
            if (dgvExpense.Columns["SaleNum"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                this.SetCell(dgvExpense, e); //调用Cell合并实现方法
            }

            if (dgvExpense.Columns["Sex"] != null)
            {
                if (dgvExpense.Columns["Sex"].Index == e.ColumnIndex && e.RowIndex >= 0)
                {
                    this.SetCell(dgvExpense, e); //调用Cell合并实现方法
                }
            }
            if (dgvExpense.Columns["CreateName"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                this.SetCell(dgvExpense, e); //调用Cell合并实现方法
            }
            if (dgvExpense.Columns["CardNum"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                this.SetCell(dgvExpense, e); //调用Cell合并实现方法
            }
            if (dgvExpense.Columns["ClientName"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                this.SetCell(dgvExpense, e); //调用Cell合并实现方法
            }
            if (dgvExpense.Columns["ClientTel"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                this.SetCell(dgvExpense, e); //调用Cell合并实现方法
            }
        }

        private void SetCell(DataGridView dgv, DataGridViewCellPaintingEventArgs e)
        {
            // Draws merged-looking cells by comparing column 1, which holds SaleNum, with the next
            // row. Only the last row of a run of equal receipt numbers gets a bottom border and
            // text. With rows A001, A001, A002, row 0 is left blank, and row 1 shows its value and
            // a line, as does row 2 because it is the last row.
            using (Brush gridBrush = new SolidBrush(this.dgvExpense.GridColor), backColorBrush = new SolidBrush(e.CellStyle.BackColor))
            using (Pen gridLinePen = new Pen(gridBrush))
            {
                // 清除单元格
                e.Graphics.FillRectangle(backColorBrush, e.CellBounds);

                // 画 Cell 边框  
                if (e.RowIndex != dgv.RowCount - 1)
                {
                    // Both values are converted with ToString, so the comparison is textual.
                    if (!dgv.Rows[e.RowIndex + 1].Cells[1].Value.ToString().Equals(dgv.Rows[e.RowIndex].Cells[1].Value.ToString()))
                    {
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        if (e.Value != null)
                        {
                            e.Graphics.DrawString(Convert.ToString(e.Value), e.CellStyle.Font, new SolidBrush(e.CellStyle.ForeColor), e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
                        }
                    }
                }
                else
                {
                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    if (e.Value != null)
                    {
                        e.Graphics.DrawString(Convert.ToString(e.Value), e.CellStyle.Font, new SolidBrush(e.CellStyle.ForeColor), e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
                    }
                }
                // The right border is drawn on every row so column separators stay continuous
                // through a merged group.
                e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                // Marks the cell as painted so the grid's default drawing does not overwrite the
                // custom output.
                e.Handled = true;
            }
        }

        private void numericUpDown1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like the query button, so an empty result shows the message here too.
            if (e.KeyCode == Keys.Enter)
            {
                btnQuery_Click(sender, e);
            }
        }

        private void Frm_RmdDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form even when a child control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
