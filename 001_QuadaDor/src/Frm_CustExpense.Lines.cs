/*
 * Adds sale lines to the current consumption bill (the SaleNum in txtNum) when a goods node, a
 * package node or a card swipe selects an item. Each entry point looks the item up in the goods,
 * view or service tables and builds a SaleDetail through GetModel, which fills it with
 * Return_SaleDetail or Return_SaleDetail2. It then prices the line for a walk-in customer (rebate
 * 100) or a member (a rebate percentage), inserts it with dalsdetail.Add, and rebinds the grid
 * with BindDgv. The code shares form state: the rdbSk and rbtnVip radio buttons, the member fields
 * getcardnum, getvipname, getviptel and Spell, the rebate fields, and ComLib.select and
 * ComLib.SuppName, which are read only after the Frm_ShowBuyGoods dialog returns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MRMFDB;
namespace QuadaDor
{
    public partial class Frm_CustExpense : Form
    {
        /// <summary>
        /// 查询加载处理
        /// </summary>
        /// <param name="DSinfo">数据集</param>
        /// <param name="flag">0代表商品，1代表服务</param>
        private void GetQueryInfo(DataSet DSinfo, int flag)
        {
            // SaleAmount is fixed at one unit here, so the stock deduction after a goods insert
            // subtracts exactly one.
            int getamount = 1;//用于更新商品库存或服务状态
            // A rebate of 100 means full price: a walk-in line gets ShouldMoney equal to
            // SaleMoney.
            int Discount = 100;
            MRMFMDL.SaleDetail dtModel = new MRMFMDL.SaleDetail();
            dtModel.ItemsNote = "服务开单";//默认是服务开单项目
            dtModel.SuppName = "";//默认是服务为空
            // DetailNum comes from GetMaxNum over the SaleDetail table's DetailNum column and is
            // taken when the model is built, before Add runs.
            dtModel.DetailNum = MRMFDB.DbHelperSQL.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim();
            dtModel.SaleAmount = getamount;
            dtModel.SaleNum = txtNum.Text.Trim();
            dtModel.SgNum = txtSgNum.Text.Trim();
            // Return_SaleDetail fills further fields from DSinfo. The branch assignments below run
            // after it, so they win for any field both of them set.
            dtModel = Return_SaleDetail(DSinfo, dtModel);
            // The walk-in and member checks are separate ifs. With neither radio checked, none of
            // the price, client or rebate fields below are set before the insert.
            if (rdbSk.Checked)//判断是否为散客类型
            {
                dtModel.VipCode = "SK";//散客
                dtModel.CardNum = "散客";
                // flag 0 reads the goods columns and any other value reads the service columns.
                // Only row 0 is used, so DSinfo must hold at least one row.
                if (flag == 0)//判断是否为商品类型
                {
                    dtModel.ItemsName = DSinfo.Tables[0].Rows[0]["GoodsName"].ToString().Trim();
                    dtModel.ItemsCode = DSinfo.Tables[0].Rows[0]["GoodsCode"].ToString();
                    dtModel.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["SalePrice"].ToString());
                }
                else
                {
                    dtModel.ItemsName = DSinfo.Tables[0].Rows[0]["ServeName"].ToString().Trim();
                    dtModel.ItemsCode = DSinfo.Tables[0].Rows[0]["ServeCode"].ToString();
                    dtModel.SalePrice = decimal.Parse( DSinfo.Tables[0].Rows[0]["ServePrice"].ToString());
                }
                // With a quantity of one, SaleMoney equals the unit price. The value goes through
                // a string and is parsed back before it is multiplied by one.
                dtModel.SaleMoney = decimal.Parse(dtModel.SalePrice.ToString().Trim()) * 1;
                dtModel.ClientName = txtSkName.Text.Trim();
                dtModel.ClientTel = txtSkTel.Text.Trim();
                dtModel.ItemsRebate = Discount;
                dtModel.ShouldMoney = dtModel.SaleMoney;
            }
            if (rbtnVip.Checked)//判断是否为会员
            {
               
                // Member lines store Spell as VipCode, where walk-in lines store the literal SK.
                dtModel.VipCode = Spell;//会员 
                if (flag == 0)
                {
                    dtModel.ItemsName = DSinfo.Tables[0].Rows[0]["GoodsName"].ToString().Trim();
                    dtModel.ItemsCode = DSinfo.Tables[0].Rows[0]["GoodsCode"].ToString();
                    dtModel.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["SalePrice"].ToString());
                    dtModel.ItemsRebate = GoodsRebate;
                    dtModel.SaleMoney = decimal.Parse(dtModel.SalePrice.ToString().Trim()) * 1;
                    // The member rebate is a percentage. It is divided by 100, passed through a
                    // string and parsed back, multiplied into SaleMoney, and the product is
                    // rounded to decimal_Point_Astrict decimal places.
                    dtModel.ShouldMoney = (decimal.Round(decimal.Parse(dtModel.SaleMoney.ToString()) * decimal.Parse((GoodsRebate / 100).ToString()), decimal_Point_Astrict));
                }
                else
                {
                    dtModel.ItemsName = DSinfo.Tables[0].Rows[0]["ServeName"].ToString().Trim();
                    dtModel.ItemsCode = DSinfo.Tables[0].Rows[0]["ServeCode"].ToString();
                    dtModel.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["ServePrice"].ToString());
                    dtModel.ItemsRebate = ServeRebate;
                    dtModel.SaleMoney = decimal.Parse(dtModel.SalePrice.ToString().Trim()) * 1;
                    // The service branch multiplies SalePrice rather than SaleMoney. The two are
                    // equal here because the quantity is one.
                    dtModel.ShouldMoney = (decimal.Round( decimal.Parse(dtModel.SalePrice.ToString().Trim())* decimal.Parse((ServeRebate / 100).ToString()), decimal_Point_Astrict));
                }
                // Card number, name and phone come from form fields holding the currently loaded
                // member.
                dtModel.CardNum = getcardnum.Trim();//获取卡号
                dtModel.ClientName = getvipname.Trim();//获取客户姓名
                dtModel.ClientTel = getviptel.Trim();
            }

            // A result above zero counts as inserted. Only then is the grid rebound and stock
            // touched; on any other result the method ends without further effect.
            if (dalsdetail.Add(dtModel) > 0)
            {
                // BindDgv reloads the grid for the whole bill, so the new line appears next to the
                // earlier ones.
                BindDgv(dtModel.SaleNum);//传消费单号绑定
                // Only goods lines change stock. UpdateStock with flag 0 subtracts the line's
                // SaleAmount from the stock row matched by ItemsCode and SuppName.
                if (flag == 0)//说明是商品销售，需要扣除商品库存
                {
                    //更新库存
                    UpdateStock(0, 0, dtModel);    
                }
                
            }
        }

        /// <summary>
        /// 非理疗仪商品通用方法
        /// 2016年12月17日 添加  用户没登录商品分类编码未绑定
        /// </summary>
        /// <param name="tn">当前节点</param>
        private void Other_Way(TreeNode tn)
        {
            // Walk-in lines on this path always use this full-price rebate.
            int Discount = 100;
            // label13 is cleared first so stock text from an earlier node does not remain after
            // one of the early returns below.
            label13.Text = "";
            if (tn == null) { return; }
            // Level 0 nodes are category headings. Only a child node is a sellable item, so a
            // heading just shows the prompt.
            if (tn.Level == 0)
            {
                this.lblShangpin.Visible = true;
                this.lblShangpin.Text = "请选择具体的商品信息！";
            }
            else
            {
                //l联合查询出进货数据
                lblShangpin.Visible = false;
                // Goods are refused for this card type before any lookup or insert happens.
                if (GetCardType.Trim() == "计次卡")
                {
                    dqlib.ShowExclamation("此卡不对商品进行服务！");
                    return;
                }
                GetEmpname = "";
                // DSnull holds base goods rows matched by node text. On this path it is only the
                // fallback source of ItemsCode when the view has no match.
                DataSet DSnull = dalgoods.GetList("GoodsName='" + EscapeSqlText(tn.Text) + "'");

                // The number of DSCans view rows picks the path: more than one opens a chooser
                // dialog, exactly one supplies the code and supplier directly, and none falls back
                // to DSnull.
                DataSet DSCans = dalcancel.GetListByView("GoodsName='" + EscapeSqlText(tn.Text) + "'");
                MRMFMDL.SaleDetail saleD = new MRMFMDL.SaleDetail();
                if (DSCans.Tables[0].Rows.Count > 1)
                {
                    Frm_ShowBuyGoods sf = new Frm_ShowBuyGoods("商品销售", tn.Text.Trim(), tn.Tag.ToString());
                    // ShowDialog blocks until the chooser closes. ComLib.select and
                    // ComLib.SuppName are read after it returns; a select value of 关闭 abandons the
                    // sale with nothing inserted.
                    sf.ShowDialog();
                    if (ComLib.select == "关闭")
                    {
                        return;
                    }
                    // The goods record is fetched by the code in tn.Tag. Passing istrue as true
                    // makes GetModel fill the model through Return_SaleDetail.
                    DataSet ds = dalgoods.GetList(1, " GoodsCode='" + EscapeSqlText(tn.Tag?.ToString()) + "'", "");
                    saleD = GetModel(tn, ds, 0, true);
                    // The supplier comes from the dialog's choice. ItemsCode below still comes
                    // from the first view row's vgoodsCode column.
                    saleD.SuppName = ComLib.SuppName;
                    saleD.ItemsCode = DSCans.Tables[0].Rows[0]["vgoodsCode"].ToString();
                    if (rdbSk.Checked) //判断是否为散客类型
                    {
                        saleD.CardNum = "散客";//识别为散客类型标记
                        saleD.ClientName = txtSkName.Text.Trim();
                        saleD.ClientTel = txtSkTel.Text.Trim();
                        saleD.ItemsRebate = Discount;
                        saleD.ShouldMoney = saleD.SaleMoney;
                    }
                    if (rbtnVip.Checked)//判断是否为会员
                    {
                        saleD.CardNum = getcardnum.Trim(); //获取卡号
                        saleD.ClientName = getvipname.Trim();//获取客户姓名
                        saleD.ClientTel = getviptel.Trim();
                        saleD.ItemsRebate = GoodsRebate;
                        // On the chooser path a member always gets GoodsRebate, without checking
                        // the node's parent category the way the single-row path does.
                        saleD.ShouldMoney = (decimal.Round(decimal.Parse(saleD.SaleMoney.ToString()) * decimal.Parse((GoodsRebate / 100).ToString()), decimal_Point_Astrict));
                    }
                    if (dalsdetail.Add(saleD) > 0)
                    {
                        BindDgv(saleD.SaleNum);//传消费单号绑定
                    }
                   
                }
                else
                {
                    DataSet ds1 = dalgoods.GetList(1, " GoodsCode='" + EscapeSqlText(tn.Tag?.ToString()) + "'", "");
                    // GetModel only prices at full rate for goods (flag 0). The client fields and
                    // rebate are set below, per customer type.
                    saleD = GetModel(tn, ds1, 0, true);//显示
                    
                    #region 2016年12月17日 将代码放入此处，不然无法取到商品信息。
                    // With a view row, ItemsCode and SuppName come from it. SuppName receives the
                    // view's SuppCode column, and stock updates match on that value.
                    if (DSCans.Tables[0] != null && DSCans.Tables[0].Rows.Count > 0)
                    {
                        //说明走的是完整的信息
                        saleD.ItemsCode = DSCans.Tables[0].Rows[0]["GoodsCode"].ToString();//商品编码
                        saleD.SuppName = DSCans.Tables[0].Rows[0]["SuppCode"].ToString();//未数据库中抽取代码字段

                    }
                    else
                    {
                        //ItemsCode 默认放的是基础代码
                        saleD.ItemsCode = DSnull.Tables[0].Rows[0]["GoodsCode"].ToString();
                        // In the fallback, DSnull must have a row, and the line carries no
                        // supplier.
                        saleD.SuppName = "";
                    }
                    #endregion
                    // The service, appointment and other detail fields are blanked again
                    // explicitly so a goods line carries no service data.
                    saleD.ZlSer = "";
                    saleD.ZlSerName = "";
                    saleD.AppointName = "";
                    saleD.AppointPerson = "";
                    saleD.XzCode = "";
                    saleD.XzName = "";

                    if (rdbSk.Checked) //判断是否为散客类型
                    {
                        saleD.CardNum = "散客";//识别为散客类型标记
                        saleD.ClientName = txtSkName.Text.Trim();
                        saleD.ClientTel = txtSkTel.Text.Trim();
                        saleD.ItemsRebate = Discount;
                        saleD.ShouldMoney = saleD.SaleMoney;
                    }
                    if (rbtnVip.Checked)//判断是否为会员
                    {
                        saleD.CardNum = getcardnum.Trim(); //获取卡号
                        saleD.ClientName = getvipname.Trim();//获取客户姓名
                        saleD.ClientTel = getviptel.Trim();
                        // A parent category matching neither Comment.Shangpin1 nor
                        // Comment.Shangpin2 keeps 100, meaning no member discount.
                        decimal entertype = 100;
                        //查询商品类型
                        string TypeMessage = tn.Parent.Text;
                        if (TypeMessage == Comment.Shangpin1)
                        {
                            entertype = GoodsRebate;
                        }
                        else if (TypeMessage == Comment.Shangpin2)
                        {
                            entertype = DingJiaRebate;
                        }
                        saleD.ItemsRebate = entertype;
                        // Example: SaleMoney 150 with entertype 80 gives 150 × 0.80 = 120, rounded
                        // to decimal_Point_Astrict places. ItemsRebate keeps the raw 80.
                        saleD.ShouldMoney = (decimal.Round(decimal.Parse(saleD.SaleMoney.ToString()) * decimal.Parse((entertype / 100).ToString()), decimal_Point_Astrict)); //应找为折扣价
                    }

                    
                    //添加  是否为计时卡的特殊套餐
                    ChengOne_TC_SaleDetail(saleD, false, 100);
                    //2017-10-26 特殊套餐逻辑修改
                    if (dalsdetail.Add(saleD) > 0)
                    {
                        BindDgv(saleD.SaleNum);//传消费单号绑定
                    }
                    
                }

                // The node's tooltip carries the stock count, which is shown only after the insert
                // attempt. An empty tooltip clears the label.
                if (!string.IsNullOrEmpty(tn.ToolTipText))
                {
                    label13.Text = "库存个数：" + tn.ToolTipText;
                }
                else
                {
                    label13.Text = "";
                }
               
            }
        }

       /// <summary>
       /// Same flow as Other_Way, but the node is resolved from the click position and the node
       /// text is trimmed before the lookups.
       /// </summary>
       private void tvGoods_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            //鼠标点击节点事件触发
            int Discount = 100;//没有折扣
            // GetNodeAt returns null when the click hits no node, and the handler then returns at
            // once.
            TreeNode tn = tvGoods.GetNodeAt(e.X, e.Y);
            label13.Text = "";
            if (tn == null) { return; }
            if (tn.Level == 0)
            {
                this.lblShangpin.Visible = true;
                this.lblShangpin.Text = "请选择具体的商品信息！";
            }
            else
            {
                //l联合查询出进货数据
                lblShangpin.Visible = false;
                // The card-type refusal happens before GetEmpname is reset or any lookup runs.
                if (GetCardType.Trim() == "计次卡")
                {
                    dqlib.ShowExclamation("此卡不对商品进行服务！");
                    return;
                }
                GetEmpname = "";
                DataSet DSnull = dalgoods.GetList("GoodsName='" + EscapeSqlText(tn.Text.Trim()) + "'");
                DataSet DSCans = dalcancel.GetListByView("GoodsName='" + EscapeSqlText(tn.Text.Trim()) + "'");
                MRMFMDL.SaleDetail saleD = new MRMFMDL.SaleDetail();
                // More than one view row for this name means several supplier batches, so the user
                // chooses one in Frm_ShowBuyGoods.
                if (DSCans.Tables[0].Rows.Count > 1)
                {
                    Frm_ShowBuyGoods sf = new Frm_ShowBuyGoods("商品销售", tn.Text.Trim(), tn.Tag.ToString());
                    sf.ShowDialog();
                    if (ComLib.select == "关闭")
                    {
                        return;
                    }
                    DataSet ds = dalgoods.GetList(1, " GoodsCode='" + EscapeSqlText(tn.Tag?.ToString()) + "'", "");
                    // GetModel receives the goods row fetched by tag code, not the view rows, so
                    // price and fill fields come from the goods table.
                    saleD = GetModel(tn, ds, 0, true);
                    saleD.SuppName = ComLib.SuppName;
                    saleD.ItemsCode = DSCans.Tables[0].Rows[0]["vgoodsCode"].ToString();
                    if (rdbSk.Checked) //判断是否为散客类型
                    {
                        saleD.CardNum = "散客";//识别为散客类型标记
                        saleD.ClientName = txtSkName.Text.Trim();
                        saleD.ClientTel = txtSkTel.Text.Trim();
                        saleD.ItemsRebate = Discount;
                        saleD.ShouldMoney = saleD.SaleMoney;
                    }
                    if (rbtnVip.Checked)//判断是否为会员
                    {
                        saleD.CardNum = getcardnum.Trim(); //获取卡号
                        saleD.ClientName = getvipname.Trim();//获取客户姓名
                        saleD.ClientTel = getviptel.Trim();
                        saleD.ItemsRebate = GoodsRebate;
                        saleD.ShouldMoney = (decimal.Round(decimal.Parse(saleD.SaleMoney.ToString()) * decimal.Parse((GoodsRebate/100 ).ToString()), decimal_Point_Astrict));
                    }
                    if (dalsdetail.Add(saleD) > 0)
                    {
                        BindDgv(saleD.SaleNum);//传消费单号绑定
                    }
                }
                else
                {
                    DataSet ds1 = dalgoods.GetList(1, " GoodsCode='" + EscapeSqlText(tn.Tag?.ToString()) + "'", "");
                    saleD = GetModel(tn, ds1, 0, true);
                    // The DSCans rows themselves are not used for pricing here; they only override
                    // ItemsCode and SuppName when present.
                    if (DSCans.Tables[0] != null && DSCans.Tables[0].Rows.Count > 0)
                    {
                        //说明走的是完整的信息
                        saleD.ItemsCode = DSCans.Tables[0].Rows[0]["GoodsCode"].ToString();
                        saleD.SuppName = DSCans.Tables[0].Rows[0]["SuppCode"].ToString();
                    }
                    else
                    {
                        //ItemsCode 默认放的是基础代码
                        saleD.ItemsCode = DSnull.Tables[0].Rows[0]["GoodsCode"].ToString();
                        saleD.SuppName = "";
                    }
                    saleD.ZlSer = "";
                    saleD.ZlSerName = "";
                    saleD.AppointName = "";
                    saleD.AppointPerson = "";
                    saleD.XzCode = "";
                    saleD.XzName = "";

                    if (rdbSk.Checked) //判断是否为散客类型
                    {
                        saleD.CardNum = "散客";//识别为散客类型标记
                        saleD.ClientName = txtSkName.Text.Trim();
                        saleD.ClientTel = txtSkTel.Text.Trim();
                        saleD.ItemsRebate = Discount;
                        saleD.ShouldMoney = saleD.SaleMoney;
                    }
                    if (rbtnVip.Checked)//判断是否为会员
                    {
                        saleD.CardNum = getcardnum.Trim(); //获取卡号
                        saleD.ClientName = getvipname.Trim();//获取客户姓名
                        saleD.ClientTel = getviptel.Trim();
                        // The default of 100 applies when the parent category text matches neither
                        // configured goods category.
                        decimal entertype = 100;
                        //查询商品类型
                        string TypeMessage= tn.Parent.Text;
                        if (TypeMessage == Comment.Shangpin1)
                        {
                            entertype = GoodsRebate;
                        }
                        else if (TypeMessage == Comment.Shangpin2)
                        {
                            entertype = DingJiaRebate;
                        }
                        saleD.ItemsRebate = entertype;
                        saleD.ShouldMoney = (decimal.Round(decimal.Parse(saleD.SaleMoney.ToString()) * decimal.Parse((entertype / 100).ToString()), decimal_Point_Astrict)); //应找为折扣价
                    }

                    
                    // ChengOne_TC_SaleDetail runs after pricing and before Add, so whatever it
                    // changes on saleD is what gets saved. 100 is passed as the discount argument.
                    ChengOne_TC_SaleDetail(saleD, false, 100);
                    //2017-10-26 特殊套餐逻辑修改
                    if (dalsdetail.Add(saleD) > 0)
                    {
                        BindDgv(saleD.SaleNum);//传消费单号绑定
                    }
                }
                // The tooltip is read from e.Node rather than from the node found by GetNodeAt.
                if (!string.IsNullOrEmpty(e.Node.ToolTipText))
                {
                    label13.Text = "库存个数：" + e.Node.ToolTipText;
                }
                else
                {
                    label13.Text = "";
                }

            }
        }

       /// <summary>
       /// Runs the goods flow for a swiped card. It has no null or level check, so the caller must
       /// pass an item node whose Parent exists for member pricing.
       /// </summary>
       private void Shuakashangpin(TreeNode tn)
        {
            //2016年12月18日 刷卡软件打开，刷卡所执行的动作
            int Discount = 100;//没有折扣
            if (GetCardType.Trim() == "计次卡")
            {
                dqlib.ShowExclamation("此卡不对商品进行服务！");
                return;
            }
            GetEmpname = "";
            DataSet DSnull = dalgoods.GetList("GoodsName='" + EscapeSqlText(tn.Text.Trim()) + "'");
            DataSet DSCans = dalcancel.GetListByView("GoodsName='" + EscapeSqlText(tn.Text.Trim()) + "'");
            MRMFMDL.SaleDetail saleD = new MRMFMDL.SaleDetail();
            // When more than one view row exists, the chooser dialog runs, just as it does for
            // tree clicks.
            if (DSCans.Tables[0].Rows.Count > 1)
            {
                Frm_ShowBuyGoods sf = new Frm_ShowBuyGoods("商品销售", tn.Text.Trim(), tn.Tag.ToString());
                sf.ShowDialog();
                if (ComLib.select == "关闭")
                {
                    return;
                }
                // Unlike the tree handlers, this path passes DSCans with istrue false, so
                // Return_SaleDetail2 reads the deduction and selection columns from the view's
                // first row.
                saleD = GetModel(tn, DSCans, 0);
                saleD.SuppName = ComLib.SuppName;
                saleD.ItemsCode = DSCans.Tables[0].Rows[0]["vgoodsCode"].ToString();
                if (rdbSk.Checked) //判断是否为散客类型
                {
                    saleD.CardNum = "散客";//识别为散客类型标记
                    saleD.ClientName = txtSkName.Text.Trim();
                    saleD.ClientTel = txtSkTel.Text.Trim();
                    saleD.ItemsRebate = Discount;
                    saleD.ShouldMoney = saleD.SaleMoney;
                }
                if (rbtnVip.Checked)//判断是否为会员
                {
                    saleD.CardNum = getcardnum.Trim(); //获取卡号
                    saleD.ClientName = getvipname.Trim();//获取客户姓名
                    saleD.ClientTel = getviptel.Trim();
                    saleD.ItemsRebate = GoodsRebate;
                    saleD.ShouldMoney = (decimal.Round(decimal.Parse(saleD.SaleMoney.ToString()) * decimal.Parse((GoodsRebate / 100).ToString()), decimal_Point_Astrict));
                }
                // The special-package adjustment is applied to this chooser-path line before it is
                // saved, which the tree handlers do not do on their chooser path.
                ChengOne_TC_SaleDetail(saleD, false, 100);
                //2017-10-26 特殊套餐逻辑修改
                if (dalsdetail.Add(saleD) > 0)
                {
                    BindDgv(saleD.SaleNum);//传消费单号绑定
                }
            }
            else
            {
                // With a view row, the model is built from DSCans through Return_SaleDetail2.
                // Otherwise the goods row fetched by tag code is used through Return_SaleDetail.
                saleD = DSCans.Tables[0].Rows.Count > 0 ? GetModel(tn, DSCans, 0) : GetModel(tn, dalgoods.GetList(1, " GoodsCode='" + EscapeSqlText(tn.Tag?.ToString()) + "'", ""), 0, true);
                if (DSCans.Tables[0] != null && DSCans.Tables[0].Rows.Count > 0)
                {
                    //说明走的是完整的信息
                    saleD.ItemsCode = DSCans.Tables[0].Rows[0]["GoodsCode"].ToString();
                    saleD.SuppName = DSCans.Tables[0].Rows[0]["SuppCode"].ToString();

                }
                else
                {
                    //ItemsCode 默认放的是基础代码
                    saleD.ItemsCode = DSnull.Tables[0].Rows[0]["GoodsCode"].ToString();
                    saleD.SuppName = "";

                }
                // SfDeduct and ZlDeduct always come from DSnull row 0 after the model is built.
                // decimal.Parse throws on an empty or DBNull value here, unlike
                // Return_SQl_decimal, which maps those to 0.
                saleD.SfDeduct = decimal.Parse(DSnull.Tables[0].Rows[0]["SFdeduct"].ToString().Trim());
                saleD.ZlDeduct = decimal.Parse(DSnull.Tables[0].Rows[0]["zldeduct"].ToString().Trim());


                if (rdbSk.Checked) //判断是否为散客类型
                {
                    saleD.CardNum = "散客";//识别为散客类型标记
                    saleD.ClientName = txtSkName.Text.Trim();
                    saleD.ClientTel = txtSkTel.Text.Trim();
                    saleD.ItemsRebate = Discount;
                    saleD.ShouldMoney = saleD.SaleMoney;
                }
                if (rbtnVip.Checked)//判断是否为会员
                {
                    saleD.CardNum = getcardnum.Trim(); //获取卡号
                    saleD.ClientName = getvipname.Trim();//获取客户姓名
                    saleD.ClientTel = getviptel.Trim();
                    decimal entertype = 100;
                    //查询商品类型
                    string TypeMessage = tn.Parent.Text;
                    if (TypeMessage == Comment.Shangpin1)
                    {
                        entertype = GoodsRebate;
                    }
                    else if (TypeMessage == Comment.Shangpin2)
                    {
                        entertype = DingJiaRebate;
                    }
                    saleD.ItemsRebate = entertype;
                    saleD.ShouldMoney = (decimal.Round(decimal.Parse(saleD.SaleMoney.ToString()) * decimal.Parse((entertype / 100).ToString()), decimal_Point_Astrict)); //应找为折扣价
                }
                ChengOne_TC_SaleDetail(saleD, false, 100);//特殊套餐处理  //刷卡进入
                //2017-10-26 特殊套餐逻辑修改
                if (dalsdetail.Add(saleD) > 0)
                {
                    BindDgv(saleD.SaleNum);//传消费单号绑定
                }
            }
            // The stock label is cleared rather than filled from a tooltip after a swipe.
            label13.Text = "";
            
        }

        /// <summary>
        /// Adds a line from the package tree. A repeated click on an item already on the bill
        /// raises its quantity instead of adding a new line.
        /// </summary>
        private void tvTC_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

            int Discount = 100;
            TreeNode tn = tvTC.GetNodeAt(e.X, e.Y);
            if (tn == null) { return; }
            // Root-level nodes are package headings, so only their children can be sold.
            if (tn.Level == -1 || tn.Level == 0)
            {
                this.lblItems.Visible = true;
                this.lblItems.Text = "请选择具体的套餐项目！";
            }
            else
            {
                lblItems.Visible = false;
                if (GetCardType.Trim() == "计次卡")
                {
                    dqlib.ShowExclamation("此卡不对套餐项目进行服务！");
                    return;
                }
                //联合查询套餐的详细信息
                dsTempTaoCanItem = dalVipTcSub.GetList("id=" + tn.Tag?.ToString() + " ").Tables[0].Rows[0];
                string ItemsCode = dsTempTaoCanItem["ItemsCode"].ToString();
                string ItemsName = dsTempTaoCanItem["ItemsName"].ToString();
                string Times = dsTempTaoCanItem["Times"].ToString();
                string ValidTime = dsTempTaoCanItem["ValidTime"].ToString();
                string ItemsNote = dsTempTaoCanItem["ItemsNote"].ToString();
                string id = dsTempTaoCanItem["ID"].ToString();
                // mdlVipTcSub is reloaded by the same id, so it always matches the clicked package
                // item.
                mdlVipTcSub = dalVipTcSub.GetModel(int.Parse(id));
                // Each grid row's ItemsCode is compared with the package item's code. The first
                // match ends the handler after its quantity is raised.
                foreach (DataGridViewRow dr in dgvSaleInfo.Rows)
                {
                    //判断项目是否相同
                    if (dr.Cells["ItemsCode"].Value.ToString() == ItemsCode)
                    {
                        // Example: a SaleAmount cell holding 2 becomes 3. The cell text is parsed
                        // as uint, so it must be a non-negative integer.
                        uint xiaofei = 1 + uint.Parse(dr.Cells["SaleAmount"].Value.ToString());//消费数加1
                        dgvSaleInfo.Rows[dr.Index].Cells["SaleAmount"].Value = xiaofei;
                        // The end-edit handler is invoked for column 2 of that row so the grid
                        // recomputes as if the user had edited the quantity by hand.
                        dgvSaleInfo_CellEndEdit(dgvSaleInfo, new DataGridViewCellEventArgs(2, dr.Index));
                        return;
                    }
                }
                MRMFMDL.SaleDetail SaleD = new MRMFMDL.SaleDetail();
                // The package item's ItemsNote decides the path: 商品销售 takes the goods flow, and
                // any other value takes the service flow.
                if (ItemsNote == "商品销售")
                {
                    // Both lookups here match on GoodsCode from the package item, where the goods
                    // tree matches on the node's name.
                    DataSet DSnull = dalgoods.GetList("a.GoodsCode='" + EscapeSqlText(ItemsCode) + "'");
                    DataSet DSCans = dalcancel.GetListByView("GoodsCode='" + EscapeSqlText(ItemsCode) + "'");
                    if (DSCans.Tables[0].Rows.Count > 1)
                    {
                        Frm_ShowBuyGoods sf = new Frm_ShowBuyGoods("商品销售", ItemsName, ItemsCode);
                        sf.ShowDialog();
                        if (ComLib.select == "关闭")
                        {
                            return;
                        }
                        DataSet ds = dalgoods.GetList(1, " GoodsCode='" + EscapeSqlText(ItemsCode) + "'", "");
                        // ItemsName becomes the package node's text because GetModel copies
                        // tn.Text.
                        SaleD = GetModel(tn, ds, 0, true);
                        SaleD.SuppName = ComLib.SuppName;
                        SaleD.ItemsCode = DSCans.Tables[0].Rows[0]["vgoodsCode"].ToString();
                        if (rdbSk.Checked) //判断是否为散客类型
                        {
                            SaleD.CardNum = "散客";//识别为散客类型标记
                            SaleD.ClientName = txtSkName.Text.Trim();
                            SaleD.ClientTel = txtSkTel.Text.Trim();
                            SaleD.ItemsRebate = Discount;
                            SaleD.ShouldMoney = SaleD.SaleMoney;
                        }
                        if (rbtnVip.Checked)//判断是否为会员
                        {
                            SaleD.CardNum = getcardnum.Trim(); //获取卡号
                            SaleD.ClientName = getvipname.Trim();//获取客户姓名
                            SaleD.ClientTel = getviptel.Trim();
                            SaleD.ItemsRebate = GoodsRebate;
                            SaleD.ShouldMoney = (decimal.Round(decimal.Parse(SaleD.SaleMoney.ToString()) * decimal.Parse((GoodsRebate / 100).ToString()), decimal_Point_Astrict));
                        }

                        if (dalsdetail.Add(SaleD) > 0)
                        {
                            BindDgv(SaleD.SaleNum);//传消费单号绑定
                        }
                    }
                    else
                    {
                        DataSet ds1 = dalgoods.GetList(1, " GoodsCode='" + EscapeSqlText(ItemsCode) + "'", "");
                        SaleD = GetModel(tn, ds1, 0, true);
                        if (DSCans.Tables[0] != null && DSCans.Tables[0].Rows.Count > 0)
                        {
                            //说明走的是完整的信息
                            SaleD.ItemsCode = DSCans.Tables[0].Rows[0]["GoodsCode"].ToString();
                            SaleD.SuppName = DSCans.Tables[0].Rows[0]["SuppCode"].ToString();

                        }
                        else
                        {
                            //ItemsCode 默认放的是基础代码
                            SaleD.ItemsCode = DSnull.Tables[0].Rows[0]["GoodsCode"].ToString();
                            SaleD.SuppName = "";

                        }
                        SaleD.ZlSer = "";
                        SaleD.ZlSerName = "";
                        SaleD.AppointName = "";
                        SaleD.AppointPerson = "";
                        SaleD.XzCode = "";
                        SaleD.XzName = "";
                        if (rdbSk.Checked) //判断是否为散客类型
                        {
                            SaleD.CardNum = "散客";//识别为散客类型标记
                            SaleD.ClientName = txtSkName.Text.Trim();
                            SaleD.ClientTel = txtSkTel.Text.Trim();
                            SaleD.ItemsRebate = Discount;
                            SaleD.ShouldMoney = SaleD.SaleMoney;
                        }
                        if (rbtnVip.Checked)//判断是否为会员
                        {
                            SaleD.CardNum = getcardnum.Trim(); //获取卡号
                            SaleD.ClientName = getvipname.Trim();//获取客户姓名
                            SaleD.ClientTel = getviptel.Trim();
                            decimal entertype = 100;
                            //查询商品类型
                            string TypeMessage = tn.Parent.Text;
                            if (TypeMessage == Comment.Shangpin1)
                            {
                                entertype = GoodsRebate;
                            }
                            else if (TypeMessage == Comment.Shangpin2)
                            {
                                entertype = DingJiaRebate;
                            }
                            SaleD.ItemsRebate = entertype;
                            SaleD.ShouldMoney = (decimal.Round(decimal.Parse(SaleD.SaleMoney.ToString()) * decimal.Parse((entertype / 100).ToString()), decimal_Point_Astrict)); //应找为折扣价
                        }
                        
                        //添加 特殊套餐
                        ChengOne_TC_SaleDetail(SaleD, false, 100);
                       
                        if (dalsdetail.Add(SaleD) > 0)
                        {
                            BindDgv(SaleD.SaleNum);//传消费单号绑定
                        }
                    }
                }
                else
                {
                    //套餐中服务类型
                    DataSet dset1 = dalserve.GetList("ServeCode='" + EscapeSqlText(ItemsCode.Trim()) + "'");
                    SaleD = new MRMFMDL.SaleDetail();
                    // The service line is built only when the service code is found; otherwise the
                    // click adds nothing.
                    if (dset1.Tables[0].Rows.Count > 0)
                    {
                        // With flag 1, GetModel prices the service itself, applying member or
                        // walk-in pricing, so no extra pricing is done here.
                        SaleD = GetModel(tn, dset1, 1, true);
                        if (dalsdetail.Add(SaleD) > 0)
                        {
                            // After a successful insert, the remaining-times label drops by one
                            // and turns red, for example 5 becomes 4. The label text must parse as
                            // an integer.
                            lblSyTimes.Text = (System.Convert.ToInt32(lblSyTimes.Text.Trim()) - 1).ToString();
                            lblSyTimes.ForeColor = Color.Red;
                            BindDgv(SaleD.SaleNum);//传消费单号绑定
                        }
                    }


                }

            }
             
        }

        /// <summary>
        /// 更新库存
        /// </summary>
        /// <param name="flag">0代表减库存，1代表加库存</param>
        /// <param name="getamount">需要操作的数量</param>
        private void UpdateStock(int flag, int getamount, MRMFMDL.SaleDetail saleD)
        {
            // The initial value is replaced at once by QueryStock's result for the line's code and
            // supplier.
            string amount = "0";
            amount = QueryStock(saleD.ItemsCode.Trim(), saleD.SuppName.Trim());
            if (flag == 0)//0代表减库存
            {
                // Example: stock 10 with SaleAmount 1 stores 9 in the shared mdlstock.GoodsAmount.
                mdlstock.GoodsAmount = Convert.ToDecimal(amount) - decimal.Parse(saleD.SaleAmount.ToString());
            }
            else
            {
                // The non-zero flag also subtracts, using getamount instead of the line's
                // SaleAmount.
                mdlstock.GoodsAmount = Convert.ToDecimal(amount) - getamount;
            }
            // The stock row is matched on both GoodsCode and SuppName. The boolean result is
            // ignored, so a failed update has no visible effect.
            if (dalstock.UpdateAmount(" GoodsCode='" + EscapeSqlText(saleD.ItemsCode.Trim()) + "' and SuppName='" + EscapeSqlText(saleD.SuppName.Trim()) + "'", mdlstock.GoodsAmount.ToString()))
            {
            }
        }

        /// <summary>
        /// 折扣计算  2016-12-09增加 Tables[0]的判断  无数据时折扣默认0.0
        /// </summary>
        /// <param name="DSinfo"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        private decimal Return_SQl_decimal(DataSet DSinfo, string str)
        {
            // Only row 0 is read, so the table must have a row and the named column. DBNull
            // converts to an empty string, so database nulls return 0.
            if (DSinfo.Tables[0].Rows[0][str] != null && DSinfo.Tables[0].Rows[0][str].ToString() != "")
            {
                // Math.Round on a decimal rounds half to even by default, so 2.345 gives 2.34 and
                // 2.355 gives 2.36.
                return Math.Round(decimal.Parse(DSinfo.Tables[0].Rows[0][str].ToString()), 2);
            }
            return 0.0M;
        }
        /// <summary>
        /// 加载默认信息
        /// </summary>
        /// <param name="tn">树节点</param>
        /// <param name="DSinfo">查询数据集</param>
        /// <param name="flag">0代表商品，1代表服务</param>
        /// <returns></returns>
        private MRMFMDL.SaleDetail GetModel(TreeNode tn, DataSet DSinfo, int flag, bool istrue = false)
        {
            // Every line built here starts with one unit. The rebate defaults to 100, meaning full
            // price.
            int getamount = 1;//默认数量
            int Discount = 100;//默认折扣为100
            MRMFMDL.SaleDetail saledetail = new MRMFMDL.SaleDetail();
            // The appointment, service and other detail fields and their flags start empty or
            // zero, so later fills only need to set what applies.
            saledetail.AppointPerson = "";
            saledetail.AppointName = "";
            saledetail.ZlSer = "";
            saledetail.ZlSerName = "";
            saledetail.XzCode = "";
            saledetail.XzName = "";
            saledetail.zdsf = 0;
            saledetail.zdxz = 0;
            saledetail.zdzl = 0;

            // The detail number is read fresh for each model, just as GetQueryInfo does.
            saledetail.DetailNum = MRMFDB.DbHelperSQL.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim();
            saledetail.ItemsName = tn.Text.ToString();
            saledetail.SaleAmount = getamount;
            saledetail.SaleNum = txtNum.Text.Trim();
            saledetail.SuppName = "";//默认是商品为空
            // SgNum comes from GetSg here, whereas GetQueryInfo reads it from txtSgNum.
            saledetail.SgNum = GetSg;
            // istrue picks the fill: Return_SaleDetail for the full goods record, or
            // Return_SaleDetail2 for rows carrying the deduction columns.
            if (istrue)//说明是新方式（完整）  为假时是旧方式
            {
                saledetail = Return_SaleDetail(DSinfo, saledetail);
            }
            else
            {
                saledetail = Return_SaleDetail2(DSinfo, saledetail);
            }

            // VipDiscount stays 100 for goods and walk-in lines. It changes only in the member
            // service branch and is then passed to ChengOne_TC_SaleDetail.
            decimal VipDiscount = 100; //判断会员折扣
            if (flag == 0)
            {
                saledetail.VipCode = Spell;//判断是否为商品或服务类型
                // For goods, SaleMoney is price × quantity, rounded, and ShouldMoney is left at
                // full price so the caller can apply the customer-type rebate.
                saledetail.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["SalePrice"].ToString());
                saledetail.SaleMoney = decimal.Round(decimal.Parse(saledetail.SalePrice.ToString()) * decimal.Parse(saledetail.SaleAmount.ToString()), decimal_Point_Astrict);
                saledetail.ItemsNote = "商品销售";
                saledetail.ShouldMoney = saledetail.SaleMoney;
            }
            else
            {
                // For services the price comes from ServePrice and ItemsCode from ServeCode.
                // SaleMoney is not rounded on this branch.
                saledetail.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["ServePrice"].ToString());
                saledetail.ItemsNote = "服务开单"; ;
                saledetail.SaleMoney = decimal.Parse(saledetail.SalePrice.ToString()) * decimal.Parse(saledetail.SaleAmount.ToString());
                saledetail.ItemsCode = DSinfo.Tables[0].Rows[0]["ServeCode"].ToString();
                saledetail.ShouldMoney = saledetail.SaleMoney;
                if (rbtnVip.Checked)//判断是否为会员
                {
                    saledetail.VipCode = Spell;//会员 
                    saledetail.CardNum = getcardnum.Trim();
                    saledetail.ClientName = getvipname.Trim();
                    saledetail.ClientTel = getviptel.Trim();

                    //查询服务类型
                    if (tabControl2.SelectedIndex != 2)
                    {
                        // This category lookup runs only when tabControl2's selected index is not
                        // 2; on that tab a member keeps 100. A parent text matching none of
                        // Comment.Fuwu1 to Comment.Fuwu4 also keeps 100.
                        string TypeMessage = tn.Parent.Text;
                        if (TypeMessage == Comment.Fuwu1)
                        {
                            VipDiscount = MeiRongRebate;
                        }
                        else if (TypeMessage == Comment.Fuwu2)
                        {
                            VipDiscount = ServeRebate;
                        }
                        else if (TypeMessage == Comment.Fuwu3)
                        {
                            VipDiscount = TangRanRebate;                        
                        }
                        else if (TypeMessage == Comment.Fuwu4)
                        {
                            VipDiscount = QitaRebate;
                        }
                    }
                    saledetail.ItemsRebate = VipDiscount;
                    // Example: SaleMoney 120 with VipDiscount 80 gives 120 × 0.80 = 96, rounded to
                    // decimal_Point_Astrict places.
                    saledetail.ShouldMoney = (decimal.Round(decimal.Parse(saledetail.SaleMoney.ToString()) * decimal.Parse((VipDiscount / 100).ToString()), decimal_Point_Astrict)); //应找为折扣价
                }
                else if (rdbSk.Checked)//判断是否为散客类型
                {
                    // A walk-in service line takes the name and phone typed into the walk-in
                    // fields, and VipCode is set to SK.
                    saledetail.ClientName = txtSkName.Text.Trim();
                    saledetail.ClientTel = txtSkTel.Text.Trim();
                    saledetail.CardNum = "散客";//识别为散客类型标记
                    saledetail.ItemsRebate = Discount;
                    saledetail.ShouldMoney = saledetail.SaleMoney;
                    saledetail.VipCode = "SK";
                }
            }
            // The special-package adjustment is applied inside GetModel, and most callers apply it
            // again after setting their own rebate.
            ChengOne_TC_SaleDetail(saledetail, false, VipDiscount);


            return saledetail;
        }


        /// <summary>
        /// Copies thirteen deduction, selection and costing values from DSinfo row 0. Each missing
        /// or empty value becomes 0 and each present one is rounded to two places.
        /// </summary>
        private MRMFMDL.SaleDetail Return_SaleDetail2(DataSet DSinfo, MRMFMDL.SaleDetail saleDetail)
        {

            // Every named column must exist in DSinfo's first table, or the indexer throws before
            // the value is read.
            saleDetail.SfDeduct2 = Return_SQl_decimal(DSinfo, "SfDeduct2");
            saleDetail.ZlDeduct2 = Return_SQl_decimal(DSinfo, "ZlDeduct2");
            saleDetail.XzDeduct2 = Return_SQl_decimal(DSinfo, "XzDeduct2");

            saleDetail.SfSelected = Return_SQl_decimal(DSinfo, "SfSelected");
            saleDetail.XzSelected = Return_SQl_decimal(DSinfo, "XzSelected");
            saleDetail.ZlSelected = Return_SQl_decimal(DSinfo, "ZlSelected");

            saleDetail.SfZDeduct = Return_SQl_decimal(DSinfo, "SfZDeduct");
            saleDetail.XzZDeduct = Return_SQl_decimal(DSinfo, "XzZDeduct");
            saleDetail.ZlZDeduct = Return_SQl_decimal(DSinfo, "ZlZDeduct");

            saleDetail.SfZSelected = Return_SQl_decimal(DSinfo, "SfZSelected");
            saleDetail.XzZSelected = Return_SQl_decimal(DSinfo, "XzZSelected");
            saleDetail.ZlZSelected = Return_SQl_decimal(DSinfo, "ZlZSelected");

            // Costing uses the same two-place rounding as the deduction values.
            saleDetail.Costing = Return_SQl_decimal(DSinfo, "Costing");


            // The same instance passed in is returned after being filled, so the caller can assign
            // it back.
            return saleDetail;
        }
    }
}
