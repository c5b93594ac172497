using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 外店消费查询（网络版）：本店的卡在外店消费或充值后同步下来的记录（快捷消费里的[外店消费]、[外店充值]）
    /// </summary>
    public class FrmWaiDianCard : Form
    {
        private DateTimePicker dtpStart = new DateTimePicker();
        private DateTimePicker dtpEnd = new DateTimePicker();
        private DataGridView dgvWaiDian = new DataGridView();

        public FrmWaiDianCard()
        {
            dtpStart.Format = dtpEnd.Format = DateTimePickerFormat.Short;
            dtpStart.Location = new Point(12, 12);
            dtpEnd.Location = new Point(222, 12);
            Button btnQuery = new Button { Name = "btnQuery", Text = "查询", Location = new Point(432, 11) };
            btnQuery.Click += delegate { Query(); };
            dgvWaiDian.Name = "dgvWaiDian";
            dgvWaiDian.Location = new Point(12, 45);
            dgvWaiDian.Size = new Size(660, 360);
            dgvWaiDian.ReadOnly = true;
            dgvWaiDian.AllowUserToAddRows = false;
            dgvWaiDian.RowHeadersVisible = false;
            // Only the eight columns below are shown, and each DataPropertyName must match a
            // column name in the query result.
            dgvWaiDian.AutoGenerateColumns = false;
            string[,] cols = { { "KaHao", "会员卡号" }, { "HuiYuanName", "会员姓名" }, { "HuiYuanPhone", "会员电话" }, { "XiaoFeiXiangMu", "项目" },
                { "XiaoFeiJine", "金额" }, { "XiaoFeiQianYue", "原余额" }, { "XiaoFeiHouYue", "现余额" }, { "XiaoFeiTime", "时间" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                dgvWaiDian.Columns.Add(new DataGridViewTextBoxColumn { Name = cols[i, 0], DataPropertyName = cols[i, 0], HeaderText = cols[i, 1] });
            }
            Controls.AddRange(new Control[] { dtpStart, dtpEnd, btnQuery, dgvWaiDian });
            ClientSize = new Size(684, 417);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "外店消费查询";
            Load += delegate
            {
                // Outside the network version the form closes before any query runs.
                if (!Comment.IsWangluoban)
                {
                    MessageBox.Show("此为网络版功能！");
                    Close();
                    return;
                }
                Query();
            };
        }

        private void Query()
        {
            // Each day is taken whole, from the start date at 00:00:00 to the end date at
            // 23:59:59, so choosing the same day twice returns that day. The # marks are Access
            // date literals. Only the two bracketed project names are kept, newest first.
            dgvWaiDian.DataSource = new MRMFDAL.Shortcut().GetListXiaoFei("XiaoFeiTime between #" + dtpStart.Value.ToString("yyyy-MM-dd") + " 00:00:00# and #"
                + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59# and (XiaoFeiXiangMu='[外店消费]' or XiaoFeiXiangMu='[外店充值]') order by XiaoFeiTime desc ", "").Tables[0];
        }
    }
}
