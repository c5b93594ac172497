using System;
using System.Threading;
using System.Windows.Forms;

namespace Update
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
            Mutex mutex = new Mutex(true, Application.ProductName, out result);
            if (result)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());
                mutex.ReleaseMutex();
            }
            else
            {
                MessageBox.Show("系统检测出该程序已经处于运行状态......", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
