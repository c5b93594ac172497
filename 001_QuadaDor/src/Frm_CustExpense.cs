using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MRMFDAL;
using MRMFMDL;
using MRMFDB;
using System.Data.SqlClient;
using QuadaDor;
using MFSoftPro.ErrorLog;
using MFSoftPro.Model;
using MFSoftPro.Business;
using AxPwdPadOCXLib;
using MFSoftPro.Utils;
using Webvip = Wangluoset.Webvip;
using MFSoftPro.SDK.CaiBian.Utils;
using MFSoftPro.Model.Interactive;
using MFSoftPro.SDK;
using MFSoftPro.SDK.Utils.HttpPost;

namespace QuadaDor
{
    public partial class Frm_CustExpense : Form
    {
        #region 会员查询
        /// <summary>
        /// 获取会员查询
        /// </summary>
        private void GetVipQuery()
        {
            label10.Visible = false;
            if (txtcardnum.Text.Trim() == "" || txtcardnum.Text.Trim() == null)
            {
                dqlib.ShowExclamation("请输入卡号信息！");
                txtcardnum.Focus();
            }
            else
            {
                DataSet ds = new DataSet();
                #region 网络版
                if (Comment.IsWangluoban)
                {
                    #region 网店
                    string strkh = txtcardnum.Text.Trim();
                    if (string.IsNullOrEmpty(strkh))
                    {
                        MessageBox.Show("卡号不能为空！");
                        return;
                    }

                    Webvip.VipInfo vip = null;
                    // In networked mode the card is first confirmed against the online member
                    // service. The text box is then replaced with the card number it returns, so
                    // the local query below uses that number.
                    wanghelper.Selvipbykahao(strkh, out vip, 2);

                    if (vip == null)
                    {
                        MessageBox.Show("查询不到该会员！");
                        return;
                    }
                    else
                    {
                        txtcardnum.Text = vip.CardNum;
                    }
                    #endregion
                }

                #endregion

                #region 卡号查找会员
                // Refunded cards ("退卡") are excluded. Lost cards are still returned so they can be
                // rejected with their own message below.
                ds = dalvip.GetList("CardNum = '" + EscapeSqlText(txtcardnum.Text.Trim()) + "' and isLoss<>'退卡'");
                #endregion

                #region  判断会员是否已到期

                if (ds.Tables[0].Rows.Count == 1)
                {
                    // An expiry date is enforced only when QiYyxq is "1". A Daoqsj equal to the
                    // current time already counts as expired. Daoqsj must parse as a date, or this
                    // check throws.
                    if (ds.Tables[0].Rows[0]["QiYyxq"].ToString() == "1" && Convert.ToDateTime(ds.Tables[0].Rows[0]["Daoqsj"].ToString()) <= DateTime.Now)
                    {
                        MessageBox.Show("该会员已到期！");
                        return;
                    }
                }

                #endregion

                #region 是否欠款

                // A debt is only reported here. The lookup continues, so a member who owes money
                // can still be billed.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    //存在欠款提醒剩余欠款数
                    if (ds.Tables[0].Rows[0]["QianK"] != null && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["QianK"].ToString()) && Convert.ToDecimal(ds.Tables[0].Rows[0]["QianK"].ToString()) > 0)
                    {
                        MessageBox.Show("该会员当前欠款" + ds.Tables[0].Rows[0]["QianK"].ToString() + "元！");
                    }
                }

                #endregion

                #region 会员信息存在
                // This branch is taken only when a row was found and the card is either a magnetic
                // card or an RF card from this store. RF cards from other stores go to the next
                // branch even when a local row exists.
                if (ds.Tables[0].Rows.Count > 0 && (CardType == "射频卡" && CardModal.DianDaiMa == Comment.DianDiama || CardType == "磁条卡"))
                {
                    #region 卡是否为挂失卡
                    if (ds.Tables[0].Rows[0]["IsLoss"].ToString() == "是")
                    {
                        dqlib.ShowExclamation("该会员卡 为挂失卡 禁止消费！");
                        txtcardnum.Focus();
                        return;
                    }
                    #endregion

                    #region 卡类型校验
                    // A magnetic read of a card registered as RF is refused, so RF cards must be
                    // inserted into the reader.
                    if (CardType == "磁条卡" && ds.Tables[0].Rows[0]["KaType"].ToString() == "射频卡")
                    {
                        MessageBox.Show("此卡类型为射频卡，请插卡！");
                        return;
                    }
                    #endregion

                    GetPwd = ds.Tables[0].Rows[0]["CardPwd"].ToString();
                    GetCardType = ds.Tables[0].Rows[0]["CardType"].ToString().Trim();

                    #region 控件
                    if (GetCardType.Trim() == "计次卡")
                    {
                        panel6.Visible = false;
                    }
                    else
                    {
                        // Every card type except count cards shows amounts in yuan, so the message
                        // template switches its unit from visits to yuan.
                        KaMingNeiRong = KaMingNeiRong.Replace("次", "元");
                        lblCount.Text = "0";
                        lblTtoal.Text = "0";
                        panel6.Visible = true;
                        label17.Visible = true;
                        lblCount.Visible = true;
                    }
                    #endregion

                    #region 会员提醒
                    if (ds.Tables[0].Rows[0]["IsShow"].ToString().Trim() == "是")
                    {
                        Frm_VipNote frmvipnote = new Frm_VipNote(ds.Tables[0].Rows[0]["VipNote"].ToString(), ds.Tables[0].Rows[0]["ID"].ToString().Trim());
                        frmvipnote.ShowDialog();
                    }
                    #endregion

                    #region 绑定会员信息
                    BindVipInfo(ds);
                    tabControl2.Enabled = true;
                    #endregion

                    //会员姓名
                    txtvipname.Text = getvipname;
                    //会员电话
                    txtvipmobile.Text = getviptel;
                    lblSex.Text = ds.Tables[0].Rows[0]["Sex"].ToString();
                }
                #endregion
                else if (CardType == "射频卡" && CardModal != null && !string.IsNullOrEmpty(CardModal.CardNums) && CardModal.DianDaiMa != Comment.DianDiama && Comment.WaiDianDaiMa.Contains(CardModal.DianDaiMa))
                {
                    label10.Text = "外店卡";
                    GetCardType = "外店卡";
                    Spell = "外店卡";
                    WaiDianKaDaiMa = CardModal.DianDaiMa;
                    label10.Visible = true;
                    SetUIValue();
                }
                else
                {
                    dqlib.ShowExclamation("此会员卡号信息不存在  请核实！");
                    lblcomm.Text = "0";
                    lblLast.Text = "上次来店时间";
                    lblcardname.Text = "";
                    lblSex.Text = "";
                    lblcomm.Text = "0";
                    txtcardnum.Focus();

                    tabControl2.Enabled = false;
                    txtvipmobile.Text = "";
                    txtvipname.Text = "";
                }
            }
        }
        #endregion


        /// <summary>
        /// This method fills the form for a card from another store. Balance and card name come
        /// from CardModal. Rates come from the discount table by card name, and all rates default
        /// to 100 (no discount) when no row matches.
        /// </summary>
        private void SetUIValue()
        {
            lblcardname.Text = CardModal.CardName;
            getcardnum = CardModal.CardNums;
            lblcomm.Text = ChangeDataToD(CardModal.CardMoney).ToString();
            tabControl2.Enabled = true;
            DataSet dsDisc = daldisc.GetList("CardName='" + lblcardname.Text.Trim() + "'");
            if (dsDisc.Tables[0].Rows.Count > 0)
            {
                GoodsRebate = decimal.Parse(dsDisc.Tables[0].Rows[0]["GoodsRebate"].ToString());
                ServeRebate = decimal.Parse(dsDisc.Tables[0].Rows[0]["ServeRebate"].ToString());
                DingJiaRebate = decimal.Parse(dsDisc.Tables[0].Rows[0]["DingJiaRebate"].ToString());
                TangRanRebate = decimal.Parse(dsDisc.Tables[0].Rows[0]["TangRanRebate"].ToString());
                MeiRongRebate = decimal.Parse(dsDisc.Tables[0].Rows[0]["MeiRongRebate"].ToString());
                QitaRebate = decimal.Parse(dsDisc.Tables[0].Rows[0]["QiTaRebate"].ToString());
            }
            else
            {
                GoodsRebate = 100;
                ServeRebate = 100;
                DingJiaRebate = 100;
                TangRanRebate = 100;
                MeiRongRebate = 100;
                QitaRebate = 100;
            }
        }
        #region 绑定会员信息
        /// <summary>
        /// 绑定会员信息
        /// </summary>
        /// <param name="Dsvip">会员信息</param>
        private void BindVipInfo(DataSet Dsvip)
        {

            // These are the fixed quantity (1) and rebate (100, meaning full price) for the
            // service auto-billed to a count card.
            int x = 1; //消费数量
            int y = 100; //消费金额
            #region 初始化

            IntialInfo();
            nudFact.ReadOnly = false;
            lblBian.Visible = true;
            lblcomm.Visible = true;
            #endregion

            lblcomm.Text = ChangeDataToD(Dsvip.Tables[0].Rows[0]["CardMoney"].ToString()).ToString();

            // For RF cards the balance stored on the chip overrides the database balance.
            if (CardType == "射频卡")
            {
                lblcomm.Text = ChangeDataToD(CardModal.CardMoney).ToString();
            }
            //卡名称
            lblcardname.Text = Dsvip.Tables[0].Rows[0]["CardName"].ToString();
            kaming = lblcardname.Text;

            //上次来店时间
            lblLast.Text = Dsvip.Tables[0].Rows[0]["LastTime"].ToString();

            //消费显示会员信息
            getvipname = Dsvip.Tables[0].Rows[0]["VipName"].ToString();

            getviptel = Dsvip.Tables[0].Rows[0]["VipMobile"].ToString();

            GetCardType = Dsvip.Tables[0].Rows[0]["CardType"].ToString();

            //获取卡号 用于中卡解绑
            getcardnum = Dsvip.Tables[0].Rows[0]["CardNum"].ToString();
            txtZhuanS.Text = Dsvip.Tables[0].Rows[0]["ZhuanS"].ToString();
            //打开消费  显示卡号
            lblChaxunkahao.Text = getcardnum;

            Spell = Dsvip.Tables[0].Rows[0]["VipCode"].ToString();

            if (GetCardType == "计次卡")
            {
                YuENeiRong = "当前卡内剩余次数 " + yue + "次。";
                KaMingNeiRong = "已成功消费" + xiaofei + "次，";
                DataSet ds = daltimes.GetList("CardName='" + lblcardname.Text.Trim() + "'");
                lblBian.Text = "卡内余次：";
                lblcomm.Text = Dsvip.Tables[0].Rows[0]["CardTimes"].ToString();
                lblSyTimes.Text = lblcomm.Text;
                GoodsRebate = 100;
                ServeRebate = 100;
                tvGoods.Enabled = false;

                tvTC.Visible = false;
                #region 计次卡业务处理

                // A count card with zero visits left is blocked before any service tree is built
                // or any line is billed.
                if (Dsvip.Tables[0].Rows[0]["CardTimes"].ToString() == "0")
                {
                    dqlib.ShowExclamation("该计次卡的剩余次数不足 无法进行消费！");
                    txtcardnum.Focus();
                    tabControl2.Enabled = false;
                    tvServe.Enabled = false;
                    return;
                }
                else
                {
                    tabControl2.SelectedIndex = 0;
                    tvServe.Nodes.Clear();
                    TreeNode QY = new TreeNode("服务信息");
                    tvServe.Nodes.Add(QY);
                    DataSet sdsort = dalssort.GetList("");
                    if (sdsort.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in sdsort.Tables[0].Rows)
                        {
                            TreeNode tn = new TreeNode();
                            tn.Tag = dr["SortCode"].ToString();
                            tn.Text = dr["SortName"].ToString();
                            DataSet dssn = new DataSet();
                            // ds holds the count-card definition. When it has no row, indexing
                            // throws, and the lookup is stopped with a message.
                            try
                            {
                                SerInfo = ds.Tables[0].Rows[0]["ServeInfo"].ToString().Trim();
                            }
                            catch
                            {
                                MessageBox.Show("服务名称不存在！");
                                return;
                            }
                            // The value "全部" lets a count card use every service in each category.
                            // Any other value limits the tree to that one named service.
                            if (SerInfo == "全部")
                            {
                                dssn = dalserve.GetList("ServeSort='" + tn.Tag.ToString().Trim() + "'");
                            }
                            else
                            {
                                dssn = dalserve.GetList("ServeSort='" + tn.Tag.ToString().Trim() + "' and ServeName='" + SerInfo + "'");
                            }
                            // A category node is added only when it has at least one matching
                            // service, so empty categories are hidden.
                            if (dssn.Tables[0].Rows.Count > 0)
                            {
                                QY.Nodes.Add(tn);
                                foreach (DataRow dw in dssn.Tables[0].Rows)
                                {
                                    TreeNode tdn = new TreeNode();
                                    tdn.Tag = dw["ServeCode"].ToString();
                                    tdn.Text = dw["ServeName"].ToString();
                                    tn.Nodes.Add(tdn);
                                }
                            }
                        }
                    }

                    // The bundled service is auto-billed only when IsXiaodan is false.
                    if (!IsXiaodan)
                    {
                        string num = "";
                        DataSet dstm = daltimes.GetList("CardName='" + lblcardname.Text.Trim() + "'");
                        if (dstm.Tables[0].Rows.Count > 0)
                        {
                            num = dstm.Tables[0].Rows[0]["ServeInfo"].ToString().Trim();
                        }
                        // When the card type has no definition row, num stays empty. The service
                        // query then matches nothing and no line is billed.
                        DataSet dsServe = dalserve.GetList("ServeName='" + num + "'");

                        if (dsServe.Tables[0].Rows.Count > 0)
                        {
                            SaleDetail saleDetail = new SaleDetail();
                            SaleDetail saleDetailGXJ = new SaleDetail();

                            // DetailNum comes from GetMaxNum over the whole SaleDetail table, so
                            // two stations billing at the same moment can read the same value.
                            saleDetailGXJ.DetailNum = MRMFDB.DbHelperSQL.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim();
                            saleDetailGXJ.ItemsCode = dsServe.Tables[0].Rows[0]["ServeCode"].ToString().Trim();
                            saleDetailGXJ.ItemsName = num;
                            saleDetailGXJ.SaleAmount = x;
                            saleDetailGXJ.SaleNum = txtNum.Text.Trim();
                            saleDetailGXJ.SuppName = "";

                            saleDetailGXJ = Return_SaleDetail(dsServe, saleDetailGXJ);

                            saleDetailGXJ.SgNum = GetSg;
                            saleDetailGXJ.VipCode = Spell;
                            saleDetailGXJ.SalePrice = Decimal.Parse(dsServe.Tables[0].Rows[0]["ServePrice"].ToString());
                            // SaleMoney is price × quantity, rounded to decimal_Point_Astrict
                            // places. With quantity fixed at 1, it equals the price.
                            saleDetailGXJ.SaleMoney = decimal.Round(decimal.Multiply(decimal.Parse(saleDetailGXJ.SalePrice.ToString()), decimal.Parse(saleDetailGXJ.SaleAmount.ToString())), decimal_Point_Astrict);
                            saleDetailGXJ.ItemsNote = "服务开单";
                            saleDetailGXJ.ItemsRebate = y;

                            saleDetailGXJ.ShouldMoney = saleDetailGXJ.SaleMoney;

                            // A different card number means a new customer. The pending lines of
                            // the previous sale number are cleared before the sale is rebound to
                            // this card, so they are not carried over.
                            if (!strTmpCardNum.Equals(txtcardnum.Text.Trim()))
                            {

                                clearOtherInfo(strTmpSaleNum);
                                dgvSaleInfo.DataSource = null;
                                strTmpCardNum = txtcardnum.Text.Trim();
                                strTmpSaleNum = txtNum.Text.Trim();
                                if (dalsdetail.Add(saleDetailGXJ) > 0)
                                {
                                    // The remaining-visit label is lowered by one only after the
                                    // auto-billed line is saved. The stored CardTimes is not
                                    // changed here. For example, a card showing 5 displays 4 until
                                    // the sale is settled.
                                    lblSyTimes.Text = (Convert.ToInt32(lblSyTimes.Text.Trim()) - 1).ToString();
                                    lblSyTimes.ForeColor = Color.Red;
                                    BindDgv(saleDetailGXJ.SaleNum);
                                    tvServe.Enabled = false;
                                    tvTC.Visible = false;
                                }
                            }
                            else
                            {
                                // With no braces, this if controls only the nested Add block. The
                                // bundled service is added for the same card only while the grid
                                // is empty, so looking the card up again does not bill it twice.
                                if (dgvSaleInfo.RowCount == 0)

                                    if (dalsdetail.Add(saleDetailGXJ) > 0)
                                    {
                                        lblSyTimes.Text = (Convert.ToInt32(lblSyTimes.Text.Trim()) - 1).ToString();
                                        lblSyTimes.ForeColor = Color.Red;
                                        BindDgv(saleDetailGXJ.SaleNum);
                                        tvServe.Enabled = false;
                                        tvTC.Visible = false;
                                    }
                            }
                        }
                    }
                }

                #endregion
            }
            else if (GetCardType == "套餐卡")
            {
                // For package cards, the actual-paid field is read-only and the balance is hidden.
                // Items are drawn from the card's own package list in tvTC, not from the goods or
                // service trees.
                nudFact.ReadOnly = true;
                lblBian.Visible = false;
                lblcomm.Visible = false;
                YuENeiRong = "当前卡内剩余金额 " + yue + "元。";
                panel4.Visible = false;
                lblBian.Text = "卡内余额：";
                tvGoods.Enabled = true;
                tvServe.Enabled = true;
                tvTC.Visible = true;
                #region 套餐卡业务处理
                tvTC.Enabled = true;

                tvGoods.Enabled = false;
                tvServe.Enabled = false;
                tabControl2.Enabled = true;

                //计算折扣率
                DataSet ds22 = dalpkgc.GetList("CardName='" + lblcardname.Text.Trim() + "'");
                if (ds22.Tables[0].Rows.Count > 0)
                {
                    GoodsRebate = decimal.Parse(ds22.Tables[0].Rows[0]["GoodsRebate"].ToString());
                    ServeRebate = decimal.Parse(ds22.Tables[0].Rows[0]["ServeRebate"].ToString());
                }
                else
                {
                    GoodsRebate = 100;
                    ServeRebate = 100;
                }

                InitTcItemsTree();
                #endregion
            }
            else if (GetCardType == "赠款卡")
            {
                YuENeiRong = "当前卡内剩余金额 " + yue + "元。";
                panel4.Visible = false;
                lblBian.Text = "卡内余额：";
                tvGoods.Enabled = true;
                tvServe.Enabled = true;
                tvTC.Visible = false;
                #region 赠款卡业务处理
                tabControl2.Enabled = true;

                //计算折扣率
                DataSet ds24 = dalgrant.GetList("CardName='" + lblcardname.Text.Trim() + "'");
                if (ds24.Tables[0].Rows.Count > 0)
                {
                    GoodsRebate = decimal.Parse(ds24.Tables[0].Rows[0]["GoodsRebate"].ToString());
                    ServeRebate = decimal.Parse(ds24.Tables[0].Rows[0]["ServeRebate"].ToString());
                    DingJiaRebate = decimal.Parse(ds24.Tables[0].Rows[0]["DingJiaRebate"].ToString());
                    TangRanRebate = decimal.Parse(ds24.Tables[0].Rows[0]["TangRanRebate"].ToString());
                    MeiRongRebate = decimal.Parse(ds24.Tables[0].Rows[0]["MeiRongRebate"].ToString());
                    QitaRebate = decimal.Parse(ds24.Tables[0].Rows[0]["QiTaRebate"].ToString());
                }
                else
                {
                    GoodsRebate = 100;
                    ServeRebate = 100;
                    DingJiaRebate = 100;
                    TangRanRebate = 100;
                    MeiRongRebate = 100;
                    QitaRebate = 100;
                }
                #endregion

            }
            else if (GetCardType == "积分卡")
            {
                YuENeiRong = "当前卡内积分 " + yue + "分。";
                panel4.Visible = false;

                lblBian.Text = "卡内积分：";
                tvGoods.Enabled = true;
                tvServe.Enabled = true;
                tvTC.Visible = false;


                #region 积分卡业务处理
                tabControl2.Enabled = true;

                // For points cards the displayed figure is the point balance, not money, and no
                // discount applies.
                lblcomm.Text = ChangeDataToD(Dsvip.Tables[0].Rows[0]["CardIntegral"].ToString()).ToString();

                GoodsRebate = 100;
                ServeRebate = 100;
                DingJiaRebate = 100;
                TangRanRebate = 100;
                MeiRongRebate = 100;
                QitaRebate = 100;


                #endregion

            }
            else
            {
                YuENeiRong = "当前卡内剩余金额 " + yue + "元。";
                panel4.Visible = false;

                lblBian.Text = "卡内余额：";
                tvGoods.Enabled = true;
                tvServe.Enabled = true;

                #region 储值卡折扣控制
                tabControl2.Enabled = true;
                //计算折扣率
                DataSet ds3 = daldisc.GetList("CardName='" + lblcardname.Text.Trim() + "'");
                if (ds3.Tables[0].Rows.Count > 0)
                {
                    GoodsRebate = decimal.Parse(ds3.Tables[0].Rows[0]["GoodsRebate"].ToString());
                    ServeRebate = decimal.Parse(ds3.Tables[0].Rows[0]["ServeRebate"].ToString());
                    DingJiaRebate = decimal.Parse(ds3.Tables[0].Rows[0]["DingJiaRebate"].ToString());
                    TangRanRebate = decimal.Parse(ds3.Tables[0].Rows[0]["TangRanRebate"].ToString());
                    MeiRongRebate = decimal.Parse(ds3.Tables[0].Rows[0]["MeiRongRebate"].ToString());
                    QitaRebate = decimal.Parse(ds3.Tables[0].Rows[0]["QiTaRebate"].ToString());
                }
                else
                {
                    GoodsRebate = 100;
                    ServeRebate = 100;
                    DingJiaRebate = 100;
                    TangRanRebate = 100;
                    MeiRongRebate = 100;
                    QitaRebate = 100;
                }
                #endregion
            }

            // When the same card is looked up again, every pending line is repriced with the newly
            // loaded rates. Goods lines take GoodsRebate and all other lines take ServeRebate. The
            // per-category rates loaded above are not applied here.
            if (strTmpCardNum.Equals(txtcardnum.Text.Trim()))
            {
                if (dgvSaleInfo.Rows.Count > 0)
                {
                    total = 0.00M;
                    should = 0.00M;

                    for (int i = 0; i < dgvSaleInfo.Rows.Count; i++)
                    {
                        if (dgvSaleInfo.Rows[i].Cells["ItemsNote"].Value.ToString().Trim() == "商品销售")
                        {
                            dgvSaleInfo.Rows[i].Cells["itemRebate"].Value = GoodsRebate;
                        }
                        else
                        {
                            dgvSaleInfo.Rows[i].Cells["itemRebate"].Value = ServeRebate;
                        }

                        // Column 6 is set to column 4 × column 5 / 100, rounded to
                        // decimal_Point_Astrict places. For example, 80.00 at a rebate of 85 gives
                        // 68.00. A rebate of 100 leaves the amount unchanged.
                        dgvSaleInfo.Rows[i].Cells[6].Value = decimal.Round(decimal.Multiply(decimal.Parse(dgvSaleInfo.Rows[i].Cells[4].Value.ToString()),
                            decimal.Parse(dgvSaleInfo.Rows[i].Cells[5].Value.ToString()) / 100M), decimal_Point_Astrict);

                        SaleDetail saleDetail = new SaleDetail();

                        // The stored detail row is reloaded by ID and then overwritten with the
                        // new rebate, due amount and customer fields, so the database matches the
                        // grid before totals are recomputed.
                        saleDetail = dalsdetail.GetModel(Convert.ToInt32(dgvSaleInfo.Rows[i].Cells["ID"].Value.ToString().Trim()));
                        saleDetail.ItemsRebate = decimal.Parse(dgvSaleInfo.Rows[i].Cells["itemRebate"].Value.ToString());
                        saleDetail.ShouldMoney = decimal.Parse(dgvSaleInfo.Rows[i].Cells[6].Value.ToString().Trim());
                        saleDetail.CardNum = getcardnum.Trim();
                        saleDetail.ClientName = getvipname.Trim();
                        saleDetail.ClientTel = getviptel.Trim();
                        saleDetail.VipCode = Spell;
                        if (dalsdetail.Update(saleDetail))
                        {
                        }

                    }
                    GetTotalMoney();
                }
            }
            else
            {
                // An empty strTmpCardNum means no sale is open yet, so there is nothing to clear.
                // Otherwise the previous customer's pending lines are removed first.
                if (!strTmpCardNum.Equals(string.Empty))
                {
                    clearOtherInfo(strTmpSaleNum);
                    dgvSaleInfo.DataSource = null;
                }
                strTmpCardNum = txtcardnum.Text.Trim();
                strTmpSaleNum = txtNum.Text.Trim();
            }
        }
        #endregion

        /// <summary>
        /// This copies the commission and costing fields of the chosen item onto the detail. Each
        /// value is read through Return_SQl_decimal from the first row of DSinfo.
        /// </summary>
        private SaleDetail Return_SaleDetail(DataSet DSinfo,SaleDetail saleDetail)
        {
            //增加+特殊 单据明细所需字段
            saleDetail.SfDeduct2 = Return_SQl_decimal(DSinfo, "SfDeduct");
            saleDetail.ZlDeduct2 = Return_SQl_decimal(DSinfo, "ZlDeduct");
            saleDetail.XzDeduct2 = Return_SQl_decimal(DSinfo, "XzDeduct");

            saleDetail.SfSelected = Return_SQl_decimal(DSinfo, "SfSelected");
            saleDetail.XzSelected = Return_SQl_decimal(DSinfo, "XzSelected");
            saleDetail.ZlSelected = Return_SQl_decimal(DSinfo, "ZlSelected");
            saleDetail.SfZDeduct = Return_SQl_decimal(DSinfo, "SfZDeduct");
            saleDetail.XzZDeduct = Return_SQl_decimal(DSinfo, "XzZDeduct");
            saleDetail.ZlZDeduct = Return_SQl_decimal(DSinfo, "ZlZDeduct");
            saleDetail.SfZSelected = Return_SQl_decimal(DSinfo, "SfZSelected");
            saleDetail.XzZSelected = Return_SQl_decimal(DSinfo, "XzZSelected");
            saleDetail.ZlZSelected = Return_SQl_decimal(DSinfo, "ZlZSelected");
            saleDetail.Costing = Return_SQl_decimal(DSinfo, "Costing");
            return saleDetail;
        }

        #region 绑定套餐挂钩项目
        /// <summary>
        /// The package items tree is keyed by member code (Spell), not card number. The tree and
        /// its tab are shown only when the member has at least one item. Each validtime must parse
        /// as a date.
        /// </summary>
        private void InitTcItemsTree()
        {
            tvTC.Nodes.Clear();
            TreeNode QY = new TreeNode(getcardnum);
            DataTable dt = dalVipTcSub.GetList(" vipcode='" + Spell + "'").Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    TreeNode tn = new TreeNode(string.Format("{0}/{1}次/{2}到期", dr["itemsname"], dr["times"], DateTime.Parse(dr["validtime"].ToString()).ToShortDateString()));
                    tn.Tag = dr["id"];
                    QY.Nodes.Add(tn);

                }
                tvTC.Nodes.Add(QY);

                tvTC.ExpandAll();
                tabControl2.SelectedIndex = 2;
            }
        }
        #endregion

        #region 会员查询
        /// <summary>
        /// 会员查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnquery_Click(object sender, EventArgs e)
        {
            #region 选择卡标签，会员列表按钮可用
            // A phone number typed before choosing member mode switches to member mode and keeps
            // the number. With nothing entered, the lookup stops.
            if (!rbtnVip.Checked)
            {
                string venno = txtvipmobile.Text.Trim();
                if (!string.IsNullOrEmpty(venno))
                {
                    rbtnVip.Checked = true;
                    txtvipmobile.Text = venno;
                }
                else
                {
                    MessageBox.Show("请先选择会员消费!");
                    return;
                }
            }
            #endregion

            // ComLib.select is reset so that a stale "正确" from an earlier password dialog cannot
            // unlock this member.
            ComLib.select = "";
            if ((txtvipname.Text.Trim() == "" || txtvipname.Text.Trim() == null) && (txtvipmobile.Text.Trim() == "" || txtvipmobile.Text.Trim() == null))
            {
                dqlib.ShowExclamation("请输入会员信息！");
                txtvipname.Focus();
            }
            else
            {
                DataSet ds = new DataSet();
                // A name alone, a name with a phone, or a phone alone each select their own
                // filter. When several members match, only the first row is used.
                if (txtvipname.Text.Trim() != "" && txtvipmobile.Text.Trim() == "")
                {
                    ds = dalvip.GetList("VipName='" + EscapeSqlText(txtvipname.Text.Trim()) + "' and isLoss<>'退卡'");
                }
                else if (txtvipname.Text.Trim() != "" && txtvipmobile.Text.Trim() != "")
                {
                    ds = dalvip.GetList("VipName='" + EscapeSqlText(txtvipname.Text.Trim()) + "' and VipMobile='" + EscapeSqlText(txtvipmobile.Text.Trim()) + "' and isLoss<>'退卡'");
                }
                else if (txtvipname.Text.Trim() == "" && txtvipmobile.Text.Trim() != "")
                {
                    ds = dalvip.GetList("VipMobile='" + EscapeSqlText(txtvipmobile.Text.Trim()) + "' and isLoss<>'退卡'");
                }
                if (ds.Tables[0].Rows.Count > 0)
                {
                    #region 卡是否为挂失卡
                    if (ds.Tables[0].Rows[0]["IsLoss"].ToString() == "是")
                    {
                        dqlib.ShowExclamation("该会员卡 为挂失卡 禁止消费！");
                        txtvipname.Focus();
                        return;
                    }
                    #endregion
                    GetPwd = ds.Tables[0].Rows[0]["CardPwd"].ToString();
                    GetCardType = ds.Tables[0].Rows[0]["CardType"].ToString().Trim();
                    // A member with a password must pass Frm_VipCard before binding. Closing the
                    // dialog without the "正确" result leaves the form unchanged.
                    if (GetPwd.Length > 0)
                    {
                        Frm_VipCard frmvc = new Frm_VipCard(ds.Tables[0].Rows[0]["CardNum"].ToString().Trim(), GetPwd);
                        frmvc.ShowDialog();
                        if (ComLib.select.Trim() == "正确")
                        {
                            #region 会员提醒
                            if (ds.Tables[0].Rows[0]["IsShow"].ToString().Trim() == "是")
                            {
                                Frm_VipNote frmvipnote = new Frm_VipNote(ds.Tables[0].Rows[0]["VipNote"].ToString(), ds.Tables[0].Rows[0]["ID"].ToString().Trim());
                                frmvipnote.ShowDialog();
                            }
                            #endregion
                            BindVipInfo(ds);
                            txtcardnum.Text = getcardnum;
                            lblSex.Text = ds.Tables[0].Rows[0]["Sex"].ToString();
                            txtvipmobile.Text = getviptel;
                            txtvipname.Text = getvipname;
                            tabControl2.Enabled = true;
                        }
                    }
                    else
                    {
                        #region 会员提醒
                        if (ds.Tables[0].Rows[0]["IsShow"].ToString().Trim() == "是")
                        {
                            Frm_VipNote frmvipnote = new Frm_VipNote(ds.Tables[0].Rows[0]["VipNote"].ToString(), ds.Tables[0].Rows[0]["ID"].ToString().Trim());
                            frmvipnote.ShowDialog();
                        }
                        #endregion
                        BindVipInfo(ds);
                        txtcardnum.Text = getcardnum;
                        txtvipmobile.Text = getviptel;
                        txtvipname.Text = getvipname;
                        lblSex.Text = ds.Tables[0].Rows[0]["Sex"].ToString();
                        tabControl2.Enabled = true;
                    }
                }
                else
                {
                    dqlib.ShowExclamation("此会员卡号信息不存在 请核实！");
                    lblLast.Text = "上次来店时间 ";
                    lblcardname.Text = "";
                    lblcomm.Text = "0";
                    txtcardnum.Text = "";
                    txtvipmobile.Text = "";
                    lblSex.Text = "";
                    txtcardnum.Focus();
                    tabControl2.Enabled = false;
                }
            }
        }
        #endregion

        private void txtGoods_MouseClick(object sender, MouseEventArgs e)
        {
            // The hint text doubles as the empty value. It is cleared on click and restored on
            // leave, and the search handlers treat it as blank input.
            if (txtGoods.Text.Trim() == "可输入名称/助记符后敲回车键")
            {
                txtGoods.Text = "";
            }
        }

        private void txtGoods_Leave(object sender, EventArgs e)
        {
            if (txtGoods.Text.Trim() == "")
            {
                txtGoods.Text = "可输入名称/助记符后敲回车键";
            }
        }

        private void txtServe_Leave(object sender, EventArgs e)
        {
            if (txtServe.Text.Trim() == "")
            {
                txtServe.Text = "可输入名称/助记符后敲回车键";
            }
        }

        private void txtServe_MouseClick(object sender, MouseEventArgs e)
        {
            if (txtServe.Text.Trim() == "可输入名称/助记符后敲回车键")
            {
                txtServe.Text = "";
            }
        }

        private void txtServe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Entering a blank term resets the form instead of searching.
                if (txtServe.Text.Trim() == "" || txtServe.Text.Trim() == "可输入名称/助记符后敲回车键")
                {
                    IntialInfo();
                }
                else
                {
                    tvServe.Nodes.Clear();
                    DataSet dssort = dalssort.GetList("");
                    if (dssort.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in dssort.Tables[0].Rows)
                        {
                            TreeNode tn = new TreeNode();
                            tn.Tag = dr["SortCode"].ToString().Trim();
                            tn.Text = dr["SortName"].ToString();
                            DataSet dssn = dalserve.GetList("ServeSort='" + tn.Tag + "' and (ServeSpell like'%" + EscapeSqlText(txtServe.Text.Trim()) + "%' or ServeName like'%" + EscapeSqlText(txtServe.Text.Trim()) + "%' )");
                            if (dssn.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dw in dssn.Tables[0].Rows)
                                {
                                    TreeNode tdn = new TreeNode();
                                    tdn.Tag = dw["ServeCode"].ToString();
                                    tdn.Text = dw["ServeName"].ToString();
                                    tn.Nodes.Add(tdn);
                                }
                                tvServe.Nodes.Add(tn);
                            }
                        }
                        tvServe.ExpandAll();

                        // When the search matches exactly one service across all categories, it is
                        // selected directly. Because this query has no category filter, its count
                        // can differ from the tree built above.
                        DataSet dss = dalserve.GetList("ServeSpell like'%" + EscapeSqlText(txtServe.Text.Trim()) + "%' or ServeName like'%" + EscapeSqlText(txtServe.Text.Trim()) + "%'");
                        if (dss.Tables[0].Rows.Count == 1)
                        {
                            GetQueryInfo(dss, 1);
                        }

                    }
                    else
                    {
                        dqlib.ShowExclamation("查询的服务信息不存在！");
                        txtServe.Focus();
                        txtServe.SelectAll();
                    }
                }


            }
        }

        private void txtGoods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtGoods.Text.Trim() == "" || txtGoods.Text.Trim() == "可输入名称/助记符后敲回车键")
                {
                    IntialInfo();
                }
                else
                {
                    tvGoods.Nodes.Clear();
                    DataSet dssort = dalgsort.GetList("");
                    if (dssort.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in dssort.Tables[0].Rows)
                        {
                            TreeNode tn = new TreeNode();
                            tn.Tag = dr["SortCode"].ToString().Trim();
                            tn.Text = dr["SortName"].ToString();
                            DataSet dssn = dalgoods.GetList("SortCode='" + tn.Tag + "' and (GoodsSpell like'%" + EscapeSqlText(txtGoods.Text.Trim()) + "%' or goodsName like'%" + EscapeSqlText(txtGoods.Text.Trim()) + "%')");
                            if (dssn.Tables[0].Rows.Count == 1)
                            {
                                TreeNode tdn = new TreeNode();
                                tdn.Tag = dssn.Tables[0].Rows[0]["GoodsCode"].ToString();
                                tdn.Text = dssn.Tables[0].Rows[0]["goodsName"].ToString();
                                tn.Nodes.Add(tdn);
                                tvGoods.Nodes.Add(tn);
                            }
                            else if (dssn.Tables[0].Rows.Count > 1)
                            {
                                foreach (DataRow dw in dssn.Tables[0].Rows)
                                {
                                    TreeNode tdn = new TreeNode();
                                    tdn.Tag = dw["GoodsCode"].ToString();
                                    tdn.Text = dw["goodsName"].ToString();
                                    tn.Nodes.Add(tdn);
                                }
                                tvGoods.Nodes.Add(tn);
                            }
                        }
                        // The single match is billed directly only when exactly one category holds
                        // exactly one product.
                        if (tvGoods.Nodes.Count == 1)
                        {
                            if (tvGoods.Nodes[0].Nodes.Count == 1)
                            {
                                this.Other_Way(tvGoods.Nodes[0].Nodes[0]);
                            }

                        }

                        tvGoods.ExpandAll();
                    }
                    else
                    {
                        dqlib.ShowExclamation("查询的商品信息不存在！");
                        txtGoods.Focus();
                        txtGoods.SelectAll();
                    }
                    // The product search box is cleared after each search so the next scan or
                    // entry starts empty.
                    txtGoods.Text = "";
                }
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Single quotes are doubled so that typed text stays inside its SQL string literal.
            // Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
