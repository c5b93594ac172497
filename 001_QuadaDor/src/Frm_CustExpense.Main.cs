/*
 * Runs a checkout form that lets a cashier build a sale slip from service and goods trees and then
 * settle it. Each line is written to SaleDetail under the number in txtNum as soon as it is added.
 * After every change the grid is reloaded from the database, and GetTotalMoney rebuilds total and
 * should and resets the payment split. Checkout reads the member state left by the card query
 * (getcardnum, Spell, GetCardType, lblSyTimes) and validates the split. It then commits SaleMain,
 * detail, member, package and payment rows in one transaction, reduces stock and resets everything
 * for a new slip. Closing the form deletes detail rows that never reached SaleMain.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace QuadaDor
{
    /// <summary>
    /// 顾客结账：会员查询、商品/服务/套餐开单、结账（本部分：字段、初始化、单据绑定与合计、结账）
    /// </summary>
    public partial class Frm_CustExpense : Form
    {
        #region 变量
        /// <summary>
        /// 短信（短信猫发送）
        /// </summary>
        public GongGongData dataDuanXin = new GongGongData();
        /// <summary>
        /// The data-access objects are created once per form and reused by every handler, so their
        /// instances live as long as the form.
        /// </summary>
        private ComLib dqlib = new ComLib();
        private MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();
        private MRMFDAL.DiscountCard daldisc = new MRMFDAL.DiscountCard();
        private MRMFDAL.TimesCard daltimes = new MRMFDAL.TimesCard();
        private MRMFDAL.GrantCard dalgrant = new MRMFDAL.GrantCard();
        private MRMFDAL.PackageCard dalpkgc = new MRMFDAL.PackageCard();
        private MRMFDAL.ServeSort dalssort = new MRMFDAL.ServeSort();
        private MRMFDAL.ServeInfo dalserve = new MRMFDAL.ServeInfo();
        private MRMFDAL.GoodsSort dalgsort = new MRMFDAL.GoodsSort();
        private MRMFDAL.GoodsInfo dalgoods = new MRMFDAL.GoodsInfo();
        private MRMFDAL.BuyCancel dalcancel = new MRMFDAL.BuyCancel();
        private MRMFDAL.StockInfo dalstock = new MRMFDAL.StockInfo();
        private MRMFDAL.SaleDetail dalsdetail = new MRMFDAL.SaleDetail();
        private MRMFDAL.VipTcSub dalVipTcSub = new MRMFDAL.VipTcSub();
        private MRMFMDL.StockInfo mdlstock = new MRMFMDL.StockInfo();
        private MRMFMDL.VipTcSub mdlVipTcSub = new MRMFMDL.VipTcSub();
        /// <summary>
        /// 当前选中的套餐项目
        /// </summary>
        private DataRow dsTempTaoCanItem;
        private Wangluohelper wanghelper = new Wangluohelper();
        /// <summary>
        /// 读卡器读出的射频卡资料
        /// </summary>
        private ShePinCardModal CardModal = new ShePinCardModal();
        /// <summary>
        /// 读卡方式：射频卡（读卡器读出）或磁条卡（输入卡号）
        /// </summary>
        private string CardType = "磁条卡";
        private string GetPwd = "";
        /// <summary>
        /// 会员卡类型（储值卡、赠款卡、计次卡、套餐卡、积分卡、外店卡）
        /// </summary>
        private string GetCardType = "";
        private string KaMingNeiRong = "";
        private string YuENeiRong = "";
        private string getvipname = "";
        private string getviptel = "";
        private string getcardnum = "";
        /// <summary>
        /// 会员编号
        /// </summary>
        private string Spell = "";
        private string WaiDianKaDaiMa = "";
        private string kaming = "";
        /// <summary>
        /// 计次卡可用的服务
        /// </summary>
        private string SerInfo = "";
        /// <summary>
        /// 手工单号
        /// </summary>
        private string GetSg = "";
        private string GetEmpname = "";
        /// <summary>
        /// 当前单据所属的卡号和单号（换人时清除未结账的明细）
        /// </summary>
        private string strTmpCardNum = "";
        private string strTmpSaleNum = "";
        private string yue = "";
        private string xiaofei = "";
        /// <summary>
        /// Rebates are percentages, matching the rebate / 100 arithmetic in
        /// dgvSaleInfo_CellEndEdit, so 100 means full price.
        /// </summary>
        private decimal GoodsRebate = 100;
        private decimal ServeRebate = 100;
        private decimal DingJiaRebate = 100;
        private decimal TangRanRebate = 100;
        private decimal MeiRongRebate = 100;
        private decimal QitaRebate = 100;
        /// <summary>
        /// 单据合计：消费金额与应收金额
        /// </summary>
        private decimal total = 0.00M;
        private decimal should = 0.00M;
        /// <summary>
        /// 金额保留的小数位数
        /// </summary>
        private int decimal_Point_Astrict = 2;
        /// <summary>
        /// 为真时计次卡不自动开单
        /// </summary>
        private bool IsXiaodan = false;
        #endregion

        public Frm_CustExpense()
        {
            InitializeComponent();
        }

        private void Frm_CustExpense_Load(object sender, EventArgs e)
        {
            // Detail rows are saved under this number long before a SaleMain row exists, which is
            // why closing or resetting has to deal with leftovers.
            txtNum.Text = DbHelperSQL.GetMaxNum("SaleNum", "SaleDetail", "XF");
            // Selecting walk-in raises rdbSk_CheckedChanged, which shows panel4 and enables
            // tabControl2.
            rdbSk.Checked = true;
            IntialInfo();
        }

        /// <summary>
        /// Detail rows for the current number are dropped on close unless checkout already created
        /// the SaleMain row.
        /// </summary>
        private void Frm_CustExpense_FormClosing(object sender, FormClosingEventArgs e)
        {
            //未结账的明细不保留
            clearOtherInfo(txtNum.Text.Trim());
        }

        #region 初始化
        /// <summary>
        /// 加载商品、服务分类树（商品节点提示库存个数），恢复搜索框提示
        /// </summary>
        private void IntialInfo()
        {
            label13.Text = "";
            lblShangpin.Visible = false;
            lblItems.Visible = false;
            // Placeholder text is put back in both search boxes, so any search handler has to
            // ignore it.
            txtGoods.Text = "可输入名称/助记符后敲回车键";
            txtServe.Text = "可输入名称/助记符后敲回车键";

            tvGoods.Nodes.Clear();
            // The order of the returned rows decides which categories become the discount
            // categories; with fewer rows than needed the remaining slots get an empty string.
            DataTable gsort = dalgsort.GetList("").Tables[0];
            // 前两个商品分类按商品折扣、定价折扣打折
            Comment.Shangpin1 = gsort.Rows.Count > 0 ? gsort.Rows[0]["SortName"].ToString() : "";
            Comment.Shangpin2 = gsort.Rows.Count > 1 ? gsort.Rows[1]["SortName"].ToString() : "";
            foreach (DataRow dr in gsort.Rows)
            {
                TreeNode tn = new TreeNode(dr["SortName"].ToString());
                // Category nodes carry the trimmed SortCode used to filter their children, and
                // leaf nodes carry the item code that the click handlers look up.
                tn.Tag = dr["SortCode"].ToString().Trim();
                foreach (DataRow dw in dalgoods.GetList("SortCode='" + EscapeSqlText(tn.Tag.ToString()) + "'").Tables[0].Rows)
                {
                    TreeNode tdn = new TreeNode(dw["GoodsName"].ToString());
                    tdn.Tag = dw["GoodsCode"].ToString();
                    // One query per goods item sums GoodsAmount over every StockInfo row for the
                    // code, so the tooltip shows stock across all suppliers, unlike QueryStock,
                    // which reads a single supplier row.
                    tdn.ToolTipText = Convert.ToString(DbHelperSQL.GetSingle("select sum(GoodsAmount) from StockInfo where GoodsCode=?", tdn.Tag));
                    tn.Nodes.Add(tdn);
                }
                tvGoods.Nodes.Add(tn);
            }
            tvGoods.ExpandAll();

            tvServe.Nodes.Clear();
            DataTable ssort = dalssort.GetList("").Tables[0];
            // 前四个服务分类依次按美容、服务、烫染、其它折扣打折
            Comment.Fuwu1 = ssort.Rows.Count > 0 ? ssort.Rows[0]["SortName"].ToString() : "";
            Comment.Fuwu2 = ssort.Rows.Count > 1 ? ssort.Rows[1]["SortName"].ToString() : "";
            Comment.Fuwu3 = ssort.Rows.Count > 2 ? ssort.Rows[2]["SortName"].ToString() : "";
            Comment.Fuwu4 = ssort.Rows.Count > 3 ? ssort.Rows[3]["SortName"].ToString() : "";
            foreach (DataRow dr in ssort.Rows)
            {
                TreeNode tn = new TreeNode(dr["SortName"].ToString());
                tn.Tag = dr["SortCode"].ToString().Trim();
                foreach (DataRow dw in dalserve.GetList("ServeSort='" + EscapeSqlText(tn.Tag.ToString()) + "'").Tables[0].Rows)
                {
                    TreeNode tdn = new TreeNode(dw["ServeName"].ToString());
                    tdn.Tag = dw["ServeCode"].ToString();
                    tn.Nodes.Add(tdn);
                }
                tvServe.Nodes.Add(tn);
            }
            tvServe.ExpandAll();
            tvGoods.Enabled = true;
            tvServe.Enabled = true;
        }
        #endregion

        #region 单据
        /// <summary>
        /// 按消费单号绑定单据明细并计算合计
        /// </summary>
        private void BindDgv(string saleNum)
        {
            // The grid is bound to a freshly loaded table ordered by ID, so lines appear in the
            // order they were added and any unsaved cell edit is replaced.
            dgvSaleInfo.DataSource = dalsdetail.GetList("SaleNum='" + EscapeSqlText(saleNum) + "' order by ID").Tables[0];
            GetTotalMoney();
        }

        /// <summary>
        /// 删除该单号未结账的明细（换人或关闭窗口时）
        /// </summary>
        private void clearOtherInfo(string saleNum)
        {
            // The subquery limits the delete to slips with no SaleMain row, so a slip that was
            // already checked out keeps its details.
            DbHelperSQL.ExecuteSql("delete from SaleDetail where SaleNum=? and SaleNum not in (select SaleNum from SaleMain)", saleNum);
        }

        /// <summary>
        /// 合计：消费金额（第5列）、应收金额（第7列）；实收默认为应收，由现金支付
        /// </summary>
        private void GetTotalMoney()
        {
            // Columns are read by position (index 4 for SaleMoney, 6 for ShouldMoney); with rows
            // of 100/80 and 50/50, total is 150, should is 130 and cash starts at 130.
            total = 0.00M;
            should = 0.00M;
            foreach (DataGridViewRow dr in dgvSaleInfo.Rows)
            {
                total += ChangeDataToD(Convert.ToString(dr.Cells[4].Value));
                should += ChangeDataToD(Convert.ToString(dr.Cells[6].Value));
            }
            lblTtoal.Text = total.ToString();
            lblCount.Text = should.ToString();
            nudFact.Value = should;
            nudCardPay.Value = 0;
            nudCash.Value = should;
            nudWeiXin.Value = 0;
            nudZhiFuBao.Value = 0;
            nudYinLian.Value = 0;
            nudQuan.Value = 0;
            nudQiTa.Value = 0;
        }

        /// <summary>
        /// 文本转为金额（按小数位数取舍），不是数字时为0
        /// </summary>
        private decimal ChangeDataToD(string data)
        {
            decimal d;
            // Text that does not parse, including an empty cell, counts as 0, so a bad cell lowers
            // the totals instead of throwing.
            if (decimal.TryParse(data, out d))
            {
                return decimal.Round(d, decimal_Point_Astrict);
            }
            return 0;
        }

        /// <summary>
        /// 商品（编号、供应商）的库存数量，没有库存记录时为0
        /// </summary>
        private string QueryStock(string code, string supp)
        {
            // The lookup is per supplier; a missing StockInfo row gives null, which is reported as
            // "0".
            object amount = DbHelperSQL.GetSingle("select GoodsAmount from StockInfo where GoodsCode=? and SuppName=?", code, supp);
            return amount == null ? "0" : amount.ToString();
        }

        /// <summary>
        /// 修改数量后重算该行的金额、应收和提成并保存
        /// </summary>
        private void dgvSaleInfo_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow dr = dgvSaleInfo.Rows[e.RowIndex];
            decimal amount = ChangeDataToD(Convert.ToString(dr.Cells["SaleAmount"].Value));
            // The stored row is reloaded by ID, so price and rebate come from the database, not
            // from other grid cells.
            MRMFMDL.SaleDetail saleD = dalsdetail.GetModel(Convert.ToInt32(dr.Cells["ID"].Value));
            // A zero or negative quantity, or a row that no longer exists, is not saved; rebinding
            // puts the stored values back into the grid.
            if (saleD == null || amount <= 0)
            {
                BindDgv(txtNum.Text.Trim());
                return;
            }
            // A missing rebate counts as full price, 100.
            decimal rebate = saleD.ItemsRebate == null ? 100 : saleD.ItemsRebate.Value;
            saleD.SaleAmount = amount;
            // With price 30, quantity 3 and rebate 80, SaleMoney becomes 90 and ShouldMoney
            // becomes 72.
            saleD.SaleMoney = decimal.Round(saleD.SalePrice.Value * amount, decimal_Point_Astrict);
            saleD.ShouldMoney = decimal.Round(saleD.SaleMoney.Value * rebate / 100M, decimal_Point_Astrict);
            ChengOne_TC_SaleDetail(saleD, true, rebate);
            // Rebinding also reruns GetTotalMoney, so the totals and the payment split follow the
            // new quantity.
            BindDgv(txtNum.Text.Trim());
        }

        private void dgvSaleInfo_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling the edit returns the cell to its previous value when typed input cannot
            // be converted.
            dgvSaleInfo.CancelEdit();
        }

        /// <summary>
        /// 点击服务开单
        /// </summary>
        private void tvServe_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode tn = e.Node;
            // Clicks on category nodes (no parent) or on any node with children are ignored; only
            // service leaves add a line.
            if (tn.Parent == null || tn.Nodes.Count > 0)
            {
                return;
            }
            DataSet ds = dalserve.GetList("ServeCode='" + EscapeSqlText(tn.Tag.ToString()) + "'");
            if (ds.Tables[0].Rows.Count == 0)
            {
                return;
            }
            MRMFMDL.SaleDetail saleD = GetModel(tn, ds, 1, true);
            // The line is saved right away, and its SaleNum is used to rebind the grid.
            if (dalsdetail.Add(saleD) > 0)
            {
                if (GetCardType == "计次卡")
                {
                    // For count cards the remaining-times label drops by one for each service
                    // added, and checkout writes this label value into CardTimes.
                    lblSyTimes.Text = (Convert.ToInt32(lblSyTimes.Text.Trim()) - 1).ToString();
                }
                BindDgv(saleD.SaleNum);
            }
        }

        private void txtcardnum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // 读卡器上有射频卡时按卡内资料查询
                CardType = "磁条卡";
                DcCardfei dc = new DcCardfei();
                dc.InitIC();
                dc.ReadCard(out CardModal);
                dc.ExitIC();
                if (!string.IsNullOrEmpty(CardModal.CardNums))
                {
                    CardType = "射频卡";
                    txtcardnum.Text = CardModal.CardNums;
                }
                // Selecting the member option before the query makes checkout treat the customer
                // as a member.
                rbtnVip.Checked = true;
                GetVipQuery();
            }
        }

        private void rdbSk_CheckedChanged(object sender, EventArgs e)
        {
            // The walk-in panel is visible only while walk-in is selected.
            panel4.Visible = rdbSk.Checked;
            if (rdbSk.Checked)
            {
                tabControl2.Enabled = true;
            }
        }

        private void txtSgNum_TextChanged(object sender, EventArgs e)
        {
            // GetSg keeps the manual slip number in step with the text box.
            GetSg = txtSgNum.Text.Trim();
        }
        #endregion

        #region 结账
        /// <summary>
        /// 结账：写入消费单（合计与现金、卡内、银联（微信、支付宝、银联）、券、其它的分项），
        /// 扣除卡内金额（计次卡为次数，套餐卡为项目次数），写入付款方式，扣减商品库存
        /// </summary>
        private void btnJieZhang_Click(object sender, EventArgs e)
        {
            if (dgvSaleInfo.Rows.Count == 0)
            {
                dqlib.ShowExclamation("请先添加消费项目！");
                return;
            }
            bool isVip = rbtnVip.Checked;
            // A member sale needs getcardnum, which the card query fills and a finished checkout
            // clears.
            if (isVip && getcardnum == "")
            {
                dqlib.ShowExclamation("请先查询会员！");
                txtcardnum.Focus();
                return;
            }
            // When panel6 is hidden every amount is 0, so the split check passes and SaleMain
            // records no payments.
            decimal fact = panel6.Visible ? nudFact.Value : 0;
            decimal card = panel6.Visible ? nudCardPay.Value : 0;
            decimal cash = panel6.Visible ? nudCash.Value : 0;
            decimal weixin = panel6.Visible ? nudWeiXin.Value : 0;
            decimal zhifubao = panel6.Visible ? nudZhiFuBao.Value : 0;
            decimal yinlian = panel6.Visible ? nudYinLian.Value : 0;
            decimal quan = panel6.Visible ? nudQuan.Value : 0;
            decimal qita = panel6.Visible ? nudQiTa.Value : 0;
            // The parts must add up exactly to the received amount; for example fact 100 passes
            // with card 40 and cash 60, and fails with cash 50.
            if (card + cash + weixin + zhifubao + yinlian + quan + qita != fact)
            {
                dqlib.ShowExclamation("付款金额合计与实收金额不一致！");
                return;
            }
            MRMFMDL.VipInfo vip = isVip ? dalvip.GetModel(getcardnum) : null;
            // Card payment is refused for walk-ins and for count cards, which pay in times, not
            // money.
            if (card > 0 && (vip == null || GetCardType == "计次卡"))
            {
                dqlib.ShowExclamation("此顾客不能卡内支付！");
                return;
            }
            decimal cardMoney = vip == null || vip.CardMoney == null ? 0 : vip.CardMoney.Value;
            // For walk-ins cardMoney is 0, so any card amount fails here if the earlier check did
            // not already stop it.
            if (card > cardMoney)
            {
                dqlib.ShowExclamation("卡内余额不足！");
                return;
            }
            // 微信、支付宝扫顾客的付款码收款
            if (!ScanPay(weixin) || !ScanPay(zhifubao))
            {
                dqlib.ShowExclamation("扫码支付未成功，结账取消！");
                return;
            }

            string saleNum = txtNum.Text.Trim();
            DateTime now = DateTime.Now;
            string cardNum = isVip ? getcardnum : "散客";
            string name = isVip ? getvipname : txtSkName.Text.Trim();
            string tel = isVip ? getviptel : txtSkTel.Text.Trim();
            // The two lists run in parallel: values[i] fills the ? placeholders of sqls[i] in
            // order, and ExecuteOleDbTran returning 0 is treated as failure.
            List<string> sqls = new List<string>();
            List<object[]> values = new List<object[]>();
            sqls.Add("insert into SaleMain (SaleNum, VipCode, CardNum, ClientName, ClientTel, Sex, SgNum, TotalMoney, TotalShould, Rebate, TotalFact, CardPay, CashPay, YinLianMoney, QuanMoney, QiTaMoney, XiaoFeiHouYE, CreateID, CreateName, CreateTime) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
            // Rebate is should as a percentage of total (total 150, should 130 gives 86.67), or
            // 100 when total is 0. YinLianMoney stores weixin, zhifubao and yinlian together, and
            // XiaoFeiHouYE stores the remaining balance as text.
            values.Add(new object[] { saleNum, isVip ? Spell : "SK", cardNum, name, tel, isVip ? lblSex.Text : "", txtSgNum.Text.Trim(), total, should,
                total == 0 ? 100 : decimal.Round(should * 100 / total, 2), fact, card, cash, weixin + zhifubao + yinlian, quan, qita,
                (cardMoney - card).ToString(), FrmRellMain.LoginID, FrmRellMain.LoginName, now });
            // Every detail row of the slip gets the final customer fields, which were unknown when
            // the rows were added.
            sqls.Add("update SaleDetail set SgNum=?, CardNum=?, ClientName=?, ClientTel=? where SaleNum=?");
            values.Add(new object[] { txtSgNum.Text.Trim(), cardNum, name, tel, saleNum });
            if (vip != null)
            {
                sqls.Add("update VipInfo set CardMoney=?, CardTimes=?, ExpenseMoney=?, ExpenseTimes=?, LastTime=? where CardNum=?");
                // CardTimes takes the already decremented label for count cards and otherwise
                // stays unchanged. ExpenseMoney grows by fact, ExpenseTimes by one, and null
                // values count as 0.
                values.Add(new object[] { cardMoney - card, GetCardType == "计次卡" ? ChangeDataToD(lblSyTimes.Text) : vip.CardTimes,
                    (vip.ExpenseMoney ?? 0) + fact, (vip.ExpenseTimes ?? 0) + 1, now, getcardnum });
            }
            foreach (DataGridViewRow dr in dgvSaleInfo.Rows)
            {
                // For a member's package card, each grid row subtracts its quantity from that
                // package item's remaining Times.
                if (GetCardType == "套餐卡" && isVip)
                {
                    sqls.Add("update VipTcSub set Times=Times-? where VipCode=? and ItemsCode=?");
                    values.Add(new object[] { ChangeDataToD(Convert.ToString(dr.Cells["SaleAmount"].Value)), Spell, Convert.ToString(dr.Cells["ItemsCode"].Value) });
                }
            }
            // ways and pays are parallel arrays; one FukuaiWay row is written for each method with
            // an amount above zero.
            string[] ways = { "微信", "支付宝", "银联" };
            decimal[] pays = { weixin, zhifubao, yinlian };
            for (int i = 0; i < ways.Length; i++)
            {
                if (pays[i] > 0)
                {
                    sqls.Add("insert into FukuaiWay (Fromnali, Fumoney, Way, Kahao, xingming, Phone, xiaofeitime) values ('消费', ?, ?, ?, ?, ?, ?)");
                    values.Add(new object[] { pays[i], ways[i], cardNum, name, tel, now });
                }
            }
            // On failure the method returns before any stock change and without resetting, so the
            // slip can be settled again.
            if (DbHelperSQL.ExecuteOleDbTran(sqls, values) == 0)
            {
                dqlib.ShowExclamation("结账失败！");
                return;
            }

            //扣减商品库存
            foreach (DataGridViewRow dr in dgvSaleInfo.Rows)
            {
                // Stock is reduced only for rows marked 商品销售, one row at a time, after the
                // transaction has succeeded.
                if (Convert.ToString(dr.Cells["ItemsNote"].Value) == "商品销售")
                {
                    UpdateStock(0, 0, dalsdetail.GetModel(Convert.ToInt32(dr.Cells["ID"].Value)));
                }
            }
            //射频卡写入新余额
            if (CardType == "射频卡" && card > 0)
            {
                DcCardfei dc = new DcCardfei();
                dc.InitIC();
                dc.WriteCard4Money((cardMoney - card).ToString());
                dc.ExitIC();
            }
            dqlib.ShowExclamation("结账成功！");

            //新的单据
            strTmpCardNum = "";
            strTmpSaleNum = "";
            getcardnum = "";
            getvipname = "";
            getviptel = "";
            Spell = "";
            GetCardType = "";
            txtcardnum.Text = "";
            txtvipname.Text = "";
            txtvipmobile.Text = "";
            txtSgNum.Text = "";
            lblcardname.Text = "";
            lblChaxunkahao.Text = "";
            lblSex.Text = "";
            lblLast.Text = "上次来店时间";
            lblcomm.Text = "0";
            lblSyTimes.Text = "0";
            // A fresh number is taken for the next slip; the finished slip now has its SaleMain
            // row, so later clears leave it alone.
            txtNum.Text = DbHelperSQL.GetMaxNum("SaleNum", "SaleDetail", "XF");
            dgvSaleInfo.DataSource = null;
            panel6.Visible = true;
            nudFact.ReadOnly = false;
            rdbSk.Checked = true;
            tvTC.Nodes.Clear();
            // Reloading the trees also refreshes the stock tooltips after the deduction, and
            // GetTotalMoney on the unbound grid sets every amount to 0.
            IntialInfo();
            GetTotalMoney();
        }

        /// <summary>
        /// 扫顾客的付款码收款（扫呗，商户号、终端号、密钥取支付设置）；金额为0时不收
        /// </summary>
        private bool ScanPay(decimal money)
        {
            // A zero or negative amount needs no scan and counts as paid.
            if (money <= 0)
            {
                return true;
            }
            try
            {
                // The scanned code typed into txtAuthNo is sent with the merchant settings from
                // WxPayConfig, and the call's boolean result decides whether checkout goes on.
                return new MidaLix.lcsw.SaoBei().GetYuZhiFu2(money, "", WxPayAPI.WxPayConfig.MCHID, WxPayAPI.WxPayConfig.APPID, WxPayAPI.WxPayConfig.KEY, txtAuthNo.Text.Trim());
            }
            catch (Exception)
            {
                // Any exception from the payment call is reported as an unpaid scan, which cancels
                // checkout.
                return false;
            }
        }
        #endregion
    }
}
