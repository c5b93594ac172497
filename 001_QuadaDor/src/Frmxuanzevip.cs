using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 查到多个会员时选择一个：双击或"确定"后kahao为所选会员的卡号，返回OK
    /// </summary>
    public class Frmxuanzevip : Form
    {
        private DataGridView dgvVip = new DataGridView();

        /// <summary>
        /// 可选的会员
        /// </summary>
        public List<MRMFMDL.VipInfo> Infos;
        /// <summary>
        /// 所选会员的卡号
        /// </summary>
        public string kahao;

        public Frmxuanzevip()
        {
            dgvVip.Name = "dgvVip";
            dgvVip.Location = new Point(10, 10);
            dgvVip.Size = new Size(560, 250);
            dgvVip.ReadOnly = true;
            dgvVip.AllowUserToAddRows = false;
            dgvVip.RowHeadersVisible = false;
            dgvVip.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvVip.MultiSelect = false;
            dgvVip.Columns.Add("CardNum", "卡号");
            dgvVip.Columns.Add("VipName", "姓名");
            dgvVip.Columns.Add("VipMobile", "手机");
            dgvVip.Columns.Add("CardName", "卡名称");
            dgvVip.Columns.Add("CardMoney", "卡内余额");
            dgvVip.CellDoubleClick += delegate (object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) Choose(); };
            Button btnOK = new Button();
            btnOK.Text = "确定";
            btnOK.Location = new Point(250, 270);
            btnOK.Click += delegate { Choose(); };
            Controls.Add(dgvVip);
            Controls.Add(btnOK);
            ClientSize = new Size(580, 305);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "选择会员";
            Load += delegate
            {
                foreach (MRMFMDL.VipInfo vip in Infos)
                {
                    dgvVip.Rows.Add(vip.CardNum, vip.VipName, vip.VipMobile, vip.CardName, vip.CardMoney);
                }
            };
        }

        private void Choose()
        {
            if (dgvVip.CurrentRow == null)
            {
                return;
            }
            kahao = dgvVip.CurrentRow.Cells[0].Value.ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
