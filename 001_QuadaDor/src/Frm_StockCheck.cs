/*
 * Runs a stock count over a grid of stock rows from the view returned by dalcancel.GetListByView,
 * and saves each entered actual quantity and reason at once as a detail row under the count number
 * held in GetNum. Load fills the category and goods-name filter lists and gets that number. A grid
 * click stores the row in rowindex. Typing in txtFact or txtNote then writes into grid columns 5
 * and 7 and calls NewMethod, which computes the difference and inserts or updates the detail row.
 * btnSave reads every detail row for GetNum back, writes a header, goods-change records and stock
 * amounts, and starts a new number; it can then upload pending rows on a pool thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace QuadaDor
{
    public partial class Frm_StockCheck : Form
    {
        MRMFDAL.GoodsChange dalgchange = new MRMFDAL.GoodsChange();
        MRMFDAL.GoodsSort dalsort = new MRMFDAL.GoodsSort();

        MRMFDAL.GoodsInfo dalgoods = new MRMFDAL.GoodsInfo();
        MRMFDAL.CheckStockDetail dalcs = new MRMFDAL.CheckStockDetail();
        /// <summary>
        /// Shared detail model: NewMethod fills it from the grid before each insert or update, and
        /// btnSave replaces it with the model loaded for each saved detail row.
        /// </summary>
        MRMFMDL.CheckStockDetail mdlcs = new MRMFMDL.CheckStockDetail();
        MRMFDAL.CheckStockMain dalcsm = new MRMFDAL.CheckStockMain();
        MRMFMDL.CheckStockMain mdlcsm = new MRMFMDL.CheckStockMain();
        MRMFDAL.GoodsChange dalchange = new MRMFDAL.GoodsChange();
        MRMFMDL.GoodsChange mdlchange = new MRMFMDL.GoodsChange();
        MRMFDAL.StockInfo dalstock = new MRMFDAL.StockInfo();
        MRMFMDL.StockInfo mdlstock = new MRMFMDL.StockInfo();
        MRMFDAL.BuyCancel dalcancel = new MRMFDAL.BuyCancel();

        MRMFDB.ComLib uf = new MRMFDB.ComLib();
        /// <summary>
        /// Count document number; every detail row written by NewMethod is keyed by it, and it is
        /// replaced after a successful save so later edits start a new document.
        /// </summary>
        string GetNum = "";
        /// <summary>
        /// Set only when a specific category is chosen, and read by btnQuery_Click in that branch;
        /// if the category lookup finds no row, the earlier value stays.
        /// </summary>
        string GetSortCode;
        /// <summary>
        /// Grid row that txtFact and txtNote write into; it starts at 0, so typing before any click
        /// targets the first row when the grid has rows.
        /// </summary>
        int rowindex = 0;
        public Frm_StockCheck()
        {
            InitializeComponent();
            // With generation off, only the designer columns show, bound through their
            // DataPropertyName, so the positions 4 to 7 used below stay fixed.
            DgvGoods.AutoGenerateColumns = false;
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Loads every row of the view with no filter and shows the row count in the status bar, or
        /// clears the grid and shows 0 when nothing comes back.
        /// </summary>
        public void BindDgv()//遍历库存清单
        {
            DataSet ds = dalcancel.GetListByView("");
            if (ds.Tables[0].Rows.Count > 0)
            {
                DgvGoods.AutoGenerateColumns = false;
                DgvGoods.DataSource = ds.Tables[0];
                tlssumamount.Text = ds.Tables[0].Rows.Count.ToString();

            }
            else
            {
                DgvGoods.DataSource = null;
                tlssumamount.Text = "0";
            }
        }
        /// <summary>
        /// "全部" is added first so index 0 means no filter; goods names repeat across suppliers, so
        /// Contains keeps each name once.
        /// </summary>
        private void InitInfo()
        {
            cmbgType.Items.Add("全部");
            cmbGoodName.Items.Add("全部");

            DataSet ds = dalsort.GetList("");
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    cmbgType.Items.Add(dr["SortName"]);                                      
                }
            }

            DataSet dsgoods = dalgoods.GetList("");
            if (dsgoods.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dsgoods.Tables[0].Rows)
                {
                    if (!cmbGoodName.Items.Contains(dr["GoodsName"]))
                    {
                        cmbGoodName.Items.Add(dr["GoodsName"]);  
                    }                 
                }
            }
            cmbGoodName.SelectedIndex = 0;
            // Selecting index 0 fires cmbgType_SelectedIndexChanged, which clears and rebuilds the
            // name list again with "全部" at the top.
            cmbgType.SelectedIndex = 0;
        }

        /// <summary>
        /// Picks one of three filters: no filter when both lists show "全部", name only when only a
        /// name is picked, and category code plus name otherwise.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            if (cmbgType.Text == "全部")
            {
                if (cmbGoodName.Text.Trim() == "全部")
                {
                    ds = dalcancel.GetListByView("");
                }
                else
                {
                    ds = dalcancel.GetListByView(" GoodsName='" + cmbGoodName.Text.Trim().Replace("'", "''") + "'");
                }
            }
            else
            {
                // Once a category is chosen, the name list is bound to that category's goods and
                // has no "全部" entry, so a name is always part of this filter; if the category had
                // no goods the list is empty and the name compared is "".
                ds = dalcancel.GetListByView(" SortCode ='" + GetSortCode.Trim().Replace("'", "''") + "' and GoodsName='" + cmbGoodName.Text.Trim().Replace("'", "''") + "'");
            }

            if (ds.Tables[0].Rows.Count > 0)
            {
                DgvGoods.DataSource = ds.Tables[0];

                DgvGoods.ClearSelection();
                tlssumamount.Text = ds.Tables[0].Rows.Count.ToString();
            }
            else
            {
                uf.ShowExclamation("没有查询出符合条件的相关信息！");
                DgvGoods.DataSource = null;
                tlssumamount.Text = "0";
            }
        }

        /// <summary>
        /// Rebuilds the goods-name list to match the chosen category: every distinct name after
        /// "全部" for all categories, or a bound table of that category's goods otherwise.
        /// </summary>
        private void cmbgType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items cannot be changed while a DataSource is set, so the binding is removed before
            // either branch calls Items.Clear.
            cmbGoodName.DataSource = null;

            if (cmbgType.Text == "全部")
            {
                cmbGoodName.Items.Clear();

                cmbGoodName.Items.Add("全部");
                cmbGoodName.SelectedIndex = 0;

                DataSet ds = dalgoods.GetList("");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (!cmbGoodName.Items.Contains(dr["GoodsName"]))
                        {
                            cmbGoodName.Items.Add(dr["GoodsName"]);
                        }
                    }
                }
            }
            else
            {
                cmbGoodName.Items.Clear();
                string strsortname = cmbgType.Text.Trim().Replace("'", "''");
                DataSet ds = dalsort.GetList(" sortName='" + strsortname + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Takes the code of the first category row with that name; it feeds the goods
                    // lookup here and the later query filter.
                    GetSortCode = ds.Tables[0].Rows[0]["sortCode"].ToString().Trim();
                    DataSet dsgoods = dalgoods.GetList(" SortCode='" + GetSortCode.Replace("'", "''") + "'");
                    if (dsgoods.Tables[0].Rows.Count > 0)
                    {
                        cmbGoodName.DataSource = dsgoods.Tables[0];
                        cmbGoodName.DisplayMember = "goodsName";
                        cmbGoodName.ValueMember = "GoodsCode";
                    }
                }
            }
        }

        private void Frm_StockCheck_Load(object sender, EventArgs e)
        {
            // The filter lists are filled before the count number is fetched;
            // MRMFDB.DbHelperSQL.GetMaxNum builds the number from the CheckNum column of
            // CheckStockDetail with the "PD" prefix.
            InitInfo();
            GetNum = MRMFDB.DbHelperSQL.GetMaxNum("CheckNum", "CheckStockDetail", "PD");//获取单据号
            uf.SetIme(this);
        }

        /// <summary>
        /// After a grid edit, an empty actual quantity falls back to the book quantity, so the
        /// difference becomes 0 before the row is saved.
        /// </summary>
        private void DgvGoods_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DgvGoods.EndEdit();
                if (DgvGoods[5, e.RowIndex].Value==null||DgvGoods[5, e.RowIndex].Value.ToString() == "")
                {
                    DgvGoods[5, e.RowIndex].Value = DgvGoods[4, e.RowIndex].Value;                
                }
                NewMethod(e.RowIndex);
            }
        }

        /// <summary>
        /// Computes difference = actual (column 5) − book (column 4) and saves the row. For
        /// example, book 10 and actual 7 give −3, the row turns red, and a detail row with
        /// DifferAmount −3 is inserted or updated. decimal.Parse throws on empty or non-numeric
        /// text, which is why callers first copy the book amount into an empty actual cell.
        /// </summary>
        private void NewMethod(int eindex)
        {            
            DgvGoods[6, eindex].Value = Decimal.Subtract(decimal.Parse(DgvGoods[5, eindex].Value.ToString()), decimal.Parse(DgvGoods[4, eindex].Value.ToString()));
            mdlcs.CheckNum = GetNum;
            mdlcs.DifferAmount = decimal.Parse(DgvGoods.Rows[eindex].Cells["DifferAmount"].Value.ToString());
            mdlcs.FactAmount = decimal.Parse(DgvGoods.Rows[eindex].Cells["FactAmount"].Value.ToString());//实际商品数量
            // The detail's SuppName field receives the hidden supplier code, and the lookup below
            // and btnSave match on that code.
            mdlcs.SuppName = DgvGoods.Rows[eindex].Cells["SuppCode"].Value.ToString();
            mdlcs.GoodsCode = DgvGoods.Rows[eindex].Cells["GoodsCode"].Value.ToString();
            mdlcs.CurrentAmount =decimal.Parse(DgvGoods.Rows[eindex].Cells["GoodsAmount"].Value.ToString());
            if(DgvGoods.Rows[eindex].Cells["CheckNote"].Value == null || DgvGoods.Rows[eindex].Cells["CheckNote"].Value.ToString()=="")
                mdlcs.CheckNote = "";
            else
                mdlcs.CheckNote =DgvGoods.Rows[eindex].Cells["CheckNote"].Value.ToString();
            // Lookup key is count number, goods code and supplier code, so repeated edits of one
            // row, such as each keystroke in txtFact, update a single detail row instead of adding
            // new ones.
            DataSet dsdtail=dalcs.GetList("CheckNum='"+GetNum.Replace("'", "''")+"' and GoodsCode='"+mdlcs.GoodsCode.Replace("'", "''")+"' and SuppName='"+mdlcs.SuppName.Trim().Replace("'", "''")+"'");
            if (dsdtail.Tables[0].Rows.Count>0)
            {
                 dalcs.UpdateByNum(mdlcs);
            }
            else
            {
                dalcs.Add(mdlcs);
            }

            // Colours the grid's current row, which after a CellClick is the clicked row that
            // rowindex points to.
            if (decimal.Parse(DgvGoods[6, eindex].Value.ToString()) < 0)
            {
                DgvGoods.CurrentRow.DefaultCellStyle.ForeColor = Color.Red;
            }
            else
            {
                DgvGoods.CurrentRow.DefaultCellStyle.ForeColor = Color.Black;
            }
        }

        private void DgvGoods_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// The grid reuses its editing TextBox across cells, so the handler is removed before it is
        /// added to keep one subscription; only the actual-quantity column gets the key filter.
        /// </summary>
        private void DgvGoods_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DgvGoods.CurrentCell.ColumnIndex == 5)
            {
                if (e.Control is TextBox)//检测是不是 textbox
                {

                    TextBox tb = e.Control as TextBox;

                    tb.KeyPress -= new KeyPressEventHandler(uf.txt_KeyPressInt);

                    tb.KeyPress += new KeyPressEventHandler(uf.txt_KeyPressInt);//绑定事情

                }
            }
        }

        /// <summary>
        /// Commits the current count: it needs at least one detail row for GetNum, then writes the
        /// header, one goods-change record per detail row, and the stock amount for each
        /// goods/supplier pair set to the counted quantity. True_Result is true if any single write
        /// reports success.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (Program.IsBack()) return;

                bool True_Result = false;
                DataSet ds = dalcs.GetList("CheckNum='" + GetNum + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    mdlcsm.CheckNum = GetNum;
                    mdlcsm.CreateName = FrmRellMain.LoginName;
                    mdlcsm.CreateTime = DateTime.Now;
                    if (dalcsm.Add(mdlcsm) > 0)
                    {
                        True_Result = true;
                    }

                    // Detail rows are read again after the header is written; each one is then
                    // loaded in full by its ID.
                    DataSet dsdt = dalcs.GetList("CheckNum='" + GetNum + "'");
                    if (dsdt.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in dsdt.Tables[0].Rows)
                        {                

                            mdlcs = dalcs.GetModel(Convert.ToInt32(dr["ID"].ToString()));
                            // The change record's BuyNum takes the detail's SuppName value, which
                            // holds the supplier code.
                            mdlchange.BuyNum = mdlcs.SuppName;
                            // Change amount is read by column position 9 of the detail table, so a
                            // change in that table's column order would change what is read here.
                            mdlchange.ChangeAmount = decimal.Parse(dr[9].ToString());
                            mdlchange.CurrentAmount = mdlcs.FactAmount;
                            mdlchange.ChangeNote = "库存盘点";
                            mdlchange.CreateID = FrmRellMain.LoginID;
                            mdlchange.CreateName = FrmRellMain.LoginName;
                            mdlchange.CreateTime = DateTime.Now;
                            mdlchange.GoodsCode = mdlcs.GoodsCode;
                            mdlchange.State = "未上传";
                            if (dalchange.Add(mdlchange) > 0)
                            {
                                True_Result = true;
                            }

                            //修改库存信息
                            mdlstock.GoodsCode = mdlcs.GoodsCode;
                            mdlstock.SuppName = mdlcs.SuppName;
                            mdlstock.GoodsAmount = mdlchange.CurrentAmount;
                            // Inserts a new stock row when none exists for this goods code and
                            // supplier code, and otherwise overwrites the stored amount with the
                            // counted quantity.
                            DataSet dst = dalstock.GetList("GoodsCode='" + mdlcs.GoodsCode.Replace("'", "''") + "' and SuppName ='" + mdlcs.SuppName.Replace("'", "''") + "'");
                            if (dst.Tables[0].Rows.Count == 0)
                            {
                                mdlstock.State = "未上传";
                                if (dalstock.Add(mdlstock) > 0)
                                {
                                    True_Result = true;
                                }
                            }
                            else
                            {
                                if (dalstock.UpdateAmount("GoodsCode='" + mdlchange.GoodsCode.Replace("'", "''") + "' and SuppName ='" + mdlcs.SuppName.Replace("'", "''") + "'", mdlstock.GoodsAmount.ToString()))
                                {
                                    True_Result = true;
                                }
                            }
                        }
                    }

                    if (True_Result)
                    {
                        uf.ShowExclamation("当前数据保存成功！");
                        DgvGoods.DataSource = null;
                        // A new number is fetched so that edits after this save go into a new
                        // count document.
                        GetNum = MRMFDB.DbHelperSQL.GetMaxNum("CheckNum", "CheckStockDetail", "PD");//获取单据号
                        cmbGoodName.SelectedIndex = 0;
                        cmbgType.SelectedIndex = 0;  
                        // Resetting the category to index 0 rebuilds the name list, and the query
                        // then reloads all rows.
                        btnQuery_Click(sender, e);   
                        DgvGoods.ClearSelection();
                        // Clearing txtFact fires txtFact_TextChanged, whose empty-text branch only
                        // copies the book amount into the grid and saves nothing.
                        txtFact.Text = "";
                        // txtNote_TextChanged always calls NewMethod, so it is detached while the
                        // note is cleared; otherwise clearing would write a detail row under the
                        // new number.
                        txtNote.TextChanged -= txtNote_TextChanged;
                        txtNote.Text = "";              
                        txtNote.TextChanged += txtNote_TextChanged;
                        // Writing grid cells directly does not raise the text box events, so
                        // blanking these columns saves nothing.
                        for (int i = 0; i < DgvGoods.Rows.Count; i++)
                        {
                            DgvGoods.Rows[i].Cells["CheckNote"].Value = "";
                            DgvGoods.Rows[i].Cells["FactAmount"].Value = "";
                            DgvGoods.Rows[i].Cells["DifferAmount"].Value = "";
                        }
                    }
                    if (Comment.IsWangluoban)
                    {
                        Wangluohelper wanghelper = new Wangluohelper();
                        // Uploads on a pool thread with locally created DAL objects, so no form
                        // field is touched off the UI thread; stock rows and change records each
                        // go up as one batch.
                        ThreadPool.QueueUserWorkItem((d) =>
                        {
                            try
                            {
                                MRMFDAL.BuyCancel dayc = new MRMFDAL.BuyCancel();
                                // Collects every view row still marked "未上传", not only the rows
                                // from this save.
                                DataTable dtchanngejin = dayc.GetListByView("State='未上传'").Tables[0];
                                List<Wangluoset.Webvip.GoodStock> dylistgoodsin = new List<Wangluoset.Webvip.GoodStock>();
                                List<int> strChangeidchanggein = new List<int>();
                                for (int i9 = 0; i9 < dtchanngejin.Rows.Count; i9++)
                                {
                                    DataRow dr = dtchanngejin.Rows[i9];

                                    Wangluoset.Webvip.GoodStock mdlresultchangeout = new Wangluoset.Webvip.GoodStock()
                                    {
                                        Dianma = Comment.DianDiama,
                                        Dianming = Comment.DianMing,
                                        GoodCode = dr["GoodsCode"].ToString(),
                                        GoodsAmount = int.Parse(dr["GoodsAmount"].ToString()),
                                        GoodsName = dr["GoodsName"].ToString(),
                                        GoodsSpel = dr["GoodsSpell"].ToString(),
                                        Luming = Comment.LuMing,
                                        Remark = "",
                                        SalePrice = decimal.Parse(dr["SalePrice"].ToString()),
                                        SortCode = dr["SortCode"].ToString(),
                                        SortName = dr["SortName"].ToString(),
                                        State = "未上传",
                                        SuppCode = dr["SuppCode"].ToString(),
                                        SuppName = dr["SuppName"].ToString(),

                                    };
                                    dylistgoodsin.Add(mdlresultchangeout);
                                    strChangeidchanggein.Add(int.Parse(dr["ID"].ToString()));
                                }
                                string strMsg = "上传失败！";
                                // strMsg is replaced by the out argument; rows are flagged as
                                // uploaded only when the call returns true.
                                bool boolsavein = wanghelper.Shangchuankucun(dylistgoodsin, out strMsg);
                                if (boolsavein)
                                {
                                    //修改上传标志
                                    if (strChangeidchanggein.Count > 0)
                                    {
                                        MRMFDAL.StockInfo daS = new MRMFDAL.StockInfo();
                                        daS.Updatyishangchuan(strChangeidchanggein);
                                    }
                                }
                                // Second phase: sends every goods-change record still marked "未上传"
                                // in the same way.
                                MRMFDAL.GoodsChange gychage = new MRMFDAL.GoodsChange();
                                DataTable dtchagnegoods = gychage.GetList("State = '未上传'").Tables[0];
                                List<Wangluoset.Webvip.GoodsChange> dylistgoodschagne = new List<Wangluoset.Webvip.GoodsChange>();
                                List<int> strChangeidchagne = new List<int>();
                                for (int i9 = 0; i9 < dtchagnegoods.Rows.Count; i9++)
                                {
                                    DataRow dr = dtchagnegoods.Rows[i9];
                                    Wangluoset.Webvip.GoodsChange mdlresultchangeout = new Wangluoset.Webvip.GoodsChange()
                                    {
                                        Dianma = Comment.DianDiama,
                                        Dianming = Comment.DianMing,
                                        Luming = Comment.LuMing,
                                        Note = dr["Note"].ToString(),
                                        BuyNum = dr["BuyNum"].ToString(),
                                        ChangeAmount = int.Parse(dr["ChangeAmount"].ToString()),
                                        ChangeNote = dr["ChangeNote"].ToString(),
                                        CreateID = dr["CreateID"].ToString(),
                                        CreateName = dr["CreateName"].ToString(),
                                        CreateTime = DateTime.Parse(dr["CreateTime"].ToString()),
                                        CurrentAmount = int.Parse(dr["CurrentAmount"].ToString()),
                                        DanId = int.Parse(dr["ID"].ToString()),
                                        GoodsCode = dr["GoodsCode"].ToString()
                                    };
                                    // Goods and category names come from the first view row with
                                    // this goods code; with no such row they stay unset.
                                    DataTable tablenamesort = dayc.GetListByView("GoodsCode='" + mdlresultchangeout.GoodsCode.Replace("'", "''") + "'").Tables[0];
                                    if (tablenamesort != null && tablenamesort.Rows.Count > 0)
                                    {
                                        mdlresultchangeout.GoodsName = tablenamesort.Rows[0]["GoodsName"].ToString();
                                        mdlresultchangeout.SortName = tablenamesort.Rows[0]["SortName"].ToString();

                                    }
                                    dylistgoodschagne.Add(mdlresultchangeout);
                                    strChangeidchagne.Add(int.Parse(dr["ID"].ToString()));
                                }
                                bool bool2 = wanghelper.Shangchuanchange(dylistgoodschagne, out strMsg);
                                if (bool2)
                                {
                                    //修改上传标志
                                    if (strChangeidchagne.Count > 0)
                                    {
                                        MRMFDAL.GoodsChange gych = new MRMFDAL.GoodsChange();
                                        gych.Updatyishangchuan(strChangeidchagne);
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // Rows not flagged as uploaded are sent again on the next save.
                            }
                        });
                    }
                }
                else
                {
                    uf.ShowExclamation("没有要保存的盘点单据！");
                }
            }
            catch(Exception ex)
            {
                uf.ShowExclamation(ex.Message);
            }
        }

        /// <summary>
        /// Applies the same key filter as the grid's actual-quantity cell editor.
        /// </summary>
        private void txtFact_KeyPress(object sender, KeyPressEventArgs e)
        {
            uf.txt_KeyPressInt(sender, e);
        }

        /// <summary>
        /// Selects a row for editing: it stores rowindex, copies the row's category and name into
        /// the filter lists, and moves focus to the quantity box, or to the reason box when the
        /// reason column (7) was clicked.
        /// </summary>
        private void DgvGoods_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The lists switch to DropDown so Text can be assigned freely, then switch back to
                // DropDownList at the end.
                cmbGoodName.DropDownStyle = ComboBoxStyle.DropDown;
                cmbgType.DropDownStyle = ComboBoxStyle.DropDown;
                rowindex = e.RowIndex;

                // Category is set before name because changing the category text can select a
                // different item and fire cmbgType_SelectedIndexChanged, which rebuilds the name
                // list; the name assigned afterwards lands in the rebuilt list.
                cmbgType.Text = DgvGoods.Rows[rowindex].Cells["sortName"].Value.ToString().Trim();
                cmbGoodName.Text = DgvGoods.Rows[rowindex].Cells["GoodsName"].Value.ToString().Trim();                
                txtFact.Focus();
                txtFact.SelectAll();
                if(e.ColumnIndex==7)
                {
                    txtNote.Focus();
                    txtNote.SelectAll();
                }
                cmbGoodName.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbgType.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        /// <summary>
        /// Each text change saves at once: typing "12" writes "1" and then "12" into column 5, each
        /// followed by NewMethod, and the lookup in NewMethod keeps one detail row. Empty text only
        /// restores the book amount and saves nothing.
        /// </summary>
        private void txtFact_TextChanged(object sender, EventArgs e)
        {
            if (DgvGoods.DataSource == null)
            {             
            }
            else
            {
                if (rowindex < 0 || rowindex >= DgvGoods.Rows.Count)
                    return;
                if (txtFact.Text.Trim()=="")
                {
                    DgvGoods[5, rowindex].Value = DgvGoods[4, rowindex].Value;
                    txtFact.Focus();
                    txtFact.SelectAll();                
                }
                else
                {
                    DgvGoods[5, rowindex].Value = txtFact.Text.Trim();

                    if (rowindex == -1)
                        return;
                    if (DgvGoods.Rows.Count > 0)
                    {
                        if (DgvGoods[5, rowindex].Value == null || DgvGoods[5, rowindex].Value.ToString() == "")
                        {
                            DgvGoods[5, rowindex].Value = DgvGoods[4, rowindex].Value;
                        }
                        NewMethod(rowindex);
                    }
                }
                
            }
        }

        private void txtFact_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
            }
        }

        /// <summary>
        /// Each change to the reason writes the trimmed text into column 7 and saves the row; an
        /// empty actual quantity is first filled with the book amount so the parse in NewMethod
        /// succeeds.
        /// </summary>
        private void txtNote_TextChanged(object sender, EventArgs e)
        {
            if (rowindex < 0 || rowindex >= DgvGoods.Rows.Count)
                return;
            if (DgvGoods.Rows.Count > 0)
            {            
                if (DgvGoods[5, rowindex].Value == null || DgvGoods[5, rowindex].Value.ToString() == "")
                {
                    DgvGoods[5, rowindex].Value = DgvGoods[4, rowindex].Value;
                }
                if (DgvGoods[7, rowindex].Value == null || DgvGoods[7, rowindex].Value.ToString() == "")
                {
                    DgvGoods[7, rowindex].Value = "";
                }
                DgvGoods[7, rowindex].Value = txtNote.Text.Trim();
                NewMethod(rowindex);
            }
        }

        /// <summary>
        /// Matches the text anywhere in the goods name or the GoodsSpell column, without the
        /// category and name filters; an empty box matches every row.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
			string strname = textBox1.Text.Replace("'", "''");
			DataSet ds = new DataSet();
			ds = dalcancel.GetListByView("  (GoodsName like '%" + strname + "%' or GoodsSpell like '%" + strname + "%')");
            if (ds.Tables[0].Rows.Count > 0)
            {
                DgvGoods.DataSource = ds.Tables[0];
                DgvGoods.ClearSelection();
                tlssumamount.Text = ds.Tables[0].Rows.Count.ToString();
            }
            else
            {
                uf.ShowExclamation("没有查询出符合条件的相关信息！");
                DgvGoods.DataSource = null;
                tlssumamount.Text = "0";
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
