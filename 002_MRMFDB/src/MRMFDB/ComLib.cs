namespace MRMFDB
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// 公共方法：提示框、输入法、农历、只能输入整数、导出表格、备份数据库；窗体之间传值的静态字段
    /// </summary>
    public class ComLib
    {
        /// <summary>
        /// 窗体之间传递的选择结果（如会员卡密码验证"正确"，退出时"关闭"）
        /// </summary>
        public static string select = "";
        /// <summary>
        /// 选中的采购记录：供应商名称
        /// </summary>
        public static string SuppName = "";
        /// <summary>
        /// 选中的采购记录：商品名称
        /// </summary>
        public static string GoodsName = "";
        /// <summary>
        /// 选中的采购记录：进价
        /// </summary>
        public static string BuyPrice = "";
        /// <summary>
        /// 选中的采购记录：采购单号
        /// </summary>
        public static string GetBuyNum = "";
        /// <summary>
        /// 选中的采购记录：该商品在该供应商下的库存数量
        /// </summary>
        public static string GetAmount = "";
        /// <summary>
        /// 选中的采购记录：供应商编号
        /// </summary>
        public static string SuppCode = "";
        /// <summary>
        /// 选中的员工编号（以/分隔）
        /// </summary>
        public static string GetCode = "";
        /// <summary>
        /// 选中员工的分成比例（以/分隔）
        /// </summary>
        public static string InputProport = "";
        /// <summary>
        /// 选中的员工编号（/编号/）
        /// </summary>
        public static string Otherselect = "";

        static readonly ChineseLunisolarCalendar lunar = new ChineseLunisolarCalendar();

        /// <summary>
        /// 提示信息（感叹号）
        /// </summary>
        public void ShowExclamation(string message)
        {
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// 警告信息
        /// </summary>
        public void ShowWarning(string message)
        {
            MessageBox.Show(message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 窗体打开时关闭输入法（编号、数量等只输数字和字母）
        /// </summary>
        public void SetIme(Form form)
        {
            form.ImeMode = ImeMode.Off;
        }

        /// <summary>
        /// 农历日期，格式为"yyyy-MM-dd"（闰月为"yyyy-闰MM-dd"），年为农历年
        /// </summary>
        public string GetLunarCalendar(DateTime date)
        {
            int year = lunar.GetYear(date);
            int month = lunar.GetMonth(date);
            int leap = lunar.GetLeapMonth(year);
            bool isLeap = leap > 0 && month == leap;
            if (leap > 0 && month >= leap)
            {
                month--;
            }
            return year.ToString("0000") + "-" + (isLeap ? "闰" : "") + month.ToString("00") + "-" + lunar.GetDayOfMonth(date).ToString("00");
        }

        /// <summary>
        /// 文本框只能输入整数（KeyPress事件）
        /// </summary>
        public void txt_KeyPressInt(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 把表格导出为文本（制表符分隔，可用Excel打开），文件名在保存对话框中选择
        /// </summary>
        public void ExportExcel(string fileName, DataGridView dgv)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel文件(*.xls)|*.xls";
            dlg.FileName = fileName;
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            StringBuilder sb = new StringBuilder();
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (col.Visible)
                {
                    sb.Append(col.HeaderText).Append('\t');
                }
            }
            sb.AppendLine();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    if (col.Visible)
                    {
                        sb.Append(Convert.ToString(row.Cells[col.Index].Value)).Append('\t');
                    }
                }
                sb.AppendLine();
            }
            File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.Default);
            ShowExclamation("导出成功！");
        }

        /// <summary>
        /// 备份Access数据库：复制到目标文件（覆盖），成功返回true
        /// </summary>
        public bool BackupAccess(string srcPath, string aimPath)
        {
            try
            {
                File.Copy(srcPath, aimPath, true);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
