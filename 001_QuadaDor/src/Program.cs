using System;
using System.IO;
using System.Windows.Forms;
using MRMFDB;

namespace QuadaDor
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：先登录，登录成功后打开主面板
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Frm_Login login = new Frm_Login("登录", "", "");
            if (login.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new FrmRellMain(login.LoginID, login.LoginName));
            }
        }

        #region 防止删除珍藏版数据库
        /// <summary>
        /// 正在使用的数据库是否为备份（数据备份存下的副本，不是程序目录的MrmfDB.mdb）：
        /// 是备份时提示并返回true，调用者不再写入，备份的数据保持原样
        /// </summary>
        public static bool IsBack()
        {
            if (string.Equals(Path.GetFileName(DbHelperSQL.DbFile.Replace('\\', '/')), "MrmfDB.mdb", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            MessageBox.Show("当前打开的是备份数据库，不能修改数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return true;
        }
        #endregion
    }
}
