/*
 * Lets an operator spend a member's koubeibi balance on goods. The left panel gets one button per
 * configured good, and each click adds a UcGoodList row to the right panel; the rows' quantities
 * drive a running total. A member is loaded by card number, either typed or filled in by the fuzzy
 * search, or through the hidden name and phone lookups. The loaded record is kept in CurrentModal
 * and its balance is shown read-only. The OK button checks the amount against that balance and
 * saves a bill, its item details and a balance-change record through one AddVipkoubeibiBill call.
 * When Comment.IsWangluoban is set, lookups and the deduction also go through Wangluohelper.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuadaDor.Koubeibi
{
    public partial class FrmKoubeibiShop : FrmBase
    {
        public FrmKoubeibiShop()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Data access for member records, shared by the card, name and phone lookups.
        /// </summary>
        MRMFDAL.VipInfo vipServer = new MRMFDAL.VipInfo();
        /// <summary>
        /// The member loaded by the last successful lookup, or null when none is loaded, the card
        /// is lost, or the UI was cleared. btnOK_Click and btnXiaofeijilv_Click refuse to run while
        /// it is null.
        /// </summary>
        MRMFMDL.VipInfo CurrentModal = null;
        /// <summary>
        /// Remote helper, used only when Comment.IsWangluoban is true.
        /// </summary>
        private Wangluohelper wanghelper = new Wangluohelper();
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmKoubeibiShop_Load(object sender, EventArgs e)
        {
            #region 添加左侧商品
             // An empty condition is passed to GetList, so every configured good gets a button.
             MRMFDAL.KoubeibiSet server = new MRMFDAL.KoubeibiSet();
             System.Data.DataTable dt= server.GetList("").Tables[0];
             List<Maticsoft.Model.KoubeibiSet> list = new List<Maticsoft.Model.KoubeibiSet>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each row is turned into a model first, so the button's Tag can carry the whole
                // good for btn_Click.
                Maticsoft.Model.KoubeibiSet Model = server.DataRowToModel(dt.Rows[i]);
                list.Add(Model);
            }
            for (int i = 0; i < list.Count; i++)
            {
                Button btn=new Button();
                btn.Size = new System.Drawing.Size(140,45);
                btn.FlatStyle = FlatStyle.Flat;
                // btn_Click reads the good back from Tag. A button whose Tag is not a KoubeibiSet
                // is ignored.
                btn.Tag = list[i];
                // The caption shows the name and unit price. For example, a good named Wash
                // costing 5 shows "Wash(5币)".
                btn.Text =list[i].Goodname + "(" + list[i].Xukoubeibi.ToString() + "币)";
                btn.Click += new EventHandler(btn_Click);
                flowLayoutPanel1.Controls.Add(btn);
            }
            #endregion
        }
               
        /// <summary>
        /// 按钮点击时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            Maticsoft.Model.KoubeibiSet info = btn.Tag as Maticsoft.Model.KoubeibiSet;
            if (info == null) return;
            // Each click adds a new row, even for a good that is already listed, so the same good
            // can appear in several rows.
            UcGoodList addUC = new UcGoodList();
            // The row raises DelControl to remove itself and GetZongkoubeibi when its quantity
            // changes. Both handlers recompute the total.
            addUC.DelControl += new EventHandler(Del);
            addUC.GetZongkoubeibi += new EventHandler(GetZongkoubeibi);
            addUC.Info = info;
            // Init runs after Info is assigned, because the row builds its display from that good.
            addUC.Init();
            flowLayoutPanel2.Controls.Add(addUC);
            // Recomputes the total right away so the new row's cost appears in txtXiaofeikoubeibi.
            GetZongkoubeibi(sender,e);
        }
               
        /// <summary>
        /// 删除控件时
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        public void Del(object Sender, EventArgs e)
        {
            // Sender is the UcGoodList that raised DelControl.
            Control ctrl = Sender as UcGoodList;
            flowLayoutPanel2.Controls.Remove(ctrl);
            // The total is recomputed after removal, so the removed row no longer counts.
            GetZongkoubeibi(Sender, e);
        }
               
        /// <summary>
        /// 获取总口碑币
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        public void GetZongkoubeibi(object Sender, EventArgs e)
        {
            // Rebuilds the total from scratch on every call instead of adjusting it, so adds,
            // removals and quantity changes all end in the same sum.
            decimal xiaofeikoubeibi = 0;
            for (int i = 0; i < flowLayoutPanel2.Controls.Count; i++)
            {
                var ctrl = flowLayoutPanel2.Controls[i];
                UcGoodList goodCtrl = ctrl as UcGoodList;
                // Only UcGoodList children are counted. Any other control in the panel is skipped.
                if (goodCtrl != null)
                {
                    // Unit price times quantity. For example, rows of 5 coins × 2 and 3 coins × 1
                    // give 13. The price is read through .Value, so every listed good needs
                    // Xukoubeibi set.
                    xiaofeikoubeibi += goodCtrl.Info.Xukoubeibi.Value * goodCtrl.CountNum;
                }
            }
            // This box stays editable, so the amount later deducted is whatever it holds when OK
            // is pressed, which may differ from this computed sum.
            txtXiaofeikoubeibi.Text = xiaofeikoubeibi.ToString();
        }

        /// <summary>
        /// 根据卡号进行查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            string kahao = txtKahao.Text.Trim();
            if (kahao == "")
            {
                ShowBoxErrorInfo("卡号不能为空！");
                return;
            }
            // In network mode the remote service must also find the card. If it does not, the
            // local lookup below is never reached.
            if (Comment.IsWangluoban)
            {
                if (string.IsNullOrEmpty(kahao))
                {
                    MessageBox.Show("卡号不能为空！");
                    return;
                }
                Wangluoset.Webvip.VipInfo webresult = null;
                // The result comes back through the out parameter. A null result means the remote
                // service has no such member.
                wanghelper.Selvipbykahao(kahao, out webresult, 0);
                if (webresult == null)
                {
                    MessageBox.Show("查询不到该会员！");
                    return;
                }
            }
            MRMFMDL.VipInfo temmodal = vipServer.GetModel(kahao);
            // A missing record and a card marked "退卡" get the same not-found message, and
            // CurrentModal keeps its previous value.
            if (temmodal == null || temmodal.IsLoss=="退卡")
            {
                ShowBoxErrorInfo("查询的会员不存在！");
            }
            else
            {
                // A card flagged "是" is refused and CurrentModal is cleared. The text boxes still
                // show the previously loaded member.
                if (temmodal.IsLoss == "是")
                {
                    System.Windows.Forms.MessageBox.Show("该会员卡 为挂失卡 禁止消费！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    CurrentModal = null;
                    return;
                }

                CurrentModal = temmodal;
                txtVipName.Text = temmodal.VipName.Trim();
                txtVipPhone.Text = temmodal.VipMobile.Trim();
                // A missing balance is shown as "0". btnOK_Click parses this box as the starting
                // balance.
                txtCurrentKoubeibi.Text = !temmodal.Koubeibi.HasValue ? "0" : temmodal.Koubeibi.ToString();
                // lblKahao is hidden and holds the confirmed card number. btnOK_Click and
                // btnXiaofeijilv_Click check it is not empty.
                lblKahao.Text = temmodal.CardNum.Trim();
            }
        }


        /// <summary>
        /// 根据名称查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelKahaoByname_Click(object sender, EventArgs e)
        {
            string name = txtVipName.Text.Trim();
            if (name == "")
            {
                ShowBoxErrorInfo("名称不能为空！");
                Clearui();
                return;
            }

            // The second argument is true here. The phone lookup calls the same method with false
            // and passes the phone text.
            List<MRMFMDL.VipInfo> modals = vipServer.GetModalsByName(name, true);
            if (modals == null)
            {
                ShowBoxErrorInfo("要查询的信息不存在！");
                Clearui();
            }
            else
            {
                // A single match is loaded directly. Any other count opens FrmVipsel so the
                // operator can pick one.
                if (modals.Count == 1)
                {
                    MRMFMDL.VipInfo temmodal = modals[0];
                    if (temmodal.IsLoss == "是")
                    {
                        System.Windows.Forms.MessageBox.Show("该会员卡 为挂失卡 禁止消费！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        CurrentModal = null;
                        return;
                    }

                    CurrentModal = temmodal;
                    txtVipName.Text = temmodal.VipName.Trim();
                    txtVipPhone.Text = temmodal.VipMobile.Trim();
                    txtCurrentKoubeibi.Text = !temmodal.Koubeibi.HasValue ? "0" : temmodal.Koubeibi.ToString();
                    lblKahao.Text = temmodal.CardNum.Trim();
                    // Also copies the card number into txtKahao, so a later card lookup works on
                    // the same member.
                    txtKahao.Text = temmodal.CardNum;
                }
                else
                {
                    FrmVipsel frm = new FrmVipsel();
                    frm.Modals = modals;
                    var result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        // The record is fetched again by the ID picked in the dialog, instead of
                        // using the list entry.
                        MRMFMDL.VipInfo temp = vipServer.GetModel(frm.ID);
                        // Only the "是" flag blocks a member here. The "退卡" check exists only in
                        // the card-number lookup.
                        if (temp.IsLoss == "是")
                        {
                            System.Windows.Forms.MessageBox.Show("该会员卡 为挂失卡 禁止消费！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            CurrentModal = null;
                            return;
                        }
                        CurrentModal = temp;
                        txtVipName.Text = temp.VipName.Trim();
                        txtVipPhone.Text = temp.VipMobile.Trim();
                        txtCurrentKoubeibi.Text = !temp.Koubeibi.HasValue ? "0" : temp.Koubeibi.ToString();
                        lblKahao.Text = temp.CardNum.Trim();
                        txtKahao.Text = temp.CardNum;
                    }
                }
            }
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        private void Clearui()
        {
            // Clears the member fields and CurrentModal, but leaves txtKahao, the selected goods
            // and the total untouched.
            txtVipName.Text = "";
            txtVipPhone.Text = "";
            txtCurrentKoubeibi.Text = "";
            lblKahao.Text = "";
            CurrentModal = null; 
        }

        /// <summary>
        /// 根据手机号查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelKahaoByphone_Click(object sender, EventArgs e)
        {
            string name = txtVipPhone.Text.Trim();
            if (name == "")
            {
                ShowBoxErrorInfo("电话不能为空！");
                Clearui();
                return;
            }

            // Same flow as the name lookup, except the phone text is passed with false.
            List<MRMFMDL.VipInfo> modals = vipServer.GetModalsByName(name, false);
            if (modals == null)
            {
                ShowBoxErrorInfo("要查询的信息不存在！");
                Clearui();
            }
            else
            {
                if (modals.Count == 1)
                {
                    MRMFMDL.VipInfo temmodal =modals[0];
                    if (temmodal.IsLoss == "是")
                    {
                        System.Windows.Forms.MessageBox.Show("该会员卡 为挂失卡 禁止消费！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        CurrentModal = null;
                        return;
                    }
                    CurrentModal = temmodal;
                    txtVipName.Text = temmodal.VipName.Trim();
                    txtVipPhone.Text = temmodal.VipMobile.Trim();
                    txtCurrentKoubeibi.Text = !temmodal.Koubeibi.HasValue ? "0" : temmodal.Koubeibi.ToString();
                   lblKahao.Text = temmodal.CardNum.Trim();
                   // txtKahao is filled as well, which keeps the visible card number in step with
                   // lblKahao.
                   txtKahao.Text = temmodal.CardNum;
                }
                else
                {
                    FrmVipsel frm = new FrmVipsel();
                    frm.Modals = modals;
                    var result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        MRMFMDL.VipInfo temp = vipServer.GetModel(frm.ID);
                        if (temp.IsLoss == "是")
                        {
                            System.Windows.Forms.MessageBox.Show("该会员卡 为挂失卡 禁止消费！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            CurrentModal = null;
                            return;
                        }
                        CurrentModal = temp;
                        txtVipName.Text = temp.VipName.Trim();
                        txtVipPhone.Text = temp.VipMobile.Trim();
                        txtCurrentKoubeibi.Text = !temp.Koubeibi.HasValue ? "0" : temp.Koubeibi.ToString(); 
                        lblKahao.Text = temp.CardNum.Trim();
                        txtKahao.Text = temp.CardNum;
                    }
                }
            }
        }

        /// <summary>
        /// 确定扣除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Requires a completed lookup. Both the hidden card label and CurrentModal must be
            // set.
            if (lblKahao.Text.Trim() == ""||CurrentModal==null)
            {
                ShowBoxErrorInfo("请先查询要消费的会员信息！");
            }
            else
            {
                // Parsed with Parse, not TryParse. The read-only box is filled only by lookups,
                // which write either "0" or the stored balance.
                decimal Originalkoubeibi = decimal.Parse(txtCurrentKoubeibi.Text.Trim());
                decimal NeedkoubeibiDecimal=0;
                bool isdecimal = decimal.TryParse(txtXiaofeikoubeibi.Text.Trim(), out NeedkoubeibiDecimal);
                if (!isdecimal)
                {
                    ShowBoxErrorInfo("要扣除的口碑币只能是数字！");
                    return;
                }
                // Zero and negative amounts are rejected, so a typed-in value cannot add coins.
                if (NeedkoubeibiDecimal <= 0)
                {
                    ShowBoxErrorInfo("扣除的口碑币要大于0！");
                    return;
                }
                // An amount equal to the balance is allowed and leaves 0. For example, balance 20
                // and need 13 leave 7.
                if (Originalkoubeibi < NeedkoubeibiDecimal)
                {
                    ShowBoxErrorInfo("口碑币不足！");
                    return;
                }
                // At least one item row must be present, even though the amount itself comes from
                // the text box.
                if (!(flowLayoutPanel2.Controls.Count > 0))
                {
                    ShowBoxErrorInfo("请添加要消费的项");
                    return;
                }

                //在这里开始消费
                MRMFDAL.KoubeibiBill server = new MRMFDAL.KoubeibiBill();
                //保存单据
                string danhao = System.DateTime.Now.ToString("yyyyMMddHHmmssff");

                Maticsoft.Model.KoubeibiBill model = new Maticsoft.Model.KoubeibiBill
                {
                    CreateTime = System.DateTime.Now,
                    Danhao = danhao,
                    Jiaoyikoubeibi = NeedkoubeibiDecimal,
                    Jiaoyihou = Originalkoubeibi - NeedkoubeibiDecimal,
                    Jiaoyiqian = Originalkoubeibi,
                    Kahao = lblKahao.Text.Trim(),
                    Remark = "",
                    VipName = CurrentModal.VipName,
                    Vipphone = CurrentModal.VipMobile
                };

                // One detail per UcGoodList row, in panel order.
                List<Maticsoft.Model.KoubeibiBillDetail> Details = new List<Maticsoft.Model.KoubeibiBillDetail>();
                //添加单据明细
                for (int i = 0; i < flowLayoutPanel2.Controls.Count; i++)
                {
                    UcGoodList goodCtrl = flowLayoutPanel2.Controls[i] as UcGoodList;
                    if (goodCtrl != null)
                    {
                        // Zongkoubeibi uses nullable arithmetic, so a good without a price gives a
                        // null line total.
                        Details.Add(new Maticsoft.Model.KoubeibiBillDetail
                        {
                            CreateTime = System.DateTime.Now,
                            Danhao = danhao,
                            GoodName = goodCtrl.Info.Goodname,
                            Remark = "",
                            ShuLiang = goodCtrl.CountNum,
                            Zongkoubeibi = goodCtrl.Info.Xukoubeibi * goodCtrl.CountNum
                        });
                    }
                }
                //创建会员口碑币消费记录
                Maticsoft.Model.Vipkoubeibijilv koubiebiModel = new Maticsoft.Model.Vipkoubeibijilv
                {
                    CreateTime = System.DateTime.Now,
                    JiaoyiType = "消费",
                    Koubeibi = NeedkoubeibiDecimal.ToString(),
                    Koubeibihou = (Originalkoubeibi - NeedkoubeibiDecimal).ToString(),
                    Koubeibiqian = Originalkoubeibi.ToString(),
                    Remark = "消费单号：" + danhao,
                    Vipkahao = CurrentModal.CardNum,
                    Vipname = CurrentModal.VipName,
                    Vipphone = CurrentModal.VipMobile
                };

                #region 记录会员消费记录
                // In network mode the remote deduction is sent first, before the local save below
                // runs.
                if (Comment.IsWangluoban)
                {
                    wanghelper.SetKoubeibi(lblKahao.Text.Trim(), NeedkoubeibiDecimal, false, "口碑币兑换");
                }
                #endregion

                // Saves the bill, details and record together, and passes the member ID with the
                // new balance so the member's stored balance can be set to it.
                bool Resulte = server.AddVipkoubeibiBill(model, Details, koubiebiModel, CurrentModal.ID,Originalkoubeibi-NeedkoubeibiDecimal);
                if (Resulte)
                {
                    ShowBoxTitle("消费成功！");
                    // On success the member fields, the item rows and the total are all reset, so
                    // a second OK press needs a fresh lookup.
                    Clearui();
                    flowLayoutPanel2.Controls.Clear();
                    txtXiaofeikoubeibi.Text = "0";
                }
                else
                {
                    ShowBoxErrorInfo("消费失败！");
                }
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 消费记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnXiaofeijilv_Click(object sender, EventArgs e)
        {
            // Uses the same gate as the OK button, so records can be shown only for a loaded
            // member.
            if (lblKahao.Text.Trim() == "" || CurrentModal == null)
            {
                ShowBoxErrorInfo("请先查询要消费的会员信息！");
            }
            else
            {
                FrmKoubeiSyjilv frm = new FrmKoubeiSyjilv();
                // The history dialog is keyed by the confirmed card number from lblKahao, not the
                // editable txtKahao.
                frm.Kahao =lblKahao.Text.Trim();
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// 模糊搜索会员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {
            //会员查询
            string Vipnumtext = txtTiaojian.Text.Trim();
            // One free-text condition, matched against the name, phone and plate fields named on
            // label14.
            if (string.IsNullOrEmpty(Vipnumtext))
            {
                MessageBox.Show("请输入查询条件！");
                return;
            }
            if (Comment.IsWangluoban)
            {
                // The network search returns member models just like the local search, so both
                // branches handle results the same way.
                List<MRMFMDL.VipInfo> MoselinfoW = wanghelper.Selkahao(Vipnumtext);
                if (MoselinfoW == null || MoselinfoW.Count == 0)
                {
                    MessageBox.Show("没有该会员信息！");
                    return;
                }
                else if (MoselinfoW.Count == 1)
                {
                    // Only the card number box is filled. The member is loaded when the card query
                    // button is pressed afterwards.
                    txtKahao.Text = MoselinfoW[0].CardNum.ToString();
                    return;
                }
                else
                {
                    // With several matches, Frmxuanzevip lets the operator choose, and its kahao
                    // is copied only on OK.
                    Frmxuanzevip frm = new Frmxuanzevip();
                    frm.Infos = MoselinfoW;
                    DialogResult dr = frm.ShowDialog();
                    if (dr == System.Windows.Forms.DialogResult.OK)
                    {
                        txtKahao.Text = frm.kahao;
                    }
                }
            }
            else
            {
                MRMFDAL.VipInfo vipserrver = new MRMFDAL.VipInfo();
                // The condition is upper-cased before the local fuzzy search. The network branch
                // sends it unchanged.
                List<MRMFMDL.VipInfo> Moselinfo = vipserrver.GetModals4Mohusel(Vipnumtext.ToUpper());
                if (Moselinfo == null || Moselinfo.Count == 0)
                {
                    MessageBox.Show("没有该会员信息！");
                    return;
                }
                else if (Moselinfo.Count == 1)
                {
                    txtKahao.Text = Moselinfo[0].CardNum.ToString();
                    
                    return;
                }
                else
                {
                    // Same selection step as the network branch. Cancelling leaves txtKahao as it
                    // was.
                    Frmxuanzevip frm = new Frmxuanzevip();
                    frm.Infos = Moselinfo;
                    DialogResult dr = frm.ShowDialog();
                    if (dr == System.Windows.Forms.DialogResult.OK)
                    {
                        txtKahao.Text = frm.kahao;
                     
                    }
                }
            }
        }
    }
}
