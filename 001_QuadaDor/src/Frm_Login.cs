using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MRMFDB;

namespace QuadaDor
{
    /// <summary>
    /// 员工登录：启动时登录（mode "登录"），主面板交班时由接班员工登录（mode "交班"）。
    /// 员工编号和密码与员工资料（EmpInfo）相符才通过
    /// </summary>
    public class Frm_Login : Form
    {
        private string mode;
        private TextBox txtEmpCode;
        private TextBox txtPwd;
        private Button btnLogin;
        private Button btnCancel;

        /// <summary>
        /// 登录员工的编号
        /// </summary>
        public string LoginID;
        /// <summary>
        /// 登录员工的姓名
        /// </summary>
        public string LoginName;

        /// <param name="mode">"登录"或"交班"</param>
        /// <param name="name">交班时当前员工的姓名</param>
        /// <param name="id">交班时当前员工的编号</param>
        public Frm_Login(string mode, string name, string id)
        {
            this.mode = mode;
            InitializeComponent();
            if (mode == "交班")
            {
                this.Text = "交班（当前：" + id + " " + name + "）";
                btnLogin.Text = "交班";
            }
        }

        private void InitializeComponent()
        {
            Label label1 = new Label();
            Label label2 = new Label();
            txtEmpCode = new TextBox();
            txtPwd = new TextBox();
            btnLogin = new Button();
            btnCancel = new Button();
            label1.Text = "员工编号：";
            label1.Location = new Point(30, 33);
            label1.AutoSize = true;
            label2.Text = "密    码：";
            label2.Location = new Point(30, 73);
            label2.AutoSize = true;
            txtEmpCode.Name = "txtEmpCode";
            txtEmpCode.Location = new Point(110, 30);
            txtEmpCode.Size = new Size(160, 21);
            txtPwd.Name = "txtPwd";
            txtPwd.Location = new Point(110, 70);
            txtPwd.Size = new Size(160, 21);
            txtPwd.PasswordChar = '*';
            btnLogin.Name = "btnLogin";
            btnLogin.Text = "登录";
            btnLogin.Location = new Point(80, 115);
            btnLogin.Size = new Size(75, 27);
            btnLogin.Click += new EventHandler(btnLogin_Click);
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(175, 115);
            btnCancel.Size = new Size(75, 27);
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { label1, label2, txtEmpCode, txtPwd, btnLogin, btnCancel });
            this.AcceptButton = btnLogin;
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(320, 165);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "员工登录";
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            DataTable dt = DbHelperSQL.Query("select EmpCode,EmpName from EmpInfo where EmpCode=? and EmpPwd=?", txtEmpCode.Text.Trim(), txtPwd.Text).Tables[0];
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("员工编号或密码错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPwd.Text = "";
                txtPwd.Focus();
                return;
            }
            LoginID = dt.Rows[0]["EmpCode"].ToString();
            LoginName = dt.Rows[0]["EmpName"].ToString();
            FrmRellMain.LoginYggh = LoginID;
            if (mode == "交班")
            {
                // 接班员工成为主面板的登录员工
                FrmRellMain.LoginID = LoginID;
                FrmRellMain.LoginName = LoginName;
                FrmRellMain main = Owner as FrmRellMain;
                if (main != null)
                {
                    main.tsslloginid.Text = LoginID;
                    main.tsslLoginName.Text = LoginName;
                    main.LoadLimitsMenu();
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
