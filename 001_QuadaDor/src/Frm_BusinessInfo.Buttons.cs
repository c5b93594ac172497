/*
 * Event handlers and helpers for a business-accounts form. Each query button (custom range,
 * current month, today) resets the running totals, sets the shared GetStart and GetEnd range
 * strings, and calls GetBussiness, which runs InitialTreeview and then ShowDgvPosition. The print,
 * email, SMS and promotion handlers read the texts of the TVbusiness nodes at fixed positions, so
 * they only work once the tree has been built with that exact layout. The cell-painting handlers
 * make runs of equal rows look like one merged cell. GetKuaiJieXiaoFei fills the shared string
 * fields that the cash totals later parse as decimals.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Mail;
using System.IO;

namespace QuadaDor
{
    public partial class Frm_BusinessInfo : Form
    {
        /// <summary>
        /// Opens the promotion dialog and passes it the selected date range plus the text of every
        /// top-level tree node that carries a positive amount.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            //优惠活动及消息助手
            QuadaDor.Frm_Add.Frm_YingYeZhangTuiSong newForm = new QuadaDor.Frm_Add.Frm_YingYeZhangTuiSong();
            // GetStart and GetEnd must already hold parseable date strings, as a query button
            // leaves them; otherwise DateTime.Parse throws. The result has the form
            // yyyy-MM-dd--yyyy-MM-dd.
            string time = DateTime.Parse(GetStart).ToString("yyyy-MM-dd") + "--" + DateTime.Parse(GetEnd).ToString("yyyy-MM-dd");
            decimal tongjichaoe = 0;
            #region 得到统计余额
            // Collects the texts of nodes whose amount is above zero, separated by commas.
            string tongjichangeGoods = "";//用作统计没有和为负数的字符串 
            for (int i = 0; i < TVbusiness.Nodes.Count; i++)
            {
                // Strips every character that is not a digit or a dot, so a text such as
                // "Sales[12.50]" becomes "12.50". Minus signs are dropped too, and separate digit
                // runs join into one string: "1.5x2.5" becomes "1.52.5", which TryParse rejects.
                string sr = System.Text.RegularExpressions.Regex.Replace(TVbusiness.Nodes[i].Text, "[^0-9.]+", "");

                // TryParse also sets the out value to 0 when it fails, so a node with no readable
                // number counts as zero.
                tongjichaoe = 0;
                decimal.TryParse(sr, out tongjichaoe);
                // Zero and unparseable amounts are skipped, and only nodes with a positive amount
                // are listed.
                if (tongjichaoe > 0)
                {
                    tongjichangeGoods = tongjichangeGoods + TVbusiness.Nodes[i].Text + ",";
                }
            }
            // Swaps the trailing comma for a full-width period, and an empty result stays empty.
            if (!string.IsNullOrEmpty(tongjichangeGoods)) { tongjichangeGoods = tongjichangeGoods.TrimEnd(',') + "。"; }
            #endregion

            // Both keys are set before ShowDialog so the dialog has them when it opens.
            newForm.key1 = time;
            newForm.key2 = tongjichangeGoods;
            newForm.ShowDialog(this);
        }

        private void dgvExpense_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
 
        }

        /// <summary>
        /// 得到快捷消费
        /// </summary>
        private void GetKuaiJieXiaoFei()
        {
            // Loads type '0' records in the GetStart..GetEnd range, excluding the two bracketed
            // outside-store items. The filter is built by string concatenation, with the bounds
            // placed between # delimiters.
            DataSet kjxfset = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='0' and XiaoFeiXiangMu <>'[外店消费]' and XiaoFeiXiangMu <>'[外店充值]' order by XiaoFeiTime desc ", "");
            // All result fields are reset to "0" first, so an empty range never keeps the previous
            // query's sums and later decimal.Parse calls always get a number.
            kuaijiexiaofeiSK = "0";
            kuaijiexiaofeiVip = "0";
            jcKuaijiexiaofei = "0";

            kuaijieXiaoFei = "0";
            if (kjxfset.Tables[0].Rows.Count > 0)
            {
                // DataTable.Compute returns DBNull when no row matches, and its ToString is "",
                // hence this check before the value is kept. Rows of the counted-card item are
                // left out here and summed separately below.
                if (kjxfset.Tables[0].Compute("Sum(XiaoFeiJine)", "XiaoFeiXiangMu<>'计次卡快捷消费'").ToString() != "")
                {
                    kuaijieXiaoFei = kjxfset.Tables[0].Compute("Sum(XiaoFeiJine)", "XiaoFeiXiangMu<>'计次卡快捷消费'").ToString();//销售总和 
                }
                else
                {
                    kuaijieXiaoFei = "0";
                }


                // Second query for records with an empty or null card number. Unlike the other two
                // queries, it does not exclude the bracketed outside-store items.
                DataSet See = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='0' and ( KaHao=''or KaHao is null )   order by XiaoFeiTime desc ", "");
                if (See.Tables[0].Rows.Count > 0)
                {
                    // The filter "1=1" matches every row, so this sums the whole result.
                    if (See.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString() != "")
                    {
                        kuaijiexiaofeiSK = See.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString();//销售总和 
                    }
                    else
                    {
                        kuaijiexiaofeiSK = "0";
                    }
                }

                // Third query for records that carry a card number, with the same outside-store
                // exclusions as the first query.
                DataSet See1 = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='0' and KaHao<>''and KaHao is not null " + " and XiaoFeiXiangMu <>'[外店消费]' and XiaoFeiXiangMu <>'[外店充值]'  order by XiaoFeiTime desc ", "");
                if (See1.Tables[0].Rows.Count > 0)
                {
                    if (See1.Tables[0].Compute("Sum(XiaoFeiJine)", "XiaoFeiXiangMu<>'计次卡快捷消费'").ToString() != "")
                    {
                        kuaijiexiaofeiVip = See1.Tables[0].Compute("Sum(XiaoFeiJine)", "XiaoFeiXiangMu<>'计次卡快捷消费'").ToString();//销售总和 
                    }
                    else
                    {
                        kuaijiexiaofeiVip = "0";
                    }

                    // Sums only the counted-card rows, so kuaijiexiaofeiVip plus jcKuaijiexiaofei
                    // covers every carded row in this result.
                    if (See1.Tables[0].Compute("Sum(XiaoFeiJine)", "XiaoFeiXiangMu='计次卡快捷消费'").ToString() != "")
                    {
                        jcKuaijiexiaofei = See1.Tables[0].Compute("Sum(XiaoFeiJine)", "XiaoFeiXiangMu='计次卡快捷消费'").ToString();//销售总和 
                    }
                    else
                    {
                        jcKuaijiexiaofei = "0";
                    }
                }
                // The status count shows the first query's row count, not the sum of the two
                // sub-queries.
                tsslcount.Text = kjxfset.Tables[0].Rows.Count.ToString();
            }
            else
            {
                // With no rows, the two sub-queries are skipped, and their fields keep the "0" set
                // above.
                khSpendmoney = "0";
                tsslcount.Text = "0";
            }
        }

        /// <summary>
        /// Rebuilds the accounts for the range picked in the two date pickers.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Totals are cleared so the rebuild does not add onto the figures from the previous
            // query.
            GetSaleNum = "";

            totalCashIN = 0;//现金收入总额
            TotalCashOut = 0;//现金支出总额
            TotalMoney = 0;//营业额总额


            // Appending the day's start and end times makes the range cover every record of both
            // boundary days. This depends on the picker Text being in a date format the query
            // accepts.
            GetStart = dtp_Start.Text.ToString() + " 00:00:00";
            GetEnd = dtp_End.Text.ToString() + " 23:59:59";
            GetBussiness();
        }

        /// <summary>
        /// 处理营业账目图表
        /// </summary>
        private void GetBussiness()
        {
            // InitialTreeview runs before ShowDgvPosition.
            InitialTreeview();
            ShowDgvPosition();
        }

        private void dgvExpense_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        private void DGVvip_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only the Column10 and vipTotalFact columns get merged painting. RowIndex >= 0 leaves
            // the header row, which has index -1, to default painting.
            if (DGVvip.Columns["Column10"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                //合并单元格
                SetCell(this.DGVvip, e);
            }
            if (DGVvip.Columns["vipTotalFact"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                SetCell(this.DGVvip, e);
            }
        }

        private void dgvbuygoods_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Column13 groups by the calendar day in column 0 rather than by its own value.
            if (dgvbuygoods.Columns["Column13"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                //合并单元格
                SetCellForSail(this.dgvbuygoods, e);
            }
        }

        /// <summary>
        /// 设置到走时没合并
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="e"></param>
        private void SetCellForSail(DataGridView dgv, DataGridViewCellPaintingEventArgs e)
        {
            // The line colour is taken from dgvExpense.GridColor whichever grid is being painted,
            // so all merged grids share one line colour.
            using (Brush bk = new SolidBrush(this.dgvExpense.GridColor))
            {
                using (Brush gridBrush = new SolidBrush(e.CellStyle.BackColor))
                {
                    using (Pen gridLinePen = new Pen(bk))
                    {
                        //填充背景色
                        e.Graphics.FillRectangle(gridBrush, e.CellBounds);

                        //如果没行不是最后一行则判断
                        if (e.RowIndex != dgv.RowCount - 1)
                        {
                            // Both rows' column 0 values are reduced to yyyy-MM-dd so that rows
                            // from the same day compare equal whatever their time. A null value
                            // throws on ToString, and a non-date string throws in
                            // Convert.ToDateTime.
                            string nextrowIndex = Convert.ToDateTime(dgv.Rows[e.RowIndex + 1].Cells[0].Value.ToString()).ToString("yyyy-MM-dd");
                            string nowrowIndex = Convert.ToDateTime(dgv.Rows[e.RowIndex].Cells[0].Value.ToString()).ToString("yyyy-MM-dd");

                            // Only the last row of each same-day run gets a bottom line and its
                            // text. For rows dated d, d, e: row 0 draws neither, row 1 draws both
                            // because the next day differs, and row 2 draws both as the last row.
                            // The run therefore looks like one cell with its text in its bottom
                            // row.
                            if (!nextrowIndex.Equals(nowrowIndex))
                            {

                                //设置虚线底边

                                e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1,
                                    e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                                //文本设置

                                if (e.Value != null)
                                {
                                    e.Graphics.DrawString(Convert.ToString(e.Value), e.CellStyle.Font,
                                        new SolidBrush(e.CellStyle.ForeColor), e.CellBounds.X + 2,
                                        e.CellBounds.Y + 2, StringFormat.GenericDefault);
                                }
                            }
                        }
                        else
                        {
                            //设置虚线底边
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1,
                                e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                            //文本设置
                            if (e.Value != null)
                                e.Graphics.DrawString(Convert.ToString(e.Value), e.CellStyle.Font,
                                    new SolidBrush(e.CellStyle.ForeColor), e.CellBounds.X + 2,
                                    e.CellBounds.Y + 2, StringFormat.GenericDefault);
                        }

                        //填充单元格右边
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top,
                            e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);

                        // Marking the event handled stops the grid's default painting, which would
                        // otherwise draw the usual borders and text over the merged look.
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// 设置单元格格式
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="e"></param>
        private void SetCell(DataGridView dgv, DataGridViewCellPaintingEventArgs e)
        {
            // Same merged painting as SetCellForSail, but rows are grouped by exact string
            // equality of column 1, whatever column is being painted.
            using (Brush bk = new SolidBrush(this.dgvExpense.GridColor))
            {
                using (Brush gridBrush = new SolidBrush(e.CellStyle.BackColor))
                {
                    using (Pen gridLinePen = new Pen(bk))
                    {
                        //填充背景色
                        e.Graphics.FillRectangle(gridBrush, e.CellBounds);

                        //如果没行不是最后一行则判断
                        if (e.RowIndex != dgv.RowCount - 1)
                        {
                            // A null value in column 1 of either row throws here, because ToString
                            // is called on it directly.
                            if (dgv.Rows[e.RowIndex + 1].Cells[1].Value.ToString() !=
                                dgv.Rows[e.RowIndex].Cells[1].Value.ToString())
                            {

                                //设置虚线底边
                                e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1,
                                    e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                                //文本设置
                                if (e.Value != null)
                                {
                                    e.Graphics.DrawString(Convert.ToString(e.Value), e.CellStyle.Font,
                                        new SolidBrush(e.CellStyle.ForeColor), e.CellBounds.X + 2,
                                        e.CellBounds.Y + 2, StringFormat.GenericDefault);
                                }
                            }

                        }
                        else
                        {
                            //设置虚线底边
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1,
                                e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                            //文本设置

                            if (e.Value != null)
                            {
                                e.Graphics.DrawString(Convert.ToString(e.Value), e.CellStyle.Font,
                                    new SolidBrush(e.CellStyle.ForeColor), e.CellBounds.X + 2,
                                    e.CellBounds.Y + 2, StringFormat.GenericDefault);
                            }
                        }

                        //填充单元格右边
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top,
                            e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);

                        e.Handled = true;
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

            // Closes the form.
            this.Close();

        }

        private void btnCurMonth_Click(object sender, EventArgs e)
        {
            GetSaleNum = "";

            totalCashIN = 0;//现金收入总额
            TotalCashOut = 0;//现金支出总额
            TotalMoney = 0;//营业额总额

            // GetStart uses day "-1" while the picker gets "-01". GetEnd ends on the month's last
            // day from DaysInMonth, for example 29 for a leap-year February.
            GetStart = DateTime.Now.ToString("yyyy-MM") + "-1 00:00:00";
            GetEnd = DateTime.Now.ToString("yyyy-MM") + "-" + DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month).ToString() + " 23:59:59";
            // The pickers are updated only to show the range; the query uses GetStart and GetEnd
            // set just above.
            dtp_End.Text = DateTime.Now.ToString("yyyy-MM") + "-" + DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month).ToString();
            dtp_Start.Text = DateTime.Now.ToString("yyyy-MM") + "-01";
            GetBussiness();
        }

        private void btnCurDay_Click(object sender, EventArgs e)
        {
            GetSaleNum = "";
            totalCashIN = 0;//现金收入总额
            TotalCashOut = 0;//现金支出总额
            TotalMoney = 0;//营业额总额
            // Both bounds are today, from 00:00:00 to 23:59:59.
            GetStart = DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00";
            GetEnd = DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59";
            dtp_End.Text = DateTime.Now.ToString("yyyy-MM-dd");
            dtp_Start.Text = DateTime.Now.ToString("yyyy-MM-dd");
            GetBussiness();
        }
        private void TVbusiness_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        private void btnDaYin_Click(object sender, EventArgs e)
        {

            // Copies the tree's texts into one row of the report table. Each column index is tied
            // to a fixed node position, so a tree with fewer nodes or children throws
            // ArgumentOutOfRangeException.
            ReportFile.DsYingYeZM.DTyyzmDataTable dtalert = new ReportFile.DsYingYeZM.DTyyzmDataTable();
            DataRow dr = dtalert.NewRow();
            #region  把营业账目控件里面的内容添加到报表里面
            dr[0] = TVbusiness.Nodes[0].Text;
            dr[1] = TVbusiness.Nodes[0].Nodes[0].Text;
            dr[2] = TVbusiness.Nodes[0].Nodes[1].Text;
            dr[3] = TVbusiness.Nodes[0].Nodes[2].Text;
            dr[4] = TVbusiness.Nodes[0].Nodes[3].Text;
            dr[5] = TVbusiness.Nodes[0].Nodes[4].Text;

            dr[6] = TVbusiness.Nodes[1].Text;

            dr[7] = TVbusiness.Nodes[2].Text;

            dr[8] = TVbusiness.Nodes[3].Text;
            dr[9] = TVbusiness.Nodes[3].Nodes[0].Text;
            dr[10] = TVbusiness.Nodes[3].Nodes[1].Text;
            // Column 43 takes the third child of node 3, out of sequence with the other columns.
            dr[43] = TVbusiness.Nodes[3].Nodes[2].Text;

            dr[11] = TVbusiness.Nodes[4].Text;
            dr[12] = TVbusiness.Nodes[4].Nodes[0].Text;
            dr[13] = TVbusiness.Nodes[4].Nodes[1].Text;

            dr[14] = TVbusiness.Nodes[5].Text;
            dr[15] = TVbusiness.Nodes[5].Nodes[0].Text;
            dr[16] = TVbusiness.Nodes[5].Nodes[1].Text;
            dr[17] = TVbusiness.Nodes[5].Nodes[2].Text;
            dr[18] = TVbusiness.Nodes[5].Nodes[3].Text;

            dr[19] = TVbusiness.Nodes[6].Text;
            dr[20] = TVbusiness.Nodes[6].Nodes[0].Text;
            dr[21] = TVbusiness.Nodes[6].Nodes[1].Text;
            dr[22] = TVbusiness.Nodes[6].Nodes[2].Text;
            dr[23] = TVbusiness.Nodes[6].Nodes[3].Text;

            dr[24] = TVbusiness.Nodes[7].Text;

            dr[25] = TVbusiness.Nodes[8].Text;

            dr[26] = TVbusiness.Nodes[9].Text;

            dr[27] = TVbusiness.Nodes[10].Text;
            //收入现金=顾客美发卡消费现金+顾客会员消费现金+找零+办卡(充值卡，计次卡，年卡)现金+取消消费商品+会员充值现金+快捷消费（无卡号:顾客付款方式为现金的部分）
            totalCashIN = decimal.Parse(skmoney) + decimal.Parse(vipmoney) + decimal.Parse(GetChange) + decimal.Parse(createcardXianJin) + decimal.Parse(cancelgoods) + decimal.Parse(rechargeXianJin) + decimal.Parse(kuaijiexiaofeiSK);
            // The totalCashIN sum just above parses the string fields with decimal.Parse, so each
            // must hold a numeric string. GetKuaiJieXiaoFei ensures this for its own fields with
            // the "0" defaults.
            dr[28] = TVbusiness.Nodes[11].Text;
            dr[29] = TVbusiness.Nodes[11].Nodes[0].Text;
            dr[30] = TVbusiness.Nodes[11].Nodes[1].Text;
            dr[31] = TVbusiness.Nodes[11].Nodes[2].Text;
            dr[32] = TVbusiness.Nodes[11].Nodes[3].Text;
            dr[33] = TVbusiness.Nodes[11].Nodes[4].Text;
            dr[34] = TVbusiness.Nodes[11].Nodes[5].Text;
            dr[35] = TVbusiness.Nodes[11].Nodes[6].Text;
            // The cash-out total is the sum of the card-refund, goods-purchase and shortcut-refund
            // fields, each parsed the same way.
            TotalCashOut = decimal.Parse(returncard) + decimal.Parse(buygoods) + decimal.Parse(kuaijieTuiKuaiSK);
            dr[36] = TVbusiness.Nodes[12].Text;
            dr[37] = TVbusiness.Nodes[12].Nodes[0].Text;
            dr[38] = TVbusiness.Nodes[12].Nodes[1].Text;
            dr[39] = TVbusiness.Nodes[12].Nodes[2].Text;
            // Columns 40 and 41 carry the range shown in the pickers, in the short date format of
            // the current culture.
            dr[40] = dtp_Start.Value.ToShortDateString();
            dr[41] = dtp_End.Value.ToShortDateString();
            dtalert.Rows.Add(dr);

            // A relative path, so it resolves against the process's current working directory.
            string FilePath = "ZhiJiePrint\\Report14.rdlc";

            ZhiJiePrint.MiPrint myFile = new ZhiJiePrint.MiPrint();
            myFile.Height = 830;
            myFile.MiDataSetName = "DataSet1";
            // The table is handed to the printer helper only after its single row has been added.
            myFile.Run(dtalert, FilePath);
            #endregion
        }

        private void lblShowDgv_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the email dialog with the accounts text, but only when a sender account is found
        /// either in you.bin or through youxiangServer.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string zmNeiRong = GetZhangMuNeiRong();
            MRMFMDL.OldYouXiang fromYX = null;
            // you.bin is looked up next to the executable.
            string filePath = System.IO.Path.Combine(Application.StartupPath, "you.bin");
            if (System.IO.File.Exists(filePath))
            {
                string binStr = File.ReadAllText(filePath, Encoding.Default);
                if (!string.IsNullOrEmpty(binStr))
                {
                    // The file holds space-separated tokens: the first is used as the account name
                    // and the second as its password, and further tokens are ignored. With fewer
                    // than two tokens, the server lookup is used instead.
                    string[] arrT = binStr.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                    if (arrT.Length > 1)
                    {
                        fromYX = new MRMFMDL.OldYouXiang()
                        {
                            YouXName = arrT[0],
                            YouXAPwd = arrT[1]
                        };
                    }
                }
            }
            if (fromYX == null)
            {
                // Fallback lookup for a sender account when the file gives none.
                fromYX = youxiangServer.GetModel(" False ");
                if (fromYX == null)
                {
                    // With no sender account from either source, the user is told to add one, and
                    // the dialog is not opened.
                    MessageBox.Show("请先添加发送邮箱！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Only the text goes to the dialog. The button stays disabled while the modal dialog
            // is open so it cannot be clicked again.
            button2.Enabled = false;
            var frm = new FrmEmail4ZM();
            frm.StrYingYeZhangMu = zmNeiRong;
            frm.ShowDialog();
            button2.Enabled = true;
        }

        /// <summary>
        /// Sends the given text as a UTF-8 mail with a fixed subject from one account to another,
        /// authenticating with the sender's name and password.
        /// </summary>
        public void YunBeifen(string neirong, MRMFMDL.OldYouXiang from, MRMFMDL.OldYouXiang to)
        {
            MailMessage mm = new MailMessage();
            mm.Subject = "营业账目";
            mm.SubjectEncoding = Encoding.UTF8;
            mm.Body = neirong; //邮件主体内容
            mm.BodyEncoding = Encoding.UTF8;
            // The sender's display name is a single space.
            mm.From = new MailAddress(from.YouXName, " ");
            mm.To.Add(new MailAddress(to.YouXName));

            //发送邮件
            // The mail server comes from SmtpHost/SmtpPort of the program's .config file, read from the file itself:
            // under Mono, once a web-service client has run, ConfigurationManager.AppSettings reads the web configuration.
            System.Configuration.KeyValueConfigurationCollection sz = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings;
            // If SmtpHost or SmtpPort is missing from appSettings, the indexer returns null and
            // reading Value throws. A non-numeric port makes int.Parse throw.
            SmtpClient sc = new SmtpClient(sz["SmtpHost"].Value, int.Parse(sz["SmtpPort"].Value));
            sc.Credentials = new NetworkCredential(from.YouXName, from.YouXAPwd);
            // Sends synchronously. Send failures raise SmtpException, which is not caught here.
            sc.Send(mm);
        }

        /// <summary>
        /// Builds the multi-line accounts text. Top-level nodes start their own line, and each
        /// child is indented by four spaces.
        /// </summary>
        private string GetZhangMuNeiRong()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("时间从" + dtp_Start.Value.ToShortDateString() + "至" + dtp_End.Value.ToShortDateString());
            sb.AppendLine(TVbusiness.Nodes[0].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[0].Nodes[0].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[0].Nodes[1].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[0].Nodes[2].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[0].Nodes[3].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[0].Nodes[4].Text);
            sb.AppendLine(TVbusiness.Nodes[1].Text);
            sb.AppendLine(TVbusiness.Nodes[2].Text);
            sb.AppendLine(TVbusiness.Nodes[3].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[3].Nodes[0].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[3].Nodes[1].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[3].Nodes[2].Text);
            sb.AppendLine(TVbusiness.Nodes[4].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[4].Nodes[0].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[4].Nodes[1].Text);
            sb.AppendLine(TVbusiness.Nodes[5].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[5].Nodes[0].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[5].Nodes[1].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[5].Nodes[2].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[5].Nodes[3].Text);
            sb.AppendLine(TVbusiness.Nodes[6].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[6].Nodes[0].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[6].Nodes[1].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[6].Nodes[2].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[6].Nodes[3].Text);
            sb.AppendLine(TVbusiness.Nodes[7].Text);
            sb.AppendLine(TVbusiness.Nodes[8].Text);
            sb.AppendLine(TVbusiness.Nodes[9].Text);
            sb.AppendLine(TVbusiness.Nodes[10].Text);
            //收入现金=顾客美发卡消费现金+顾客会员消费现金+找零+办卡(充值卡，计次卡，年卡)+取消消费商品+会员充值+快捷消费（无卡号）
            totalCashIN = decimal.Parse(skmoney) + decimal.Parse(vipmoney) + decimal.Parse(GetChange) + decimal.Parse(createcard) + decimal.Parse(cancelgoods) + decimal.Parse(rechargeMoney) + decimal.Parse(kuaijiexiaofeiSK);
            // The totalCashIN sum just above uses createcard and rechargeMoney where
            // btnDaYin_Click uses createcardXianJin and rechargeXianJin.
            sb.AppendLine(TVbusiness.Nodes[11].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[0].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[1].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[2].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[3].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[4].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[5].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[6].Text);
            TotalCashOut = decimal.Parse(returncard) + decimal.Parse(buygoods) + decimal.Parse(kuaijieTuiKuaiSK);
            sb.AppendLine(TVbusiness.Nodes[12].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[12].Nodes[0].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[12].Nodes[1].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[12].Nodes[2].Text);
            // Nodes 13 and 14 are included here but not in the printed report, so this method
            // needs at least 15 top-level nodes.
            sb.AppendLine(TVbusiness.Nodes[13].Text);
            sb.AppendLine(TVbusiness.Nodes[14].Text);
            return sb.ToString();
        }

        /// <summary>
        /// Builds a one-line summary from the amounts inside the full-width brackets of five
        /// top-level nodes.
        /// </summary>
        private string GetZhangMuNeiRong4DuanXin()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("时间从" + dtp_Start.Value.ToShortDateString() + "至" + dtp_End.Value.ToShortDateString());
            // Splitting on both bracket characters gives the text before, inside and after them,
            // so index 1 is the amount: "X【120.00】元" gives "120.00". A node text without a bracket
            // yields a one-element array, and index 1 throws.
            sb.Append("顾客结账" + TVbusiness.Nodes[0].Text.Split(new[] { '【', '】' })[1] + "元 ");
            sb.Append("办卡营业" + TVbusiness.Nodes[5].Text.Split(new[] { '【', '】' })[1] + "元 ");
            sb.Append("充值营业" + TVbusiness.Nodes[6].Text.Split(new[] { '【', '】' })[1] + "元 ");
            sb.Append("XianJin收入" + TVbusiness.Nodes[11].Text.Split(new[] { '【', '】' })[1] + "元 ");
            sb.Append("XianJin支出" + TVbusiness.Nodes[12].Text.Split(new[] { '【', '】' })[1] + "元");
            return sb.ToString();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The summary is built before the SMS dialog opens and is passed in through
            // DuanXinContent.
            string txt = GetZhangMuNeiRong4DuanXin();
            Frm_DuanxinZM duanxinFrm = new Frm_DuanxinZM();
            duanxinFrm.DuanXinContent = txt;
            duanxinFrm.ShowDialog();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Opens FrmWaiDianCard as a modal dialog.
            FrmWaiDianCard frm = new FrmWaiDianCard();
            frm.ShowDialog();
        }

        private void button4_Click(object sender, EventArgs e)
        {
           
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            // The sender is passed on to ChuliDianBill.
            ChuliDianBill(sender);
        }
        void ChuliDianBill(object d)
        {
            // Upload is only offered when Comment.IsWangluoban is true and a store code is set in
            // Comment.DianDiama.
            if (!Comment.IsWangluoban)
            {
                MessageBox.Show("此为网络版功能！");
                return;
            }
            if (string.IsNullOrEmpty(Comment.DianDiama))
            {
                MessageBox.Show("必须设置店码后才能上传！");
                return;
            }
            var frmWait = new Frmwaitmi();
            // The outcome depends only on the wait dialog's result: OK reports success, and any
            // other result, including closing the window, reports failure.
            DialogResult result = frmWait.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {

                MessageBox.Show("上传成功！");
            }
            else
            {

                MessageBox.Show("上传失败！");
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        private void button4_Click_2(object sender, EventArgs e)
        {
            // Opens FrmWeizhangdan as a modal dialog.
            MidaLix.店内管理.FrmWeizhangdan ss = new MidaLix.店内管理.FrmWeizhangdan();
            ss.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose; base.Dispose runs
            // in either case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
