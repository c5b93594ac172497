/*
 * Handles the main window's own events: icon hover swaps, menu and panel clicks that open other
 * screens, menu filtering by employee rights, the reminder timer, member-card lookup for quick
 * consumption, and the closing sequence. Menu items and panels carry a screen's full type name in
 * Tag, and OpenForm builds that screen by reflection and shows it modally. Rights are one text
 * string (EmpLimits) read for the logged-in employee, and a menu item or panel is allowed when its
 * text or name occurs anywhere in that string. The static LoginID and LoginName must be set before
 * LoadLimitsMenu or the panel checks run. Card lookup reads a physical card first through
 * GetKaHaoData, which sets CardType and may fill the card number, and then validates the number
 * against the VIP table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using MRMFDAL;
using MRMFDB;
using System.Diagnostics;
using QuadaDor.BackUpService;
using System.Threading;
using Shortcut = MRMFDAL.Shortcut;
namespace QuadaDor
{
    public partial class FrmRellMain : Form
    {
        #region 鼠标在touxian各个图标上的动作
        /// <summary>
        /// Shows the darker variant of the call icon while the pointer is over it.
        /// </summary>
        private void picLaiDian_MouseEnter(object sender, EventArgs e)
        {
            picLaiDian.Image = QuadaDor.Properties.Resources.来电_深;
        }

        /// <summary>
        /// The handler is named for picYuYue, but the image it restores belongs to the 预约管理
        /// control.
        /// </summary>
        private void picYuYue_MouseLeave(object sender, EventArgs e)
        {
            预约管理.Image = QuadaDor.Properties.Resources.预约;
        }

        /// <summary>
        /// Shows the highlighted appointment image on 预约管理 while the pointer is over it.
        /// </summary>
        private void picYuYue_MouseEnter(object sender, EventArgs e)
        {
            预约管理.Image = QuadaDor.Properties.Resources.预约_副本;

        }



        #endregion
        /// <summary>
        /// Uploads the shop record first, then clears ComLib.select so FrmRellMain_FormClosing
        /// skips its "关闭" shortcut and runs the full closing dialog that Close triggers.
        /// </summary>
        private void picClose_Click(object sender, EventArgs e)
        {
            ConnectedState();
            ComLib.select = "";
            this.Close();
        }
        /// <summary>
        /// 上传门店信息
        /// </summary>
        private void ConnectedState()
        {
            albero.BLL.t_regite bll = new albero.BLL.t_regite();
            List<albero.Model.t_regite> yflist = bll.GetModelList("");
            int networkstatus;
            // Nothing runs unless the connectivity check reports a connection, so offline closing
            // skips the upload silently.
            if (InternetGetConnectedState(out networkstatus, 0))
            {
                // Only the first row of the local shop table is used, and an empty table means
                // nothing is sent.
                DataTable dt = dalshop.GetList().Tables[0];
                if (dt.Rows.Count > 0)
                { 
                    string address = dt.Rows[0]["ShopAddress"].ToString();
                    string SignID = dt.Rows[0]["SignID"].ToString();
                    // On first use the shop has no SignID, so a new GUID is generated and written
                    // back to that row's ID.
                    if (string.IsNullOrEmpty(SignID))
                    {
                        SignID = Guid.NewGuid().ToString();
                        MRMFMDL.ShopInfo model = new MRMFMDL.ShopInfo();
                        dalshop.Update(Convert.ToInt32(dt.Rows[0]["ID"].ToString()), SignID);
                    }
                    // The service client is disposed when the using block ends, whether or not a
                    // call failed.
                    using (BackUpClient target = new BackUpClient())
                    {

                        string sql = string.Format("select * from TB_StoreNotes where ShopID ='{0}'", Properties.Settings.Default.Code);

                        // Any exception from the remote calls is swallowed, so a failed upload
                        // never blocks closing the program.
                        try
                        {

                            LogReturn lr = target.GetStoreInfo(dt.Rows[0]["SignID"].ToString());
                            // Only a reply code of "0" counts as success; any other code leaves
                            // the remote record untouched.
                            if (lr.Code == "0")
                            {
                                DataTable dt2 = lr.Data;
                                // With no remote row for this SignID, a new one is inserted with
                                // the shop code, name, phone, address, two current timestamps, the
                                // SignID and the fixed status "试用用户". Single quotes are doubled so
                                // the text stays inside the SQL literals.
                                if (dt2.Rows.Count <= 0)
                                {
                                    string exeStore = string.Format(" INSERT INTO TB_StoreNotes VALUES ('{0}', '{1}', '{2}', '{3}', '{4}', '{5}','{6}','{7}')", Properties.Settings.Default.Code, (Comment.DianMing + "").Replace("'", "''"), (Comment.Phone + "").Replace("'", "''"), address.Replace("'", "''"), DateTime.Now, DateTime.Now, SignID, "试用用户");
                                    target.ExecuteStore(exeStore);
                                }
                                else
                                {
                                    DateTime dtm = DateTime.Parse(dt2.Rows[0]["ShopUploadTime"].ToString());
                                    // The existing row is refreshed only when the stored upload
                                    // month number is smaller than the current one. For example,
                                    // an upload in month 3 checked in month 5 compares to -1 and
                                    // updates, while month 12 checked in month 1 compares to 1 and
                                    // does not.
                                    if (dtm.Month.CompareTo(DateTime.Now.Month) == -1 && dt2.Rows.Count > 0)
                                    {
                                        // The placeholders are used out of order: {6} is the
                                        // SignID in the WHERE clause and {7} is the status text
                                        // written to ShiYong.
                                        string exeStore = string.Format("update TB_StoreNotes set ShopName = '{0}',ShopPhone='{1}',ShopAddress='{2}',ShopAddTime='{3}',ShopUploadTime='{4}',ShopID = '{5}',ShiYong = '{7}' WHERE SignID='{6}' ", (Comment.DianMing + "").Replace("'", "''"), (Comment.Phone + "").Replace("'", "''"), address.Replace("'", "''"), DateTime.Now, DateTime.Now, Properties.Settings.Default.Code, SignID, "试用用户");

                                        target.ExecuteStore(exeStore);
                                    }
                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                }
            }

        }

        /// <summary>
        /// 打开窗体
        /// </summary> 
        public void OpenForm(string formname)
        {
            // The form is created from its full type name, so Tag values must name a type in this
            // assembly with a public parameterless constructor. If no such type exists,
            // CreateInstance returns null and the following line throws NullReferenceException.
            Assembly assembly = Assembly.GetExecutingAssembly();
            // The Tag names keep the program's former namespace MFSoftPro; the screens are in QuadaDor.
            Form myfrmobj = (Form)assembly.CreateInstance(formname.Replace("MFSoftPro.", "QuadaDor."));
            myfrmobj.BackgroundImageLayout = ImageLayout.Stretch;
            // Every screen opened here closes on Escape through Frm_KeyDown. KeyPreview must be
            // true so the form sees the key before its focused child control does.
            myfrmobj.KeyDown += new KeyEventHandler(Frm_KeyDown);
            myfrmobj.KeyPreview = true;
            myfrmobj.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            // The call is modal, so the list refreshes below run only after the user has closed
            // the screen.
            myfrmobj.ShowDialog();
            // The check uses the original Tag text with its old prefix. After card creation or
            // top-up screens the birthday list reloads, and after the appointment screen today's
            // appointments reload.
            if (formname == "MFSoftPro.Frm_CreateCard" || formname == "MFSoftPro.Frm_StoreVip")
            {
                LoadVIPShengRi();
            }
            if (formname == "MFSoftPro.FrmGuKeYuYue")
            {
                loadYuYue(DateTime.Now);
            }
            myfrmobj.Activate();
            // ShowDialog does not dispose a form when it closes, so it is released here.
            myfrmobj.Dispose();
        }

        /// <summary>
        /// The sender is the form itself because this handler is attached to each opened form, not
        /// to a control.
        /// </summary>
        private void Frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Form thisfrm = (Form)sender;
                thisfrm.Close();
            }
        }

        /// <summary>
        /// The menu item's Tag holds the screen type name. After that screen closes, the employee
        /// row is read again by LoginID, but LoginName is replaced only when the item was "员工设置",
        /// so a name changed there shows up in the main window.
        /// </summary>
        private void PublicMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mymenu = (ToolStripMenuItem)sender;
            OpenForm(mymenu.Tag.ToString());
            DataSet dset = dalemp.GetList("EmpCode='" + (LoginID + "").Replace("'", "''") + "'");
            if (mymenu.Text.Trim() == "员工设置")
            {
                if (dset.Tables[0].Rows.Count > 0)
                {
                    LoginName = dset.Tables[0].Rows[0]["EmpName"].ToString();
                }
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 记录首次使用日期并显示使用天数
        /// </summary>
        private void InsertUsedTime()
        {
            // A count of zero rows in Login means first use: today's short date is stored and the
            // usage label is left unchanged on that run.
            if (DbHelperSQL.p_dataIsNull("select *  from  Login") == 0)
            {
                DbHelperSQL.p_exen("insert into Login(LoginDate)values('" + DateTime.Now.ToShortDateString() + "')");
            }
            else
            {
                // The stored date is parsed back with the same culture it was written in. Days
                // counts whole elapsed days, so a date 10 days and 5 hours ago shows 10.
                string timemin = DbHelperSQL.p_fieldvalue("select LoginDate from  Login", "Login", "LoginDate").ToString();
                DateTime min = DateTime.Parse(timemin);
                TimeSpan tm = DateTime.Now - min;
                int SYDaty = tm.Days;//截止至目前使用天数
                label2.Text = "    使用天数:" + SYDaty.ToString() + "天";
            }
        }

        /// <summary>
        /// 加载权限菜单项
        /// </summary>
        public void LoadLimitsMenu()
        {
            // Rights come from the row matching both the employee code and name; with no match,
            // limits starts empty.
            DataSet dset = dalemp.GetList("EmpCode='" + LoginID.Trim().Replace("'", "''") + "' and EmpName='" + LoginName.Trim().Replace("'", "''") + "'");
            string limits = "";
            if (dset.Tables[0].Rows.Count > 0)
            {
                limits = dset.Tables[0].Rows[0]["EmpLimits"].ToString();
            }
            // These names are appended so the general items stay visible for everyone. They are
            // joined with no separator, which is harmless because matching looks for substrings
            // anywhere in the string.
            limits += "更多功能 美发讲堂 美发产品 软件配套 员工招聘 礼品专区 联系我们";
            // The full rights string is kept in Comment.QuanXian for other screens to check.
            Comment.QuanXian = limits;
            // Employee code "001" sees every menu item on all three levels. The cast on the third
            // level assumes each second-level entry is a ToolStripMenuItem.
            if (LoginID == "001")
            {
                foreach (ToolStripMenuItem item in menuStrip1.Items)
                {
                    item.Visible = true;
                    for (int i = 0; i < item.DropDownItems.Count; i++)
                    {
                        item.DropDownItems[i].Visible = true;
                        foreach (ToolStripItem sub in ((ToolStripMenuItem)item.DropDownItems[i]).DropDownItems) sub.Visible = true;
                    }
                }
            }
            else
            {
                // pd records whether the current second-level item is visible. Its third-level
                // children are filtered only in that case, so items under a hidden parent keep
                // their previous visibility.
                bool pd = false;
                foreach (ToolStripMenuItem item in menuStrip1.Items)
                {
                    // The menu's image-only item has no text: null under Mono, "" under .NET.
                    if (limits.IndexOf(item.Text + "") != -1)
                    {
                        item.Visible = true;
                    }
                    else
                    {
                        item.Visible = false;
                    }
                    if (item.Visible == true)
                    {
                        for (int i = 0; i < item.DropDownItems.Count; i++)
                        {
                            if (limits.IndexOf(item.DropDownItems[i].Text) != -1)
                            {
                                item.DropDownItems[i].Visible = true;
                                pd = true;
                            }
                            else
                            {
                                item.DropDownItems[i].Visible = false;
                                pd = false;
                            }
                            if (pd == true)
                            {
                                ToolStripMenuItem it = item.DropDownItems[i] as ToolStripMenuItem;
                                for (int j = 0; j < it.DropDownItems.Count; j++)
                                {
                                    if (limits.IndexOf(it.DropDownItems[j].Text) != -1)
                                    {
                                        it.DropDownItems[j].Visible = true;
                                    }
                                    else
                                    {
                                        it.DropDownItems[j].Visible = false;
                                    }
                                }
                            }

                        }
                    }

                }
            }


        }

        /// <summary>
        /// 初始化提成信息
        /// </summary>
        private void InitEmpDeduct()
        {
            // This local dalemp hides the form's field of the same name inside this method.
            EmpInfo dalemp = new EmpInfo();
            EmpDeduct dalded = new EmpDeduct();
            List<string> suilist = new List<string>();
            // The # delimiters form a Jet/Access date range covering today from 00:00:00 to
            // 23:59:59. Any deduction row created today means the initialisation already ran.
            DataSet dssudang = dalded.GetList("CreateTime between #" + DateTime.Now.ToString("yyyy-MM-dd") + "# and #" + DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59# ");
            if (dssudang.Tables[0].Rows.Count == 0)
            {
                DataSet ds = dalemp.GetList("");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Each employee gets one row with zero amounts and fixed labels in
                        // CardDeduct and salededuct, stamped with the logged-in user and the
                        // current time.
                        string Str = "Insert into EmpDeduct(EmpCode,DeductCode,TotalDeduct,CardDeduct,bcdeductmoney,salededuct,xfDeductMoney,Elsededuct,deductNote,Createid"
                           + ",createname,createTime) Values('" + dr["EmpCode"].ToString().Trim().Replace("'", "''") + "','',0,'办卡提成',0,'消费提成',0,'0','','" + (FrmRellMain.LoginID + "").Replace("'", "''") + "','" + (FrmRellMain.LoginName + "").Replace("'", "''") + "','" + DateTime.Now.ToString() + "')";
                        suilist.Add(Str);
                    }
                }
                // All inserts run in one transaction. If there are no employees the list is empty
                // and nothing is written.
                DbHelperSQL.ExecuteOleDbTran(suilist);
            }
        }
        /// <summary>
        /// Opens the consumption item editor and reloads the item list after it closes, so edits
        /// appear at once.
        /// </summary>
        private void label14_Click(object sender, EventArgs e)
        {
            MeiRong.FrmXiaoFeiItem frm = new MeiRong.FrmXiaoFeiItem();
            frm.ShowDialog();
            LoadXiaoFeiXiangMu();
        }

        /// <summary>
        /// Each PictureBox name doubles as its rights key, and its Tag holds the screen type name.
        /// </summary>
        private void PublicPanel_Click(object sender, EventArgs e)
        {
            ComLib.select = "";
            PictureBox panel = (PictureBox)sender;
            panel.Cursor = Cursors.Hand;
            // Shift handover is skipped here because it has its own click handler, 店员交班_Click.
            if (panel.Name != "店员交班")
            {
                // The "账目" panel opens the external link stored in MallLink, or a default address
                // when none is set. It returns before the rights check, so every user can use it.
                if (panel.Name == "账目")
                {
                    string sql = "select * from MallLink";
                    DataTable dt = DbHelperSQL.Query(sql).Tables[0];
                    if (dt.Rows.Count > 0 && dt.Rows[0]["LinkUrl"].ToString() != "")
                    {
                        Process.Start(dt.Rows[0]["LinkUrl"].ToString());
                    }
                    else
                    {
                        try
                        {
                            Process.Start("http://www.mall.example");
                        }
                        catch
                        {
                        }
                    }
                    return;
                }
                DataSet dset = dalemp.GetList("EmpCode='" + (LoginID + "").Replace("'", "''") + "' and EmpName='" + (LoginName + "").Replace("'", "''") + "'");
                string limits = "";
                if (dset.Tables[0].Rows.Count > 0)
                {
                    limits = dset.Tables[0].Rows[0]["EmpLimits"].ToString();
                }
                // The panel is allowed only when its name occurs in the employee's rights string;
                // otherwise a warning is shown.
                if (limits.IndexOf(panel.Name.ToString()) != -1)
                {
                    // The SMS screen opens modeless, so the main window stays usable, while every
                    // other panel goes through the modal OpenForm.
                    if (panel.Name.Contains("短信"))
                    {
                        Frm_DuanxinSend frmdxsend = new Frm_DuanxinSend();
                        frmdxsend.Show();
                    }
                    else
                    {
                        OpenForm(panel.Tag.ToString().Trim());
                    }
                    // Runs the refresh timer's handler directly so the main lists update right
                    // after the screen closes.
                    this.timer2_Tick(null, null);
                    if (panel.Tag.ToString().Trim() == "MFSoftPro.Frm_CreateCard")
                    {
                        UpDataWay();
                    }
                }
                else
                {
                    uf.ShowExclamation("权限不足 禁止操作！");
                }

            }


        }
        /// <summary>
        /// Stopping the timer while it works keeps a slow query or an open reminder window from
        /// causing overlapping ticks; it is restarted at the end.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            string date = DateTime.Now.ToString("yyyy-MM-dd");
            string time = DateTime.Now.ToString("HH:mm:ss");
            // Three kinds of reminder match only at the exact current second: daily ones,
            // fixed-date ones whose RemindWay equals "固定日期" plus today's date (the pattern has no
            // wildcard), and weekly ones whose RemindWay contains today's day text. That day text
            // comes from the current culture's abbreviated day names. A reminder fires only if a
            // tick falls in its RemindTime second.
            DataSet dset = dalremind.GetList("(RemindWay='每天' and RemindTime='" + time.Trim() + "') or (remindway like '固定日期"
                                                + date + "' and RemindTime='" + time.Trim() + "') or (remindway like '每周%' and remindway like '%" + DateTime.Now.ToString("星期ddd")
                                                + "%'  and Remindtime='" + time.Trim() + "')");
            // Only the first matching reminder is opened, in edit mode.
            if (dset.Tables[0].Rows.Count > 0)
            {
                Frm_RemindAdd fm = new Frm_RemindAdd(dset.Tables[0].Rows[0]["ID"].ToString(), "修改");
                fm.Show();
            }
            timer1.Enabled = true;
        }

        #region 顾客生日 顾客预约
        /// <summary>
        /// Switches the side panel between the birthday and appointment grids and swaps the two tab
        /// images to mark the active one.
        /// </summary>
        private void btnShengRiVip_Click(object sender, EventArgs e)
        {
            dgvShengRi.Visible = true;
            dgvYuYue.Visible = false;
            btnShengRiVip.BackgroundImage = Properties.Resources.顾客生日副本;
            btnYuYueVIP.BackgroundImage = Properties.Resources.顾客预约;
        }

        private void btnYuYueVIP_Click(object sender, EventArgs e)
        {
            dgvYuYue.Visible = true;
            dgvShengRi.Visible = false;
            btnShengRiVip.BackgroundImage = Properties.Resources.顾客生日;
            btnYuYueVIP.BackgroundImage = Properties.Resources.顾客预约副本;
        }
        #endregion


        private void btnSelCard_Click(object sender, EventArgs e)
        {
            // The flag stays true while the lookup runs and is set back to false at the end and on
            // several early exits.
            ucCmbPhone.ShiFouChaZhao = true;
            // With no card number typed, the member is first resolved from the phone box or,
            // failing that, the name box.
            if (txtVipCardNum.Text.Trim() == "")
            {
                // In the networked version the remote search uses the phone text first, otherwise
                // the name. One hit fills the card number, and several hits open a picker that
                // fills it only when confirmed with OK.
                if (Comment.IsWangluoban)
                {
                    string chazhao = string.Empty;
                    if (ucCmbPhone.RellValueText.Length > 0)
                    {
                        chazhao = ucCmbPhone.RellValueText.Trim();
                    }
                    else if (txtVIPName.Text.Trim() != "")
                    {
                        chazhao = txtVIPName.Text.Trim();
                    }
                    List<MRMFMDL.VipInfo> wanglist = wanghelper.Selkahao(chazhao);
                    if (wanglist == null || wanglist.Count == 0)
                    {
                        MessageBox.Show("没有该会员信息！");
                        return;
                    }
                    if (wanglist.Count == 1)
                    {
                        txtVipCardNum.Text = wanglist[0].CardNum.ToString();
                    }
                    else
                    {
                        Frmxuanzevip frmxz = new Frmxuanzevip();
                        frmxz.Infos = wanglist;
                        DialogResult result = frmxz.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            txtVipCardNum.Text = frmxz.kahao;
                        }
                    }
                }
                else
                {
                    if (ucCmbPhone.RellValueText.Length > 0)
                    {
                        // Locally, a phone match is rejected when the card has an expiry (QiYyxq
                        // 1) and its Daoqsj is now or earlier.
                        MRMFMDL.VipInfo vipmodel = vipInfoServer.GetModel(ucCmbPhone.RellValueText, new int[1]);
                        if (vipmodel != null)
                        {
                            if (vipmodel.QiYyxq == 1 && vipmodel.Daoqsj <= DateTime.Now)
                            {
                                MessageBox.Show("该会员已到期！");
                                return;
                            }
                            txtVIPName.Text = vipmodel.VipName;
                            txtVipCardNum.Text = vipmodel.CardNum;
                        }
                    }
                    else if (txtVIPName.Text.Trim() != "")
                    {
                        // Name search is fuzzy and done on the upper-cased text; one hit fills
                        // both boxes, and several open the same picker.
                        List<MRMFMDL.VipInfo> viplist = vipInfoServer.GetModals4Mohusel(txtVIPName.Text.Trim().ToUpper());
                        if (viplist == null || viplist.Count == 0)
                        {
                            MessageBox.Show("没有该会员信息！");
                            return;
                        }
                        if (viplist.Count == 1)
                        {
                            txtVipCardNum.Text = viplist[0].CardNum.ToString();
                            txtVIPName.Text = viplist[0].VipName.ToString();
                        }
                        else
                        {
                            Frmxuanzevip frmxz = new Frmxuanzevip();
                            frmxz.Infos = viplist;
                            DialogResult result = frmxz.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                txtVipCardNum.Text = frmxz.kahao;
                            }
                        }
                    }
                }
            }
            // Reads a physical card, if one is present, before anything else; this may overwrite
            // txtVipCardNum and sets CardType. A false result ends the lookup.
            bool blReadResult = GetKaHaoData(out CardModal);
            if (!blReadResult)
            {
                ucCmbPhone.ShiFouChaZhao = false;
                return;
            }
            lblKaHao.Text = "";
            if (string.IsNullOrEmpty(txtVipCardNum.Text.Trim()))
            {
                MessageBox.Show("此会员不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtVipCardNum.Focus();
                ucCmbPhone.ShiFouChaZhao = false;
                return;
            }
            // In the networked version the card must also exist remotely, otherwise the lookup
            // stops.
            if (Comment.IsWangluoban)
            {
                string kahao = txtVipCardNum.Text.Trim();
                Wangluoset.Webvip.VipInfo webvip = null;
                wanghelper.Selvipbykahao(kahao, out webvip, 0);
                if (webvip == null)
                {
                    MessageBox.Show("查询不到该会员！");
                    return;
                }
            }
            
            // Returned cards ("退卡") are excluded, so they count as missing members.
            DataSet dset = dalvip.GetList("CardNum = '" + txtVipCardNum.Text.Trim().Replace("'", "''") + "' and isLoss<>'退卡'");

            // Expiry is checked only when exactly one row matched, and an expired card clears the
            // number and name boxes.
            if (dset.Tables[0].Rows.Count == 1 && dset.Tables[0].Rows[0]["QiYyxq"].ToString() == "1" && Convert.ToDateTime(dset.Tables[0].Rows[0]["Daoqsj"].ToString()) <= DateTime.Now)
            {
                MessageBox.Show("该会员已到期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtVipCardNum.Text = "";
                txtVIPName.Text = "";
                return;
            }

            if (dset.Tables[0].Rows.Count > 0)
            {
                // Cards marked lost ("是" in IsLoss) cannot be used for consumption.
                if (dset.Tables[0].Rows[0]["IsLoss"].ToString() == "是")
                {
                    MessageBox.Show("该会员卡 为挂失卡 禁止消费！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtVipCardNum.SelectAll();
                    txtVipCardNum.Focus();
                    ucCmbPhone.ShiFouChaZhao = false;
                    return;
                }
                // CardType stays "磁条卡" when no physical card was read, so a member recorded as
                // "射频卡" must present the card instead of typing the number.
                if (CardType == "磁条卡" && dset.Tables[0].Rows[0]["KaType"].ToString() == "射频卡")
                {
                    MessageBox.Show("此卡类型为射频卡，请插卡！");
                    ucCmbPhone.ShiFouChaZhao = false;
                    return;
                }
                GetPwd = dset.Tables[0].Rows[0]["CardPwd"].ToString();
                GetCardType = dset.Tables[0].Rows[0]["CardType"].ToString().Trim();
                // A card with a password opens Frm_VipCard, and its fields are filled only if
                // ComLib.select then reads "正确". A wrong or cancelled entry leaves the boxes as
                // they were, with no message.
                if (GetPwd.Length > 0)
                {
                    Frm_VipCard vip = new Frm_VipCard(dset.Tables[0].Rows[0]["CardNum"].ToString().Trim(), GetPwd);
                    vip.ShowDialog();
                    if (ComLib.select.Trim() == "正确")
                    {
                        // Package cards and points cards are rejected for quick consumption.
                        bool t = GetKaType(GetCardType);
                        if (!t)
                        {
                            MessageBox.Show("套餐卡和积分卡不能进行快捷消费！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            ucCmbPhone.ShiFouChaZhao = false;
                            return;
                        }
                        if (dset.Tables[0].Rows[0]["IsShow"].ToString().Trim() == "是")
                        {
                            Frm_VipNote frm = new Frm_VipNote(dset.Tables[0].Rows[0]["VipNote"].ToString(), dset.Tables[0].Rows[0]["ID"].ToString().Trim());
                            frm.ShowDialog();
                        }
                        lblKaHao.Text = dset.Tables[0].Rows[0]["CardNum"].ToString();
                        txtVIPName.Text = dset.Tables[0].Rows[0]["VipName"].ToString();
                        ucCmbPhone.RellValueText = dset.Tables[0].Rows[0]["VipMobile"].ToString();
                        txtKaNeiYuE.Text = dset.Tables[0].Rows[0]["CardMoney"].ToString();
                        txtVipCardNum.Text = dset.Tables[0].Rows[0]["CardNum"].ToString();
                        txtShangCiTime.Text = dset.Tables[0].Rows[0]["LastTime"].ToString();
                        // Count cards show their remaining uses instead of money and preset the
                        // service item from the card template named in CardName.
                        if (GetCardType == "计次卡")
                        {
                            txtKaNeiYuE.Text = dset.Tables[0].Rows[0]["CardTimes"] + " 次";
                            string cardnam = dset.Tables[0].Rows[0]["CardName"].ToString();
                            DataSet ds = daltimes.GetList("CardName='" + cardnam.Trim().Replace("'", "''") + "'");
                            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                            {
                                ucXFXM.RellValueText = ds.Tables[0].Rows[0]["ServeInfo"].ToString();
                            }
                        }
                    }
                }
                else
                {
                    // Without a password the same checks and field filling run directly.
                    bool t = GetKaType(GetCardType);
                    if (!t)
                    {
                        MessageBox.Show("套餐卡和积分卡不能进行快捷消费！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ucCmbPhone.ShiFouChaZhao = false;
                        return;
                    }
                    if (dset.Tables[0].Rows[0]["IsShow"].ToString().Trim() == "是")
                    {
                        Frm_VipNote frm = new Frm_VipNote(dset.Tables[0].Rows[0]["VipNote"].ToString(), dset.Tables[0].Rows[0]["ID"].ToString().Trim());
                        frm.ShowDialog();
                    }
                    lblKaHao.Text = dset.Tables[0].Rows[0]["CardNum"].ToString();
                    txtVIPName.Text = dset.Tables[0].Rows[0]["VipName"].ToString();
                    ucCmbPhone.RellValueText = dset.Tables[0].Rows[0]["VipMobile"].ToString();
                    txtKaNeiYuE.Text = dset.Tables[0].Rows[0]["CardMoney"].ToString();
                    txtVipCardNum.Text = dset.Tables[0].Rows[0]["CardNum"].ToString();
                    txtShangCiTime.Text = dset.Tables[0].Rows[0]["LastTime"].ToString();
                    if (GetCardType == "计次卡")
                    {
                        txtKaNeiYuE.Text = dset.Tables[0].Rows[0]["CardTimes"] + " 次";
                        string cardnam = dset.Tables[0].Rows[0]["CardName"].ToString();
                        DataSet ds = daltimes.GetList("CardName='" + cardnam.Trim().Replace("'", "''") + "'");
                        if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                        {
                            ucXFXM.RellValueText = ds.Tables[0].Rows[0]["ServeInfo"].ToString();
                        }
                    }
                }
            }
            else
            {
                // No matching row clears the member fields and ends the lookup.
                MessageBox.Show("没有该会员！");
                ucCmbPhone.ShiFouChaZhao = false;
                txtVIPName.Text = "";
                txtKaNeiYuE.Text = "";
                txtShangCiTime.Text = "";
                lblKaHao.Text = "";
                return;
            }

            ucCmbPhone.ShiFouChaZhao = false;
        }


        private void FrmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 to F7 open the screens named in the Tags of the corresponding menu items.
            if (e.KeyCode == Keys.F1)
            {
                OpenForm(guToolStripMenuItem.Tag.ToString().Trim());
            }
            else if (e.KeyCode == Keys.F2)
            {
                OpenForm(会员办卡ToolStripMenuItem.Tag.ToString().Trim());
            }
            else if (e.KeyCode == Keys.F3)
            {
                OpenForm(会员充值ToolStripMenuItem.Tag.ToString().Trim());
            }
            else if (e.KeyCode == Keys.F4)
            {
                OpenForm(员工考勤ToolStripMenuItem.Tag.ToString().Trim());
            }
            else if (e.KeyCode == Keys.F5)
            {
                OpenForm(员工提成ToolStripMenuItem.Tag.ToString().Trim());
            }
            else if (e.KeyCode == Keys.F6)
            {
                OpenForm(营业账目ToolStripMenuItem.Tag.ToString().Trim());
            }
            else if (e.KeyCode == Keys.F7)
            {
                OpenForm(会员查询ToolStripMenuItem.Tag.ToString().Trim());
            }
            // Escape closes the main window itself, which runs FrmRellMain_FormClosing.
            if (e.KeyCode == Keys.Escape)
            {
                Form thisfrm = (Form)sender;
                thisfrm.Close();
            }
        }

        /// <summary>
        /// 获取卡数据
        /// </summary>
        /// <returns></returns>
        private bool GetKaHaoData(out ShePinCardModal CardModal)
        {
            // The default is magnetic-stripe. The reader is opened, read once and released whether
            // or not a card was found.
            CardType = "磁条卡";
            DcCardfei mm = new DcCardfei();
            mm.InitIC();
            mm.ReadCard(out CardModal);
            mm.ExitIC();
            // A card number read from the reader marks an RF card and replaces the typed number.
            if (!string.IsNullOrEmpty(CardModal.CardNums))
            {
                CardType = "射频卡";
                txtVipCardNum.Text = CardModal.CardNums;
                VipInfo vipServer = new VipInfo();
                MRMFMDL.VipInfo Model = vipServer.GetModel(txtVipCardNum.Text.Trim());
                // The card must exist locally and carry this shop's code (DianDaiMa); otherwise it
                // is treated as another shop's card and refused.
                if (Model != null && CardModal.DianDaiMa == Comment.DianDiama)
                {
                    // A card balance that differs from the stored one means it was used or topped
                    // up at another shop, and the difference is recorded. decimal.Parse here runs
                    // outside the try, so an unreadable balance throws FormatException.
                    if (Model.CardMoney != decimal.Parse(CardModal.CardMoney))
                    {
                        MRMFMDL.Shortcut xfmodel = new MRMFMDL.Shortcut();

                        xfmodel.HuiYuanName = Model.VipName;
                        xfmodel.HuiYuanPhone = Model.VipMobile;

                        xfmodel.KaHao = Model.CardNum;
                        try
                        {
                            xfmodel.XiaoFeiHouYue = CardModal.CardMoney;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            return false;
                        }

                        // For example, a card holding 150 against 100 stored gives amount 50, type
                        // "-1" and "[外店充值]", while 80 against 100 gives Abs(-20) = 20, type "0"
                        // and "[外店消费]".
                        xfmodel.XiaoFeiJine = Math.Abs(decimal.Parse(CardModal.CardMoney) - Model.CardMoney.Value).ToString();
                        xfmodel.XiaoFeiQianYue = Model.CardMoney.ToString();
                        xfmodel.XiaoFeiTime = DateTime.Now;
                        if (decimal.Parse(CardModal.CardMoney) - Model.CardMoney.Value > 0)
                        {
                            xfmodel.XiaoFeiType = "-1";
                            xfmodel.XiaoFeiXiangMu = "[外店充值]";
                        }
                        else
                        {
                            xfmodel.XiaoFeiType = "0";
                            xfmodel.XiaoFeiXiangMu = "[外店消费]";
                        }
                        xfmodel.XiaoFeiDanHao = DateTime.Now.ToString("yyyyMMddhhmmss");
                        xfmodel.YuanGongID = LoginID;
                        xfmodel.YuanGongName = LoginName;
                        Shortcut dalsc = new Shortcut();

                        // Passes the record together with the balance and number read from the
                        // card.
                        dalsc.HuiYuanXiaoFei(xfmodel, CardModal.CardMoney, CardModal.CardNums);
                        return true;
                    }
                    return true;
                }
                else
                {
                    MessageBox.Show("外店卡不能用于快捷消费！");
                    return false;
                }
            }
            else
            {
                // No card on the reader counts as success, and the lookup continues with the typed
                // number.
                return true;
            }
        }
        /// <summary>
        /// 通过卡类型判断是否可以进行快捷消费
        /// </summary>
        /// <param name="katype"></param>
        /// <returns></returns>
        private bool GetKaType(string katype)
        {
            // Only package cards and points cards are excluded; any other text, including empty,
            // is allowed.
            if (katype == "套餐卡" || katype == "积分卡")
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 退出当前程序
        /// </summary>
        private static void EndProcess()
        {
            // Every process sharing this program's name is a match, and the first match kills the
            // current process, which includes this one. The process therefore ends immediately,
            // skipping any later closing code.
            Process cur = Process.GetCurrentProcess();
            Process[] ps = Process.GetProcesses();
            for (int i = 0; i < ps.Length; i++)
            {
                if (ps[i].ProcessName == cur.ProcessName)
                {
                    cur.Kill();
                }
            }

        }

        private void FrmRellMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When istimeerror is set, the window closes with none of the prompts, backups or
            // checks below.
            if (istimeerror)
            {
                return;
            }
            // On Sundays an extra notice window is shown before closing continues.
            if (System.DateTime.Now.DayOfWeek == DayOfWeek.Sunday)
            {
                QuadaDor.xuzhi.Frmdata fm = new QuadaDor.xuzhi.Frmdata();
                fm.ShowDialog();
            }
            // ComLib.select "关闭" ends the process at once, without the deduction update or
            // backups.
            if (ComLib.select == "关闭")
            {
                EndProcess();
                return;
            }
            // The deduction update runs on a thread pool thread with state 1 and is not awaited,
            // so it may be cut off when the process is killed below.
            ThreadPool.QueueUserWorkItem(new WaitCallback(new EmpDeduct().UpdateTCXX), 1);
            if (Comment.iszhuceban == false)
            {

                // When not registered, both checks must pass; || short-circuits, so the second is
                // skipped if the first fails. A failure exits the application without the closing
                // dialog.
                if (!ZengQianSuanFa1() || !ZengQianSuanFa2())
                {
                    System.Windows.Forms.Application.Exit();
                    return;
                }
                // With no logged-in user the close proceeds with no dialog and no backup.
                if (LoginID != null)
                {
                    FrmClose fm = new FrmClose();
                    if (DialogResult.OK == fm.ShowDialog())
                    {
                        // When the user chose the optional remote backup in FrmClose, FrmWait runs
                        // it, and any result text without "成功" is shown as an error.
                        if (fm.yunbeif)
                        {
                            timer1.Enabled = false;
                            timer2.Enabled = false;
                            QuadaDor.FrmWait frmh = new FrmWait();
                            frmh.ShowDialog();
                            if (!frmh._mes.Contains("成功"))
                            {
                                MessageBox.Show(frmh._mes);
                            }
                            timer1.Enabled = true;
                            timer2.Enabled = true;

                        }

                        // Timers are stopped before the local database backup so no tick touches
                        // the database during it. The window is then disposed and the process
                        // ends.
                        timer1.Enabled = false;
                        timer2.Enabled = false;
                        timer3.Enabled = false;
                        frm_DBbackup dlb = new frm_DBbackup();
                        dlb.is_save = false;
                        dlb.ShowDialog();
                        this.Dispose();
                        EndProcess();

                    }
                    else
                    {
                        // Cancelling FrmClose keeps the main window open.
                        e.Cancel = true;
                    }
                }
            }
            else
            {
                // The registered version follows the same sequence without the two checks.
                if (LoginID != null)
                {
                    FrmClose fm = new FrmClose();
                    if (DialogResult.OK == fm.ShowDialog())
                    {
                        if (fm.yunbeif)
                        {
                            timer1.Enabled = false;
                            timer2.Enabled = false;
                            FrmWait frmh = new FrmWait();
                            frmh.ShowDialog();
                            if (!frmh._mes.Contains("成功"))
                            {
                                MessageBox.Show(frmh._mes);
                            }
                            timer1.Enabled = true;
                            timer2.Enabled = true;
                        }
                        timer1.Enabled = false;
                        timer2.Enabled = false;
                        timer3.Enabled = false;
                        frm_DBbackup dlb = new frm_DBbackup();
                        dlb.is_save = false;
                        dlb.ShowDialog();
                        this.Dispose();
                        EndProcess();
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the login screen in handover mode for the current user, with this window as owner.
        /// </summary>
        private void 店员交班_Click(object sender, EventArgs e)
        {
            ShowOption = "会员交班";
            Frm_Login FrmLogin = new Frm_Login("交班", LoginName, LoginID);
            FrmLogin.ShowDialog(this);
        }

        private void picHelp_Click(object sender, EventArgs e)
        {
            string url = "";
            try
            {
                // The help address is the KeFu application setting plus the shop code. If the
                // setting is missing or the launch fails, the exception is caught and the address
                // text is shown instead.
                url = System.Configuration.ConfigurationManager.AppSettings["KeFu"].ToString() + "/Kf_Home/Login?jqm=" + Properties.Settings.Default.Code;
                Process.Start(url);
            }
            catch (Exception)
            {
                MessageBox.Show("链接：" + url);
            }

        }

    }
}
