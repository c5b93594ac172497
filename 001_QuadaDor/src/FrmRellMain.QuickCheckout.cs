/*
 * Records quick sales at the counter and handles the form's bulk SMS panel. btnJieZhang_Click
 * takes one of two paths. With no card entered it saves a walk-in sale and prints it with SKPrint.
 * With a card it takes one of two routes: count cards go to their own dialog through
 * JiciCardxiaofei, while stored-value cards are debited on the chip (UpdateLocalSheiPinCard), then
 * online (in networked mode), then in the local records, and then notices and a receipt follow. If
 * the online or local step fails, RestoreLocalSheiPinCard writes the amount back to the chip. Both
 * chip helpers read the amount from txtMoney, so that box must still hold it when they run. The
 * SMS panel builds a "|"-separated phone list from ticked rows in dgvShengRi and dgvYuYue and
 * sends one text to every number in it.
 */
using MRMFDAL;
using QuadaDor.ExportReport;
using QuadaDor.ZhiJiePrint;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using QuadaDor.Push;
using Webvip = Wangluoset.Webvip;

namespace QuadaDor
{
    public partial class FrmRellMain : Form
    {
        /// <summary>
        /// Returns true without touching the reader when the member's KaType is not "射频卡".
        /// Otherwise it opens the reader, checks that the card on it carries kahao, checks that its
        /// balance covers txtMoney, and writes the reduced balance. It then reads the card again
        /// and succeeds only if the stored balance text equals the text it wrote. For example, a
        /// card holding 100 and an amount of 30.5 gets "69.5" written, and "69.5" must read back.
        /// Every return after InitIC calls ExitIC first.
        /// </summary>
        private bool UpdateLocalSheiPinCard(string kahao)
        {
            VipInfo vipbll = new VipInfo();
            MRMFMDL.VipInfo vipmodal = vipbll.GetModel(kahao);
            if (vipmodal.KaType != "射频卡")
            {
                return true;
            }
            ShePinCardModal shepinCard = new ShePinCardModal();
            DcCardfei dc = new DcCardfei();
            // InitIC has to run before any ReadCard or WriteCard4Money call on this DcCardfei
            // instance.
            dc.InitIC();
            dc.ReadCard(out shepinCard);
            // Guards against debiting whatever card happens to be on the reader when it is not the
            // one looked up on the form.
            if (shepinCard.CardNums != kahao)
            {
                MessageBox.Show("要消费的不是该卡，请查看！");
                dc.ExitIC();
                return false;
            }
            // Both values are parsed as decimal here. The caller has already checked that txtMoney
            // parses and is above zero.
            if (decimal.Parse(shepinCard.CardMoney) < decimal.Parse(txtMoney.Text))
            {
                MessageBox.Show("卡内金额不足！");
                dc.ExitIC();
                return false;
            }
            // This is the card balance minus the amount typed on the form, turned back into text.
            // The same text is used for the read-back comparison below.
            string curmoney = (decimal.Parse(shepinCard.CardMoney) - decimal.Parse(txtMoney.Text)).ToString();
            dc.WriteCard4Money(curmoney);
            // The card is read a second time so the method reports success only when the write
            // actually landed on the chip.
            dc.ReadCard(out shepinCard);
            // The comparison is textual, so the balance read back must be formatted exactly like
            // curmoney.
            if (shepinCard.CardMoney == curmoney)
            {
                dc.ExitIC();
                return true;
            }
            dc.ExitIC();
            return false;
        }

        /// <summary>
        /// Undoes UpdateLocalSheiPinCard by adding txtMoney back to the balance on the chip. It
        /// does nothing for non-"射频卡" members, and it does nothing when a different card is on the
        /// reader. It does not read back or report whether the write worked, and it relies on
        /// txtMoney still holding the amount that was debited.
        /// </summary>
        private void RestoreLocalSheiPinCard(string kahao)
        {
            VipInfo vipbll = new VipInfo();
            MRMFMDL.VipInfo vipmodal = vipbll.GetModel(kahao);
            if (vipmodal.KaType != "射频卡")
            {
                return;
            }
            ShePinCardModal shepinCard = new ShePinCardModal();
            DcCardfei dc = new DcCardfei();
            dc.InitIC();
            dc.ReadCard(out shepinCard);
            if (shepinCard.CardNums == kahao)
            {
                dc.WriteCard4Money((decimal.Parse(shepinCard.CardMoney) + decimal.Parse(txtMoney.Text)).ToString());
            }
            dc.ExitIC();
        }

        /// <summary>
        /// 快捷消费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnJieZhang_Click(object sender, EventArgs e)
        {
            #region 防止删除珍藏版数据库
            // When Program.IsBack() reports true, the handler returns at once with no message.
            bool IsLink = Program.IsBack();
            if (IsLink)
            {
                return;
            }
            #endregion
            // The logged-in user's permission list has to contain "快捷消费" for either sale path to
            // run.
            if (!Comment.QuanXian.Contains("快捷消费"))
            {
                MessageBox.Show("没有权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The walk-in path is chosen only when both the card number box and the balance box
            // are empty. Anything typed in either box sends the sale down the member path.
            if (txtVipCardNum.Text.Trim() == "" && txtKaNeiYuE.Text.Trim() == "")
            {
                #region 计算消费金额
                if (txtMoney.Text.Trim() == "")
                {
                    MessageBox.Show("请输入消费金额！");
                    return;
                }
                double money = 0;
                bool IsMoney = double.TryParse(txtMoney.Text.Trim(), out money);
                if (!IsMoney)
                {
                    MessageBox.Show("消费金额不正确！");
                    return;
                }
                // Only the phone number is new here, because the amount was already checked above.
                // A walk-in sale cannot be saved without a phone number.
                if (string.IsNullOrEmpty(txtMoney.Text.ToString().Trim()) || string.IsNullOrEmpty(ucCmbPhone.RellValueText.Trim()))
                {
                    MessageBox.Show("请把信息填写完整！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The walk-in record has no card number and no before or after balance. Only the
                // amount, item, customer details and operator are stored.
                MRMFMDL.Shortcut shortcut = new MRMFMDL.Shortcut();
                shortcut.XiaoFeiJine = txtMoney.Text.ToString();
                shortcut.XiaoFeiTime = DateTime.Now;
                shortcut.XiaoFeiType = "0";
                shortcut.XiaoFeiXiangMu = ucXFXM.RellValueText.Trim();
                shortcut.HuiYuanName = txtVIPName.Text.Trim();
                shortcut.HuiYuanPhone = ucCmbPhone.RellValueText;
                // The receipt number is built from the current time down to the second.
                shortcut.XiaoFeiDanHao = DateTime.Now.ToString("yyyyMMddhhmmss");
                shortcut.YuanGongID = FrmRellMain.LoginID;
                shortcut.YuanGongName = FrmRellMain.LoginName;
                // A count above zero means the sale was stored. On zero the handler ends without
                // any message and leaves the inputs as they were.
                int count = shortcutDal.SanKeXiaoFei(shortcut);
                if (count > 0)
                {
                    txtMoney.Text = "";
                    // ShiFouChaZhao is switched off while the item text is cleared, then switched
                    // back on. The same sequence is used after a member sale.
                    ucXFXM.ShiFouChaZhao = false;
                    ucXFXM.RellValueText = "";
                    ucXFXM.ShiFouChaZhao = true;
                    txtVIPName.Text = "";
                    ucCmbPhone.RellValueText = "";
                    MessageBox.Show("消费成功！");
                    // Printing happens only after the fields are cleared, and it works from the
                    // shortcut object rather than the form.
                    SKPrint(shortcut);
                    return;
                }
                #endregion
            }
            else
            {
                //短信发送
                #region 会员消费
                bool Isjici = JiciCardxiaofei(lblKaHao.Text.Trim());
                // JiciCardxiaofei returns true for any count card, whatever the user does in its
                // dialog, so the stored-value steps below never run for those cards. It returns
                // false for other card types and for lookup errors.
                if (Isjici)
                {
                    return;
                }
                if (string.IsNullOrEmpty(txtMoney.Text.ToString().Trim()) || string.IsNullOrEmpty(txtVipCardNum.Text.Trim()))
                {
                    MessageBox.Show("请把信息填写完整！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // lblKaHao holds the card number from the last lookup. Requiring the typed number
                // to match it makes sure txtKaNeiYuE is that card's balance.
                if (txtVipCardNum.Text.Trim() != lblKaHao.Text.Trim())
                {
                    MessageBox.Show("请先进行查询该卡信息");
                    return;
                }
                if (txtMoney.Text.Trim() == "")
                {
                    MessageBox.Show("请输入消费金额！");
                    return;
                }
                double money = 0;
                bool IsMoney = double.TryParse(txtMoney.Text.Trim(), out money);
                if (!IsMoney)
                {
                    MessageBox.Show("消费金额不正确！");
                    return;
                }
                if (decimal.Parse(txtMoney.Text) <= 0)
                {
                    MessageBox.Show("消费金额要大于0！");
                    return;
                }
                try
                {
                    // A balance box that does not parse as a number throws here. The message is
                    // shown and nothing has been debited yet.
                    if (double.Parse(txtKaNeiYuE.Text.Trim()) - double.Parse(txtMoney.Text) < 0)
                    {
                        MessageBox.Show("卡内余额不足！");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                MRMFMDL.Shortcut shortcut = new MRMFMDL.Shortcut();
                shortcut.HuiYuanName = txtVIPName.Text.Trim();
                shortcut.HuiYuanPhone = ucCmbPhone.RellValueText;
                shortcut.KaHao = lblKaHao.Text.Trim();
                // The after-sale balance is computed once, as a double, and reused for the
                // chip-free records, the online update, the SMS and the receipt. For example, 100
                // - 30.5 gives "69.5".
                shortcut.XiaoFeiHouYue = (double.Parse(txtKaNeiYuE.Text.Trim()) - double.Parse(txtMoney.Text)).ToString();
                shortcut.XiaoFeiJine = txtMoney.Text.ToString();
                shortcut.XiaoFeiQianYue = txtKaNeiYuE.Text.Trim();
                shortcut.XiaoFeiTime = DateTime.Now;
                shortcut.XiaoFeiType = "0";
                shortcut.XiaoFeiXiangMu = ucXFXM.RellValueText.Trim();
                shortcut.XiaoFeiDanHao = DateTime.Now.ToString("yyyyMMddhhmmss");
                shortcut.YuanGongID = FrmRellMain.LoginID;
                shortcut.YuanGongName = FrmRellMain.LoginName;
                if (double.Parse(txtMoney.Text.Trim()) > 0)
                {
                    // The chip is debited before the online update and the local record. If either
                    // later step fails, the amount is written back to the chip.
                    bool Success = UpdateLocalSheiPinCard(lblKaHao.Text);
                    // A false result covers a card mismatch, a low chip balance or a failed
                    // read-back. No online or local record has been written yet.
                    if (!Success)
                    {
                        MessageBox.Show("射频卡读写错误！");
                        return;
                    }
                }

                // Networked mode also updates the member record on the server. That update runs
                // before the local record is written.
                if (Comment.IsWangluoban)
                {
                    Wangluohelper wangluhelService = new Wangluohelper();
                    //重写线上消费方式
                    Webvip.VipInfo web;
                    // The online member is fetched by card number and converted to the local
                    // model, so its totals can be updated and sent back.
                    wangluhelService.Selvipbykahao(lblKaHao.Text.Trim(), out web, 0);
                    MRMFMDL.VipInfo xianshangmodal = wangluhelService.Vipzhuanhuan(web);//人民币储值卡
                    // The online balance is overwritten with the locally computed after-sale
                    // balance, not derived from the server's own figure.
                    xianshangmodal.CardMoney = decimal.Parse(shortcut.XiaoFeiHouYue);
                    #region 会员消费的钱累计加上
                    string xuyaoJiafadmone;
                    decimal currxiaofei;
                    // The online totals are advanced for this sale. For example, spend 200 plus
                    // 30.5 becomes 230.5, the visit count goes up by one, and points grow by the
                    // integer part of the amount, so 30.5 adds 30.
                    xuyaoJiafadmone = xianshangmodal.ExpenseMoney.ToString();
                    currxiaofei = decimal.Parse(shortcut.XiaoFeiJine);
                    if (!string.IsNullOrEmpty(xuyaoJiafadmone))
                    {
                        currxiaofei = decimal.Parse(xuyaoJiafadmone) + decimal.Parse(shortcut.XiaoFeiJine);
                    }
                    xianshangmodal.ExpenseTimes++;
                    xianshangmodal.JiFen = (xianshangmodal.JiFen+(int)decimal.Parse(shortcut.XiaoFeiJine));
                    xianshangmodal.ExpenseMoney = currxiaofei;
                    #endregion
                    string msg = string.Empty;
                    // If the server rejects the update, its message is shown, the chip is refunded
                    // and no local record is made.
                    bool isUpdated = wangluhelService.UpdateVip(xianshangmodal, out msg);
                    if (!isUpdated)
                    {
                        MessageBox.Show(msg);
                        RestoreLocalSheiPinCard(lblKaHao.Text);
                        return;
                    }
                }


                // A count above zero means the local sale was stored with the after-sale balance.
                // On zero the else branch refunds the chip.
                int count = shortcutDal.HuiYuanXiaoFei(shortcut, shortcut.XiaoFeiHouYue, lblKaHao.Text.Trim(), 1);
                if (count > 0)
                {
                  
                    // The SMS notice is sent only when cbDuanxin is ticked. The card name comes
                    // from a lookup by card number.
                    if (cbDuanxin.Checked)
                    {
                        #region 消费短信发送
                        // Single quotes in the card number are doubled so the value stays inside
                        // the SQL literal. Rows whose isLoss is "退卡" are excluded. The code reads
                        // Rows[0] without a count check.
                        DataSet ds = dalvip.GetList("CardNum = '" + shortcut.KaHao.Replace("'", "''") + "' and isLoss<>'退卡'");
                        KuaijiexiaofeiChuzhikadx(ds.Tables[0].Rows[0]["CardName"].ToString(), shortcut.XiaoFeiHouYue,
                             shortcut.KaHao, txtMoney.Text, shortcut.HuiYuanName, shortcut.HuiYuanPhone);
                        #endregion
                    }
                    //微信消费短信
                    try
                    {
                        // The WeChat push is attempted only when the BFPwd setting is non-empty.
                        if (!string.IsNullOrEmpty(Properties.Settings.Default.BFPwd))
                        {
                            // Any exception here, from the lookup, the parse or the push, is
                            // caught below. The catch stores the message as a pending H_WeChatPush
                            // row instead of losing it.
                            using (WeChatPushClient clientPush = new WeChatPushClient())
                            {
                                DataSet ds = dalvip.GetList("CardNum = '" + shortcut.KaHao.Replace("'", "''") + "' and isLoss<>'退卡'");
                                XiaoFMes mes = new XiaoFMes();
                                mes.Mobile = shortcut.HuiYuanPhone;
                                mes.KaNJinE = shortcut.XiaoFeiHouYue; //消费后余额
                                mes.CardNum = shortcut.KaHao;
                                mes.JinE = decimal.Parse(txtMoney.Text);
                                mes.MenD = Comment.DianMing;
                                mes.DianH = Comment.Phone;
                                mes.CardType = ds.Tables[0].Rows[0]["CardName"].ToString();//卡名称
                                mes.Code = Properties.Settings.Default.Code;
                                mes.Pwd = Properties.Settings.Default.BFPwd;
                                clientPush.XiaoFPush(mes);
                            }
                        }
                    }
                    catch
                    {
                        #region 异常消息发送
                        // The catch runs the card lookup again because the try block's DataSet is
                        // out of scope here.
                        DataSet ds = dalvip.GetList("CardNum = '" + shortcut.KaHao.Replace("'", "''") + "' and isLoss<>'退卡'");
                        H_WeChatPush pushModal = new H_WeChatPush();
                        // statesss is set to 6 for every row stored here.
                        pushModal.statesss = 6;
                        pushModal.Code = Properties.Settings.Default.Code;
                        pushModal.Pwd = Properties.Settings.Default.BFPwd;
                        pushModal.CardType = ds.Tables[0].Rows[0]["CardName"].ToString();
                        pushModal.CardNum = shortcut.KaHao;
                        pushModal.JinE = txtMoney.Text;
                        pushModal.Mobile = shortcut.HuiYuanPhone;//会员电话
                        pushModal.NCardNum = shortcut.XiaoFeiHouYue;//卡当前余额
                        pushModal.DianH = Comment.DianMing;
                        H_WeChatPushBll pushBall = new H_WeChatPushBll();
                        pushBall.Insert(pushModal);
                        #endregion
                    }
                    // Everything is cleared, including lblKaHao, so the next member sale needs a
                    // fresh lookup before the check on matching card numbers passes.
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
                    MessageBox.Show("消费成功！");
                    // HuiYuanPrint reads only from shortcut, so clearing the form first does not
                    // affect the receipt.
                    HuiYuanPrint(shortcut);
                }
                else
                {
                    // lblKaHao and txtMoney have not been cleared on this path, so the refund uses
                    // the same card and amount as the debit.
                    RestoreLocalSheiPinCard(lblKaHao.Text);
                }
                #endregion
            }
        }


        /// <summary>
        /// Builds a stored-value sale SMS from the template returned by GetDuanXinYangben. The card
        /// type comes from Enum.Parse of GetCardType into FaCardType, which throws if the name is
        /// not a member of that enum. txtCard receives the sale amount from the caller. The message
        /// is then either sent through the gateway and logged, or passed to the modem sender.
        /// </summary>
        private void KuaijiexiaofeiChuzhikadx(string kaming, string money, string GetCardCode,string txtCard,string GetVipName,string GetVipTel)
        {

            GongGongData gd = new GongGongData();//会员消费短信样本.

            //短信.
            string noteContent = gd.GetDuanXinYangben(DuanxinType.消费, (FaCardType)(Enum.Parse(typeof(FaCardType), GetCardType)), kaming, money, GetCardCode, "", Comment.Phone,
                   txtCard,"", GetVipName);

            #region 消费发送消息
            SendList sbll = new SendList();
            MRMFMDL.SendList mdlsend = new MRMFMDL.SendList();
            mdlsend.NoteContent = noteContent;
            mdlsend.AccepterPhone = GetVipTel;
            mdlsend.Accepter = GetVipName;
            mdlsend.FaSongWay = "网关发送";
            mdlsend.DuanXinLeiXing = "消费";
            mdlsend.Creater = FrmRellMain.LoginName;
            mdlsend.CreateTime = DateTime.Now;
            #region 联网推送会员消费短信
            // The gateway is used only when GongGongData.Remark equals "联网方式(SX)". Its result sets
            // SendState before the row is added to the send log.
            if (GongGongData.Remark == "联网方式(SX)")
            {
                DuanXinHelp dhelp = new DuanXinHelp();
                bool bl = dhelp.DuanXinFaSong(GetVipTel.Trim(), noteContent, GongGongData.Noteserv,
                    GongGongData.Noteuser, GongGongData.Notepwd);

                if (bl)
                {
                    mdlsend.SendState = "成功";
                }
                else
                {
                    mdlsend.SendState = "失败";
                }
                sbll.Add(mdlsend);
            }
            #endregion
            else
            {//短信猫联网时推送再次调用会员消费短信
                // In modem mode FaSongWay is overwritten before the record is handed to
                // dataDuanXin.LianJie. No sbll.Add call is made on this branch.
                mdlsend.FaSongWay = "短信猫发送";
                dataDuanXin.LianJie(GetVipTel.Trim(), noteContent, mdlsend);//咨询短信猫执行推送任务
            }
            #endregion
        }


        /// <summary>
        /// Does the same as KuaijiexiaofeiChuzhikadx for count cards. Here the card type is fixed
        /// to 计次卡, and yuci and nudTimes fill the template's remaining-count and used-count slots.
        /// In modem mode it reaches the sender through Owner cast to Frm_CustExpense, so Owner must
        /// be that type or the cast throws.
        /// </summary>
        private void Kuaijiexiaofeicikadx(string GetCardName, string yuci,string GetCardCode,string nudTimes,string GetVipName,string GetVipTel)
        {

            GongGongData gd = new GongGongData();//会员消费短信样本.

            //短信.
            string noteContent = gd.GetDuanXinYangben(DuanxinType.消费, FaCardType.计次卡, GetCardName, yuci.ToString(), GetCardCode, "", Comment.Phone,
                  nudTimes, "", GetVipName);//添加次数短信样本
            //短信.
            #region 消费发送消息
            SendList sbll = new SendList();
            MRMFMDL.SendList mdlsend = new MRMFMDL.SendList();
            mdlsend.NoteContent = noteContent;
            mdlsend.AccepterPhone = GetVipTel;
            mdlsend.Accepter = GetVipName;
            mdlsend.FaSongWay = "网关发送";
            mdlsend.DuanXinLeiXing = "消费";
            mdlsend.Creater = FrmRellMain.LoginName;
            mdlsend.CreateTime = DateTime.Now;
            #region 联网推送会员消费短信
            if (GongGongData.Remark == "联网方式(SX)")
            {
                DuanXinHelp dhelp = new DuanXinHelp();
                bool bl = dhelp.DuanXinFaSong(GetVipTel.Trim(), noteContent, GongGongData.Noteserv,
                    GongGongData.Noteuser, GongGongData.Notepwd);

                if (bl)
                {
                    mdlsend.SendState = "成功";
                }
                else
                {
                    mdlsend.SendState = "失败";
                }
                sbll.Add(mdlsend);
            }
            #endregion
            else
            {//短信猫联网时推送再次调用会员消费短信
                // On this branch the record is passed to LianJie and sbll.Add is not called here.
                mdlsend.FaSongWay = "短信猫发送";
                ((Frm_CustExpense)Owner).dataDuanXin.LianJie(GetVipTel.Trim(), noteContent, mdlsend);//咨询短信猫执行推送任务
            }
            #endregion

         
        }
    

        /// <summary>
        /// Decides whether kahao is a count card. Non-count cards return false. Count cards open
        /// Frm_TimesAcc4Main with the card row and its remaining times. On OK it prints and calls
        /// button2_Click, and it returns true whatever the dialog result. Any exception, including
        /// a card number with no matching row, returns false, so the caller goes on with the
        /// stored-value path.
        /// </summary>
        private bool JiciCardxiaofei(string kahao)
        {
            try
            {
                // Quotes are doubled in kahao, and cards whose isLoss is "退卡" are skipped,
                // matching the lookups in btnJieZhang_Click.
                DataSet ds = dalvip.GetList("CardNum = '" + kahao.Replace("'", "''") + "' and isLoss<>'退卡'");
                string type = ds.Tables[0].Rows[0]["CardType"].ToString().Trim();
                if (type != "计次卡")
                {
                    return false;
                }
                string nums = ds.Tables[0].Rows[0]["CardTimes"].ToString().Trim();
                Frm_TimesAcc4Main frmaacount = new Frm_TimesAcc4Main(ds, nums);
                // IsFaduanxin is set only when cbDuanxin is ticked. Otherwise the dialog keeps its
                // own default.
                if (cbDuanxin.Checked)
                    
                    frmaacount.IsFaduanxin = true;
                
                DialogResult rel = frmaacount.ShowDialog();
                if (rel == DialogResult.OK)
                {
                    // The receipt comes from the dialog's CurrShortcutModal, not from this form's
                    // fields.
                    this.JicicardPrict(frmaacount.CurrShortcutModal);

                    button2_Click(null, null);
                  
                }
                return true;

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Prints a count-card receipt. It reads the first ShopInfo row and prints only when
        /// IsPrint is "是" and the user confirms. It then fills a TongyongModal and prints it with
        /// FastPrint using "jicixiaofei.frx". PrintCount must parse as an int whenever a shop row
        /// exists.
        /// </summary>
        private void JicicardPrict(MRMFMDL.Shortcut ShortcutModal)
        {
            ShopInfo shopInfoDal = new ShopInfo();
            DataSet ds = shopInfoDal.GetList("");
            string address = "";
            string dianName = "";
            string dainHua = "";
            string guke = "";
            int prictprg = 1;
            string isprint = "";
            // With no shop row isprint stays empty, so the method returns before asking the user.
            if (ds.Tables[0].Rows.Count > 0)
            {
                address = ds.Tables[0].Rows[0]["ShopAddress"].ToString();
                dianName = ds.Tables[0].Rows[0]["ShopName"].ToString();
                dainHua = ds.Tables[0].Rows[0]["ShopTel"].ToString();
                guke = ds.Tables[0].Rows[0]["CustomerInfo"].ToString();
                isprint = ds.Tables[0].Rows[0]["IsPrint"].ToString();
                prictprg = int.Parse(ds.Tables[0].Rows[0]["PrintCount"].ToString());
            }
            if (isprint != "是") return;
            DialogResult dr = MessageBox.Show("是否打印当前顾客的消费信息？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Cancel) return;
            #region 前端打印小票
            TongyongModal jicimodal = new TongyongModal();
            List<TongyongModal> list = new List<TongyongModal>();
            jicimodal.MyProperty01 = dianName;//店名
            jicimodal.MyProperty02 = dainHua;//电话
            jicimodal.MyProperty03 = address;//地址
            jicimodal.MyProperty04 = ShortcutModal.XiaoFeiDanHao;//单据号
            jicimodal.MyProperty05 = ShortcutModal.KaHao;//卡号
            jicimodal.MyProperty06 = ShortcutModal.XiaoFeiXiangMu;//项目
            jicimodal.MyProperty07 = ShortcutModal.XiaoFeiJine;//金额
            jicimodal.MyProperty08 = ShortcutModal.XiaoFeiHouYue;//剩余金额
            jicimodal.MyProperty09 = ShortcutModal.HuiYuanName;//顾客名称
            jicimodal.MyProperty10 = ShortcutModal.HuiYuanPhone;//固话
            jicimodal.MyProperty11 = ShortcutModal.YuanGongName;
            // The receipt date comes from the sale's own XiaoFeiTime, not from the current clock.
            jicimodal.MyProperty12 = ShortcutModal.XiaoFeiTime.ToString("yyyy-MM-dd");
            jicimodal.MyProperty13 = guke;//顾客须知
            list.Add(jicimodal);
            jicimodal.FastPrint(list, null, "jicixiaofei.frx", false);
            #endregion
        }


        /// <summary>
        /// Prints a member sale receipt. It uses the same shop lookup and confirmation as
        /// JicicardPrict, shows the after-sale balance and card number, and hands PrintCount on to
        /// Print. The date is the current day in yyyy-MM-dd form.
        /// </summary>
        private void HuiYuanPrint(MRMFMDL.Shortcut shortcut)
        {
            ShopInfo shopInfoDal = new ShopInfo();
            DataSet ds = shopInfoDal.GetList("");
            string address = "";
            string dianName = "";
            string dainHua = "";
            string guke = "";
            int prictprg = 1;
            string isprint = "";
            if (ds.Tables[0].Rows.Count > 0)
            {
                address = ds.Tables[0].Rows[0]["ShopAddress"].ToString();
                dianName = ds.Tables[0].Rows[0]["ShopName"].ToString();
                dainHua = ds.Tables[0].Rows[0]["ShopTel"].ToString();
                guke = ds.Tables[0].Rows[0]["CustomerInfo"].ToString();
                isprint = ds.Tables[0].Rows[0]["IsPrint"].ToString();
                prictprg = int.Parse(ds.Tables[0].Rows[0]["PrintCount"].ToString());
            }
            // Printing depends only on the shop setting being exactly "是". A missing row or any
            // other value skips the receipt silently.
            if (isprint != "是") return;
            DialogResult dr = MessageBox.Show("是否打印当前顾客的消费信息？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Cancel) return;
            #region 前端小票打印
            KuaiJieModal4Print modal = new KuaiJieModal4Print();
            modal.Address = address;
            modal.CaoZuoMan = shortcut.YuanGongName;
            modal.CaoZuoTime = DateTime.Now.ToString("yyyy-MM-dd");
            modal.CardMoney = shortcut.XiaoFeiHouYue;
            modal.CardNum = shortcut.KaHao;
            modal.DanJuZongMoney = shortcut.XiaoFeiJine;
            modal.DianHua = dainHua;
            modal.DianName = dianName;
            modal.GKName = shortcut.HuiYuanName;
            modal.GKPhnoe = shortcut.HuiYuanPhone;
            modal.GuKeXuZhi = guke;
            modal.ShiShouMoney = shortcut.XiaoFeiJine;
            modal.XiangMu = shortcut.XiaoFeiXiangMu;
            modal.XiaoFeiMoney = shortcut.XiaoFeiJine;
            modal.Title = "快捷消费";
            List<KuaiJieModal4Print> list = new List<KuaiJieModal4Print>();
            list.Add(modal);
            Print(list, prictprg);
            #endregion
        }


        /// <summary>
        /// Prints a walk-in receipt. The balance is fixed at "0" and the card number is empty. The
        /// date uses ToShortDateString, so its format follows the machine's culture, unlike the
        /// fixed yyyy-MM-dd in HuiYuanPrint.
        /// </summary>
        private void SKPrint(MRMFMDL.Shortcut shortcut)
        {
            ShopInfo shopInfoDal = new ShopInfo();
            DataSet ds = shopInfoDal.GetList("");
            string address = "";
            string dianName = "";
            string dainHua = "";
            string guke = "";
            int prictprg = 1;
            string isprint = "";
            if (ds.Tables[0].Rows.Count > 0)
            {
                address = ds.Tables[0].Rows[0]["ShopAddress"].ToString();
                dianName = ds.Tables[0].Rows[0]["ShopName"].ToString();
                dainHua = ds.Tables[0].Rows[0]["ShopTel"].ToString();
                guke = ds.Tables[0].Rows[0]["CustomerInfo"].ToString();
                isprint = ds.Tables[0].Rows[0]["IsPrint"].ToString();
                prictprg = int.Parse(ds.Tables[0].Rows[0]["PrintCount"].ToString());
            }
            if (isprint != "是") return;
            DialogResult dr = MessageBox.Show("是否打印当前顾客的消费信息？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Cancel) return;
            #region 前端小票打印
            KuaiJieModal4Print modal = new KuaiJieModal4Print();
            modal.Address = address;
            modal.CaoZuoMan = shortcut.YuanGongName;
            modal.CaoZuoTime = DateTime.Now.ToShortDateString();
            modal.CardMoney = "0";
            modal.CardNum = "";
            modal.DanJuZongMoney = shortcut.XiaoFeiJine;
            modal.DianHua = dainHua;
            modal.DianName = dianName;
            modal.GKName = shortcut.HuiYuanName;
            modal.GKPhnoe = shortcut.HuiYuanPhone;
            modal.GuKeXuZhi = guke;
            modal.ShiShouMoney = shortcut.XiaoFeiJine;
            modal.XiangMu = shortcut.XiaoFeiXiangMu;
            modal.XiaoFeiMoney = shortcut.XiaoFeiJine;
            modal.Title = "快捷消费";
            List<KuaiJieModal4Print> list = new List<KuaiJieModal4Print>();
            list.Add(modal);
            Print(list, prictprg);
            #endregion
        }


        /// <summary>
        /// Resizes the report page to the number of rows, then prints it. Height in cm is 9 + 0.625
        /// per row, truncated to an int, so one row gives 9.625 and sets "9cm". The page height is
        /// written into Report13.rdlc before MiPrint runs. The printer height is 327 + 20 per row,
        /// which is 347 for one row.
        /// </summary>
        private void Print(List<KuaiJieModal4Print> modal, int pagecount)
        {
            int height = 0;
            height = (int)(9 + modal.Count * 0.625);
            string filePath = "ZhiJiePrint\\Report13.rdlc";
            #region 设置报表高度
            // The report path is resolved against the application's base directory, so it does not
            // depend on the current working directory.
            String rdlcFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filePath);
            ZhiJiePrint.Comment.SetPageHeight(rdlcFile, height.ToString() + "cm");
            #endregion
            MiPrint print = new MiPrint();

            print.Height = 327 + modal.Count * 20;

            print.MiDataSetName = "DataSet1";
            print.Run<KuaiJieModal4Print>(modal, filePath);
        }


        #region 短信相关
        /// <summary>
        /// Opens the template picker and copies the chosen text into the content box only on OK.
        /// LoadDuanxinNeiRong runs either way, so the template list is reloaded even after a
        /// cancel.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            FrmMarDuanXin frmDuanxin = new FrmMarDuanXin();
            if (DialogResult.OK == frmDuanxin.ShowDialog())
            {
                txtDuanXinNeiRong.Text = frmDuanxin.strDuanXinNeiRong;
            }
            LoadDuanxinNeiRong();
        }

        /// <summary>
        /// 点击换句响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            // The handler works only when the sender is a Label whose Tag is set. The Tag must
            // parse as an int template id, or int.Parse throws.
            Label label = sender as Label;
            if (label != null)
            {
                object tag = label.Tag;
                if (tag != null)
                {
                    int id = int.Parse(tag.ToString());
                    MRMFMDL.KuaiJieDuanXin modal = duanxinServer.GetModel(id);
                    txtDuanXinNeiRong.Text = modal.DuanXinContent;
                }
            }
        }

        private void label11_Click(object sender, EventArgs e)
        {

        }

        private void dgvShengRi_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the whole phone list from scratch on every change, across both grids. A row
        /// counts when column 0 is non-null and its edited value is true. Column 2 is then appended
        /// with a trailing "|". For example, two ticked rows give "A|B|". EditedFormattedValue is
        /// read so a tick still being edited is included.
        /// </summary>
        private void dgvShengRi_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < dgvShengRi.Rows.Count; i++)
            {
                if (dgvShengRi.Rows[i].Cells[0].Value == null)
                {
                    continue;
                }
                if ((bool)dgvShengRi.Rows[i].Cells[0].EditedFormattedValue)
                {
                    string phone = dgvShengRi.Rows[i].Cells[2].Value.ToString();
                    if (!string.IsNullOrEmpty(phone.Trim()))
                    {
                        sb.Append(phone + "|");
                    }
                }
            }
            for (int i = 0; i < dgvYuYue.Rows.Count; i++)
            {
                if (dgvYuYue.Rows[i].Cells[0].Value == null)
                {
                    continue;
                }
                if ((bool)dgvYuYue.Rows[i].Cells[0].EditedFormattedValue)
                {
                    string phone = dgvYuYue.Rows[i].Cells[2].Value.ToString();
                    if (!string.IsNullOrEmpty(phone.Trim()))
                    {
                        sb.Append(phone + "|");
                    }
                }
            }
            txtPhone4DuanXin.Text = sb.ToString();
        }

        /// <summary>
        /// Committing right away makes a checkbox click raise CellValueChanged immediately, instead
        /// of waiting until the user leaves the cell, so the phone list updates on each click.
        /// </summary>
        private void dgvShengRi_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvShengRi.IsCurrentCellDirty)
            {
                dgvShengRi.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Releases mouse capture and sends WM_NCLBUTTONDOWN to the form's own handle. This is the
        /// usual Win32 way to let a press on the client area move the window.
        /// </summary>
        private void MainFrm_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage((int)Handle, WM_NCLBUTTONDOWN, 2, 0);
        }

        /// <summary>
        /// Same window-move handling as MainFrm_MouseDown, for presses that land on the table
        /// layout panel.
        /// </summary>
        private void tableLayoutPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage((int)Handle, WM_NCLBUTTONDOWN, 2, 0);
        }

        /// <summary>
        /// Numbers are counted by splitting on "|" and dropping empty entries, so the trailing
        /// separator adds nothing. "A|B|" shows 2.
        /// </summary>
        private void txtPhone4DuanXin_TextChanged(object sender, EventArgs e)
        {
            int hoamaNum = 0;
            if (txtPhone4DuanXin.Text.Trim() != "")
            {
                var hoamaArr = txtPhone4DuanXin.Text.Trim().Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                hoamaNum = hoamaArr.Length;
            }
            lblDianHuaNums.Text = string.Format("号码：{0} 个", hoamaNum);
        }

        /// <summary>
        /// Characters are counted after trimming, so leading and trailing spaces are not included
        /// in the count.
        /// </summary>
        private void txtDuanXinNeiRong_TextChanged(object sender, EventArgs e)
        {
            int zishu = 0;
            zishu = txtDuanXinNeiRong.Text.Trim().Length;
            lblNeiRongZiShu.Text = string.Format("字数：{0} 字", zishu);
        }

        /// <summary>
        /// Delegates to the dgvShengRi handler, so a tick in either grid produces the same combined
        /// list.
        /// </summary>
        private void dgvYuYue_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            dgvShengRi_CellValueChanged(sender, e);
        }

        private void dgvYuYue_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvYuYue.IsCurrentCellDirty)
            {
                dgvYuYue.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button22_Click(object sender, EventArgs e)
        {
            // Sends one text to every number in txtPhone4DuanXin. A user without the "短信发送"
            // permission, empty content, or an empty number list stops it before anything is sent.
            if (!Comment.QuanXian.Contains("短信发送"))
            {
                MessageBox.Show("没有权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrEmpty(txtDuanXinNeiRong.Text.Trim()))
            {
                MessageBox.Show("待发送内容不能为空！");
                return;
            }
            if (string.IsNullOrEmpty(txtPhone4DuanXin.Text.Trim()))
            {
                MessageBox.Show("发送号码不能为空！");
                return;
            }

            #region 消费发送消息
            string nr = txtDuanXinNeiRong.Text.Trim();
            SendList sbll = new SendList();
            MRMFMDL.SendList mdlsend = new MRMFMDL.SendList();
            mdlsend.NoteContent = nr;
            mdlsend.AccepterPhone = "";
            mdlsend.Accepter = "";
            mdlsend.FaSongWay = "网关发送";
            mdlsend.DuanXinLeiXing = "生日祝福";
            mdlsend.Creater = FrmRellMain.LoginName;
            mdlsend.CreateTime = DateTime.Now;
            #region 联网推送会员消费短信
            // In gateway mode the numbers go to Qunfaduanxin as one list. The mdlsend object built
            // above is not passed on in this branch.
            if (GongGongData.Remark == "联网方式(SX)")
            {
                string xuhuanh = "";
                string msg = "";
                string[] nums = txtPhone4DuanXin.Text.Trim().Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

                Qunfaduanxin(new List<string>(nums), nr);
            }
            #endregion
            else
            {
                mdlsend.FaSongWay = "短信猫发送";
                string[] nums = txtPhone4DuanXin.Text.Trim().Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                // In modem mode the same mdlsend instance is reused for every number, with its
                // type set to "其它", and each number is handed to LianJie separately.
                for (int i = 0; i < nums.Length; i++)
                {
                    mdlsend.NoteContent=nr;
                    mdlsend.DuanXinLeiXing = "其它";
                    dataDuanXin.LianJie(nums[i].ToString(), nr, mdlsend);//咨询短信猫执行推送任务
                }
            }
            #endregion
            
            // After sending, both boxes are cleared and only dgvShengRi rows are unticked.
            txtPhone4DuanXin.Text = "";
            txtDuanXinNeiRong.Text = "";
            for (int i = 0; i < dgvShengRi.Rows.Count; i++)
            {
                dgvShengRi.Rows[i].Cells[0].Value = false;
            }
            dgvShengRi.ClearSelection();           
        }
        #endregion   
    }
}
