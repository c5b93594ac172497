/*
 * Recomputes the three deduction amounts on a sale line from its quantity, cost and the configured
 * rates. DanGe_Cheng recomputes only the one deduction chosen by number, using the line's own
 * ItemsRebate. ChengOne_TC_SaleDetail refreshes SaleMoney, recomputes all three using a
 * caller-supplied rebate, and can persist the line through dalsdetail.Update. Both methods write
 * straight into the SaleDetail they receive and follow the same pattern. They pick a fixed or
 * stored rate, derive an amount, zero out non-positive results, then add the extra percentage.
 */
using System;

namespace QuadaDor
{
    partial class Frm_CustExpense
    {
        #region 消费操作方法
        /// <summary>
        /// 单据第二列的开单数量改变后，再次分摊折扣金额
        /// </summary>
        /// <param name="saleD">单据信息</param>
        /// <param name="number">单据编号列的编号</param>
        private void DanGe_Cheng(MRMFMDL.SaleDetail saleD,int number)
        {
            decimal djje, zzkjrzdje;
            // Percentage-based deductions are taken from this margin. For example, ShouldMoney
            // 300, Costing 50 and SaleAmount 2 give 200. Nullable .Value throws if ShouldMoney,
            // Costing or SaleAmount is null.
            djje = (saleD.ShouldMoney.Value) - (saleD.Costing * saleD.SaleAmount).Value;  //单价金额= 单据金额-成本×数量
            // The rebate is a percentage, and a null ItemsRebate means 100, which leaves the
            // stored amount unscaled.
            zzkjrzdje = saleD.ItemsRebate == null ? 100 : Convert.ToDecimal(saleD.ItemsRebate);   //折扣金额

            // Only the deduction selected by number is rewritten. Any other value of number leaves
            // saleD untouched.
            if (number == 1)
            {
                // When IsZhiDingSf is 1, the per-line override rate SfZDeduct is used: per unit
                // times quantity when SfZSelected is 0, otherwise as a percent of djje.
                if (saleD.IsZhiDingSf == 1)
                {
                    if (saleD.SfZSelected == 0)
                        saleD.SfDeduct = saleD.SfZDeduct * saleD.SaleAmount;    //设置自动分摊手工折扣，手工折扣=手工折扣×数量
                    else
                        saleD.SfDeduct = saleD.SfZDeduct / 100 * djje;  //手工折扣=开单设置的手工折扣/100*价格
                }
                else
                {
                    // With SfDeduct2 5, SaleAmount 3 and rebate 80, this gives 15 × 0.8 = 12,
                    // rounded to decimal_Point_Astrict places. A null product reaches
                    // Convert.ToDecimal as a null object and becomes 0. With SfSelected not 0,
                    // SfDeduct2 10 on djje 200 gives 20.
                    if (saleD.SfSelected == 0)
                        saleD.SfDeduct = decimal.Round(Convert.ToDecimal(saleD.SfDeduct2 * saleD.SaleAmount) * decimal.Parse((zzkjrzdje / 100).ToString()), decimal_Point_Astrict);   //没有设置自动分摊折扣，则按按照单据第一列数量再次分摊折扣
                    else
                        saleD.SfDeduct = saleD.SfDeduct2 / 100 * djje;  //按照开单的手工折扣乘以高级设置中的折扣信息
                }
                // The extra percentage is added on top, so 20 with zdsf 10 becomes 22. A null
                // SfDeduct fails the lifted <= test and stays null.
                if (saleD.SfDeduct <= 0) saleD.SfDeduct = 0;  //如果为负，则为0
                else saleD.SfDeduct = saleD.SfDeduct + saleD.SfDeduct * (saleD.zdsf / 100m);  //不为负，则加上追单的手工折扣
            }
            else if (number == 2)
            {
                // This branch writes ZlDeduct, reading the IsZhiDingZl flag together with the
                // Xz-named selector and rates.
                if (saleD.IsZhiDingZl == 1)
                {
                    if (saleD.XzZSelected == 0)
                        saleD.ZlDeduct = saleD.XzZDeduct * saleD.SaleAmount;
                    else
                        saleD.ZlDeduct = saleD.XzZDeduct / 100 * djje;
                }
                else
                {
                    if (saleD.XzSelected == 0)
                        saleD.ZlDeduct = decimal.Round(Convert.ToDecimal(saleD.ZlDeduct2 * saleD.SaleAmount) * decimal.Parse((zzkjrzdje / 100).ToString()), decimal_Point_Astrict);
                    else
                        saleD.ZlDeduct = saleD.ZlDeduct2 / 100 * djje;
                }
                if (saleD.ZlDeduct <= 0) saleD.ZlDeduct = 0;
                else saleD.ZlDeduct = saleD.ZlDeduct + saleD.ZlDeduct * (saleD.zdzl / 100m);
            }
            else if (number == 3)
            {
                // This branch writes XzDeduct, reading the IsZhiDingXz flag together with the
                // Zl-named selector and rates.
                if (saleD.IsZhiDingXz == 1)
                {
                    if (saleD.ZlZSelected == 0)
                        saleD.XzDeduct = saleD.ZlZDeduct * saleD.SaleAmount;
                    else
                        saleD.XzDeduct = saleD.ZlZDeduct / 100 * djje;
                }
                else
                {
                    if (saleD.ZlSelected == 0)
                        saleD.XzDeduct = decimal.Round(Convert.ToDecimal(saleD.XzDeduct2 * saleD.SaleAmount) * decimal.Parse((zzkjrzdje / 100).ToString()), decimal_Point_Astrict);
                    else
                        saleD.XzDeduct = saleD.XzDeduct2 / 100 * djje;
                }
                if (saleD.XzDeduct <= 0) saleD.XzDeduct = 0;
                else saleD.XzDeduct = saleD.XzDeduct + saleD.XzDeduct * (saleD.zdxz / 100m);
            }
        }
        /// <summary>
        /// 改变销售一条，计算金额信息
        /// </summary>
        /// <param name="saleD">单据信息</param>
        /// <param name="istrue">是否更新数据库</param>
        /// <param name="zhekou">折扣金额</param>
        private void ChengOne_TC_SaleDetail(MRMFMDL.SaleDetail saleD, bool istrue = false, decimal zhekou = 100)
        {
            // SaleMoney is refreshed first from quantity and unit price. The deduction steps below
            // do not read it.
            saleD.SaleMoney = saleD.SaleAmount * saleD.SalePrice;
            decimal djje;
            // All three percentage branches share this margin of ShouldMoney minus cost times
            // quantity.
            djje = saleD.ShouldMoney.Value - (saleD.Costing * saleD.SaleAmount).Value;   //开单金额-成本金额

            #region 重新计算Sf
            if (saleD.IsZhiDingSf == 1)
            {
                if (saleD.SfZSelected == 0)
                    saleD.SfDeduct = saleD.SfZDeduct * saleD.SaleAmount;    //1、设置追单有手工折扣，且手工折扣不需要每项平均分摊
                else
                    saleD.SfDeduct = saleD.SfZDeduct / 100 * djje;  //手工折扣需要每项平均分摊
            }
            else    //如果不是设置的追单
            {
                if (saleD.SfSelected == 0)
                {
                    decimal? zhanshi = saleD.SfDeduct2 * saleD.SaleAmount;      //未设置手工折扣，用第一列的数量计算保存的该项折扣金额
                    // Unlike DanGe_Cheng, the scale comes from the zhekou argument rather than
                    // ItemsRebate. When zhekou is 100, the product is kept as is and is not
                    // rounded. A null product stays null here instead of becoming 0.
                    if (zhanshi != null && zhekou != 100)
                        saleD.SfDeduct = decimal.Round(decimal.Multiply(decimal.Parse(zhanshi.ToString()), decimal.Parse((zhekou / 100).ToString())), decimal_Point_Astrict);     //如果折扣金额不为null且折扣不为100，则按设置的该项折扣金额乘以均摊折扣计算
                    else
                        saleD.SfDeduct = zhanshi;     //如果折扣金额为null或者折扣为100，这就直接按设置的折扣金额计算
                }
                else
                    saleD.SfDeduct = saleD.SfDeduct2 / 100 * djje; //设置了手工折扣，按开单金额计算
            }

            // The same clamp and zdsf uplift as in DanGe_Cheng, for example 20 with zdsf 10
            // becomes 22.
            if (saleD.SfDeduct <= 0) saleD.SfDeduct = 0;  //如果计算出来折扣金额为负数，则改为0
            else saleD.SfDeduct = saleD.SfDeduct + saleD.SfDeduct * (saleD.zdsf / 100m);  //不为负则加上追单的手工折扣

            #endregion

            #region 重新计算Xz
            // Sets ZlDeduct from the IsZhiDingZl flag with the Xz-named selector and rates, then
            // applies zdzl.
            if (saleD.IsZhiDingZl == 1)
            {
                if (saleD.XzZSelected == 0)
                    saleD.ZlDeduct = saleD.XzZDeduct * saleD.SaleAmount;
                else
                    saleD.ZlDeduct = saleD.XzZDeduct / 100 * djje;
            }
            else
            {
                if (saleD.XzSelected == 0)
                {
                    decimal? zhanshi = saleD.ZlDeduct2 * saleD.SaleAmount;
                    if (zhanshi != null && zhekou != 100)
                        saleD.ZlDeduct = decimal.Round(decimal.Multiply(decimal.Parse(zhanshi.ToString()), decimal.Parse((zhekou / 100).ToString())), decimal_Point_Astrict);
                    else
                        saleD.ZlDeduct = zhanshi;
                }
                else
                    saleD.ZlDeduct = saleD.ZlDeduct2 / 100 * djje;
            }

            if (saleD.ZlDeduct <= 0) saleD.ZlDeduct = 0;
            else saleD.ZlDeduct = saleD.ZlDeduct + saleD.ZlDeduct * (saleD.zdzl / 100m);

            #endregion

            #region 重新计算Zl

            // Sets XzDeduct from the IsZhiDingXz flag with the Zl-named selector and rates, then
            // applies zdxz.
            if (saleD.IsZhiDingXz == 1)
            {
                if (saleD.ZlZSelected == 0)
                    saleD.XzDeduct = saleD.ZlZDeduct * saleD.SaleAmount;
                else
                    saleD.XzDeduct = saleD.ZlZDeduct / 100 * djje;
            }
            else
            {
                if (saleD.ZlSelected == 0)
                {
                    decimal? zhanshi = (saleD.XzDeduct2 * saleD.SaleAmount);
                    if (zhanshi != null && zhekou != 100)
                        saleD.XzDeduct = decimal.Round(decimal.Multiply(decimal.Parse(zhanshi.ToString()), decimal.Parse((zhekou / 100).ToString())), decimal_Point_Astrict);
                    else
                        saleD.XzDeduct = zhanshi;
                }
                else
                    saleD.XzDeduct = saleD.XzDeduct2 / 100 * djje;
            }

            if (saleD.XzDeduct <= 0) saleD.XzDeduct = 0;
            else saleD.XzDeduct = saleD.XzDeduct + saleD.XzDeduct * (saleD.zdxz / 100m);

            #endregion

            // The line is saved only when istrue is set. By default the recomputed values stay in
            // memory on saleD.
            if (istrue)
            {
                dalsdetail.Update(saleD);
            }

        }
        #endregion
    }
}
