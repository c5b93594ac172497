using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 日常提醒：显示一条提醒事项（RemindInfo）。主面板到了提醒时间就打开它（mode "修改"）；
    /// 添加、修改提醒随日常提醒的界面（Frm_Remind）提供
    /// </summary>
    public class Frm_RemindAdd : Form
    {
        private string mode;
        private Label lblName = new Label();
        private TextBox txtNote = new TextBox();

        /// <param name="id">提醒事项的ID</param>
        /// <param name="mode">"添加"或"修改"</param>
        public Frm_RemindAdd(string id, string mode)
        {
            this.mode = mode;
            lblName.Name = "lblName";
            lblName.Location = new Point(15, 15);
            lblName.Size = new Size(330, 20);
            txtNote.Name = "txtNote";
            txtNote.Location = new Point(15, 40);
            txtNote.Size = new Size(330, 120);
            txtNote.Multiline = true;
            txtNote.ReadOnly = true;
            Button btnClose = new Button();
            btnClose.Text = "关闭";
            btnClose.Location = new Point(135, 170);
            btnClose.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { lblName, txtNote, btnClose });
            ClientSize = new Size(360, 205);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "日常提醒";
            DataTable dt = new MRMFDAL.RemindInfo().GetList("ID=" + int.Parse(id)).Tables[0];
            if (dt.Rows.Count > 0)
            {
                lblName.Text = dt.Rows[0]["RemindName"] + "  " + dt.Rows[0]["RemindWay"] + " " + dt.Rows[0]["RemindTime"];
                txtNote.Text = dt.Rows[0]["RemindNote"].ToString();
            }
        }
    }
}
