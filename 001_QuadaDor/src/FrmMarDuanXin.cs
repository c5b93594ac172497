using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 选择短信模板（快捷短信KuaiJieDuanXin）：双击或"确定"后strDuanXinNeiRong为所选内容，返回OK
    /// </summary>
    public class FrmMarDuanXin : Form
    {
        private ListBox lstDuanXin = new ListBox();

        /// <summary>
        /// 所选的短信内容
        /// </summary>
        public string strDuanXinNeiRong = "";

        public FrmMarDuanXin()
        {
            lstDuanXin.Name = "lstDuanXin";
            lstDuanXin.Location = new Point(10, 10);
            lstDuanXin.Size = new Size(460, 220);
            lstDuanXin.DoubleClick += delegate { Choose(); };
            foreach (DataRow row in new MRMFDAL.KuaiJieDuanXin().GetList("").Tables[0].Rows)
            {
                lstDuanXin.Items.Add(row["DuanXinContent"].ToString());
            }
            Button btnOK = new Button();
            btnOK.Text = "确定";
            btnOK.Location = new Point(200, 240);
            btnOK.Click += delegate { Choose(); };
            Controls.Add(lstDuanXin);
            Controls.Add(btnOK);
            ClientSize = new Size(480, 275);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "选择短信";
        }

        private void Choose()
        {
            if (lstDuanXin.SelectedItem == null)
            {
                return;
            }
            strDuanXinNeiRong = lstDuanXin.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
