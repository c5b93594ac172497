using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 卡类设置：字段、初始化、验证、各表格的选取和套餐卡页
    /// </summary>
    public partial class Frm_CardSet : Form
    {
        MRMFDAL.DiscountCard daldisc = new MRMFDAL.DiscountCard();
        MRMFMDL.DiscountCard mdldisc = new MRMFMDL.DiscountCard();
        MRMFDAL.TimesCard daltimes = new MRMFDAL.TimesCard();
        MRMFMDL.TimesCard mdltimes = new MRMFMDL.TimesCard();
        MRMFDAL.GrantCard dalgrant = new MRMFDAL.GrantCard();
        MRMFMDL.GrantCard mdlgrant = new MRMFMDL.GrantCard();
        MRMFDAL.IntegralCard dalinte = new MRMFDAL.IntegralCard();
        MRMFMDL.IntegralCard mdlinte = new MRMFMDL.IntegralCard();
        MRMFDAL.PackageCard dalplgc = new MRMFDAL.PackageCard();
        MRMFMDL.PackageCard mdlplgc = new MRMFMDL.PackageCard();
        MRMFDAL.PackageItems dalitem = new MRMFDAL.PackageItems();
        MRMFMDL.PackageItems mdlitem;
        /// <summary>
        /// 所选套餐的项目（SetValues绑定到dgvMainServers）
        /// </summary>
        DataTable dtitem;
        MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();
        MRMFDAL.ServeInfo dalserve = new MRMFDAL.ServeInfo();
        MRMFDB.ComLib uf = new MRMFDB.ComLib();

        public Frm_CardSet()
        {
            InitializeComponent();
        }

        private void Frm_CardSet_Load(object sender, EventArgs e)
        {
            foreach (DataGridView dgv in new DataGridView[] { dgvTimes, DgvCZK, dgvGrant, dgvScore, dgvTaoCan, dgvMainServers })
            {
                dgv.AutoGenerateColumns = false;
            }
            cmbtimes.SelectedIndex = cmbchuzhi.SelectedIndex = cmbZk.SelectedIndex = cmbJf.SelectedIndex = cmbtc.SelectedIndex = 0;
            InitInfo();
        }

        /// <summary>
        /// 加载各卡类列表和计次卡的服务项目
        /// </summary>
        void InitInfo()
        {
            dgvTimes.DataSource = daltimes.GetList("").Tables[0];
            DgvCZK.DataSource = daldisc.GetList("").Tables[0];
            dgvGrant.DataSource = dalgrant.GetList("").Tables[0];
            dgvScore.DataSource = dalinte.GetList("").Tables[0];
            dgvTaoCan.DataSource = dalplgc.GetList("").Tables[0];
            // 未点选的行不算选中：修改、删除要先点选一行
            foreach (DataGridView dgv in new DataGridView[] { dgvTimes, DgvCZK, dgvGrant, dgvScore, dgvTaoCan })
            {
                dgv.ClearSelection();
            }
            // 计次卡的服务：“全部”或一项服务的名称（结账按ServeName查找）
            cmbServe.Items.Clear();
            cmbServe.Items.Add("全部");
            foreach (DataRow row in dalserve.GetList("").Tables[0].Rows)
            {
                cmbServe.Items.Add(row["ServeName"].ToString());
            }
        }

        /// <summary>
        /// 验证当前页的输入
        /// </summary>
        bool VaildateInfo()
        {
            TextBox name = new TextBox[] { txtJCname, CZtxtName, ZKtxtname, JFtxtName, txtTCName }[tabControl1.SelectedIndex];
            if (name.Text.Trim() == "" || IsHint(name))
            {
                uf.ShowExclamation("请输入卡类名称！");
                name.Focus();
                return false;
            }
            if (tabControl1.SelectedIndex == 4 && dgvMainServers.Rows.Count == 0)
            {
                uf.ShowExclamation("请设置套餐包含的项目！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 名称框显示的是灰色提示文字
        /// </summary>
        static bool IsHint(TextBox box)
        {
            return box.Text == "可输入百元八次卡等" || box.Text == "可输入金卡/银卡等";
        }

        /// <summary>
        /// 进入名称框或开始输入时清除提示文字
        /// </summary>
        private void txtName_Enter(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            if (!box.ReadOnly && IsHint(box))
            {
                box.Text = "";
                box.ForeColor = Color.Black;
            }
        }

        private void dgvTimes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            mdltimes = daltimes.GetModel(Convert.ToInt32(dgvTimes.CurrentRow.Cells["JCID"].Value));
            SetValues();
            this.btnJCADD.Enabled = false;
        }

        private void dgvGrant_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            mdlgrant = dalgrant.GetModel(Convert.ToInt32(dgvGrant.CurrentRow.Cells["ZKID"].Value));
            SetValues();
            this.btnZKadd.Enabled = false;
        }

        private void dgvScore_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            mdlinte = dalinte.GetModel(Convert.ToInt32(dgvScore.CurrentRow.Cells["JFID"].Value));
            SetValues();
            this.btnJFADD.Enabled = false;
        }

        #region 套餐卡
        private void dgvTaoCan_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            int id = Convert.ToInt32(dgvTaoCan.CurrentRow.Cells["TCID"].Value);
            mdlplgc = dalplgc.GetModel(id);
            dtitem = dalitem.GetList("PackageNum=" + id).Tables[0];
            SetValues();
            this.btnTCadd.Enabled = false;
        }

        /// <summary>
        /// 设置项目：在Frm_Items中编辑套餐包含的服务和商品，关闭后其表格的数据成为本套餐的项目
        /// </summary>
        private void btnTCItems_Click(object sender, EventArgs e)
        {
            Frm_Items frm = dgvMainServers.Rows.Count > 0
                ? new Frm_Items(dgvMainServers.Rows, dgvMainServers.CurrentRow == null ? 0 : dgvMainServers.CurrentRow.Index)
                : new Frm_Items();
            frm.ShowDialog();
            if (frm.dgvMinorServers.DataSource != null)
            {
                dtitem = (DataTable)frm.dgvMinorServers.DataSource;
                dgvMainServers.DataSource = dtitem;
            }
            frm.Dispose();
        }

        private void btnTCadd_Click(object sender, EventArgs e)
        {
            if (VaildateInfo())
            {
                DataSet ds = dalplgc.GetList("CardName='" + txtTCName.Text.Trim().Replace("'", "''") + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    uf.ShowExclamation("会员卡名重复，请重新填写！");
                    this.txtTCName.Focus();
                    return;
                }
                GetCardModel();
                if (dalplgc.Add(mdlplgc) > 0)
                {
                    uf.ShowExclamation("当前信息添加成功！");
                    ClearInfo();
                    InitInfo();
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息保存失败！");
                }
            }
        }

        private void btnTCupdate_Click(object sender, EventArgs e)
        {
            if (dgvTaoCan.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要修改的卡信息！");
                return;
            }
            if (this.dgvTaoCan.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要修改的卡信息！");
                return;
            }
            if (VaildateInfo())
            {
                GetCardModel();
                // 套餐的项目整体替换为表格中的项目
                if (dalplgc.UpdateAndSubInfo(mdlplgc))
                {
                    InitInfo();
                    uf.ShowExclamation("当前信息修改成功！");
                    ClearInfo();
                    this.txtTCName.ReadOnly = false;
                    this.btnTCadd.Enabled = true;
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息保存失败！");
                }
            }
        }

        private void btnTCdel_Click(object sender, EventArgs e)
        {
            if (dgvTaoCan.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要删除的卡信息！");
                return;
            }
            if (this.dgvTaoCan.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要删除的卡信息！");
                return;
            }
            //判断是否有卡存在
            DataSet ds = dalvip.GetList("CardName='" + txtTCName.Text.Trim().Replace("'", "''") + "' and CardType='套餐卡' and IsLoss<>'退卡'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                uf.ShowExclamation("此卡类存在卡信息 不能删除！");
                return;
            }
            if (MessageBox.Show("确实要删除所选的卡信息吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // 套餐与其项目一并删除
                if (dalplgc.DeleteAndSubInfo(Convert.ToInt32(dgvTaoCan.CurrentRow.Cells["TCID"].Value)))
                {
                    InitInfo();
                    uf.ShowExclamation("所选信息删除成功！");
                    ClearInfo();
                    this.btnTCadd.Enabled = true;
                    this.txtTCName.ReadOnly = false;
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息删除失败！");
                }
            }
        }

        private void btnTCclose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
