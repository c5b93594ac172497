using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 提成核算：列出提成未核算的消费明细（SaleDetail.GetListTC），双击或"核算"打开该明细的FrmHeS
    /// </summary>
    public class FrmHeSList : Form
    {
        private DataGridView dgvSale = new DataGridView();

        public FrmHeSList()
        {
            dgvSale.Name = "dgvSale";
            dgvSale.Location = new Point(10, 10);
            dgvSale.Size = new Size(860, 400);
            dgvSale.ReadOnly = true;
            dgvSale.AllowUserToAddRows = false;
            dgvSale.RowHeadersVisible = false;
            dgvSale.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvSale.MultiSelect = false;
            dgvSale.AutoGenerateColumns = false;
            AddColumn("CreateTime", "消费时间", 130);
            AddColumn("SaleNum", "消费单号", 110);
            AddColumn("CardNum", "会员卡号", 70);
            AddColumn("ClientName", "会员姓名", 70);
            AddColumn("ItemsName", "消费项目", 90);
            AddColumn("SaleAmount", "数量", 45);
            AddColumn("ShouldMoney", "金额", 55);
            AddColumn("AppointName", "师傅", 70);
            AddColumn("SfDeduct", "师傅提成", 65);
            AddColumn("ZlSerName", "助理", 65);
            AddColumn("ZlDeduct", "助理提成", 65);
            dgvSale.CellDoubleClick += delegate (object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) HeSuan(); };
            Button btnHeS = new Button();
            btnHeS.Name = "btnHeS";
            btnHeS.Text = "核算";
            btnHeS.Location = new Point(400, 420);
            btnHeS.Click += delegate { HeSuan(); };
            Controls.Add(dgvSale);
            Controls.Add(btnHeS);
            ClientSize = new Size(880, 455);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "提成核算";
            Load += delegate { BindList(); };
        }

        private void AddColumn(string name, string header, int width)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = name;
            col.DataPropertyName = name;
            col.HeaderText = header;
            col.Width = width;
            dgvSale.Columns.Add(col);
        }

        /// <summary>
        /// 未核算（IsHeS不为1）的消费明细
        /// </summary>
        private void BindList()
        {
            dgvSale.DataSource = new MRMFDAL.SaleDetail().GetListTC(" and (a.IsHeS is null or a.IsHeS<>1) order by a.ID desc", 1).Tables[0];
        }

        private void HeSuan()
        {
            if (dgvSale.CurrentRow == null)
            {
                return;
            }
            FrmHeS frm = new FrmHeS(((DataRowView)dgvSale.CurrentRow.DataBoundItem)["ID"].ToString());
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindList();
            }
        }
    }
}
