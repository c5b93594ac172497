using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 上传今日账目（网络版）：显示"请稍等"，把今天的店账单传给总部，成功时DialogResult为OK
    /// </summary>
    public class Frmwaitmi : Form
    {
        public Frmwaitmi()
        {
            Label label = new Label { Text = "正在上传今日账目，请稍等......", AutoSize = true, Location = new Point(30, 30) };
            Controls.Add(label);
            ClientSize = new Size(260, 80);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Shown += delegate
            {
                bool ok = false;
                try
                {
                    MRMFMDL.DianBill bill = new ZongbuBillHelper().InitialTreeview(DateTime.Today);
                    bill.Dianma = Comment.DianDiama;
                    bill.Dianming = Comment.DianMing;
                    bill.Luming = Comment.LuMing;
                    bill.Shuoming = "手动";
                    bill.BillTime = DateTime.Today;
                    bill.Remark = DateTime.Today.ToString("yyyy-MM-dd");
                    ok = new Wangluohelper().ShaungchuanDianbill(new List<MRMFMDL.DianBill> { bill });
                }
                catch (Exception)
                {
                }
                DialogResult = ok ? DialogResult.OK : DialogResult.Cancel;
            };
        }
    }
}
