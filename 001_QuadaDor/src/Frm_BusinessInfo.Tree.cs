/*
 * Builds a business summary for the period between GetStart and GetEnd and shows it in the
 * TVbusiness tree, and sends a summary of it through WeChatPushClient. InitialTreeview fills
 * string fields with aggregate SQL results, some directly and some through the Get* helpers it
 * calls. It then parses those strings as decimals, writes them into fixed node positions and
 * totals them. Finally it combines the items the ShopInfo record lists to add and to subtract into
 * TotalIncome. The GetCustExpense* methods bind one payment type's sales to dgvExpense and
 * overwrite the same shared fields. button5_Click reads the node texts InitialTreeview wrote and
 * pushes those with a positive number, at most once per hour.
 */
using QuadaDor.Push;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace QuadaDor
{
    public partial class Frm_BusinessInfo : Form
    {

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Each query below returns one aggregate as a string that is later passed to
        /// decimal.Parse, so every result must hold a number. The tree writes rely on TVbusiness
        /// already having at least 15 top-level nodes and the child nodes indexed below; a missing
        /// node throws.
        /// </summary>
        private void InitialTreeview()
        {
            //顾客消费
            khSpendmoney = MRMFDB.DbHelperSQL.GetValue("select sum(TotalFact) from V_SaleMain_detail where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
            // Dates are wrapped in # as date literals. Sales of members whose card type is the
            // count card are left out of every SaleMain sum, so those sales appear only through
            // the count-spend figure.
            khSpendCash = MRMFDB.DbHelperSQL.GetValue("select sum(CashPay) from SaleMain where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
            khCardPay = MRMFDB.DbHelperSQL.GetValue("select sum(CardPay) from SaleMain where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
            shouyinyinlian = MRMFDB.DbHelperSQL.GetValue("select sum(YinLianMoney) from SaleMain where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
            //收银 微信 支付宝 银联
            string shouyinWeiXin = MRMFDB.DbHelperSQL.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '消费' and Way='微信'");
            // These per-channel amounts come from FukuaiWay, where Fromnali names the business
            // source and Way names the payment channel. Here they are filtered to the consumption
            // source, and they are shown only as children of the bank-card node.
            string shouyinZhiFuBao = MRMFDB.DbHelperSQL.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '消费' and Way='支付宝'");
            string shouyinYinLian = MRMFDB.DbHelperSQL.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '消费' and Way='银联'");


            shouyinquan = MRMFDB.DbHelperSQL.GetValue("select sum(QuanMoney) from SaleMain where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
            shouyinqita = MRMFDB.DbHelperSQL.GetValue("select sum(QiTaMoney) from SaleMain where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");

            //办卡营业
            string createcardxinjinWeiXin = "0";
            string createcardxinjinZhiFuBao = "0";
            string createcardxinjinyinlian = "0";
            // In the network edition, card-opening totals from VipInfo are limited to the current
            // store's Dianma. Otherwise they cover every row in the period.
            if (!Comment.IsWangluoban)
            {
                createcard = MRMFDB.DbHelperSQL.GetValue("select sum(FactMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "# ");
                createcardXianJin = MRMFDB.DbHelperSQL.GetValue("select sum(XianJinMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and XianJinMoney <> 0 and XianJinMoney is not null ");
                createcardYinLian = MRMFDB.DbHelperSQL.GetValue("select sum(YinLianMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and YinLianMoney <> 0 and YinLianMoney is not null ");
                createcardQuan = MRMFDB.DbHelperSQL.GetValue("select sum(QuanMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QuanMoney <> 0 and QuanMoney is not null");
                createcardQiTa = MRMFDB.DbHelperSQL.GetValue("select sum(QiTaMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QiTaMoney <> 0 and QiTaMoney is not null");

                createcardxinjinWeiXin = MRMFDB.DbHelperSQL.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '办卡' and Way='微信'");
                createcardxinjinZhiFuBao = MRMFDB.DbHelperSQL.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '办卡' and Way='支付宝'");
                createcardxinjinyinlian = MRMFDB.DbHelperSQL.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '办卡' and Way='银联'");
            }
            else
            {
                // The store code is passed through SqlText because it is placed inside a quoted
                // literal.
                createcard = MRMFDB.DbHelperSQL.GetValue("select sum(FactMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "#  and Dianma ='" + SqlText(Comment.DianDiama) + "'");
                createcardXianJin = MRMFDB.DbHelperSQL.GetValue("select sum(XianJinMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and XianJinMoney <> 0 and XianJinMoney is not null and Dianma ='" + SqlText(Comment.DianDiama) + "'");
                createcardYinLian = MRMFDB.DbHelperSQL.GetValue("select sum(YinLianMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and YinLianMoney <> 0 and YinLianMoney is not null and Dianma ='" + SqlText(Comment.DianDiama) + "'");
                createcardQuan = MRMFDB.DbHelperSQL.GetValue("select sum(QuanMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QuanMoney <> 0 and QuanMoney is not null and Dianma ='" + SqlText(Comment.DianDiama) + "'");
                createcardQiTa = MRMFDB.DbHelperSQL.GetValue("select sum(QiTaMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QiTaMoney <> 0 and QiTaMoney is not null and Dianma ='" + SqlText(Comment.DianDiama) + "'");

                // These FukuaiWay queries have the same text in both branches, so the per-channel
                // card-opening amounts carry no Dianma filter in either edition.
                createcardxinjinWeiXin = MRMFDB.DbHelperSQL.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '办卡' and Way='微信'");
                createcardxinjinZhiFuBao = MRMFDB.DbHelperSQL.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '办卡' and Way='支付宝'");
                createcardxinjinyinlian = MRMFDB.DbHelperSQL.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '办卡' and Way='银联'");
            }

            //充值营业
            rechargeMoney = MRMFDB.DbHelperSQL.GetValue("select sum(VRFactMoney) from V_ShowVipRecharge where VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# ");
            // The bank-card, voucher and other recharge parts are summed separately, and the cash
            // part is derived later by subtracting them from the recharge total.
            rechargeYinLian = MRMFDB.DbHelperSQL.GetValue("select sum(VRYinLianMoney) from V_ShowVipRecharge where VRCreateTime between #" + GetStart + "# and #" + GetEnd + "#  and VRYinLianMoney <> 0 and VRYinLianMoney is not null ");
            rechargeQuan = MRMFDB.DbHelperSQL.GetValue("select sum(VRQuanMoney) from V_ShowVipRecharge where VRCreateTime between #" + GetStart + "# and #" + GetEnd + "#  and VRQuanMoney <> 0 and VRQuanMoney is not null");
            rechargeQiTa = MRMFDB.DbHelperSQL.GetValue("select sum(VRQiTaMoney) from V_ShowVipRecharge where VRCreateTime between #" + GetStart + "# and #" + GetEnd + "#  and VRQiTaMoney <> 0 and VRQiTaMoney is not null ");

            // Recharge per-channel amounts come from FukuaiWay rows whose source is recharge, in
            // the same way as the consumption and card-opening channels.
            string rechargexianjinWeiXin = MRMFDB.DbHelperSQL.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '充值' and Way='微信'");
            string rechargexianjinZhiFuBao = MRMFDB.DbHelperSQL.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '充值' and Way='支付宝'");
            string rechargexianjinyinlian = MRMFDB.DbHelperSQL.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '充值' and Way='银联'");

            //日常收入
            dianneishouru = MRMFDB.DbHelperSQL.GetValue("select sum(Duoshaomoney) from Dianneishouzhi where Caozuotype ='收入' and Caozuotime >=#" + GetStart + "# and Caozuotime<=#" + GetEnd + "#");
            //日常支出
            dianneizhichu = MRMFDB.DbHelperSQL.GetValue("select sum(Duoshaomoney) from Dianneishouzhi where Caozuotype ='支出' and Caozuotime >=#" + GetStart + "# and Caozuotime<=#" + GetEnd + "#");
            //会员消费
            vipmoney = MRMFDB.DbHelperSQL.GetValue("select sum(CashPay) from (select distinct saleNum,cashpay from V_VipExpenseInfo where CardType<>'计次卡' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客') ");

            // Walk-in cash is SaleMain rows whose CardNum is the walk-in marker. The member cash
            // query above selects distinct saleNum and cashpay pairs, so a sale spread over
            // several detail rows contributes its CashPay only once.
            skmoney = MRMFDB.DbHelperSQL.GetValue("select sum(CashPay) from SaleMain where  CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum ='散客' ");
            // Fields such as returncard, buygoods, cancelgoods, GetChange, JcSpend and TcSpend are
            // not assigned by any query in this method. They are read below only after these calls
            // have run.
            GetReturnCard();//退卡营业
            GetBuyGoods();//商品采购
            GetReturnGoods();//采购退货
            GetJcSpend();//计次消费
            GetTcSpend();//套餐消费
            GetVipChange();//补卡金额


            // The shortcut consumption and refund fields, including the walk-in and member splits,
            // are read only after these two calls. GetKuaiJieTuiKuai resets its three refund
            // fields to "0" before it queries.
            GetKuaiJieXiaoFei();//快捷消费
            GetKuaiJieTuiKuai();//快捷退款

            //充值现金
            rechargeXianJin = (decimal.Parse(rechargeMoney) - decimal.Parse(rechargeYinLian) - decimal.Parse(rechargeQuan) - decimal.Parse(rechargeQiTa)).ToString("0.00");
            //收银顾客结账
            decimal shouyinguokechengji = decimal.Parse(khSpendCash) + decimal.Parse(khCardPay) + decimal.Parse(shouyinqita) + decimal.Parse(shouyinquan) + decimal.Parse(shouyinyinlian);

            //变更主栏目显示
            TVbusiness.Nodes[0].Nodes[0].Text = "收银现金【" + decimal.Parse(khSpendCash).ToString("0.00") + "】元";
            // Node positions are fixed: index 0 is checkout, 1 and 2 are count and package spend,
            // 3 and 4 are shortcut spend and refund, 5 to 10 are card, recharge, replacement,
            // return and purchase, 11 and 12 are cash in and cash out, and 13 and 14 are daily
            // income and expense.
            TVbusiness.Nodes[0].Nodes[1].Text = "收银卡内【" + decimal.Parse(khCardPay).ToString("0.00") + "】元";

            TVbusiness.Nodes[0].Nodes[2].Text = "收银银联【" + decimal.Parse(shouyinyinlian).ToString("0.00") + "】元";

            TVbusiness.Nodes[0].Nodes[3].Text = "收银券【" + decimal.Parse(shouyinquan).ToString("0.00") + "】元";
            TVbusiness.Nodes[0].Nodes[4].Text = "收银其它【" + decimal.Parse(shouyinqita).ToString("0.00") + "】元";

            // The three channel children sit under the bank-card node at index 2, so their amounts
            // show as a breakdown of that line.
            TVbusiness.Nodes[0].Nodes[2].Nodes[0].Text = "收银微信【" + decimal.Parse(shouyinWeiXin).ToString("0.00") + "】元";
            TVbusiness.Nodes[0].Nodes[2].Nodes[1].Text = "收银支付宝【" + decimal.Parse(shouyinZhiFuBao).ToString("0.00") + "】元";
            TVbusiness.Nodes[0].Nodes[2].Nodes[2].Text = "收银银联【" + decimal.Parse(shouyinYinLian).ToString("0.00") + "】元";

            // The count-spend figure is shown with the times unit, not the currency unit, although
            // it is still formatted with two decimals.
            TVbusiness.Nodes[1].Text = "计次消费【" + decimal.Parse(JcSpend).ToString("0.00") + "】次";
            TVbusiness.Nodes[2].Text = "套餐消费【" + decimal.Parse(TcSpend).ToString("0.00") + "】元";

            TVbusiness.Nodes[3].Text = "快捷消费【" + decimal.Parse(kuaijieXiaoFei).ToString("0.00") + "】元";
            TVbusiness.Nodes[3].Nodes[0].Text = "散客消费【" + decimal.Parse(kuaijiexiaofeiSK).ToString("0.00") + "】元";
            TVbusiness.Nodes[3].Nodes[1].Text = "会员消费【" + decimal.Parse(kuaijiexiaofeiVip).ToString("0.00") + "】元";
            TVbusiness.Nodes[3].Nodes[2].Text = "计次消费【" + decimal.Parse(jcKuaijiexiaofei).ToString("0.00") + "】次";

            TVbusiness.Nodes[4].Text = "快捷退款【" + decimal.Parse(kuaijieTuiKuai).ToString("0.00") + "】元";
            TVbusiness.Nodes[4].Nodes[0].Text = "散客退款【" + decimal.Parse(kuaijieTuiKuaiSK).ToString("0.00") + "】元";
            TVbusiness.Nodes[4].Nodes[1].Text = "会员退款【" + decimal.Parse(kuaijieTuiKuaiVip).ToString("0.00") + "】元";

            // The card-opening parts are each summed only over rows where that part is non-zero
            // and not null, while the top line sums FactMoney.
            TVbusiness.Nodes[5].Text = "办卡营业【" + decimal.Parse(createcard).ToString("0.00") + "】元";
            TVbusiness.Nodes[5].Nodes[0].Text = "办卡现金【" + decimal.Parse(createcardXianJin).ToString("0.00") + "】元";

            TVbusiness.Nodes[5].Nodes[1].Text = "办卡银联【" + decimal.Parse(createcardYinLian).ToString("0.00") + "】元";
            TVbusiness.Nodes[5].Nodes[2].Text = "办卡券【" + decimal.Parse(createcardQuan).ToString("0.00") + "】元";
            TVbusiness.Nodes[5].Nodes[3].Text = "办卡其它【" + decimal.Parse(createcardQiTa).ToString("0.00") + "】元";

            TVbusiness.Nodes[5].Nodes[1].Nodes[0].Text = "办卡微信【" + decimal.Parse(createcardxinjinWeiXin).ToString("0.00") + "】元";
            TVbusiness.Nodes[5].Nodes[1].Nodes[1].Text = "办卡支付宝【" + decimal.Parse(createcardxinjinZhiFuBao).ToString("0.00") + "】元";
            TVbusiness.Nodes[5].Nodes[1].Nodes[2].Text = "办卡银联【" + decimal.Parse(createcardxinjinyinlian).ToString("0.00") + "】元";

            TVbusiness.Nodes[6].Text = "充值营业【" + decimal.Parse(rechargeMoney).ToString("0.00") + "】元";
            // The cash part is the recharge total minus the bank-card, voucher and other parts.
            // For example, 500 − 100 − 50 − 0 gives 350.00.
            TVbusiness.Nodes[6].Nodes[0].Text = "充值现金【" + decimal.Parse(rechargeXianJin).ToString("0.00") + "】元";

            TVbusiness.Nodes[6].Nodes[1].Text = "充值银联【" + decimal.Parse(rechargeYinLian).ToString("0.00") + "】元";
            TVbusiness.Nodes[6].Nodes[2].Text = "充值券【" + decimal.Parse(rechargeQuan).ToString("0.00") + "】元";
            TVbusiness.Nodes[6].Nodes[3].Text = "充值其它【" + decimal.Parse(rechargeQiTa).ToString("0.00") + "】元";

            TVbusiness.Nodes[6].Nodes[1].Nodes[0].Text = "充值微信【" + decimal.Parse(rechargexianjinWeiXin).ToString("0.00") + "】元";
            TVbusiness.Nodes[6].Nodes[1].Nodes[1].Text = "充值支付宝【" + decimal.Parse(rechargexianjinZhiFuBao).ToString("0.00") + "】元";
            TVbusiness.Nodes[6].Nodes[1].Nodes[2].Text = "充值银联【" + decimal.Parse(rechargexianjinyinlian).ToString("0.00") + "】元";

            TVbusiness.Nodes[7].Text = "补卡营业【" + decimal.Parse(GetChange).ToString("0.00") + "】元";
            TVbusiness.Nodes[8].Text = "退卡营业【" + decimal.Parse(returncard).ToString("0.00") + "】元";
            TVbusiness.Nodes[9].Text = "商品采购【" + decimal.Parse(buygoods).ToString("0.00") + "】元";
            TVbusiness.Nodes[10].Text = "采购退货【" + decimal.Parse(cancelgoods).ToString("0.00") + "】元";

            //现金收入
            totalCashIN = decimal.Parse(skmoney) + decimal.Parse(vipmoney) + decimal.Parse(GetChange) + decimal.Parse(createcardXianJin) + decimal.Parse(cancelgoods) + decimal.Parse(rechargeXianJin) + decimal.Parse(kuaijiexiaofeiSK);
            // Cash in adds walk-in cash, member cash, replacement, card-opening cash, purchase
            // returns, recharge cash and walk-in shortcut spend. For example, 100 + 200 + 0 + 300
            // + 0 + 350 + 50 gives 1000.00.
            TVbusiness.Nodes[11].Text = "现金收入【" + totalCashIN.ToString("0.00") + "】元";
            TVbusiness.Nodes[11].Nodes[0].Text = "散客消费【" + decimal.Parse(skmoney).ToString("0.00") + "】元";
            TVbusiness.Nodes[11].Nodes[1].Text = "会员消费【" + decimal.Parse(vipmoney).ToString("0.00") + "】元";
            TVbusiness.Nodes[11].Nodes[2].Text = "会员办卡【" + decimal.Parse(createcardXianJin).ToString("0.00") + "】元";
            TVbusiness.Nodes[11].Nodes[3].Text = "会员充值【" + decimal.Parse(rechargeXianJin).ToString("0.00") + "】元";
            TVbusiness.Nodes[11].Nodes[4].Text = "会员补卡【" + decimal.Parse(GetChange).ToString("0.00") + "】元";
            TVbusiness.Nodes[11].Nodes[5].Text = "采购退货【" + decimal.Parse(cancelgoods).ToString("0.00") + "】元";
            TVbusiness.Nodes[11].Nodes[6].Text = "快捷消费【" + decimal.Parse(kuaijiexiaofeiSK).ToString("0.00") + "】元";
            //现金支出
            TotalCashOut = decimal.Parse(returncard) + decimal.Parse(buygoods) + decimal.Parse(kuaijieTuiKuaiSK);
            // Cash out is the card-return, purchase and walk-in shortcut refund amounts. Daily
            // expense is not included here and has its own node at 14.
            TVbusiness.Nodes[12].Text = "现金支出【" + TotalCashOut.ToString("0.00") + "】元";
            TVbusiness.Nodes[12].Nodes[0].Text = "退卡现金【" + decimal.Parse(returncard).ToString("0.00") + "】元";
            TVbusiness.Nodes[12].Nodes[1].Text = "商品采购【" + decimal.Parse(buygoods).ToString("0.00") + "】元";
            TVbusiness.Nodes[12].Nodes[2].Text = "快捷退款【" + decimal.Parse(kuaijieTuiKuaiSK).ToString("0.00") + "】元";

            TVbusiness.Nodes[13].Text = "日常收入【" + decimal.Parse(dianneishouru).ToString("0.00") + "】元";
            TVbusiness.Nodes[14].Text = "日常支出【" + decimal.Parse(dianneizhichu).ToString("0.00") + "】元";
            //总营业额
            TotalMoney = decimal.Parse(khSpendCash) + decimal.Parse(GetChange.Trim()) + decimal.Parse(createcard) + decimal.Parse(rechargeMoney) - decimal.Parse(returncard) - decimal.Parse(buygoods) + decimal.Parse(cancelgoods) + decimal.Parse(kuaijiexiaofeiSK) - decimal.Parse(kuaijieTuiKuaiSK);
            //顾客结账
            TVbusiness.Nodes[0].Text = "顾客结账【" + shouyinguokechengji.ToString("0.00") + "】元";

            //实收 = 加项 - 减项
            MRMFDAL.ShopInfo shopDal = new MRMFDAL.ShopInfo();
            MRMFMDL.ShopInfo shopMol = new MRMFMDL.ShopInfo();

            // Only the first row of the shop list is used. If there are no rows, or its ID is not
            // positive, TotalIncome and TotalExpenditure keep whatever text they already had.
            DataSet dsYingShouBingZhuang = shopDal.GetList("");
            if (dsYingShouBingZhuang.Tables[0].Rows.Count == 0)
            {
            }
            else
            {

                // Convert.ToInt32 throws if the ID column text is not an integer.
                int yingshouid = Convert.ToInt32(dsYingShouBingZhuang.Tables[0].Rows[0]["ID"].ToString());
                if (yingshouid > 0)
                {
                    shopMol = shopDal.GetModel(yingshouid);

                    // yang collects the items named in JiaXiang, youxian collects those named in
                    // JianXiang, and the shown net income is their difference.
                    decimal youxian = 0;
                    decimal yang = 0;
                    decimal youyang = 0;

                    if (string.IsNullOrEmpty(shopMol.JiaXiang))
                    {
                    }
                    else
                    {
                        // Each check is a substring test on the configured text, so item names may
                        // appear in any order with any separator, and an item whose name contains
                        // another item's name also matches that item.
                        if (shopMol.JiaXiang.Contains("收银现金"))
                        {
                            yang = yang + decimal.Parse(khSpendCash);
                        }
                        if (shopMol.JiaXiang.Contains("收银卡内"))
                        {
                            yang = yang + decimal.Parse(khCardPay);
                        }
                        if (shopMol.JiaXiang.Contains("收银银联"))
                        {
                            yang = yang + decimal.Parse(shouyinyinlian);
                        }
                        if (shopMol.JiaXiang.Contains("收银券"))
                        {
                            yang = yang + decimal.Parse(shouyinquan);
                        }
                        if (shopMol.JiaXiang.Contains("收银其它"))
                        {
                            yang = yang + decimal.Parse(shouyinqita);
                        }
                        // Both consumption items add the shortcut figures, so the walk-in item
                        // uses kuaijiexiaofeiSK rather than the SaleMain walk-in cash in skmoney.
                        if (shopMol.JiaXiang.Contains("散客消费"))
                        {
                            yang = yang + decimal.Parse(kuaijiexiaofeiSK);
                        }
                        if (shopMol.JiaXiang.Contains("会员消费"))
                        {
                            yang = yang + decimal.Parse(kuaijiexiaofeiVip);
                        }
                        if (shopMol.JiaXiang.Contains("办卡现金"))
                        {
                            yang = yang + decimal.Parse(createcardXianJin);
                        }
                        if (shopMol.JiaXiang.Contains("办卡银联"))
                        {
                            yang = yang + decimal.Parse(createcardYinLian);
                        }
                        if (shopMol.JiaXiang.Contains("卡券"))
                        {
                            yang = yang + decimal.Parse(createcardQuan);
                        }
                        if (shopMol.JiaXiang.Contains("办卡其它"))
                        {
                            yang = yang + decimal.Parse(createcardQiTa);
                        }
                        if (shopMol.JiaXiang.Contains("充值现金"))
                        {
                            yang = yang + decimal.Parse(rechargeXianJin);
                        }
                        if (shopMol.JiaXiang.Contains("充值银联"))
                        {
                            yang = yang + decimal.Parse(rechargeYinLian);
                        }
                        if (shopMol.JiaXiang.Contains("充值券"))
                        {
                            yang = yang + decimal.Parse(rechargeQuan);
                        }
                        if (shopMol.JiaXiang.Contains("充值其它"))
                        {
                            yang = yang + decimal.Parse(rechargeQiTa);
                        }
                        if (shopMol.JiaXiang.Contains("补卡营业"))
                        {
                            yang = yang + decimal.Parse(GetChange);
                        }
                        if (shopMol.JiaXiang.Contains("采购退货"))
                        {
                            yang = yang + decimal.Parse(cancelgoods);
                        }
                        if (shopMol.JiaXiang.Contains("日常收入"))
                        {
                            yang = yang + decimal.Parse(dianneishouru);
                        }
                    }
                    if (string.IsNullOrEmpty(shopMol.JianXiang))
                    {
                    }
                    else
                    {
                        // Only four items can be subtracted: card-return cash, purchases, walk-in
                        // shortcut refunds and daily expense.
                        if (shopMol.JianXiang.Contains("退卡现金"))
                        {
                            youxian = youxian + decimal.Parse(returncard);
                        }
                        if (shopMol.JianXiang.Contains("商品采购"))
                        {
                            youxian = youxian + decimal.Parse(buygoods);
                        }
                        if (shopMol.JianXiang.Contains("快捷退款"))
                        {
                            youxian = youxian + decimal.Parse(kuaijieTuiKuaiSK);
                        }
                        if (shopMol.JianXiang.Contains("日常支出"))
                        {
                            youxian = youxian + decimal.Parse(dianneizhichu);
                        }
                    }

                    // For example, with JiaXiang listing checkout cash 200 and card-opening cash
                    // 300, and JianXiang listing purchases 120, the result is 500 − 120 = 380.00.
                    TotalIncome.Text = (yang - youxian).ToString("0.00");
                    // Total expenditure always sums all four subtractable items, whatever
                    // JianXiang lists, so it can differ from the amount subtracted above.
                    youyang = decimal.Parse(returncard) + decimal.Parse(buygoods) + decimal.Parse(kuaijieTuiKuaiSK) + decimal.Parse(dianneizhichu);
                    TotalExpenditure.Text = youyang.ToString("0.00");
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// 消费详情
        /// </summary>
        private void GetCustExpenseQiTa()
        {
            //保存DGV显示数据
            DataSet ds = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QiTaMoney<>0 and QiTaMoney is not null  order by CreateTime desc ");
            // ds feeds the grid from the spend-list view, while dsss reads SaleMain with the same
            // filter and is used only for the sum stored in shouyinqita.
            DataSet dsss = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QiTaMoney<>0 and QiTaMoney is not null  order by CreateTime desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];
                // Compute returns DBNull when the column holds only nulls, and its ToString is
                // empty, so that case stores "0".
                if (dsss.Tables[0].Compute("Sum(QiTaMoney)", "1=1").ToString() != "")
                {
                    shouyinqita = dsss.Tables[0].Compute("Sum(QiTaMoney)", "1=1").ToString();
                }
                else
                {
                    shouyinqita = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();
            }
            else
            {
                // When the view has no rows the sum is set to "0" without looking at dsss, even if
                // dsss has rows.
                dgvExpense.DataSource = null;
                shouyinqita = "0";
                tsslcount.Text = "0";
            }
        }

        /// <summary>
        /// 消费详情
        /// </summary>
        private void GetCustExpenseQuan()
        {
            //保存DGV显示数据
            DataSet ds = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QuanMoney<>0 and QuanMoney is not null  order by CreateTime desc ");
            // Follows the same grid-and-sum pattern as the other-payment method, but filters on
            // QuanMoney and overwrites shouyinquan.
            DataSet dsss = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QuanMoney<>0 and QuanMoney is not null  order by CreateTime desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];
                if (dsss.Tables[0].Compute("Sum(QuanMoney)", "1=1").ToString() != "")
                {
                    shouyinquan = dsss.Tables[0].Compute("Sum(QuanMoney)", "1=1").ToString();
                }
                else
                {
                    shouyinquan = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                shouyinquan = "0";
                tsslcount.Text = "0";
            }
        }

        /// <summary>
        /// 消费详情
        /// </summary>
        private void GetCustExpenseYinLian()
        {
            //保存DGV显示数据
            DataSet ds = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and YinLianMoney<>0 and YinLianMoney is not null  order by CreateTime desc ");
            // Follows the same pattern again, filtering on YinLianMoney and overwriting
            // shouyinyinlian.
            DataSet dsss = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and YinLianMoney<>0 and YinLianMoney is not null  order by CreateTime desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];
                if (dsss.Tables[0].Compute("Sum(YinLianMoney)", "1=1").ToString() != "")
                {
                    shouyinyinlian = dsss.Tables[0].Compute("Sum(YinLianMoney)", "1=1").ToString();
                }
                else
                {
                    shouyinyinlian = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                shouyinyinlian = "0";
                tsslcount.Text = "0";
            }
        }

        /// <summary>
        /// 获取快捷退款
        /// </summary>
        private void GetKuaiJieTuiKuai()
        {
            // Refund rows are those with XiaoFeiType '-1'. The overall total leaves out the two
            // out-of-store project markers.
            DataSet ds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='-1'  and XiaoFeiXiangMu <>'[外店消费]' and XiaoFeiXiangMu <>'[外店充值]' order by XiaoFeiTime desc ", "");
            // All three refund fields start at "0", so they still parse when no query below sets
            // them.
            kuaijieTuiKuaiSK = "0";
            kuaijieTuiKuaiVip = "0";
            kuaijieTuiKuai = "0";
            if (ds.Tables[0].Rows.Count > 0)
            {

                if (ds.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString() != "")
                {
                    kuaijieTuiKuai = ds.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString();
                }
                else
                {
                    kuaijieTuiKuai = "0";
                }

                // The walk-in subset is refund rows with an empty or null card number. This query
                // has no out-of-store project filter.
                DataSet dsSK = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='-1' and ( KaHao=''or KaHao is null )   order by XiaoFeiTime desc ", "");
                if (dsSK.Tables[0].Rows.Count > 0)
                {
                    if (dsSK.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString() != "")
                    {
                        kuaijieTuiKuaiSK = dsSK.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString();
                    }
                    else
                    {
                        kuaijieTuiKuaiSK = "0";
                    }
                }

                // The member subset is refund rows with a non-empty card number, with the same
                // out-of-store exclusions as the total.
                DataSet dsVip = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='-1' and KaHao<>''and KaHao is not null  and XiaoFeiXiangMu <>'[外店消费]' and XiaoFeiXiangMu <>'[外店充值]'  order by XiaoFeiTime desc ", "");
                if (dsVip.Tables[0].Rows.Count > 0)
                {
                    if (dsVip.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString() != "")
                    {
                        kuaijieTuiKuaiVip = dsVip.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString();
                    }
                    else
                    {
                        kuaijieTuiKuaiVip = "0";
                    }
                }

                // The status-bar count is the number of rows in the overall refund query,
                // replacing whatever count was shown before.
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
            }
            else
            {
                khSpendmoney = "0";
                tsslcount.Text = "0";
            }
        }
        private void DGVtimes_CellContentClick(object sender, DataGridViewCellEventArgs e) { }

        private void button7_Click(object sender, EventArgs e)
        {
            Frm_xy_YingYeESheZhi frm = new Frm_xy_YingYeESheZhi();
            // Opens the settings dialog 5 pixels left of this form. Once the modal dialog closes,
            // the load handler reruns so the figures reflect the new settings.
            frm.Location = new Point(this.Location.X - 5, this.Location.Y);
            frm.ShowDialog();
            Frm_BusinessInfo_Load(sender, e);
        }

        private void button5_Click(object sender, EventArgs e)
        {

            try
            {
                // Math.Abs makes a saved time less than one hour ahead of the clock block sending
                // as well as one less than an hour behind.
                if (Math.Abs((Properties.Settings.Default.YingYeQingKuangTime - DateTime.Now).TotalHours) < 1)
                {
                    MessageBox.Show("请间隔一小时发送");
                    return;
                }
                using (WeChatPushClient wcpc = new WeChatPushClient())
                {
                    //推送营业情况
                    string keyword1str = DateTime.Parse(GetStart).ToString("yyyy-MM-dd") + "--" + DateTime.Parse(GetEnd).ToString("yyyy-MM-dd");
                    decimal valueDecimal = 0;
                    string keyword2str = "";
                    // Only top-level nodes are scanned, so child breakdowns such as the channel
                    // amounts are never pushed.
                    for (int i = 0; i < TVbusiness.Nodes.Count; i++)
                    {
                        // Every character other than digits and dots is removed, so "收银现金【12.50】元"
                        // becomes "12.50". A node is included only if that parses to more than
                        // zero.
                        string newValueStr = System.Text.RegularExpressions.Regex.Replace(TVbusiness.Nodes[i].Text, @"[^0-9.]+", "");
                        valueDecimal = 0;
                        decimal.TryParse(newValueStr, out valueDecimal);
                        if (valueDecimal > 0)
                        {
                            keyword2str = keyword2str + TVbusiness.Nodes[i].Text + ",";
                        }
                    }
                    if (!string.IsNullOrEmpty(keyword2str))
                    {
                        keyword2str = keyword2str.TrimEnd(',');
                    }

                    // The send time and phone number are saved before the push is attempted, so a
                    // send that then fails still starts the one-hour wait.
                    Properties.Settings.Default.YingYeQingKuangTime = DateTime.Now;
                    Properties.Settings.Default.YingYeQingKuang = textBox1.Text;
                    Properties.Settings.Default.Save();

                    // The payload takes credentials from the saved settings, the recipient number
                    // from textBox1, the date range as keyword1 and the joined node texts as
                    // keyword2.
                    WeChatPushData data = new WeChatPushData()
                    {
                        Codestr = Properties.Settings.Default.Code,
                        Pwdstr = Properties.Settings.Default.BFPwd,
                        ShouJi = textBox1.Text,
                        firstdate = Comment.DianMing,
                        keyword1 = keyword1str,
                        keyword2 = keyword2str,
                        remarkstr = Comment.DianMing
                    };
                    wcpc.SendWeChatPush(data);
                }

                MessageBox.Show("推送成功");
            }
            catch (Exception)
            {
                // Any exception from the throttle check, date parsing, settings save or push lands
                // here and only shows the failure message.
                MessageBox.Show("推送失败");
            }
        }
    }
}
