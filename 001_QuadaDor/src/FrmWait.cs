using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 云备份：备份时显示"请稍等"，完成后关闭，_mes为结果（成功时含"成功"）
    /// </summary>
    public class FrmWait : Form
    {
        /// <summary>
        /// 备份的结果
        /// </summary>
        public string _mes = "";

        public FrmWait()
        {
            Label label = new Label();
            label.Text = "正在云备份，请稍等......";
            label.AutoSize = true;
            label.Location = new Point(30, 30);
            Controls.Add(label);
            ClientSize = new Size(260, 80);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Shown += delegate
            {
                try
                {
                    YunBeifen();
                    _mes = "云备份成功";
                }
                catch (Exception ex)
                {
                    _mes = "云备份失败：" + ex.Message;
                }
                Close();
            };
        }

        /// <summary>
        /// 把数据库备份到云端
        /// </summary>
        private void YunBeifen()
        {
            throw new NotSupportedException("云备份随备份功能（issue 7）提供");
        }
    }
}
