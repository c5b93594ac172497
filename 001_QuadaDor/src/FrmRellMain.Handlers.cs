using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MRMFDAL;

namespace QuadaDor
{
    /// <summary>
    /// 主面板的事件处理（设计器中挂接的）。空的处理：其界面随后面的功能提供，或原程序没有留下它的做法（见README）
    /// </summary>
    public partial class FrmRellMain : Form
    {
        #region 会员查询和快捷消费
        //按姓名、卡号、电话查询
        private void btnNamesel_Click(object sender, EventArgs e)
        {
            btnSelCard_Click(sender, e);
        }

        private void btnkahao_Click(object sender, EventArgs e)
        {
            btnSelCard_Click(sender, e);
        }

        private void btnDianhua_Click(object sender, EventArgs e)
        {
            btnSelCard_Click(sender, e);
        }

        private void txtVIPName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSelCard_Click(sender, e);
            }
        }

        private void txtVipCardNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSelCard_Click(sender, e);
            }
        }

        private void ucCmbPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSelCard_Click(sender, e);
            }
        }

        private void txtVipCardNum_Click(object sender, EventArgs e)
        {
        }

        private void txtVipCardNum_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtShangCiTime_TextChanged(object sender, EventArgs e)
        {
        }

        private void ucCmbPhone_Click(object sender, EventArgs e)
        {
        }

        private void cbDuanxin_CheckedChanged(object sender, EventArgs e)
        {
        }

        //会员充值
        private void btncz_Click(object sender, EventArgs e)
        {
            PublicPanel_Click(会员充值, e);
        }

        //消费项目
        private void button11_Click(object sender, EventArgs e)
        {
            label14_Click(sender, e);
        }

        /// <summary>
        /// 清空会员和消费信息
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            txtMoney.Text = "";
            ucCmbPhone.RellValueText = "";
            txtVIPName.Text = "";
            txtKaNeiYuE.Text = "";
            txtShangCiTime.Text = "";
            lblKaHao.Text = "";
            txtVipCardNum.Text = "";
            ucXFXM.ShiFouChaZhao = false;
            ucXFXM.RellValueText = "";
            ucXFXM.ShiFouChaZhao = true;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            button2_Click(sender, e);
        }
        #endregion

        #region 提醒（随日常提醒的功能提供）
        private void timer2_Tick(object sender, EventArgs e)
        {
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
        }

        private void btnTiXingDanJu_Click(object sender, EventArgs e)
        {
        }

        private void btnTiXingShengRi_Click(object sender, EventArgs e)
        {
        }

        private void btnTiXingDianNeiVip_Click(object sender, EventArgs e)
        {
        }

        private void btnTiXingBanKa_Click(object sender, EventArgs e)
        {
        }

        private void btnTiXingDays_Click(object sender, EventArgs e)
        {
        }

        private void btnTiXingDayChongZhi_Click(object sender, EventArgs e)
        {
        }

        private void btnTiXingKaoQin_Click(object sender, EventArgs e)
        {
        }

        private void btnTiXingChongZhi_Click(object sender, EventArgs e)
        {
        }

        private void btnldtx_Click(object sender, EventArgs e)
        {
        }

        private void btnhydq_Click(object sender, EventArgs e)
        {
        }

        private void picLaiDian_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 备份
        //云备份
        private void button1_Click(object sender, EventArgs e)
        {
            FrmWait frmh = new FrmWait();
            frmh.ShowDialog();
            MessageBox.Show(frmh._mes);
        }

        private void label8_Click(object sender, EventArgs e)
        {
            button1_Click(sender, e);
        }

        //邮箱备份
        private void button4_Click(object sender, EventArgs e)
        {
        }

        private void button7_Click(object sender, EventArgs e)
        {
        }

        private void 备份设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_DBbackup dlb = new frm_DBbackup();
            dlb.ShowDialog();
        }
        #endregion

        #region 窗体
        private void myPanel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void myPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            MainFrm_MouseDown(sender, e);
        }
        #endregion

        #region 菜单
        private void 你好ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 商品管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 店内设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenForm(店内设置ToolStripMenuItem.Tag.ToString());
            GetPeiZhiData();
            SetPrintNumsValue();
        }

        private void 短信发送ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Frm_DuanxinSend frmdxsend = new Frm_DuanxinSend();
            frmdxsend.Show();
        }

        private void 在线商城ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PublicPanel_Click(账目, e);
        }

        private void 联系我们ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            picHelp_Click(sender, e);
        }

        private void 返利设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 支付配置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 口碑兑换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Koubeibi.FrmKoubeibiShop().ShowDialog();
        }

        private void 提成核算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FrmHeSList().ShowDialog();
        }

        private void 库存设置ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void 店内收入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 店内支出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 推送补发ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 美发讲堂ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// 通过短信网关给每个号码发短信，记入发送记录
        /// </summary>
        private void Qunfaduanxin(List<string> nums, string content)
        {
            SendList sbll = new SendList();
            DuanXinHelp dhelp = new DuanXinHelp();
            foreach (string tel in nums)
            {
                MRMFMDL.SendList mdlsend = new MRMFMDL.SendList();
                mdlsend.NoteContent = content;
                mdlsend.AccepterPhone = tel;
                mdlsend.Accepter = "";
                mdlsend.FaSongWay = "网关发送";
                mdlsend.DuanXinLeiXing = "生日祝福";
                mdlsend.Creater = LoginName;
                mdlsend.CreateTime = DateTime.Now;
                mdlsend.SendState = dhelp.DuanXinFaSong(tel.Trim(), content, GongGongData.Noteserv, GongGongData.Noteuser, GongGongData.Notepwd) ? "成功" : "失败";
                sbll.Add(mdlsend);
            }
        }
    }
}
