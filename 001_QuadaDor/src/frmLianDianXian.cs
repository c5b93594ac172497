using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 来电显示：来电号码，是会员时显示姓名和卡号
    /// </summary>
    public class frmLianDianXian : Form
    {
        private Label lblInfo = new Label();

        /// <summary>
        /// 是否由来电打开
        /// </summary>
        public bool MySet;

        public frmLianDianXian()
        {
            lblInfo.Name = "lblInfo";
            lblInfo.Dock = DockStyle.Fill;
            lblInfo.Font = new Font(Font.FontFamily, 12F);
            Controls.Add(lblInfo);
            ClientSize = new Size(300, 120);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            Text = "来电显示";
        }

        /// <summary>
        /// 显示来电号码phone
        /// </summary>
        public void UpdateControl(object phone)
        {
            string tel = phone.ToString().Trim();
            lblInfo.Text = "来电：" + tel;
            MRMFMDL.VipInfo vip = new MRMFDAL.VipInfo().GetModel(tel, new int[1]);
            if (vip != null)
            {
                lblInfo.Text += "\r\n会员：" + vip.VipName + "\r\n卡号：" + vip.CardNum;
            }
        }
    }
}
