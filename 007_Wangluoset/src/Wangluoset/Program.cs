/*
 * Runs the main form only when no other process already holds a mutex named after the product; a
 * second launch shows a warning and exits.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Wangluoset
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool result;
            // The out flag is true only when this call created the mutex.
            Mutex mutex = new Mutex(true, Application.ProductName, out result);
            if (result)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FrmWangluoset());
                // Runs after the form closes, because Application.Run blocks until then.
                mutex.ReleaseMutex();
            }
            else
            {
                MessageBox.Show("系统检测出该程序已经处于运行状态......", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
