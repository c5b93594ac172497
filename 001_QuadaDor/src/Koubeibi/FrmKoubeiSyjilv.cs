using System.Drawing;
using System.Windows.Forms;
using MRMFDB;

namespace QuadaDor.Koubeibi
{
    /// <summary>
    /// 会员口碑币的使用记录（Vipkoubeibijilv），新的在前
    /// </summary>
    public class FrmKoubeiSyjilv : Form
    {
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string Kahao;

        public FrmKoubeiSyjilv()
        {
            DataGridView dgvJilv = new DataGridView();
            dgvJilv.Name = "dgvJilv";
            dgvJilv.Dock = DockStyle.Fill;
            dgvJilv.ReadOnly = true;
            dgvJilv.AllowUserToAddRows = false;
            dgvJilv.RowHeadersVisible = false;
            dgvJilv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Controls.Add(dgvJilv);
            ClientSize = new Size(760, 360);
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "口碑币使用记录";
            Load += delegate
            {
                dgvJilv.DataSource = DbHelperSQL.Query("select CreateTime as 时间,JiaoyiType as 类型,Koubeibiqian as 交易前,Koubeibi as 口碑币,Koubeibihou as 交易后,Remark as 备注 from Vipkoubeibijilv where Vipkahao=? order by ID desc", Kahao).Tables[0];
            };
        }
    }
}
