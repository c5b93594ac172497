using System;
using System.Windows.Forms;

namespace Wangluoset
{
    /// <summary>
    /// 网络版设置：本店是否网络版（连锁店，数据上传总部、会员在总部查询），总部地址
    /// </summary>
    public partial class FrmWangluoset : Form
    {
        public FrmWangluoset()
        {
            InitializeComponent();
        }

        private void FrmWangluoset_Load(object sender, EventArgs e)
        {
            chkWangluoban.Checked = WangluoSet.IsWangluoban;
            txtUrl.Text = WangluoSet.Url;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (chkWangluoban.Checked && txtUrl.Text.Trim() == "")
            {
                MessageBox.Show("请输入总部地址！");
                txtUrl.Focus();
                return;
            }
            WangluoSet.Save(chkWangluoban.Checked, txtUrl.Text.Trim());
            MessageBox.Show("保存成功，重新启动主程序后生效！");
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
