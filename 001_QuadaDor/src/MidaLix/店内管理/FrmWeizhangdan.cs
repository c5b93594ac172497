using System.Drawing;
using System.Windows.Forms;

namespace MidaLix.店内管理
{
    /// <summary>
    /// 微账单（网络版）：本店每天的店账单（上传总部的DianBill）
    /// </summary>
    public class FrmWeizhangdan : Form
    {
        public FrmWeizhangdan()
        {
            DataGridView dgvBill = new DataGridView();
            dgvBill.Name = "dgvBill";
            dgvBill.Dock = DockStyle.Fill;
            dgvBill.ReadOnly = true;
            dgvBill.AllowUserToAddRows = false;
            dgvBill.RowHeadersVisible = false;
            dgvBill.AutoGenerateColumns = false;
            string[,] cols = { { "BillTime", "日期" }, { "Gukejiezhang", "顾客结账" }, { "Kuaijiexiaofei", "快捷消费" }, { "Bankayingye", "办卡营业" },
                { "Chongzhiyingye", "充值营业" }, { "Xianjinsshouru", "现金收入" }, { "Xianjinzhichu", "现金支出" }, { "State", "状态" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                dgvBill.Columns.Add(new DataGridViewTextBoxColumn { Name = cols[i, 0], DataPropertyName = cols[i, 0], HeaderText = cols[i, 1] });
            }
            Controls.Add(dgvBill);
            ClientSize = new Size(684, 417);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "微账单";
            Load += delegate
            {
                if (!QuadaDor.Comment.IsWangluoban)
                {
                    MessageBox.Show("此为网络版功能！");
                    Close();
                    return;
                }
                dgvBill.DataSource = new MRMFDAL.DianBillDal().GetList("1=1 order by BillTime desc").Tables[0];
            };
        }
    }
}
