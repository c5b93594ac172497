/*
 * Drives the business summary tree on this form. A click on a node chooses which loader to run,
 * which grid to dock and raise, and which explanation text to show. The choice rests on substrings
 * of the node text, and sometimes on its parent's text or on whether it is a root. The click sets
 * the shared GetStart and GetEnd strings from the two date pickers. Each loader in this file
 * splices them into a filter string and asks a data object for a DataSet, so loaders must run
 * after those two fields are set. Each loader binds the first table to its own grid and writes the
 * row count to tsslcount; most also store a column total as a string in a form field, falling back
 * to "0" when nothing comes back.
 */
using System.Data;
using System.Windows.Forms;
namespace QuadaDor
{
	public partial class Frm_BusinessInfo : Form
	{

        /// <summary>
        /// 单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TVbusiness_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The node is looked up from the click coordinates. A click on empty space yields
            // null, and the handler stops before touching the dates or any grid.
            TreeNode tn = TVbusiness.GetNodeAt(e.X, e.Y);
            if (tn == null)
            {
                return;
            }
            // The pickers' text is padded to cover whole days: the start gets midnight and the end
            // gets the last second. A range from one day to the same day therefore still spans
            // that whole day. Every loader below reads these two fields.
            GetStart = dtp_Start.Text.ToString() + " 00:00:00";
            GetEnd = dtp_End.Text.ToString() + " 23:59:59";
            // Matching is by substring, not equality, so a node whose text carries extra content
            // such as a bracketed amount still matches. Most blocks below are independent ifs, so
            // one node can trigger several of them. The grid brought to front last ends up on top,
            // and tsslcount keeps the count from the last loader that ran.
            if (tn.Text.Trim().IndexOf("营业收入") != -1)
            {
                // The income node only shows its formula text. It runs no query and leaves
                // whatever grid was on top in place.
                string shuoming = "营业收入=收银营业下的收银现金+办卡营业+充值营业+补卡营业 -退卡营业-商品采购+采购退货+快捷消费下的\r\n" +
                "\r散客消费-快捷退款下的散客退款"; ;
                ShowShuoMing(shuoming);

            }
            if (tn.Text.Trim().IndexOf("现金收入") != -1)
            {
                string shuoming = "店里现金收入总额";
                ShowShuoMing(shuoming);
            }
            if (tn.Text.Trim().IndexOf("现金支出") != -1)
            {
                string shuoming = "总支出（退卡现金+商品采购+快捷退款的散客退款）";
                ShowShuoMing(shuoming);
            }
            // This chain is if/else if, so a node containing the checkout text takes the
            // all-payments view and never also runs the payment-specific branches below it.
            if (tn.Text.Trim().IndexOf("顾客结账") != -1)
            {
                string shuoming = "所有散客和会员消费的总金额（顾客结账界面的操作统计）。";
                ShowShuoMing(shuoming);
                GetCustExpense();
                // Docking to Fill makes the chosen grid take the whole area, and BringToFront puts
                // it above any other grid docked there earlier.
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
            }
            else if (tn.Text.Trim().IndexOf("收银现金") != -1)
            {
                GetCustExpenseCash();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                string shuoming = "散客和积分卡的会员的消费的总金额（顾客结账界面的操作统计）";
                ShowShuoMing(shuoming);


            }
            else if (tn.Text.Trim().IndexOf("收银卡内") != -1)
            {
                GetCustExpenseCardpay();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                string shuoming = "储折卡和赠款卡的会员的消费的总金额（顾客结账界面的操作统计）";
                ShowShuoMing(shuoming);
            }
            else if (tn.Text.Trim().IndexOf("收银银联") != -1)
            {
                GetCustExpenseYinLian();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                string shuoming = "散客和会员的银联卡消费的总金额（顾客结账界面的操作统计）";
                ShowShuoMing(shuoming);
            }
            else if (tn.Text.Trim().IndexOf("收银券") != -1)
            {
                GetCustExpenseQuan();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                string shuoming = "散客和会员的券消费的总金额（顾客结账界面的操作统计）";
                ShowShuoMing(shuoming);
            }
            else if (tn.Text.Trim().IndexOf("收银其它") != -1)
            {
                GetCustExpenseQiTa();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                string shuoming = "散客和会员的其它消费的总金额（顾客结账界面的操作统计）";
                ShowShuoMing(shuoming);
            }
            // The parent's text is read only after the node text matches, because && stops at the
            // first false test. The same label under different parents leads to different loaders,
            // as the later quick-consumption branch for this label shows.
            if (tn.Text.Trim().IndexOf("散客消费") != -1 && tn.Parent.Text.Trim().IndexOf("现金收入") != -1)
            {
                GetSkExpense();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                string shuoming = "散客消费的总金额（顾客结账界面的操作统计）";
                ShowShuoMing(shuoming);
            }
            // Member cash spending is shown in DGVvip rather than dgvExpense.
            if (tn.Text.Trim().IndexOf("会员消费") != -1 && tn.Parent.Text.Trim().IndexOf("现金收入") != -1)
            {
                GetVipExpense();
                DGVvip.Dock = DockStyle.Fill;
                DGVvip.BringToFront();
                string shuoming = "会员消费使用现金结账的总金额（顾客结账界面的操作统计），包括储折卡、赠款卡、积分卡使用现金结账那部分";
                ShowShuoMing(shuoming);
            }
            // The card-opening total and the member card-opening node form an else-if pair, so
            // only one of them runs. The member node reuses the cash loader.
            if (tn.Text.Trim().IndexOf("办卡营业") != -1)
            {
                GetCreateCard();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                string shuoming = "顾客办会员卡时办卡总金额";
                ShowShuoMing(shuoming);
            }
            else if (tn.Text.Trim().IndexOf("会员办卡") != -1)
            {
                GetCreateCardXianJin();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                string shuoming = "顾客办会员卡时办卡总金额";
                ShowShuoMing(shuoming);
            }
            // Each card-opening payment kind has its own if, so its block runs for any node whose
            // text contains that phrase. All of them dock and raise the same dgvcreatecard.
            if (tn.Text.Trim().IndexOf("办卡现金") != -1)
            {
                GetCreateCardXianJin();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                string shuoming = "顾客办会员卡时办卡现金总金额";
                ShowShuoMing(shuoming);
            }
            if (tn.Text.Trim().IndexOf("办卡银联") != -1)
            {
                GetCreateCardYinLian();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                string shuoming = "顾客办会员卡时银联总金额";
                ShowShuoMing(shuoming);
            }
            if (tn.Text.Trim().IndexOf("办卡券") != -1)
            {
                GetCreateCardQuan();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                string shuoming = "顾客办会员卡时券消费总金额";
                ShowShuoMing(shuoming);
            }
            if (tn.Text.Trim().IndexOf("办卡其它") != -1)
            {
                GetCreateCardQiTa();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                string shuoming = "顾客办会员卡时其它消费总金额";
                ShowShuoMing(shuoming);
            }
            // Recharge mirrors the card-opening layout: the total node uses GetVipRecharge, and
            // the member recharge node reuses the cash loader. Each payment kind has its own block
            // on dgvRecharge.
            if (tn.Text.Trim().IndexOf("充值营业") != -1)
            {
                GetVipRecharge();
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                string shuoming = "计次卡、储折卡、赠款卡、套餐卡充值的总金额";
                ShowShuoMing(shuoming);
            }
            else if (tn.Text.Trim().IndexOf("会员充值") != -1)
            {
                GetVipRechargeXianJin();
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                string shuoming = "计次卡、储折卡、赠款卡、套餐卡充值的总金额";
                ShowShuoMing(shuoming);
            }
            if (tn.Text.Trim().IndexOf("充值现金") != -1)
            {
                GetVipRechargeXianJin();
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                string shuoming = "计次卡、储折卡、赠款卡、套餐卡充值的现金总金额";
                ShowShuoMing(shuoming);
            }
            if (tn.Text.Trim().IndexOf("充值银联") != -1)
            {
                GetVipRechargeYinLian();
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                string shuoming = "计次卡、储折卡、赠款卡、套餐卡充值的银联总金额";
                ShowShuoMing(shuoming);
            }
            if (tn.Text.Trim().IndexOf("充值券") != -1)
            {
                GetVipRechargeQuan();
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                string shuoming = "计次卡、储折卡、赠款卡、套餐卡充值的券总金额";
                ShowShuoMing(shuoming);
            }
            if (tn.Text.Trim().IndexOf("充值其它") != -1)
            {
                GetVipRechargeQiTa();
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                string shuoming = "计次卡、储折卡、赠款卡、套餐卡充值的其它总金额";
                ShowShuoMing(shuoming);
            }
            // Both the card-return total and the cash card-return node call GetReturnCard, so they
            // show the same rows and differ only in the explanation text.
            if (tn.Text.Trim().IndexOf("退卡营业") != -1)
            {
                GetReturnCard();
                dgvreturn.Dock = DockStyle.Fill;
                dgvreturn.BringToFront();
                string shuoming = "会员退卡时店里应该退给客户的总金额";
                ShowShuoMing(shuoming);
            }
            else if (tn.Text.Trim().IndexOf("退卡现金") != -1)
            {
                GetReturnCard();
                dgvreturn.Dock = DockStyle.Fill;
                dgvreturn.BringToFront();
                string shuoming = "会员退卡时，店里应付会员的总金额";
                ShowShuoMing(shuoming);
            }
            // Either card-replacement label leads to the same loader and grid.
            if (tn.Text.Trim().IndexOf("补卡营业") != -1 || tn.Text.Trim().IndexOf("会员补卡") != -1)
            {
                GetVipChange();
                Dgvchange.Dock = DockStyle.Fill;
                Dgvchange.BringToFront();
                string shuoming = "补新卡所收取的卡成本费";
                ShowShuoMing(shuoming);
            }
            // Purchases and purchase returns use separate grids, and their loaders set buygoods
            // and cancelgoods respectively.
            if (tn.Text.Trim().IndexOf("商品采购") != -1)
            {
                GetBuyGoods();
                dgvbuygoods.Dock = DockStyle.Fill;
                dgvbuygoods.BringToFront();
                string shuoming = "采购商品所花费的成本总额";
                ShowShuoMing(shuoming);
            }
            if (tn.Text.Trim().IndexOf("采购退货") != -1)
            {
                GetReturnGoods();
                dgvReturnGoods.Dock = DockStyle.Fill;
                dgvReturnGoods.BringToFront();
                string shuoming = "采购商品退回产生的总额";
                ShowShuoMing(shuoming);
            }
            // The per-use card label can appear both as a root and as a child. The Parent == null
            // test limits this branch to the root, which lists per-use card spending. The child
            // form is handled further down as a quick-consumption query.
            if (tn.Text.Trim().IndexOf("计次消费") != -1)
            {
                if (tn.Parent == null)
                {
                    DGVtimes.Dock = DockStyle.Fill;
                    DGVtimes.BringToFront();
                    GetJcSpend();
                    string shuoming = "计次卡消费项目的总金额（消费项目原价统计）";
                    ShowShuoMing(shuoming);
                }
            }
            // This branch has no root-only check, so any node containing the package spending text
            // loads GetTcSpend into DGVTc.
            if (tn.Text.Trim().IndexOf("套餐消费") != -1)
            {
                string shuoming = "套餐卡消费项目的总金额（消费项目原价统计）";
                ShowShuoMing(shuoming);
                DGVTc.Dock = DockStyle.Fill;
                DGVTc.BringToFront();
                GetTcSpend();
            }
            // At the root, the quick-consumption node lists every quick record of type 0, whether
            // or not a card number is present. The same label under the cash income node is
            // handled separately below and lists only walk-in rows.
            if (tn.Text.Trim().IndexOf("快捷消费") != -1)
            {
                if (tn.Parent == null)
                {
                    GetAllKuaiJie(0);
                    dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                    dgvKuaiJieSanKe.BringToFront();
                    string shuoming = "散客和会员消费的总金额（快捷消费界面的操作统计）";
                    ShowShuoMing(shuoming);
                }
            }
            // The refund root passes -1, which GetAllKuaiJie turns into XiaoFeiType '-1'.
            if (tn.Text.Trim().IndexOf("快捷退款") != -1)
            {
                if (tn.Parent == null)
                {
                    GetAllKuaiJie(-1);
                    dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                    dgvKuaiJieSanKe.BringToFront();
                    string shuoming = "散客和会员退款的总金额（快捷消费界面的操作统计）";
                    ShowShuoMing(shuoming);
                }
            }
            // The walk-in and member children of the quick-consumption and quick-refund nodes pass
            // a customer kind and a type code to GetAllKuaiJieSKOrVip. "SK" rows go to
            // dgvKuaiJieSanKe, and the others go to dgvKuaiJieVip.
            if (tn.Text.Trim().IndexOf("散客消费") != -1 && tn.Parent.Text.Trim().IndexOf("快捷消费") != -1)
            {
                GetAllKuaiJieSKOrVip("SK", "0");
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                string shuoming = "散客消费的总金额（快捷消费界面的操作统计）";
                ShowShuoMing(shuoming);
            }
            if (tn.Text.Trim().IndexOf("会员消费") != -1 && tn.Parent.Text.Trim().IndexOf("快捷消费") != -1)
            {
                GetAllKuaiJieSKOrVip("VIP", "0");
                dgvKuaiJieVip.Dock = DockStyle.Fill;
                dgvKuaiJieVip.BringToFront();
                string shuoming = "储折卡、赠款卡、积分卡会员消费的总金额（快捷消费界面的操作统计）";
                ShowShuoMing(shuoming);
            }
            // A per-use child passes "jc", which GetAllKuaiJieSKOrVip treats as neither SK nor
            // VIP. It therefore selects card rows whose item is the per-use quick-consumption
            // item.
            if (tn.Text.Trim().IndexOf("计次消费") != -1 && tn.Parent != null)
            {

                GetAllKuaiJieSKOrVip("jc", "0");
                dgvKuaiJieVip.Dock = DockStyle.Fill;
                dgvKuaiJieVip.BringToFront();
                string shuoming = "储折卡、赠款卡、积分卡会员消费的总金额（快捷消费界面的操作统计）";
                ShowShuoMing(shuoming);
            }
            if (tn.Text.Trim().IndexOf("散客退款") != -1 && tn.Parent.Text.Trim().IndexOf("快捷退款") != -1)
            {
                GetAllKuaiJieSKOrVip("SK", "-1");
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                string shuoming = "散客退款的总金额（快捷消费界面的操作统计）";
                ShowShuoMing(shuoming);
            }
            if (tn.Text.Trim().IndexOf("会员退款") != -1 && tn.Parent.Text.Trim().IndexOf("快捷退款") != -1)
            {
                GetAllKuaiJieSKOrVip("VIP", "-1");
                dgvKuaiJieVip.Dock = DockStyle.Fill;
                dgvKuaiJieVip.BringToFront();
                string shuoming = "储折卡、赠款卡、积分卡会员退款的总金额（快捷消费界面的操作统计）";
                ShowShuoMing(shuoming);
            }
            // Under the cash income node, the quick-consumption child lists walk-in rows of type 0
            // only. Under the cash expense node, the quick-refund child lists walk-in rows of type
            // -1. The explicit Parent != null checks keep root nodes out.
            if (tn.Text.Trim().IndexOf("快捷消费") != -1 && tn.Parent != null && tn.Parent.Text.Trim().IndexOf("现金收入") != -1)
            {
                GetAllKuaiJieSKOrVip("SK", "0");
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                string shuoming = "店里现金收入总额";
                ShowShuoMing(shuoming);
            }
            if (tn.Text.Trim().IndexOf("快捷退款") != -1 && tn.Parent != null && tn.Parent.Text.Trim().IndexOf("现金支出") != -1)
            {
                GetAllKuaiJieSKOrVip("SK", "-1");
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                string shuoming = "散客退款的总金额（快捷消费界面的操作统计）";
                ShowShuoMing(shuoming);
            }
            // Daily income and daily expense come from the same source, filtered by operation
            // type, into two separate grids.
            if (tn.Text.Trim().IndexOf("日常收入") != -1)
            {
                Dianneishouzhi4shouru();
                dgvDianshouzhi.Dock = DockStyle.Fill;
                dgvDianshouzhi.BringToFront();
                string shuoming = "日常收入";
                ShowShuoMing(shuoming);
            }
            if (tn.Text.Trim().IndexOf("日常支出") != -1)
            {
                Dianneishouzhi4zhichu();
                dgvzhichu.Dock = DockStyle.Fill;
                dgvzhichu.BringToFront();
                string shuoming = "日常支出";
                ShowShuoMing(shuoming);
            }
            // The heading above the grids takes the node text up to the first 【. For example,
            // "营业收入【123.00】" gives "营业收入"; text without that mark is used whole.
            if (tn.Text.Trim().IndexOf("【") == -1)
            {
                lblShowDgv.Text = tn.Text.Trim();
            }
            else
            {
                lblShowDgv.Text = tn.Text.Trim().Substring(0, tn.Text.Trim().IndexOf("【"));
            }



        }

        /// <summary>
        /// 获取快捷消费
        /// 数据源
        /// </summary>
        /// <param name="p"></param>
        private void GetAllKuaiJie(int p)
        {
            // The count is reset first, so an empty result leaves it at 0; the else branches below
            // only unbind the grid.
            tsslcount.Text = "0";
            // p works as a switch: 0 selects XiaoFeiType '0', and any other value, such as -1 from
            // the refund root, selects '-1'. Both branches fill dgvKuaiJieSanKe.
            if (p == 0)
            {
                // The filter is built as text, with the bounds wrapped in #, the date literal form
                // of Access SQL. The ordering, newest first, is part of the same string.
                DataSet ds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='0'  order by XiaoFeiTime desc ", "");
                // Rows are bound only when the first table exists and is non-empty.
                // AutoGenerateColumns is turned off so only the columns set up on the grid show,
                // and ClearSelection drops the default first-row highlight.
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    dgvKuaiJieSanKe.AutoGenerateColumns = false;
                    dgvKuaiJieSanKe.DataSource = ds.Tables[0];
                    dgvKuaiJieSanKe.ClearSelection();
                    tsslcount.Text = dgvKuaiJieSanKe.Rows.Count.ToString();
                }
                else
                {
                    dgvKuaiJieSanKe.DataSource = null;
                }
            }
            else
            {
                DataSet ds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='-1'  order by XiaoFeiTime desc ", "");
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    dgvKuaiJieSanKe.AutoGenerateColumns = false;
                    dgvKuaiJieSanKe.DataSource = ds.Tables[0];
                    dgvKuaiJieSanKe.ClearSelection();
                    tsslcount.Text = dgvKuaiJieSanKe.Rows.Count.ToString();
                }
                else
                {
                    dgvKuaiJieSanKe.DataSource = null;
                }
            }
        }

        /// <summary>
        /// Lists quick records of one customer kind and one type code for the period. SkOrVip "SK"
        /// keeps rows with an empty or null KaHao. "VIP" keeps rows with a card number whose item
        /// is not the per-use quick item. Any other value keeps card rows whose item is that
        /// per-use item. xiaoFeiOrTuiKuai is quoted into the filter as the XiaoFeiType value;
        /// callers here pass "0" or "-1".
        /// </summary>
        private void GetAllKuaiJieSKOrVip(string SkOrVip, string xiaoFeiOrTuiKuai)
        {
            if (SkOrVip == "SK")
            {
                // Walk-in rows are those with no card number, and both the empty string and NULL
                // count as none.
                DataSet ds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and ( KaHao ='' or KaHao is null ) and XiaoFeiType='" + xiaoFeiOrTuiKuai + "'  order by XiaoFeiTime desc ", "");
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    dgvKuaiJieSanKe.AutoGenerateColumns = false;
                    dgvKuaiJieSanKe.DataSource = ds.Tables[0];
                    dgvKuaiJieSanKe.ClearSelection();
                    tsslcount.Text = dgvKuaiJieSanKe.Rows.Count.ToString();
                }
                else
                {
                    // Unlike GetAllKuaiJie, each branch here resets tsslcount itself on an empty
                    // result.
                    dgvKuaiJieSanKe.DataSource = null;
                    tsslcount.Text = "0";
                }
            }
            else if (SkOrVip == "VIP")
            {
                DataSet ds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiXiangMu <> '计次卡快捷消费' and  KaHao <> '' and KaHao is not null and XiaoFeiType='" + xiaoFeiOrTuiKuai + "'  order by XiaoFeiTime desc ", "");
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    dgvKuaiJieVip.AutoGenerateColumns = false;
                    dgvKuaiJieVip.DataSource = ds.Tables[0];
                    dgvKuaiJieVip.ClearSelection();
                    tsslcount.Text = dgvKuaiJieVip.Rows.Count.ToString();
                }
                else
                {
                    dgvKuaiJieVip.DataSource = null;
                    tsslcount.Text = "0";
                }
            }
            else
            {
                // This fallback branch is reached for "jc". It tests the per-use item for equality
                // where the VIP branch tests inequality, so together they split carded rows
                // without overlap.
                DataSet ds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and KaHao <> ''and XiaoFeiXiangMu = '计次卡快捷消费' and KaHao is not null and XiaoFeiType='" + xiaoFeiOrTuiKuai + "'  order by XiaoFeiTime desc ", "");
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    dgvKuaiJieVip.AutoGenerateColumns = false;
                    dgvKuaiJieVip.DataSource = ds.Tables[0];
                    dgvKuaiJieVip.ClearSelection();
                    tsslcount.Text = dgvKuaiJieVip.Rows.Count.ToString();
                }
                else
                {
                    dgvKuaiJieVip.DataSource = null;
                    tsslcount.Text = "0";
                }
            }
        }


        private void GetCustExpenseCardpay()
        {
            // Lists checkout rows with a nonzero card payment for the period and sets khCardPay to
            // their total. Members whose card type is the per-use card are dropped through a
            // subquery on VipInfo. Two queries run with the same filter: the view result fills
            // dgvExpense, and the dalsm result is only summed.
            DataSet ds = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CardPay <>0 and CardPay is not null order by CreateTime desc ");
             DataSet dssum = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd
                + @"# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CardPay<>0 and CardPay is not null  order by CreateTime desc ");
            // Only ds is tested for rows, so the total is computed only when there is something to
            // show; otherwise khCardPay falls back to "0".
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];
                // DataTable.Compute returns DBNull when there is nothing to sum, and DBNull's
                // ToString is an empty string, which this test catches. For example, CardPay
                // values 30 and 20.5 give "50.5", while no non-null values give "" and the field
                // becomes "0".
                if (dssum.Tables[0].Compute("Sum(CardPay)", "1=1").ToString() != "")
                {
                    khCardPay = dssum.Tables[0].Compute("Sum(CardPay)", "1=1").ToString();
                }
                else
                {
                    khCardPay = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();

            }
            else
            {
                dgvExpense.DataSource = null;
                khCardPay = "0";
                tsslcount.Text = "0";
            }
        }

        private void GetCustExpenseCash()
        {
            // Follows the same two-query pattern as the card-payment loader, but on CashPay, and
            // stores the total in khSpendCash.
            DataSet ds = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CashPay<>0 and CashPay is not null  order by CreateTime desc ");
            DataSet dssum = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd
             + @"# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CashPay<>0 and CashPay is not null  order by CreateTime desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];
                if (dssum.Tables[0].Compute("Sum(CashPay)", "1=1").ToString() != "")
                {
                    khSpendCash = dssum.Tables[0].Compute("Sum(CashPay)", "1=1").ToString();
                }
                else
                {
                    khSpendCash = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();

            }
            else
            {
                dgvExpense.DataSource = null;
                khSpendCash = "0";
                tsslcount.Text = "0";
            }
        }

        private void GetCustExpense()
        {
            // Lists all checkout rows for the period except per-use card members, with no payment
            // filter. The summed query also drops rows with a null TotalFact, and the total goes
            // to khSpendmoney.
            DataSet ds = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡')  order by CreateTime desc ");
            DataSet dssum = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd
                + @"# and TotalFact is not null and VipCode not in (select VipCode from VipInfo where CardType='计次卡')  order by CreateTime desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];
                if (dssum.Tables[0].Compute("Sum(TotalFact)", "1=1").ToString() != "")
                {
                    khSpendmoney = dssum.Tables[0].Compute("Sum(TotalFact)", "1=1").ToString();
                }
                else
                {
                    khSpendmoney = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                khSpendmoney = "0";
                tsslcount.Text = "0";
            }
        }

        //计次卡消费
        private void GetJcSpend()
        {
            // Lists spending for cards of the per-use type, matched by CardNum, and leaves out
            // rows whose card number is 散客.
            DataSet ds = dalVip.GetListVipSpend(" CardNum in (select CardNum from VipInfo where CardType='计次卡') and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客'  order by CreateTime desc ");
            DataSet dssum = dalsm.GetList("VipCode in (select VipCode from VipInfo where CardType='计次卡') and CreateTime between #" + GetStart + "# and #" + GetEnd
                + @"# and CardNum<>'散客'  order by CreateTime desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                DGVtimes.AutoGenerateColumns = false;
                DGVtimes.DataSource = ds.Tables[0];
                // JcSpend is summed from SaleAmount in ds itself, so it matches the rows shown in
                // DGVtimes.
                if (ds.Tables[0].Compute("Sum(SaleAmount)", "1=1").ToString() != "")
                {
                    JcSpend = ds.Tables[0].Compute("Sum(SaleAmount)", "1=1").ToString();
                }
                else
                {
                    JcSpend = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
            }
            else
            {
                DGVtimes.DataSource = null;
                JcSpend = "0";
                tsslcount.Text = "0";
            }
        }

        //套餐卡消费
        public void GetTcSpend()
        {
            // Package-card spending comes from GetListTcVipSpend for the grid. TcSpend is summed
            // from TotalShould in the dalsm result, which matches members by VipCode rather than
            // CardNum.
            DataSet ds = dalVip.GetListTcVipSpend(" CardNum in (select CardNum from VipInfo where CardType='套餐卡') and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客'  order by CreateTime desc ");
            DataSet dssum = dalsm.GetList( "VipCode in (select VipCode from VipInfo where CardType='套餐卡') and CreateTime between #" + GetStart + "# and #" + GetEnd
                + @"# and CardNum<>'散客'  order by CreateTime desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                DGVTc.AutoGenerateColumns = false;
                DGVTc.DataSource = ds.Tables[0];
                if (dssum.Tables[0].Compute("Sum(TotalShould)", "1=1").ToString() != "")
                {
                    TcSpend = dssum.Tables[0].Compute("Sum(TotalShould)", "1=1").ToString();
                }
                else
                {
                    TcSpend = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
            }
            else
            {
                DGVTc.DataSource = null;
                TcSpend = "0";
                tsslcount.Text = "0";
            }
        }



        //采购退货
        private void GetReturnGoods()
        {
            // Purchase returns are filtered on BCCreateTime.
            DataSet ds = dalcancel.GetListForCancel(@"BCCreateTime between #" + GetStart + "# and #" + GetEnd
           + @"#  order by BCCreateTime desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvReturnGoods.AutoGenerateColumns = false;
                dgvReturnGoods.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvReturnGoods.ClearSelection();
                // cancelgoods is summed from CancelMoney over the same rows that are shown, after
                // the count and selection are set.
                if (ds.Tables[0].Compute("Sum(CancelMoney)", "1=1").ToString() != "")
                {
                    cancelgoods = ds.Tables[0].Compute("Sum(CancelMoney)", "1=1").ToString();
                }
                else
                {
                    cancelgoods = "0";
                }
            }
            else
            {
                dgvReturnGoods.DataSource = null;
                cancelgoods = "0";
                tsslcount.Text = "0";
            }

        }

        //将总额写入dgv中每一行的总额列
        private void SetZongMoney(string va)
        {
            // Writes the same string into the Column13 cell of every row, so each row shows the
            // grand total rather than its own amount. It must run after the grid is bound; with no
            // rows the loop does nothing.
            for (int i = 0; i < dgvbuygoods.Rows.Count; i++)
            {
                dgvbuygoods.Rows[i].Cells["Column13"].Value = va.ToString();
            }
        }
        //采购
        private void GetBuyGoods()
        {
            //商品采购成本总额
            DataSet ds = dalgoods.GetListBuyGoodsByView(@"BuyDate between #" + GetStart + "# and #" + GetEnd
            + @"# and BuyDetailMoney is not null   order by BuyDate desc ");
            // The filter drops rows with a null BuyDetailMoney, so every shown row carries an
            // amount. buygoods is their sum; for example, 100 and 45.5 give "145.5".
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvbuygoods.AutoGenerateColumns = false;
                dgvbuygoods.DataSource = ds.Tables[0];
                if (ds.Tables[0].Compute("Sum(BuyDetailMoney)", "1=1").ToString() != "")
                {
                    buygoods = ds.Tables[0].Compute("Sum(BuyDetailMoney)", "1=1").ToString();
                }
                else
                {
                    buygoods = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                // Stamping happens after buygoods is computed and after binding, so each row
                // receives the final total.
                SetZongMoney(buygoods);
                dgvbuygoods.ClearSelection();
            }
            else
            {
                dgvbuygoods.DataSource = null;
                buygoods = "0";
                tsslcount.Text = "0";
            }
        }


        //退卡
        private void GetReturnCard()
        {
            // Card returns for the period fill dgvreturn, and the time column is named with its
            // VipReturn table prefix.
            DataSet ds = dalreturn.GetVipReturnList(@"VipReturn.CreateTime between #" + GetStart + "# and #" + GetEnd
            + @"# order by VipReturn.CreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvreturn.AutoGenerateColumns = false;
                dgvreturn.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvreturn.ClearSelection();
                // returncard is the sum of FactReturn over the rows shown.
                if (ds.Tables[0].Compute("Sum(FactReturn)", "1=1").ToString() != "")
                {
                    returncard = ds.Tables[0].Compute("Sum(FactReturn)", "1=1").ToString();
                }
                else
                {
                    returncard = "0";
                }

            }
            else
            {
                dgvreturn.DataSource = null;
                // On an empty result the count text keeps spaces around the 0, and returncard
                // still falls back to "0".
                tsslcount.Text = " 0 ";
                returncard = "0";
            }
        }




        private void GetVipRecharge()
        {
            // The filter and the ordering are passed as two separate arguments here, unlike the
            // single-string filters elsewhere.
            DataSet ds = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# ", " Order by VRCreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvRecharge.ClearSelection();
                // rechargeMoney is the sum of VRFactMoney over the shown rows.
                if (ds.Tables[0].Compute("Sum(VRFactMoney)", "1=1").ToString() != "")
                {
                    rechargeMoney = ds.Tables[0].Compute("Sum(VRFactMoney)", "1=1").ToString();
                }
                else
                {
                    rechargeMoney = "0";
                }

            }
            else
            {
                dgvRecharge.DataSource = null;
                tsslcount.Text = " 0 ";
                rechargeMoney = "0";
            }
        }



        //日常收支4收入
        private void Dianneishouzhi4shouru()
        {
            DataSet ds1 = null;

            // Daily records are split by Caozuotype. This loader keeps income rows whose
            // Caozuotime lies within both bounds inclusive, and sums Duoshaomoney into
            // dianneishouru.
            ds1 = shouzhibll.GetList("Caozuotype ='收入' and Caozuotime >=#" + GetStart + "# and Caozuotime<=#" + GetEnd + "#");

            // An empty result unbinds dgvDianshouzhi and resets the total, so a previous period's
            // figure is not kept.
            if (ds1.Tables[0].Rows.Count > 0)
            {
                dgvDianshouzhi.AutoGenerateColumns = false;
                dgvDianshouzhi.DataSource = ds1.Tables[0];
                tsslcount.Text = ds1.Tables[0].Rows.Count.ToString();
                dgvDianshouzhi.ClearSelection();
                if (ds1.Tables[0].Compute("Sum(Duoshaomoney)", "1=1").ToString() != "")
                {
                    dianneishouru = ds1.Tables[0].Compute("Sum(Duoshaomoney)", "1=1").ToString();
                }
                else
                {
                    dianneishouru = "0";
                }

            }
            else
            {
                dgvDianshouzhi.DataSource = null;
                tsslcount.Text = " 0 ";
                dianneishouru = "0";
            }
        }

        //日常收支4支出
        private void Dianneishouzhi4zhichu()
        {

            DataSet ds1 = null;

            // Works the same as the income loader but with Caozuotype '支出', filling dgvzhichu and
            // dianneizhichu.
            ds1 = shouzhibll.GetList("Caozuotype ='支出' and Caozuotime >=#" + GetStart + "# and Caozuotime<=#" + GetEnd + "#");

            if (ds1.Tables[0].Rows.Count > 0)
            {
                dgvzhichu.AutoGenerateColumns = false;
                dgvzhichu.DataSource = ds1.Tables[0];
                tsslcount.Text = ds1.Tables[0].Rows.Count.ToString();
                dgvzhichu.ClearSelection();
                if (ds1.Tables[0].Compute("Sum(Duoshaomoney)", "1=1").ToString() != "")
                {
                    dianneizhichu = ds1.Tables[0].Compute("Sum(Duoshaomoney)", "1=1").ToString();
                }
                else
                {
                    dianneizhichu = "0";
                }

            }
            else
            {
                // Clearing both the grid and the total on an empty period keeps the shown rows and
                // the stored figure consistent.
                dgvzhichu.DataSource = null;
                dianneizhichu = "0";
                tsslcount.Text = " 0 ";
            }
        }
	}
}
