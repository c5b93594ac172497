/*
 * Builds one day's shop bill by querying data classes for that day's records and summing their
 * columns. InitialTreeview makes a range from 00:00:00 to 23:59:59 in #...# literal form and
 * appends it to each query's filter. Derived fields are sums or differences of earlier ones, so
 * their assignments must stay after the fields they read. Sum adds one column over the rows that
 * match a DataTable.Select filter.
 */
using System;
using System.Data;

namespace QuadaDor
{
    /// <summary>
    /// 网络版：一天的店账单（上传总部）
    /// </summary>
    public class ZongbuBillHelper
    {
        /// <summary>
        /// 汇总一天的营业账目，各项与营业账目界面的相同（顾客结账、计次、套餐、快捷消费与退款、办卡、充值、补卡、退卡、
        /// 商品采购、采购退货、现金收入与支出、日常收支）：用各数据类的查询取这一天的记录求和；
        /// 店码、店名、账单时间、状态由调用方填写
        /// </summary>
        public MRMFMDL.DianBill InitialTreeview(DateTime day)
        {
            // The '#' delimiters and the yyyy-MM-dd form are put straight into every filter below,
            // so each query must accept this literal date syntax.
            string riqi = " between #" + day.ToString("yyyy-MM-dd") + " 00:00:00# and #" + day.ToString("yyyy-MM-dd") + " 23:59:59#";
            MRMFDAL.SaleMain salemain = new MRMFDAL.SaleMain();
            MRMFDAL.VipInfo vipinfo = new MRMFDAL.VipInfo();
            MRMFMDL.DianBill bill = new MRMFMDL.DianBill();

            //顾客结账（计次卡会员除外）
            DataTable jiezhang = salemain.GetList("CreateTime" + riqi + " and VipCode not in (select VipCode from VipInfo where CardType='计次卡')").Tables[0];
            bill.jiezhangxianjin = Sum(jiezhang, "CashPay", "");
            bill.jiezhangkanei = Sum(jiezhang, "CardPay", "");
            bill.jiezhangyinlian = Sum(jiezhang, "YinLianMoney", "");
            bill.jiezhangquan = Sum(jiezhang, "QuanMoney", "");
            bill.jiezhangqita = Sum(jiezhang, "QiTaMoney", "");
            // The total of the five payment columns over the same rows, so 100 in cash and 50 on
            // card give 150.
            bill.Gukejiezhang = bill.jiezhangxianjin + bill.jiezhangkanei + bill.jiezhangyinlian + bill.jiezhangquan + bill.jiezhangqita;
            //计次消费（次数）、套餐消费
            bill.Jicixiaofei = Sum(vipinfo.GetListVipSpend("CardNum in (select CardNum from VipInfo where CardType='计次卡') and CreateTime" + riqi + " and CardNum<>'散客'").Tables[0], "SaleAmount", "");
            bill.Taocaixiaofei = Sum(salemain.GetList("VipCode in (select VipCode from VipInfo where CardType='套餐卡') and CreateTime" + riqi + " and CardNum<>'散客'").Tables[0], "TotalShould", "");

            //快捷消费（XiaoFeiType 0）、快捷退款（-1）：外店消费、外店充值不计；散客为没有卡号的
            DataTable kuaijie = new MRMFDAL.Shortcut().GetListXiaoFei("XiaoFeiTime" + riqi, "").Tables[0];
            string bendian = " and XiaoFeiXiangMu<>'[外店消费]' and XiaoFeiXiangMu<>'[外店充值]'";
            // These totals leave out items '[外店消费]' and '[外店充值]'. The totals for rows with no
            // card, and the '计次卡快捷消费' total, do not apply that exclusion.
            bill.Kuaijiexiaofei = Sum(kuaijie, "XiaoFeiJine", "XiaoFeiType='0' and XiaoFeiXiangMu<>'计次卡快捷消费'" + bendian);
            // Isnull turns a null card number into '', so missing and empty card numbers both
            // count as having no card.
            bill.sankekuaijie = Sum(kuaijie, "XiaoFeiJine", "XiaoFeiType='0' and Isnull(KaHao,'')=''");
            bill.huiyuankuaijie = Sum(kuaijie, "XiaoFeiJine", "XiaoFeiType='0' and Isnull(KaHao,'')<>'' and XiaoFeiXiangMu<>'计次卡快捷消费'" + bendian);
            bill.jicikuaijie = Sum(kuaijie, "XiaoFeiJine", "XiaoFeiType='0' and Isnull(KaHao,'')<>'' and XiaoFeiXiangMu='计次卡快捷消费'");
            bill.Kuaijietuikuai = Sum(kuaijie, "XiaoFeiJine", "XiaoFeiType='-1'" + bendian);
            bill.sanketuikuai = Sum(kuaijie, "XiaoFeiJine", "XiaoFeiType='-1' and Isnull(KaHao,'')=''");
            bill.huiyuantuikuai = Sum(kuaijie, "XiaoFeiJine", "XiaoFeiType='-1' and Isnull(KaHao,'')<>''" + bendian);

            //办卡营业（网络版只计本店办的卡）
            DataTable banka = vipinfo.GetList("CreateTime" + riqi + " and Dianma='" + Comment.DianDiama.Replace("'", "''") + "'").Tables[0];
            bill.Bankayingye = Sum(banka, "FactMoney", "");
            bill.bankaxianjin = Sum(banka, "XianJinMoney", "");
            bill.bankayinlian = Sum(banka, "YinLianMoney", "");
            bill.bankaquan = Sum(banka, "QuanMoney", "");
            bill.bankaqita = Sum(banka, "QiTaMoney", "");
            //充值营业，充值现金为实收减去银联、券、其它
            DataTable chongzhi = vipinfo.GetListForRechar("VRCreateTime" + riqi, "").Tables[0];
            bill.Chongzhiyingye = Sum(chongzhi, "VRFactMoney", "");
            bill.chongzhiyinlian = Sum(chongzhi, "VRYinLianMoney", "");
            bill.chonghziquan = Sum(chongzhi, "VRQuanMoney", "");
            bill.chonogzhiqita = Sum(chongzhi, "VRQiTaMoney", "");
            // Derived rather than queried: VRFactMoney 500 minus VRYinLianMoney 200, VRQuanMoney
            // 50 and VRQiTaMoney 0 gives 250.
            bill.chongzhixianjin = bill.Chongzhiyingye - bill.chongzhiyinlian - bill.chonghziquan - bill.chonogzhiqita;
            //补卡、退卡、商品采购、采购退货
            bill.Bukayingye = Sum(vipinfo.GetListForChange("VCreateTime" + riqi).Tables[0], "VFactMoney", "");
            bill.Tuikayingye = Sum(new MRMFDAL.VipReturn().GetVipReturnList("VipReturn.CreateTime" + riqi).Tables[0], "FactReturn", "");
            bill.Shangpincaigou = Sum(new MRMFDAL.GoodsInfo().GetListBuyGoodsByView("BuyDate" + riqi).Tables[0], "BuyDetailMoney", "");
            bill.Caigoutuihuo = Sum(new MRMFDAL.BuyCancel().GetListForCancel("BCCreateTime" + riqi).Tables[0], "CancelMoney", "");

            //现金收入：散客消费、会员消费（每张消费单一次）、办卡现金、充值现金、补卡、采购退货、散客快捷消费
            bill.sankexiaofei = Sum(salemain.GetList("CreateTime" + riqi + " and CardNum='散客'").Tables[0], "CashPay", "");
            DataTable huiyuan = vipinfo.GetCustSpendListByView("CardType<>'计次卡' and CreateTime" + riqi + " and CardNum<>'散客'").Tables[0];
            // ToTable(true, ...) keeps only distinct SaleNum and CashPay pairs, so rows that
            // repeat a sale with the same CashPay of 80 add 80 once rather than once per row.
            bill.huiyuanxiaofei = Sum(huiyuan.DefaultView.ToTable(true, "SaleNum", "CashPay"), "CashPay", "");
            bill.huiyanbanka = bill.bankaxianjin;
            bill.huiyuanchongzhi = bill.chongzhixianjin;
            bill.huiyuanbuka = bill.Bukayingye;
            bill.xianjincaigoutuhuo = bill.Caigoutuihuo;
            bill.xianjinkuaijiexiaofei = bill.sankekuaijie;
            // Adds the seven items assigned just above, so every one of them must be set before
            // this line.
            bill.Xianjinsshouru = bill.sankexiaofei + bill.huiyuanxiaofei + bill.huiyuanbuka + bill.huiyanbanka + bill.xianjincaigoutuhuo + bill.huiyuanchongzhi + bill.xianjinkuaijiexiaofei;
            //现金支出：退卡、商品采购、散客快捷退款
            bill.tuikaxianjin = bill.Tuikayingye;
            bill.zhichushangpincai = bill.Shangpincaigou;
            bill.zhifukuaijietuikuai = bill.sanketuikuai;
            bill.Xianjinzhichu = bill.tuikaxianjin + bill.zhichushangpincai + bill.zhifukuaijietuikuai;
            //日常收入、日常支出
            DataTable shouzhi = new Maticsoft.BLL.Dianneishouzhi().GetList("Caozuotime" + riqi).Tables[0];
            // Only rows whose Caozuotype is '收入' or '支出' are counted, and rows of any other type
            // fall into neither total.
            bill.Dianneishouru = Sum(shouzhi, "Duoshaomoney", "Caozuotype='收入'");
            bill.Dianneizhichu = Sum(shouzhi, "Duoshaomoney", "Caozuotype='支出'");
            return bill;
        }

        /// <summary>
        /// 表中符合条件（DataTable.Select 的条件，空为全部）的行某列之和，空值不计
        /// </summary>
        static double Sum(DataTable dt, string column, string filter)
        {
            double sum = 0;
            foreach (DataRow row in dt.Select(filter))
            {
                if (row[column] != DBNull.Value)
                {
                    sum += Convert.ToDouble(row[column]);
                }
            }
            return sum;
        }
    }
}
