/*
 * Loads a FastReport template from the MiPrint folder under the application start-up directory,
 * binds the integer list as the "BanCard" data source, and prints it silently fenshu times.
 * Between copies it asks the operator to tear off the paper and lets them cancel the rest.
 */
using FastReport;
using System.Collections.Generic;
using MRMFDB;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.IO;

namespace MidaLix.MiFastReport
{
    public class PrintComment
    {
        /// <summary>
        /// Shared across calls; each FastPrint call loads a template into it again before printing.
        /// </summary>
        Report rpt = new Report();

        /// <summary>
        /// 连续打印
        /// </summary>
        /// <param name="list"></param>
        /// <param name="mobanName58">58毫米使用模板</param>
        /// <param name="mobanName76">76毫米使用模板</param>
        /// <param name="fenshu">打印份数</param>
        /// <param name="isXianJin">是否是取现单子</param>
        public void FastPrint(List<int> list, string mobanName58, string mobanName76, int fenshu, bool isXianJin)
        {
            // Only the 58 mm template name builds the path, e.g. "a.frx" becomes <startup
            // folder>\MiPrint\a.frx.
            string path = System.IO.Path.Combine(Application.StartupPath.ToString(), "MiPrint\\" + mobanName58);
            rpt.Load(path);
            rpt.RegisterData(list, "BanCard");

            rpt.PrintSettings.ShowDialog = false;
            for (int i = 0; i < fenshu; i++)
            {
                rpt.Print();
                // The prompt appears only between copies, so fenshu 3 shows it twice; fenshu 0 or
                // less prints nothing.
                if ((i + 1) < fenshu)
                {
                    DialogResult dr2 = MessageBox.Show("继续打印，请撕纸！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    // Cancel stops before the next copy; copies already printed stay printed.
                    if (dr2 == DialogResult.Cancel)       //如果点击“取消”按钮   
                    { return; }
                }
            }
        }
    }
}
