using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MRMFDAL;
using MRMFDB;

namespace QuadaDor
{
    /// <summary>
    /// 主面板的事件处理（设计器中挂接的）。空的处理：其界面随后面的功能提供，或原程序没有留下它的做法（见README）
    /// </summary>
    public partial class FrmRellMain : Form
    {
        /// <summary>
        /// 清理所有正在使用的资源（计时器在 components 中）。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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

        #region 提醒
        /// <summary>
        /// 刷新提醒按钮上的数目（每10秒，及打开各功能之后）：今日单据、今日办卡、今日充值、今日考勤、
        /// 店内会员、生日提醒、充值提醒、库存报警；各按钮打开的列表就是这里查到的
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            DateTime start = DateTime.Today;
            DateTime end = start.AddDays(1).AddSeconds(-1);
            dsAccount = DbHelperSQL.Query("select * from V_VipExpenseInfo where CreateTime between ? and ? order by CreateTime desc", start, end);
            List<string> danju = new List<string>();
            foreach (DataRow row in dsAccount.Tables[0].Rows)
            {
                if (!danju.Contains(row["SaleNum"].ToString()))
                {
                    danju.Add(row["SaleNum"].ToString());
                }
            }
            btnTiXingDanJu.Text = "    今日单据：" + danju.Count + "张";
            dsbcard = DbHelperSQL.Query("select * from VipInfo where CreateTime between ? and ? and IsLoss<>'退卡' order by CreateTime desc", start, end);
            btnTiXingBanKa.Text = "    今日办卡：" + dsbcard.Tables[0].Rows.Count + "个";
            dsrechar = DbHelperSQL.Query("select * from V_ShowVipRecharge where VRCreateTime between ? and ? order by VRCreateTime desc", start, end);
            btnTiXingDayChongZhi.Text = "    今日充值：" + dsrechar.Tables[0].Rows.Count + "个";
            dsCLock = DbHelperSQL.Query("select c.*,e.EmpName from ClockLogin c left join EmpInfo e on c.EmpCode=e.EmpCode where c.CheckDate between ? and ? order by c.CheckDate", start, end);
            btnTiXingKaoQin.Text = "    今日考勤：" + dsCLock.Tables[0].Rows.Count + "个";
            dsvip = DbHelperSQL.Query("select * from VipInfo where IsLoss<>'退卡' order by CreateTime desc");
            btnTiXingDianNeiVip.Text = "    店内会员：" + dsvip.Tables[0].Rows.Count + "个";
            //今天生日的会员和员工（阳历、农历）
            string yangli = DateTime.Now.ToString("MM-dd");
            string nongli = uf.GetLunarCalendar(DateTime.Now);
            nongli = nongli.Substring(nongli.Length - 5);
            DsGetVip = DbHelperSQL.Query("select * from VipInfo where IsLoss<>'退卡' and (right(VipBirth,5)=? and BirthNote='阳历' or right(VipBirth,5)=? and BirthNote='农历')", yangli, nongli);
            DsGetEmp = DbHelperSQL.Query("select * from EmpInfo where right(EmpBirth,5)=? and BirthNote='阳历' or right(EmpBirth,5)=? and BirthNote='农历'", yangli, nongli);
            btnTiXingShengRi.Text = "    生日提醒：" + (DsGetVip.Tables[0].Rows.Count + DsGetEmp.Tables[0].Rows.Count) + "张";
            //余额（计次卡为次数）低于充值提醒设置的会员，同充值提醒的查询
            decimal cardMoney;
            int cardJiCi;
            decimal.TryParse(Properties.Settings.Default.CardMoney, out cardMoney);
            int.TryParse(Properties.Settings.Default.CardJiCi, out cardJiCi);
            Dsrechar = DbHelperSQL.Query("select * from VipInfo where (( CardMoney < ? and CardType<>'计次卡') or ( CardType = '计次卡' and CardTimes < ?)) and CardType<>'套餐卡' and CardType<>'积分卡' and IsLoss<>'退卡'", cardMoney, cardJiCi);
            btnTiXingChongZhi.Text = "    充值提醒：" + Dsrechar.Tables[0].Rows.Count + "个";
            btnTiXingGoods.Text = "    库存报警：" + KuCunBuZu().Count + "种";
        }

        /// <summary>
        /// 库存不足（设了提醒、库存不多于最低库存）的商品名称，同启动时的库存检测
        /// </summary>
        private List<string> KuCunBuZu()
        {
            List<MRMFMDL.GoodsInfo> goodss = dalgoods.Return_GoodsInfos();
            List<MRMFMDL.GoodsHaveNum> addBuyCancels = dalcancel.Return_BuyCancels();
            List<string> names = new List<string>();
            for (int i = 0; i < addBuyCancels.Count; i++)
            {
                MRMFMDL.GoodsInfo got = goodss.Find(d => d.GoodsCode == addBuyCancels[i].GoodsCode);
                if (got != null && got.IsTiXing == true && addBuyCancels[i].GoodsAmount <= got.MinimumStock)
                {
                    names.Add(got.GoodsName);
                }
            }
            return names;
        }

        /// <summary>
        /// 打开提醒详情（主面板为Owner，充值提醒会把数目写回主面板）
        /// </summary>
        private void ShowTiXing(DataSet dgv, DataSet ds, string opera)
        {
            Frm_RmdDetail frm = new Frm_RmdDetail(dgv, ds, opera);
            frm.ShowDialog(this);
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
        }

        private void btnTiXingDanJu_Click(object sender, EventArgs e)
        {
            ShowTiXing(dsAccount, dsAccount, "消费单据");
        }

        /// <summary>
        /// 生日提醒；启动时（sender为null）只在今天有人过生日时打开
        /// </summary>
        private void btnTiXingShengRi_Click(object sender, EventArgs e)
        {
            if (sender == null && DsGetVip.Tables[0].Rows.Count + DsGetEmp.Tables[0].Rows.Count == 0)
            {
                return;
            }
            ShowTiXing(DsGetVip, DsGetEmp, "生日提醒");
        }

        /// <summary>
        /// 店内会员：会员列表（与今日办卡同一表格）
        /// </summary>
        private void btnTiXingDianNeiVip_Click(object sender, EventArgs e)
        {
            Frm_RmdDetail frm = new Frm_RmdDetail(dsvip, dsvip, "今日办卡");
            frm.Load += delegate { frm.Text = "店内会员"; };
            frm.ShowDialog(this);
        }

        private void btnTiXingBanKa_Click(object sender, EventArgs e)
        {
            ShowTiXing(dsbcard, dsbcard, "今日办卡");
        }

        /// <summary>
        /// 库存报警（设计器挂在btnTiXingGoods上）：列出库存不足的商品
        /// </summary>
        private void btnTiXingDays_Click(object sender, EventArgs e)
        {
            List<string> names = KuCunBuZu();
            if (names.Count > 0)
            {
                MessageBox.Show(string.Join(",", names.ToArray()) + "商品库存不足");
            }
            else
            {
                MessageBox.Show("没有库存不足的商品");
            }
        }

        private void btnTiXingDayChongZhi_Click(object sender, EventArgs e)
        {
            ShowTiXing(dsrechar, dsrechar, "今日充值");
        }

        private void btnTiXingKaoQin_Click(object sender, EventArgs e)
        {
            ShowTiXing(dsCLock, dsCLock, "今日考勤");
        }

        private void btnTiXingChongZhi_Click(object sender, EventArgs e)
        {
            ShowTiXing(Dsrechar, Dsrechar, "充值提醒");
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
