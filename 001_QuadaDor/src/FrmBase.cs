using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 窗体基类：统一的提示框
    /// </summary>
    public class FrmBase : Form
    {
        /// <summary>
        /// 显示错误提示
        /// </summary>
        protected void ShowBoxErrorInfo(string msg)
        {
            MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 显示提示信息
        /// </summary>
        protected void ShowBoxTitle(string msg)
        {
            MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
