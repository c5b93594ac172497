using System.Windows.Forms;

namespace QuadaDor
{
    // The main part of the checkout screen (designer, fields, IntialInfo, …) comes with its issue;
    // its other files are left out of the build until then. Only the member that the main window
    // names (FrmRellMain.4.cs:443) stands here.
    public partial class Frm_CustExpense : Form
    {
        /// <summary>
        /// 短信（短信猫发送）
        /// </summary>
        public GongGongData dataDuanXin = new GongGongData();
    }
}
