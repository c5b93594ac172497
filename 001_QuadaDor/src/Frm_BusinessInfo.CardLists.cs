/*
 * Fills the business-summary grids for one date range and stores each category's money total in a
 * string field. Every query method builds its filter from GetStart and GetEnd, which
 * Frm_BusinessInfo_Load sets from the date pickers, so those fields must be set before any query
 * runs. Each method binds its table to a grid, writes the row count to tsslcount, and sums one
 * column with DataTable.Compute, falling back to "0" when there are no rows or the sum is empty.
 * Methods that share a grid overwrite each other's binding, so the grid shows whichever ran last
 * while each total field keeps its own value. ShowDgvPosition then chooses which grid is docked in
 * front.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace QuadaDor
{
    public partial class Frm_BusinessInfo : Form
    {
        /// <summary>
        /// 会员卡充值信息现金充值
        /// </summary>
        private void GetVipRechargeXianJin()
        {
            // Dates sit between # delimiters in the filter text, and the order clause goes in the
            // second argument. GetStart ends in 00:00:00 and GetEnd ends in 23:59:59, so between
            // covers both whole days. Rows where VRXinJinMoney is zero or null are excluded, so
            // every bound row adds to the sum.
            DataSet ds = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRXinJinMoney <> 0 and VRXinJinMoney is not null ", " Order by VRCreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                // With AutoGenerateColumns off, only the grid's predefined columns appear, and no
                // extra column is created for each table field.
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds.Tables[0];
                // tsslcount is shared by every method here, so it always shows the count from the
                // most recent query.
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();   //记录条数
                dgvRecharge.ClearSelection();
                // Compute with the filter 1=1 matches every row and sums the column. If there is
                // no value to add it returns DBNull, whose text is empty, which is why the empty
                // check falls back to "0". The sum is computed again for the assignment.
                if (ds.Tables[0].Compute("Sum(VRXinJinMoney)", "1=1").ToString() != "")
                {
                    this.rechargeXianJin = ds.Tables[0].Compute("Sum(VRXinJinMoney)", "1=1").ToString();
                }
                else
                {
                    this.rechargeXianJin = "0";
                }
            }
            else
            {
                // Unbinding removes rows left by an earlier query on this grid, so an old list is
                // not shown next to a zero total.
                dgvRecharge.DataSource = null;
                tsslcount.Text = " 0 ";
                this.rechargeXianJin = "0";
            }
        }
        /// <summary>
        /// 会员卡充值信息银行卡充值
        /// </summary>
        private void GetVipRechargeYinLian()
        {
            // Same steps as GetVipRechargeXianJin, applied to VRYinLianMoney. It rebinds
            // dgvRecharge, so whichever recharge method runs last decides what the grid shows.
            DataSet ds = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRYinLianMoney <> 0 and VRYinLianMoney is not null ", " Order by VRCreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();   //记录条数
                dgvRecharge.ClearSelection();
                if (ds.Tables[0].Compute("Sum(VRYinLianMoney)", "1=1").ToString() != "")
                {
                    this.rechargeYinLian = ds.Tables[0].Compute("Sum(VRYinLianMoney)", "1=1").ToString();
                }
                else
                {
                    this.rechargeYinLian = "0";
                }
            }
            else
            {
                dgvRecharge.DataSource = null;
                tsslcount.Text = " 0 ";
                this.rechargeYinLian = "0";
            }
        }
        /// <summary>
        /// 会员卡充值信息券充值
        /// </summary>
        private void GetVipRechargeQuan()
        {
            // Same steps applied to VRQuanMoney, writing rechargeQuan and rebinding the shared
            // dgvRecharge grid.
            DataSet ds = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRQuanMoney <> 0 and VRQuanMoney is not null ", " Order by VRCreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();   //记录条数
                dgvRecharge.ClearSelection();
                if (ds.Tables[0].Compute("Sum(VRQuanMoney)", "1=1").ToString() != "")
                {
                    this.rechargeQuan = ds.Tables[0].Compute("Sum(VRQuanMoney)", "1=1").ToString();
                }
                else
                {
                    this.rechargeQuan = "0";
                }
            }
            else
            {
                dgvRecharge.DataSource = null;
                tsslcount.Text = " 0 ";
                this.rechargeQuan = "0";
            }
        }
        /// <summary>
        /// 会员卡充值信息其他充值
        /// </summary>
        private void GetVipRechargeQiTa()
        {
            // Same steps applied to VRQiTaMoney, writing rechargeQiTa and rebinding the shared
            // dgvRecharge grid.
            DataSet ds = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRQiTaMoney <> 0 and VRQiTaMoney is not null ", " Order by VRCreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();   //记录条数
                dgvRecharge.ClearSelection();
                if (ds.Tables[0].Compute("Sum(VRQiTaMoney)", "1=1").ToString() != "")
                {
                    this.rechargeQiTa = ds.Tables[0].Compute("Sum(VRQiTaMoney)", "1=1").ToString();
                }
                else
                {
                    this.rechargeQiTa = "0";
                }
            }
            else
            {
                dgvRecharge.DataSource = null;
                tsslcount.Text = " 0 ";
                this.rechargeQiTa = "0";
            }
        }
        /// <summary>
        /// 办卡统计信息
        /// </summary>
        private void GetCreateCard()
        {
            DataTable vip = new DataTable();
            DataSet ds = new DataSet();
            // When Comment.IsWangluoban is false, every card row in the range is read. When it is
            // true, the filter also requires Dianma to equal Comment.DianDiama, quoted through
            // QuoteSqlText. GetList takes a single argument here, so the order clause is part of
            // the same string.
            if (!Comment.IsWangluoban)
            {
                ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# order by CreateTime desc");
            }
            else
            {
                ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and Dianma =" + QuoteSqlText(Comment.DianDiama) + " order by CreateTime desc");
            }
            
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvcreatecard.AutoGenerateColumns = false;
                dgvcreatecard.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();   //记录条数
                dgvcreatecard.ClearSelection();
                // FactMoney is summed over all rows in the range with no nonzero filter. A column
                // holding only nulls gives DBNull, whose text is empty, so createcard becomes "0".
                if (ds.Tables[0].Compute("Sum(FactMoney)", "1=1").ToString() != "")
                {
                    this.createcard = ds.Tables[0].Compute("Sum(FactMoney)", "1=1").ToString();
                }
                else
                {
                    this.createcard = "0";
                }
            }
            else
            {
                dgvcreatecard.DataSource = null;
                tsslcount.Text = " 0 ";
                this.createcard = "0";
            }
        }
        /// <summary>
        /// 办卡统计信息现金部分
        /// </summary>
        private void GetCreateCardXianJin()
        {
            DataTable vip = new DataTable();
            DataSet ds =null ;
            // Uses the same store split as GetCreateCard, but rows with zero or null XianJinMoney
            // are dropped before the sum.
            if (!Comment.IsWangluoban)
            {
                ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and XianJinMoney <> 0 and XianJinMoney is not null order by CreateTime desc");
            }
            else
            {
                ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and XianJinMoney <> 0 and XianJinMoney is not null and Dianma =" + QuoteSqlText(Comment.DianDiama) + " order by CreateTime desc");
            }
            
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvcreatecard.AutoGenerateColumns = false;
                dgvcreatecard.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();   //记录条数
                dgvcreatecard.ClearSelection();
                if (ds.Tables[0].Compute("Sum(XianJinMoney)", "1=1").ToString() != "")
                {
                    this.createcardXianJin = ds.Tables[0].Compute("Sum(XianJinMoney)", "1=1").ToString();
                }
                else
                {
                    this.createcardXianJin = "0";
                }
            }
            else
            {
                dgvcreatecard.DataSource = null;
                tsslcount.Text = " 0 ";
                this.createcardXianJin = "0";
            }
        }
        /// <summary>
        /// 办卡统计信息银联部分
        /// </summary>
        private void GetCreateCardYinLian()
        {
            DataTable vip = new DataTable();
            DataSet ds =null ;
            // Uses the same store split, dropping rows with zero or null YinLianMoney, and writes
            // createcardYinLian.
            if (!Comment.IsWangluoban)
            {
                ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and YinLianMoney <> 0 and YinLianMoney is not null order by CreateTime desc");
            }
            else
            {
                ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and YinLianMoney <> 0 and YinLianMoney is not null and Dianma =" + QuoteSqlText(Comment.DianDiama) + " order by CreateTime desc");
            }
            
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvcreatecard.AutoGenerateColumns = false;
                dgvcreatecard.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();   //记录条数
                dgvcreatecard.ClearSelection();
                if (ds.Tables[0].Compute("Sum(YinLianMoney)", "1=1").ToString() != "")
                {
                    this.createcardYinLian = ds.Tables[0].Compute("Sum(YinLianMoney)", "1=1").ToString();
                }
                else
                {
                    this.createcardYinLian = "0";
                }
            }
            else
            {
                dgvcreatecard.DataSource = null;
                tsslcount.Text = " 0 ";
                this.createcardYinLian = "0";
            }
        }
        /// <summary>
        /// 办卡统计信息券部分
        /// </summary>
        private void GetCreateCardQuan()
        {
            DataTable vip = new DataTable();
            DataSet ds = null;
            // Uses the same store split, dropping rows with zero or null QuanMoney, and writes
            // createcardQuan.
            if (!Comment.IsWangluoban)
            {
                ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QuanMoney <> 0 and QuanMoney is not null order by CreateTime desc");
            }
            else
            {
                ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QuanMoney <> 0 and QuanMoney is not null and Dianma =" + QuoteSqlText(Comment.DianDiama) + " order by CreateTime desc");
            }
            
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvcreatecard.AutoGenerateColumns = false;
                dgvcreatecard.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();   //记录条数
                dgvcreatecard.ClearSelection();
                if (ds.Tables[0].Compute("Sum(QuanMoney)", "1=1").ToString() != "")
                {
                    this.createcardQuan = ds.Tables[0].Compute("Sum(QuanMoney)", "1=1").ToString();
                }
                else
                {
                    this.createcardQuan = "0";
                }
            }
            else
            {
                dgvcreatecard.DataSource = null;
                tsslcount.Text = " 0 ";
                this.createcardQuan = "0";
            }
        }
        /// <summary>
        /// 办卡统计信息其他部分
        /// </summary>
        private void GetCreateCardQiTa()
        {
            DataTable vip = new DataTable();
            DataSet ds = null;
            // Uses the same store split, dropping rows with zero or null QiTaMoney, and writes
            // createcardQiTa.
            if (!Comment.IsWangluoban)
            {
                ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QiTaMoney <> 0 and QiTaMoney is not null order by CreateTime desc");
            }
            else
            {
                ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QiTaMoney <> 0 and QiTaMoney is not null and Dianma =" + QuoteSqlText(Comment.DianDiama) + " order by CreateTime desc");
            }
            
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvcreatecard.AutoGenerateColumns = false;
                dgvcreatecard.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();   //记录条数
                dgvcreatecard.ClearSelection();
                if (ds.Tables[0].Compute("Sum(QiTaMoney)", "1=1").ToString() != "")
                {
                    this.createcardQiTa = ds.Tables[0].Compute("Sum(QiTaMoney)", "1=1").ToString();
                }
                else
                {
                    this.createcardQiTa = "0";
                }
            }
            else
            {
                dgvcreatecard.DataSource = null;
                tsslcount.Text = " 0 ";
                this.createcardQiTa = "0";
            }
        }
        /// <summary>
        /// Wraps a value in single quotes and doubles any quote inside it, so ab'c becomes 'ab''c'
        /// and stays a single text literal. Convert.ToString turns null into an empty string, which
        /// gives ''.
        /// </summary>
        private static string QuoteSqlText(object value)
        {
            return "'" + Convert.ToString(value).Replace("'", "''") + "'";
        }
        private void GetVipExpense()
        {
            // Reads spending rows whose CardType differs from the literal in the filter and whose
            // CashPay is set and nonzero. Only these rows are bound to DGVvip.
            DataSet ds = dalVip.GetListVipSpend(" CardType<>'计次卡' and CashPay<>0 and CashPay is not null and CreateTime between #" + GetStart + "# and #" + GetEnd + "# order by CreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                // GetSaleNum is a form field, so it is cleared before each rebuild to avoid
                // carrying numbers over from a previous run.
                GetSaleNum = "";
                DGVvip.AutoGenerateColumns = false;
                DGVvip.DataSource = ds.Tables[0];
                DGVvip.ClearSelection();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Putting a comma in front makes every stored entry sit between commas, so the
                    // check matches whole quoted numbers only. For SaleNum values A, B, A the list
                    // becomes 'A', then 'A','B', and the third row is skipped because ,'A','B',
                    // contains ,'A',.
                    if (!("," + GetSaleNum).Contains("," + QuoteSqlText(dr["SaleNum"].ToString()) + ","))
                    {
                        GetSaleNum = GetSaleNum + QuoteSqlText(dr["SaleNum"].ToString()) + ",";
                    }

                }
                // Removes the final comma, so 'A','B', becomes 'A','B', which is the form the in
                // list below needs.
                if (GetSaleNum.Length > 0 && GetSaleNum.IndexOf(',') != -1)
                {
                    GetSaleNum = GetSaleNum.Remove(GetSaleNum.LastIndexOf(','), 1);
                }

                // The total comes from the dalsm rows that match the collected sale numbers, with
                // CardNum different from the literal GetSkExpense selects, not from the DGVvip
                // rows. Each sale number therefore counts once for every matching dalsm row.
                DataSet ds1 = dalsm.GetList(" SaleNum in (" + GetSaleNum + ") and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客'  order by CreateTime desc");
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    if (ds1.Tables[0].Compute("Sum(CashPay)", "1=1").ToString() != "")
                    {
                        vipmoney = ds1.Tables[0].Compute("Sum(CashPay)", "1=1").ToString();

                    }
                    else
                    {
                        vipmoney = "0";

                    }
                }
                else
                {
                    vipmoney = "0";
                    this.DGVvip.DataSource = null;
                    tsslcount.Text = "0";
                }
                // This runs after both inner branches, so tsslcount shows the first query's row
                // count even when the inner branch has just written 0.
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
            }
            else
            {
                DGVvip.DataSource = null;
                vipmoney = "0";
                tsslcount.Text = "0";
            }
        }
        /// <summary>
        /// 收款统计散客
        /// </summary>
        private void GetSkExpense()
        {
            // Two queries run here. The view rows fill dgvExpense, while the dalsm rows supply
            // skmoney, so the count and the total come from different tables. Both queries keep
            // only rows with CardNum equal to the same literal and a nonzero CashPay.
            DataSet ds = dalVip.GetCustSpendListByView(" CashPay is not null and CashPay <> 0 and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum='散客'  order by CreateTime desc");
            DataSet ds1 = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum ='散客' and CashPay <> 0 and CashPay is not null  order by CreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];
                // The Compute filter repeats the CardNum condition already in the query, so it
                // matches every ds1 row. An empty ds1 gives DBNull with empty text, and skmoney
                // becomes "0".
                if (ds1.Tables[0].Compute("Sum(CashPay)", "CardNum='散客'").ToString() != "")
                {
                    skmoney = ds1.Tables[0].Compute("Sum(CashPay)", "CardNum='散客'").ToString();
                }
                else
                {
                    skmoney = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                skmoney = "0";
                tsslcount.Text = "0";
            }
        }
        /// <summary>
        /// 充红(退)钱信息 
        /// </summary>
        private void GetVipChange()
        {

            // There is no amount filter, so every change row in the range is bound and VFactMoney
            // is summed as stored.
            DataSet ds = dalVip.GetListForChange("VCreateTime BETWEEN #" + GetStart + "# AND #" + GetEnd + "#  ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                Dgvchange.AutoGenerateColumns = false;
                Dgvchange.DataSource = ds.Tables[0];
                Dgvchange.ClearSelection();
                // The count is read from the grid's rows after binding, not from the table.
                tsslcount.Text = Dgvchange.Rows.Count.ToString();
                GetChange = ds.Tables[0].Compute("SUM(VFactMoney)", "1=1").ToString();
                // An empty sum text, from DBNull, becomes "0" so GetChange always holds a number
                // string.
                if (GetChange == "") { GetChange = "0"; }
            }
            else
            {
                Dgvchange.DataSource = null;
                GetChange = "0";
                tsslcount.Text = "0";
            }
        }

        private void Frm_BusinessInfo_Load(object sender, EventArgs e)
        {
            TVbusiness.ExpandAll();
            // Adding 00:00:00 and 23:59:59 turns the picker's date text into an inclusive
            // whole-day range. Every query method in this class reads these two fields, so they
            // must be set before any of those methods runs.
            GetStart = dtp_Start.Text.ToString() + " 00:00:00";
            GetEnd = dtp_End.Text.ToString() + " 23:59:59";
            dgvExpense.Dock = DockStyle.Fill;
            dgvExpense.BringToFront();
            InitialTreeview();
            // ShowDgvPosition runs before GetCustExpense, so it only sees grids already filled at
            // this point. If none has rows, it falls back to dgvExpense.
            ShowDgvPosition();
            TVbusiness.TopNode = TVbusiness.Nodes[0];
            // The upload button stays visible only when Comment.IsWangluoban is true, the same
            // flag that adds the Dianma filter to the card queries.
            if (!Comment.IsWangluoban) { this.btnShangchuan.Visible = false; }
            textBox1.Text = Properties.Settings.Default.YingYeQingKuang;
            ShowShuoMing("所有散客和会员消费的总金额（顾客结账界面的操作统计）。");
            GetCustExpense();
            // Docking dgvExpense and bringing it to the front again at the end keeps it on top,
            // even if ShowDgvPosition brought another grid forward earlier.
            dgvExpense.Dock = DockStyle.Fill;
            dgvExpense.BringToFront();
        }

        /// <summary>
        /// Shows the first grid, in a fixed order, that has rows. It docks that grid to fill,
        /// brings it to the front, writes its row count to tsslcount and sets lblShowDgv.
        /// dgvExpense is both the first choice and the fallback, so it is shown whenever no other
        /// grid has rows.
        /// </summary>
        private void ShowDgvPosition()
        {
            if (this.dgvExpense.Rows.Count > 0)
            {

                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                tsslcount.Text = dgvExpense.Rows.Count.ToString();
                this.lblShowDgv.Text = "顾客结账";
                this.dgvExpense.AllowUserToResizeRows = false;
                this.dgvExpense.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.dgvExpense.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // These names are added to dgvExpense.MergeColumnNames each time this branch runs.
                // The list matches the one in the fallback branch.
                this.dgvExpense.MergeColumnNames.Add("SaleNum");
                this.dgvExpense.MergeColumnNames.Add("TotalShould");
                this.dgvExpense.MergeColumnNames.Add("Rebate");
                this.dgvExpense.MergeColumnNames.Add("TotalFact");
                this.dgvExpense.MergeColumnNames.Add("CardPay");
                this.dgvExpense.MergeColumnNames.Add("CashPay");
                this.dgvExpense.MergeColumnNames.Add("Column27");
                this.dgvExpense.MergeColumnNames.Add("Column28");
                this.dgvExpense.MergeColumnNames.Add("Column29");
                this.dgvExpense.MergeColumnNames.Add("Column20");
                this.dgvExpense.MergeColumnNames.Add("CreateName4");
                this.dgvExpense.MergeColumnNames.Add("Remark");

            }
            else if (dgvcreatecard.Rows.Count > 0)
            {
                // Each branch below follows the same pattern: dock to fill, bring to front, copy
                // the grid's own row count and set the label text. Only dgvExpense receives the
                // extra column setup.
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                tsslcount.Text = dgvcreatecard.Rows.Count.ToString();
                this.lblShowDgv.Text = "办卡营业";

            }
            else if (dgvRecharge.Rows.Count > 0)
            {
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                tsslcount.Text = dgvRecharge.Rows.Count.ToString();
                this.lblShowDgv.Text = "充值营业";

            }
            else if (dgvreturn.Rows.Count > 0)
            {
                dgvreturn.Dock = DockStyle.Fill;
                dgvreturn.BringToFront();
                tsslcount.Text = dgvreturn.Rows.Count.ToString();
                this.lblShowDgv.Text = "退卡营业";

            }
            else if (dgvReturnGoods.Rows.Count > 0)
            {
                dgvReturnGoods.Dock = DockStyle.Fill;
                dgvReturnGoods.BringToFront();
                tsslcount.Text = dgvReturnGoods.Rows.Count.ToString();
                this.lblShowDgv.Text = "采购退货";

            }
            else if (dgvbuygoods.Rows.Count > 0)
            {
                dgvbuygoods.Dock = DockStyle.Fill;
                dgvbuygoods.BringToFront();
                tsslcount.Text = dgvbuygoods.Rows.Count.ToString();
                this.lblShowDgv.Text = "商品采购";

            }
            else if (DGVvip.Rows.Count > 0)
            {
                DGVvip.Dock = DockStyle.Fill;
                DGVvip.BringToFront();
                tsslcount.Text = DGVvip.Rows.Count.ToString();
                this.lblShowDgv.Text = "会员消费";

            }
            else if (DGVtimes.Rows.Count > 0)
            {
                DGVtimes.Dock = DockStyle.Fill;
                DGVtimes.BringToFront();
                tsslcount.Text = DGVtimes.Rows.Count.ToString();
                this.lblShowDgv.Text = "计次消费";

            }
            else if (DGVTc.Rows.Count > 0)
            {
                DGVTc.Dock = DockStyle.Fill;
                DGVTc.BringToFront();
                tsslcount.Text = DGVTc.Rows.Count.ToString();
                this.lblShowDgv.Text = "套餐消费";

            }
            else if (dgvDianshouzhi.Rows.Count > 0)
            {
                dgvDianshouzhi.Dock = DockStyle.Fill;
                dgvDianshouzhi.BringToFront();
                tsslcount.Text = dgvDianshouzhi.Rows.Count.ToString();
                this.lblShowDgv.Text = "日常收入";

            }
            else if (dgvzhichu.Rows.Count > 0)
            {
                dgvzhichu.Dock = DockStyle.Fill;
                dgvzhichu.BringToFront();
                tsslcount.Text = dgvzhichu.Rows.Count.ToString();
                this.lblShowDgv.Text = "日常支出";

            }
            else
            {
                // Reached only when every grid above is empty. dgvExpense is shown with the same
                // setup as the first branch, so tsslcount may read 0 here.
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                tsslcount.Text = dgvExpense.Rows.Count.ToString();
                this.lblShowDgv.Text = "顾客结账";
                this.dgvExpense.AllowUserToResizeRows = false;
                this.dgvExpense.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.dgvExpense.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                this.dgvExpense.MergeColumnNames.Add("SaleNum");
                this.dgvExpense.MergeColumnNames.Add("TotalShould");
                this.dgvExpense.MergeColumnNames.Add("Rebate");
                this.dgvExpense.MergeColumnNames.Add("TotalFact");
                this.dgvExpense.MergeColumnNames.Add("CardPay");
                this.dgvExpense.MergeColumnNames.Add("CashPay");
                this.dgvExpense.MergeColumnNames.Add("Column27");
                this.dgvExpense.MergeColumnNames.Add("Column28");
                this.dgvExpense.MergeColumnNames.Add("Column29");
                this.dgvExpense.MergeColumnNames.Add("Column20");
                this.dgvExpense.MergeColumnNames.Add("CreateName4");
                this.dgvExpense.MergeColumnNames.Add("Remark");
            }


        }
    }
}
