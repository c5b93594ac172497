using System;
using System.Data;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using QuadaDor.BackUpService;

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
            // The work runs in Shown so the label is painted first. It runs on the UI thread, and
            // _mes is set before Close so the caller can read it once the dialog returns.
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
        /// 把数据库备份到云端：连网时把MrmfDB.mdb交给总部备份服务（BackUpClient），不连网或总部没有收下时抛出异常
        /// </summary>
        private void YunBeifen()
        {
            int networkstatus;
            if (!FrmRellMain.InternetGetConnectedState(out networkstatus, 0))
            {
                throw new Exception("网络未连接");
            }
            DataTable dt = new MRMFDAL.ShopInfo().GetList().Tables[0];
            // With no shop row, the backup is sent with an empty SignID.
            string signId = dt.Rows.Count > 0 ? dt.Rows[0]["SignID"].ToString() : "";
            using (BackUpClient client = new BackUpClient())
            {
                LogReturn lr = client.UpLoadBackUp(signId, File.ReadAllBytes(Application.StartupPath + "\\MrmfDB.mdb"));
                // Any code other than "0" counts as refused.
                if (lr.Code != "0")
                {
                    throw new Exception("总部没有收下备份（" + lr.Code + "）");
                }
            }
        }
    }
}
