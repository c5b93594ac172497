/*
 * Runs the main panel's background work and its start-up loading. Zidongfaduanxin is a loop that
 * sends the configured appointment and birthday messages and logs each attempt in the send list.
 * UpdateRegitime is a loop that checks a stored time and an end date and exits the application
 * when either check fails. Both loops sleep 20 seconds between passes and block the thread that
 * calls them. The loaders fill the appointment grid, the birthday grid, the item list, the message
 * link labels, and the shop settings held in the static Comment class. For birthdays, the last
 * five characters of VipBirth are matched as MM-dd text, and rows whose BirthNote is 农历 use the
 * lunar date from uf.GetLunarCalendar. The mouse handlers at the end swap images and sizes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MRMFDB;

using QuadaDor.zhifu;
using MidaLix.WSLib;
using Com.Alipay;


namespace QuadaDor
{
    /// <summary>
    /// 主面板
    /// </summary>
    public partial class FrmRellMain : Form
    {

        #region  自动发短信

        //自动发短信
        private void Zidongfaduanxin(object d)
        {
            // Settings are read once before the loop and only the first row is used, so settings
            // changed later are not seen by this loop.
            albero.BLL.Zidongfaduanxin zidongserver = new albero.BLL.Zidongfaduanxin();
            List<albero.Model.Zidongfaduanxin> zidongmodel = zidongserver.GetModelList("");
            MRMFDAL.SendList sendServer = new MRMFDAL.SendList();
            // With no settings row, the method returns at once and no message is ever sent.
            if (zidongmodel == null || zidongmodel.Count == 0)
            {
                return;
            }
            // Sending runs only when GongGongData.Remark equals "联网方式(SX)". Any other value ends
            // the method before the loop starts.
            if (GongGongData.Remark != "联网方式(SX)")
                return;
            // Each pass handles appointments, then birthdays, then sleeps. Nothing here catches
            // exceptions, so a null lead time read with .Value, or a date that will not parse,
            // ends the loop for good.
            while (true)
            {
                if (zidongmodel[0].Yuyuezidong == "是")
                {
                    //预约
                    MRMFDAL.GuKeYuYue guKeDAL = new MRMFDAL.GuKeYuYue();
                    // For appointments, Yuyieshijian is used as a count of minutes before
                    // PaiXuDate.
                    int fenzhong = zidongmodel[0].Yuyieshijian.Value;
                    // Only unmarked appointments are fetched. Marking happens below, so each
                    // appointment gets at most one message.
                    DataTable dt = guKeDAL.GetList(" Zidongfaduanxin is null or Zidongfaduanxin ='' ").Tables[0];//没发短信的预约
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DateTime paixuTime = DateTime.Parse(dt.Rows[i]["PaiXuDate"].ToString());
                        // Example: with fenzhong 30 and an appointment at 14:00, a pass at 13:35
                        // matches (13:35 + 30 = 14:05 ≥ 14:00, and 13:35 < 14:00). A pass at 13:25
                        // does not match. After 14:00 the row never matches again.
                        if (DateTime.Now.AddMinutes(fenzhong) >= paixuTime && DateTime.Now < paixuTime)//距离预约时间的分钟在短信预约时间之内
                        {

                            string content = zidongmodel[0].Yuyuecontent;
                            //发短信
                            string tell = dt.Rows[i]["GuKePhone"].ToString();
                            // A phone number that is not exactly 11 characters is skipped and left
                            // unmarked, so the row is fetched again on every pass.
                            if (!string.IsNullOrEmpty(tell) && tell.Length == 11) //检查手机号是否合法                                                 
                            {
                                MRMFMDL.SendList send = new MRMFMDL.SendList();
                                send.NoteContent = content;
                                send.AccepterPhone = tell;
                                send.Accepter = dt.Rows[i]["GuKeName"].ToString();
                                send.FaSongWay = "网关发送";
                                send.DuanXinLeiXing = "预约";
                                send.Creater = FrmRellMain.LoginName;
                                send.CreateTime = DateTime.Now;



                                // The appointment is marked "是" with the current time before the
                                // send is tried. A failed send is still logged as 失败 and is not
                                // retried.
                                MRMFMDL.GuKeYuYue yuyu = guKeDAL.GetModel(int.Parse(dt.Rows[i]["ID"].ToString()));
                                yuyu.Zidongfaduanxin = "是";
                                yuyu.Zidongfashijian = DateTime.Now;
                                guKeDAL.Update(yuyu);//更新预约表为,已经发成功了

                                #region //发短信

                                // This repeats the Remark test made before the loop, so with an
                                // unchanged Remark it holds.
                                if (GongGongData.Remark == "联网方式(SX)")
                                {
                                    QuadaDor.DuanXinHelp duanxinhelp = new DuanXinHelp();

                                    bool res = duanxinhelp.DuanXinFaSong(tell, content, GongGongData.Noteserv,
                                        GongGongData.Noteuser, GongGongData.Notepwd);
                                    if (res)
                                    {
                                        send.SendState = "成功";
                                    }
                                    else { send.SendState = "失败"; }
                                    // Every attempt, whether it succeeds or fails, adds one
                                    // send-list row.
                                    sendServer.Add(send);
                                    continue;
                                }
                                #endregion
                            }
                        }
                    }
                }
                if (zidongmodel[0].Shengrizidong == "是")
                {
                    //生日
                    int fenzhong = zidongmodel[0].Shengrishijian.Value;
                    //计算短信预约时间,
                    DateTime TimeDayEND = DateTime.Now;
                    // Shengrishijian counts days here, despite the variable name. The window runs
                    // from today 00:00 to that many days ahead at 23:59:59.
                    TimeDayEND = TimeDayEND.AddDays(fenzhong);

                    // Example: on day 10 with Shengrishijian 3, the window is day 10 00:00 to day
                    // 13 23:59:59, matched below as MM-dd text.
                    DateTime strTime = DateTime.Parse(TimeDayEND.ToString("yyyy-MM-dd 23:59:59"));
                    // nlStart is today at 00:00. strTime, above, is the last day of the window at
                    // 23:59:59. Both also bound the skip check below.
                    DateTime TimeDayBegin = DateTime.Now;
                    DateTime nlStart = DateTime.Parse(TimeDayBegin.ToString("yyyy-MM-dd 00:00:00"));

                    TimeDayBegin = Convert.ToDateTime(nlStart);
                    string strBeginMMdd = TimeDayBegin.ToString("MM-dd");


                    TimeDayEND = Convert.ToDateTime(strTime);
                    string strEndMMdd = TimeDayEND.ToString("MM-dd");

                    // When the window crosses the year end, the begin text sorts after the end
                    // text, so the filter becomes an OR of two ranges. Example: begin 12-30 and
                    // end 01-02 give right(VipBirth,5) >= '12-30' or <= '01-02'.
                    string strSqlVip = string.CompareOrdinal(strBeginMMdd, strEndMMdd) <= 0 ? "right(VipBirth,5) between '" + strBeginMMdd + "'  and  '" + strEndMMdd + "'" : "(right(VipBirth,5) >= '" + strBeginMMdd + "' or right(VipBirth,5) <= '" + strEndMMdd + "')";




                    #region  获取农历时间

                    //里出阳历的1和31号  所对的农历时间
                    string strNlStart = "";
                    string strNlEnd = "";
                    // The lunar text for the window's first and last day is cut at fixed offsets
                    // into MM-dd. If the text contains 闰, the offsets shift one place, to 6 and 9
                    // instead of 5 and 8.
                    string str1 = (uf.GetLunarCalendar(nlStart).Trim());
                    string str2 = (uf.GetLunarCalendar(strTime).Trim());
                    if (str1.IndexOf("闰") != -1)
                    {
                        strNlStart = str1.Substring(6, 2) + "-" + str1.Substring(9, 2);
                    }
                    else
                    {
                        strNlStart = str1.Substring(5, 2) + "-" + str1.Substring(8, 2);
                    }
                    if (str2.IndexOf("闰") != -1)
                    {
                        strNlEnd = str2.Substring(6, 2) + "-" + str2.Substring(9, 2);
                    }
                    else
                    {
                        strNlEnd = str2.Substring(5, 2) + "-" + str2.Substring(8, 2);
                    }

                    #endregion


                    String strSqlLunar = "right(VipBirth,5) between '" + strNlStart + "'  and  '" + strNlEnd + "'";
                    // The query requires an 11-character mobile, a non-empty birth value and
                    // isLoss other than 退卡. AND binds tighter than OR, so the solar range pairs
                    // with 阳历 rows and the lunar range with 农历 rows. dalvip is a form field.
                    DataTable dtVip = dalvip.GetList("VipMobile is not null and VipMobile <>'' and len(VipMobile) = 11 " +
                        "and isLoss<>'退卡' and vipBirth<>'' and vipBirth is not null " +
                        "and (" + strSqlVip + " and BirthNote='阳历' or " + strSqlLunar + " and BirthNote='农历') ").Tables[0];
                    for (int i = 0; i < dtVip.Rows.Count; i++)
                    {
                        // Members already marked are skipped only if the mark time falls inside
                        // the current window, extended back by the lead days. An older mark,
                        // such as last year's, does not block this year's message.
                        if ((dtVip.Rows[i]["Zidongfaduanxin"] != null) && !string.IsNullOrEmpty(dtVip.Rows[i]["Zidongfaduanxin"].ToString()))
                        {
                            if ((dtVip.Rows[i]["Zidongfashijian"] != null) &&
                                (dtVip.Rows[i]["Zidongfashijian"].ToString() != ""))
                            {
                                DateTime fashitime = DateTime.Parse(dtVip.Rows[i]["Zidongfashijian"].ToString());
                                // Example: if the window starts on day 10 and fenzhong is 3, a
                                // mark from day 7 00:00 through the window's last day at 23:59:59
                                // skips the member.
                                if ((fashitime >= nlStart.AddDays(-fenzhong)) && (fashitime <= strTime))
                                {
                                    continue;
                                }
                            }
                        }

                        string content = zidongmodel[0].Shengricontent;
                        //发短信
                        string tell = dtVip.Rows[i]["VipMobile"].ToString();
                        // Only an emptiness test is needed here, because the query already limits
                        // VipMobile to 11 characters.
                        if (!string.IsNullOrEmpty(tell))
                        {
                            MRMFMDL.SendList send = new MRMFMDL.SendList();
                            send.NoteContent = content;
                            send.AccepterPhone = tell;
                            send.Accepter = dtVip.Rows[i]["VipName"].ToString();
                            send.FaSongWay = "网关发送";
                            send.DuanXinLeiXing = "生日";
                            send.Creater = FrmRellMain.LoginName;
                            send.CreateTime = DateTime.Now;

                            // As with appointments, the member is marked before sending, through
                            // dalvip.UpdateByNum, so a failed send is not retried inside the
                            // window.
                            MRMFMDL.VipInfo vip = dalvip.GetModel(int.Parse(dtVip.Rows[i]["ID"].ToString()));
                            vip.Zidongfaduanxin = "是";
                            vip.Zidongfashijian = DateTime.Now;
                            dalvip.UpdateByNum(vip);


                            #region  发短信

                            if (GongGongData.Remark == "联网方式(SX)")
                            {
                                QuadaDor.DuanXinHelp duanxinhelp = new DuanXinHelp();

                                bool res = duanxinhelp.DuanXinFaSong(tell, content, GongGongData.Noteserv,
                                    GongGongData.Noteuser, GongGongData.Notepwd);
                                if (res)
                                {
                                    send.SendState = "成功";
                                }
                                else { send.SendState = "失败"; }
                                sendServer.Add(send);
                                continue;
                            }

                            #endregion
                        }
                    }
                }
                // Passes repeat every 20 seconds. Because rows are marked, a repeat pass sends
                // nothing new for people already handled.
                Thread.Sleep(20000);
            }
        }


        #endregion


        /// <summary>
        /// Runs while Comment.iszhuceban is true. It checks two encrypted values from the first
        /// t_regite row. On failure it sets istimeerror, disposes the form and calls
        /// Application.Exit.
        /// </summary>
        private void UpdateRegitime(object e)
        {
            //验证时间
            albero.BLL.t_regite bll = new albero.BLL.t_regite();
            List<albero.Model.t_regite> list = bll.GetModelList("");
            if (list == null || list.Count < 1)
                return;
            // The decrypted Daoqitime text gets 23:59:59 appended, so the whole last day still
            // passes. etime is computed once, before the loop.
            DateTime etime = DateTime.Parse(WsEncryptHelper2.DecryptStr(list[0].Daoqitime.ToString(), "ENCRYPTION_KEY_PLACEHOLDER") + " 23:59:59");
            #region
            while (Comment.iszhuceban == true)
            {
                // The row is reread each pass, so ctime is the value written at the end of the
                // previous pass.
                List<albero.Model.t_regite> current = bll.GetModelList("");
                DateTime ctime = DateTime.Parse(WsEncryptHelper2.DecryptStr(current[0].CurrentTime, "ENCRYPTION_KEY_PLACEHOLDER"));
                // The stored CurrentTime is later than the clock only if the clock now reads
                // earlier than at the last write.
                if (ctime > DateTime.Now)
                {
                    MessageBox.Show("时间错误！");
                    
                    istimeerror = true;
                    this.Dispose();
                    Application.Exit();
                    return;
                }
                // Stores the current time, encrypted, into the row read before the loop. The next
                // pass compares against it.
                list[0].CurrentTime = WsEncryptHelper2.EncryptStr(DateTime.Now.ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
                try
                {
                    // A failed write is ignored, so the next pass compares against the previous
                    // stored time.
                    bll.Updatecurrtime(list[0]);//记录最新时间
                }
                catch { }
                if (etime < DateTime.Now)
                {
                    this.Dispose();
                    istimeerror = true;
                    Application.Exit();
                    return;
                }
                Thread.Sleep(20000);
            }
            #endregion
        }

        #region 初始化支付
        /// <summary>
        /// 初始化支付
        /// </summary>
        private void InitZhifu()
        {
            //初始化sdk支付

            albero.BLL.Tbkeyvalues bll = new albero.BLL.Tbkeyvalues();
            // Each key-value row whose Mkey matches a ZhifuEnum member name is copied into the
            // static WxPayAPI or Alipay settings. Other keys are ignored, and a later row with the
            // same key overwrites an earlier one.
            List<albero.Model.Tbkeyvalues> list = bll.GetModelList("");
            if (list != null && list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].Mkey == ZhifuEnum.微信公众号Id.ToString())
                    {
                        WxPayAPI.WxPayConfig.APPID = list[i].Mvalue;
                    }
                    else if (list[i].Mkey == ZhifuEnum.微信商户号.ToString())
                    {
                        WxPayAPI.WxPayConfig.MCHID = list[i].Mvalue;
                    }
                    else if (list[i].Mkey == ZhifuEnum.微信应用密匙.ToString())
                    {
                        WxPayAPI.WxPayConfig.KEY = list[i].Mvalue;
                    }

                    else if (list[i].Mkey == ZhifuEnum.支付宝APPID.ToString())
                    {
                        Config.appId = list[i].Mvalue;
                    }
                    else if (list[i].Mkey == ZhifuEnum.支付宝PID.ToString())
                    {
                        Config.pid = list[i].Mvalue;
                    }
                }
            }
        }

        #endregion


        #region 计算结账赠送
        private bool ZengQianSuanFa1()
        {
            return true;
        }

        private bool ZengQianSuanFa2()
        {
            return true;
        }
        #endregion

        private void LoadXFXM()
        {
            // The item list must be refreshed first, because it is then handed to ucXFXM as its
            // data source, with search turned on.
            LoadXiaoFeiXiangMu();
            ucXFXM.StrDataSourse = strXiaoFeiXiangmu;

            ucXFXM.ShiFouChaZhao = true;
        }
        /// <summary>
        /// 加载预约信息
        /// </summary>
        private void loadYuYue(DateTime now)
        {
            MRMFDAL.GuKeYuYue guKeYuYue = new MRMFDAL.GuKeYuYue();
          
            // Lists appointments with PaiXuDate from now on. The date goes into the filter with #
            // delimiters, in the current culture's default text form.
            DataTable dt = guKeYuYue.GetList(" PaiXuDate >= #" + now.ToString() + "#").Tables[0];
            if (dt.Rows.Count > 8)
            {
                dgvYuYue.DataSource = dt;
                dgvYuYue.ClearSelection();
            }
            else
            {
                // Pads the table to nine rows. With 3 rows, i runs from 3 to 8 and adds six
                // blanks, giving 9. With 8 rows it adds one. Tables of more than 8 rows are shown
                // unchanged.
                for (int i = dt.Rows.Count; i <= 8; i++)
                {
                    DataRow row = dt.NewRow();
                    dt.Rows.Add(row);
                }
                dgvYuYue.DataSource = dt;
                dgvYuYue.ClearSelection();
            }
        }
        //享受生日加载
        private void LoadVIPShengRi()
        {
            dgvShengRi.AutoGenerateColumns = false;
            DateTime nlStart = DateTime.Now;
            DateTime strTime = DateTime.Now;

            // strTime becomes today's lunar date, parsed as a DateTime by GetShiJian.
            strTime = GetShiJian(nlStart);

            DataTable dt0 = vipInfoServer.GetList(@"VipMobile is not null  and VipMobile <>'' and vipBirth<>'' and len(VipMobile) = 11
                           and vipBirth is not null and IsLoss<>'退卡'").Tables[0];
            DataTable dt1 = dt0.Clone();

            for (int i = 0; i < dt0.Rows.Count; i++)
            {
                // The dates are passed as (nlStart, strTime), but WhetherShengRi names its
                // parameters (strTime, nlStart). So its solar check starts from today and its
                // lunar check starts from the lunar date.
                bool sfty = WhetherShengRi(dt0.Rows[i], nlStart, strTime);
                if (sfty)
                {
                    // ItemArray copies the values into a new row of the cloned schema. The
                    // original DataRow belongs to dt0 and cannot be added to dt1.
                    dt1.Rows.Add(dt0.Rows[i].ItemArray);
                }
            }

            // Pads to nine rows as loadYuYue does, so no matches give nine blank rows.
            if (dt1.Rows.Count <= 8)
            {
                for (int i = dt1.Rows.Count; i <= 8; i++)
                {
                    DataRow row = dt1.NewRow();
                    dt1.Rows.Add(row);
                }
            }
            dgvShengRi.DataSource = dt1;
            SetDGVShengRiYanSe();
            dgvShengRi.ClearSelection();
        }
        //农历时间判断
        private DateTime GetShiJian(DateTime shijian)
        {
            DateTime time;
            time = default(DateTime);            
            // The lunar text is parsed as a DateTime after any 闰 is replaced with a space. If
            // parsing fails, the method retries with the next solar day, so the result can come
            // from a later day than the one passed in.
            string str = (uf.GetLunarCalendar(shijian).Trim());
            if (str.IndexOf("闰") != -1)
            {
                str = str.Replace('闰', ' ');
            }
            bool b = DateTime.TryParse(str, out time);
            if (b)
            {
                return time;
            }
            else
            {
                return GetShiJian(shijian.AddDays(1));
            }
        }

        /// <summary>
        /// 是否     生日
        /// </summary>
        /// <param name="dataRow"></param>
        /// <param name="strTime"></param>
        /// <param name="nlStart"></param>
        /// <returns></returns>
        private bool WhetherShengRi(DataRow dataRow, DateTime strTime, DateTime nlStart)
        {
            // Returns true when the birth month and day equal the start date or one of the next
            // nine days. The loop checks j = 1..10 and moves one day after each miss. Example:
            // starting on day 5, a birthday on day 14 matches at j = 10, but day 15 does not.
            DateTime birTime = DateTime.Now;
            bool res;
            try
            {
                // Any value that Convert.ToDateTime rejects, DBNull included, makes the row not
                // count as a birthday.
                birTime = Convert.ToDateTime(dataRow["VipBirth"]);
            }
            catch
            {
                res= false;
                return res;
            }

            // 阳历 rows are checked against the strTime parameter. Every other BirthNote value is
            // checked against nlStart.
            if (dataRow["BirthNote"].ToString().Trim() == "阳历")
            {
                for (int j = 1; ; j++)
                {
                    bool b = WhetherDay(strTime, birTime);
                    if (b)
                    {
                        res= true;
                        return res;
                    }
                    else
                    {
                        strTime = strTime.AddDays(1);

                    }
                    if (j == 10)
                    {
                        res= false;
                        return res;
                    }
                }
            }
            else
            {
                // This is the same ten-day rule for lunar birthdays. It leaves through break, and
                // the method returns res at the end.
                for (int i = 1; ; i++)
                {
                    bool b = WhetherDay(nlStart, birTime);
                    if (b)
                    {
                        res= true;
                        break;
                    }
                    else
                    {
                        nlStart = nlStart.AddDays(1);
                    }
                    if (i == 10)
                    {
                        res = false;
                        break;
                    }
                }
            }
            return res;
        }


        /// <summary>
        /// 是否日期相同
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <returns></returns>
        private bool WhetherDay(DateTime dt1, DateTime dt2)
        {
            // The year is ignored, so a birthday on 02-29 matches only when the checked date is
            // itself 29 February.
            if (dt1.Month == dt2.Month && dt1.Day == dt2.Day)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 加载生日时间
        /// </summary>
        private void loadShengYi()
        {
            dgvShengRi.AutoGenerateColumns = false;
            DateTime TimeDayBegin = DateTime.Now;
            // The window runs from today to ten days ahead, which is eleven MM-dd values
            // inclusive, one more than WhetherShengRi's ten-day check.
            DateTime TimeDayEND = DateTime.Now.AddDays(10);
            string strBeginMMdd = TimeDayBegin.ToString("MM-dd");
            string strEndMMdd = TimeDayEND.ToString("MM-dd");

            // The same year-end branch as in Zidongfaduanxin: begin 12-25 and end 01-04 turn into
            // the OR form.
            string strSqlVip = string.CompareOrdinal(strBeginMMdd, strEndMMdd) <= 0 ? "right(VipBirth,5) between '" + strBeginMMdd + "'  and  '" + strEndMMdd + "'" : "(right(VipBirth,5) >= '" + strBeginMMdd + "' or right(VipBirth,5) <= '" + strEndMMdd + "')";

            //里出阳历的1和31号  所对的农历时间
            string strNlStart = GetShiJian(TimeDayBegin).ToString("MM-dd");
            // Both lunar bounds come from GetShiJian, which may have moved forward some days
            // before its text parsed.
            string strNlEnd = GetShiJian(TimeDayEND).ToString("MM-dd");

            string strSqlLunar = "right(VipBirth,5) between '" + strNlStart + "'  and  '" + strNlEnd + "'";

            DataTable dt = vipInfoServer.GetList("IsLoss <>'退卡'and VipMobile is not null and VipMobile <>'' and VipBirth is not null  and ( (" + strSqlVip + " and BirthNote='阳历') or (" + strSqlLunar + " and BirthNote='农历')) ").Tables[0];
            // Only zero or one row triggers padding, and exactly two blank rows are added, unlike
            // the nine-row padding elsewhere.
            if (dt.Rows.Count <= 1)
            {
                DataRow drow = dt.NewRow();
                dt.Rows.Add(drow);
                DataRow drow2 = dt.NewRow();
                dt.Rows.Add(drow2);
            }
            dgvShengRi.DataSource = dt;

            SetDGVShengRiYanSe();
            dgvShengRi.ClearSelection();
        }

        /// <summary>
        /// 设置生日颜色
        /// </summary>
        private void SetDGVShengRiYanSe()
        {
            // Cells are read by position: index 4 is compared with 阳历, index 2 is tested for text,
            // and index 3 is parsed as the birth date.
            for (int i = 0; i < dgvShengRi.Rows.Count; i++)
            {
                // On a padded blank row, the values are DBNull. Their ToString is empty, so the
                // row goes to the else branch, and the Cells[2] test then skips it.
                string str = dgvShengRi.Rows[i].Cells[4].Value.ToString();
                if (str == "阳历")
                {
                    if (dgvShengRi.Rows[i].Cells[2].Value != null &&
                        dgvShengRi.Rows[i].Cells[2].Value.ToString().Trim() != "")
                    {
                        DateTime date = Convert.ToDateTime(dgvShengRi.Rows[i].Cells[3].Value.ToString());
                        //根据日期判断颜色深浅
                        if (date.Day == DateTime.Now.Day)
                        {
                            dgvShengRi.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(175, 180, 219);
                        }
                        else if (DateTime.Now.AddDays(1).Day == date.Day)
                        {
                            dgvShengRi.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(155, 149, 201);
                        }
                    }
                }
                else
                {
                    if (dgvShengRi.Rows[i].Cells[2].Value != null &&
                        dgvShengRi.Rows[i].Cells[2].Value.ToString().Trim() != "")
                    {
                        // Today's lunar text is parsed again for every row. If it does not parse,
                        // the method returns, and the rows not yet reached stay untinted.
                        String strLunger=uf.GetLunarCalendar(DateTime.Now);
                        DateTime time = DateTime.Now;
                        bool b = DateTime.TryParse(strLunger, out time);
                        if (!b) return;
                        DateTime date = time;
                        DateTime datevip = Convert.ToDateTime(dgvShengRi.Rows[i].Cells[3].Value.ToString());

                        // The same day-only comparison, made against today's parsed lunar date.
                        if (datevip.Day == date.Day)
                        {
                            dgvShengRi.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(175, 180, 219);
                        }
                        else if (date.AddDays(1).Day == datevip.Day)
                        {
                            dgvShengRi.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(155, 149, 201);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 加载消费项目
        /// </summary>
        private void LoadXiaoFeiXiangMu()
        {
            DataTable dt = xiangmuServer.GetList("").Tables[0];
            // Clearing first means repeated loads do not duplicate titles. The list then holds
            // XiangMuTitle from every row, in query order.
            strXiaoFeiXiangmu.Clear();
            foreach (DataRow item in dt.Rows)
            {
                strXiaoFeiXiangmu.Add(item["XiangMuTitle"].ToString());
            }
        }
        //加载短信内容横条
        private void LoadDuanxinNeiRong()
        {
            // The three labels are blanked first, and then up to the first three rows fill them.
            // Tag holds column 0 as text, and Text holds the shortened DuanXinContent. A label
            // with no row stays empty with a null Tag.
            DataTable dt = duanxinServer.GetList("").Tables[0];
            linkLabel1.Text = "";
            linkLabel1.Tag = null;
            linkLabel2.Text = "";
            linkLabel2.Tag = null;
            linkLabel3.Text = "";
            linkLabel3.Tag = null;
            if (dt != null && dt.Rows.Count > 0)
            {
                if (dt.Rows.Count > 2)
                {
                    linkLabel1.Tag = dt.Rows[0][0].ToString();
                    linkLabel1.Text = SetLingText(dt.Rows[0]["DuanXinContent"].ToString());
                    linkLabel2.Tag = dt.Rows[1][0].ToString();
                    linkLabel2.Text = SetLingText(dt.Rows[1]["DuanXinContent"].ToString());
                    linkLabel3.Tag = dt.Rows[2][0].ToString();
                    linkLabel3.Text = SetLingText(dt.Rows[2]["DuanXinContent"].ToString());
                }
                else if (dt.Rows.Count > 1)
                {
                    linkLabel1.Tag = dt.Rows[0][0].ToString();
                    linkLabel1.Text = SetLingText(dt.Rows[0]["DuanXinContent"].ToString());
                    linkLabel2.Tag = dt.Rows[1][0].ToString();
                    linkLabel2.Text = SetLingText(dt.Rows[1]["DuanXinContent"].ToString());
                }
                else
                {
                    linkLabel1.Tag = dt.Rows[0][0].ToString();
                    linkLabel1.Text = SetLingText(dt.Rows[0]["DuanXinContent"].ToString());
                }
            }
        }

        private string SetLingText(string p)
        {
            // Example: a 20-character text becomes its first 16 characters plus "...", 19 in all.
            // Text of 16 characters or fewer is returned unchanged.
            if (p.Length > 16)
            {
                return p.Substring(0, 16) + "...";
            }
            return p;
        }

        /// <summary>
        /// 来电显示事件
        /// </summary>
        /// <param name="eventArgs"></param>
        void dqLaiPhone1_dqnDelete(object eventArgs)
        {
            // Null arguments, and arguments whose text is empty, are ignored. The popup is created
            // once and reused until it is disposed. A new popup is placed at p and shown; an
            // existing one is updated and focused.
            if (eventArgs != null && !string.IsNullOrEmpty(eventArgs.ToString()))
            {
                if (lianxian ==null||lianxian.IsDisposed)
                {
                    lianxian = new frmLianDianXian();
                    lianxian.MySet = true;
                    lianxian.Location = p;
                    lianxian.TopMost = true;
                    lianxian.UpdateControl(eventArgs);
                    lianxian.Show();
                }
                else
                {

                    lianxian.MySet = true;
                    lianxian.TopMost = true;
                    lianxian.UpdateControl(eventArgs);
                    lianxian.Focus();
                }
                
            }
        }

        private void SetPrintNumsValue()
        {
            MRMFDAL.ShopInfo bll = new MRMFDAL.ShopInfo();
            DataSet d = bll.GetList("");
            // PrintCount is read from the first shop row. int.Parse throws on empty or non-numeric
            // text.
            if (d.Tables[0] != null && d.Tables[0].Rows.Count > 0)
                Comment.PrintNums = int.Parse(d.Tables[0].Rows[0]["PrintCount"].ToString());
        }

        /// <summary>
        /// 获取门店配置资料0(进门时)
        /// </summary>
        private void GetPeiZhiData()
        {
            MRMFDAL.ShopInfo shopInfoServer = new MRMFDAL.ShopInfo();


            DataTable dt = shopInfoServer.GetList("").Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                Comment.LuMing = dt.Rows[0]["ShopAddress"].ToString();
                Comment.DianMing = dt.Rows[0]["ShopName"].ToString();
                Comment.Phone = dt.Rows[0]["ShopTel"].ToString();
                // A DataRow indexer returns DBNull rather than null, so these null tests fall
                // through to ToString, which gives empty text.
                Comment.Kahaomoren = dt.Rows[0]["Kahaomoren"] == null ? "" : dt.Rows[0]["Kahaomoren"].ToString();


                string str = dt.Rows[0]["Remark"] == null ? "0|0|0" : dt.Rows[0]["Remark"].ToString();
                // Remark is split on '|', and empty entries are dropped. Example: "5|3" gives 5
                // and 3 with xztc 0, and "5||3" also gives 5 and 3. With fewer than two parts, the
                // Comment values stay unchanged, and any part that fails TryParse becomes 0.
                string[] theticheng = str.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                if (theticheng.Length >= 2)
                {
                    decimal Shifuticheng = 0;
                    decimal Zhuliticheng = 0;
                    decimal xztc = 0;



                    decimal.TryParse((theticheng[0]).ToString(), out Shifuticheng);
                    decimal.TryParse((theticheng[1]).ToString(), out Zhuliticheng);
                    decimal.TryParse(theticheng.Length > 2 ? theticheng[2] : "0", out xztc);

                    Comment.Shifuticheng = Shifuticheng;
                    Comment.Zhuliticheng = Zhuliticheng;
                    Comment.xztc = xztc;
                }

            }
            else
            {
                // With no shop row, the setup dialog opens on a background thread and this method
                // goes on at once.
                Thread th = new Thread(StoreSetup);
                th.IsBackground = true;
                th.Start();


            }

            //是否网络版（网络设置程序保存的设置）
            Comment.IsWangluoban = Wangluoset.WangluoSet.IsWangluoban;
            // WaiDianDaiMa is cleared and refilled only when JiBenDataSet returns a row. Otherwise
            // the earlier entries stay.
            MRMFDAL.JiBenDataSet jiBenServer = new MRMFDAL.JiBenDataSet();
            DataTable dt1 = jiBenServer.GetList("").Tables[0];
            if (dt1 != null && dt1.Rows.Count > 0)
            {
                Comment.DianDiama = dt1.Rows[0]["BenDianDaiMa"].ToString();

                Comment.WaiDianDaiMa.Clear();
                MRMFDAL.WaiDianInfo shopwaidianServer = new MRMFDAL.WaiDianInfo();
                DataTable dtW = shopwaidianServer.GetList(string.Empty).Tables[0];
                foreach (DataRow item in dtW.Rows)
                {
                    Comment.WaiDianDaiMa.Add(item["WaiDianDaiMa"].ToString());
                }

            }
            if (QuadaDor.Properties.Settings.Default.TiCheng.Trim() == "0")
            {
                Comment.TiCheng = 0;
            }
            else
            {
                // TryParse also leaves 0 when the text is not numeric, so any unreadable setting
                // gives TiCheng 0, the same as "0".
                int shuzhi = 0; int.TryParse(QuadaDor.Properties.Settings.Default.TiCheng.Trim(), out shuzhi);
                Comment.TiCheng = shuzhi;
            }
        }
        //门店配置信息
        private void StoreSetup()
        {
            // The using block disposes the dialog. An OK result sets istimeerror and then restarts
            // the application.
            using (Frm_StoreSet frm = new Frm_StoreSet())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    istimeerror = true;
                    Application.Restart();
                }
            }

        }



        /// <summary>
        /// 清理生成的EMF文件
        /// </summary>
        private void ClearFileEMF()
        {
            // Deletes every *.EMF file in the application base directory. A file that cannot be
            // deleted is skipped, and the remaining files are still tried.
            string path = AppDomain.CurrentDomain.BaseDirectory;
            System.IO.DirectoryInfo folder = new System.IO.DirectoryInfo(path);
            if (folder.Exists)
            {
                FileInfo[] files = folder.GetFiles("*.EMF");
                for (int i = 0; i < files.Length; i++)
                {
                    try
                    {
                        files[i].Delete();
                    }
                    catch
                    {
                    }
                }
            }
        }


        /// <summary>
        /// 验证登录是否已经三天没有登录   提示信息
        /// </summary>
        public void ValidateLogin()
        {

            Microsoft.Win32.RegistryKey retkey = Microsoft.Win32.Registry.CurrentUser;
            // CreateSubKey opens the key when it already exists, so these calls are safe to
            // repeat.
            Microsoft.Win32.RegistryKey software = retkey.CreateSubKey("SOFTWARE");



            Microsoft.Win32.RegistryKey mykey = software.CreateSubKey("JJLogin_Time");

            // With no stored value, the current time is used. It is never more than three days
            // old, so the first run never warns.
            string regLogin = (mykey.GetValue("本次登录时间") ?? DateTime.Now).ToString();



            string sql = "select LoginDate FROM Login Order by ID DESC";
            object result = DbHelperSQL.GetSingle(sql);




            // Warns only when the stored time is more than three days before now and the Login
            // query returns a value. Both branches then store now, so the warning shows once per
            // gap. SetValue stores the DateTime as culture text, and Convert.ToDateTime reads it
            // back under the same culture.
            if (DateTime.Compare(Convert.ToDateTime(regLogin), DateTime.Now.AddDays(-3)) < 0 && result != null)
            {
                uf.ShowExclamation("您已经超过三天没有登录该软件  请及时备份数据！");
                mykey = software.CreateSubKey("JJLogin_Time");
                mykey.SetValue("本次登录时间", DateTime.Now);
            }
            else
            {
                mykey = software.CreateSubKey("JJLogin_Time");
                mykey.SetValue("本次登录时间", DateTime.Now);
            }
        }
        #region comBoxuc手机控件用

        /// <summary>
        /// 加载会员和散客数据
        /// </summary>
        /// <returns></returns>
        private DataTable LoadVipAndSk()
        {

            // Lists members with a non-empty mobile whose IsLoss is not 退卡. Both phone callbacks
            // reload the combo from this table.
            return vipInfoServer.GetList("VipMobile is not null  and VipMobile <> '' and IsLoss<>'退卡'").Tables[0];
        }

        /// <summary>
        /// 手机号下拉选择确认后----根据手机号回调
        /// </summary>
        /// <param name="sender">姓名</param>
        /// <param name="e"></param>
        private object ucComBox1_GetPhone(object sender, EventArgs e)
        {

            // sender carries the chosen name text. The phone number itself comes from
            // ucCmbPhone.RellValueText.
            txtVIPName.Text = sender.ToString();
            string selectPhone = ucCmbPhone.RellValueText;



            if (!string.IsNullOrEmpty(selectPhone))
            {

                // Looks up the member by phone. When one is found, the card number is filled in
                // and the caret is placed at its start.
                MRMFMDL.VipInfo model = vipInfoServer.GetModel(selectPhone, new int[1]);
                if (model != null)
                {
                    txtVipCardNum.Text = model.CardNum;
                    txtVipCardNum.Focus();
                    txtVipCardNum.Select(0, 0);
                }

            }
            // The combo's source is reloaded after every selection, whether or not a member was
            // found.
            DataTable dt = LoadVipAndSk();
            ucCmbPhone.DtDataSourse = dt;



            return null;
        }

        /// <summary>
        /// 选择下拉菜单--改变手机号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private object ucComBox1_GetPhone2(object sender, EventArgs e)
        {
            DataTable dt = LoadVipAndSk();
            ucCmbPhone.DtDataSourse = dt;
            return null;
        }
        #endregion



        //鼠标的移动动画效果
        #region 移动动画效果


        private void 营业账目_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            // Leave restores the 131×115 size and the normal image. Enter grows this control to
            // 136×120, while the other three enlarge to 138×122.
            pic.Size = new System.Drawing.Size(131, 115);
            营业账目.BackgroundImage = global::QuadaDor.Properties.Resources.F6_账目;
        }



        private void 营业账目_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            pic.Size = new System.Drawing.Size(136, 120);
            pic.BackColor = Color.Transparent;
            营业账目.BackgroundImage = global::QuadaDor.Properties.Resources.F6_账目副本;
        }

        private void 会员充值_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            pic.Size = new System.Drawing.Size(131, 115);
            // Only this control also moves. Enter shifts it 5 pixels left and up, from (300,235)
            // to (295,230), and leave moves it back.
            pic.Location = new System.Drawing.Point(300, 235);
            会员充值.BackgroundImage = global::QuadaDor.Properties.Resources.F3_充值;
        }

        private void 会员充值_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            pic.Size = new System.Drawing.Size(138, 122);
            pic.Location = new System.Drawing.Point(295, 230);
            会员充值.BackgroundImage = global::QuadaDor.Properties.Resources.F3_充值副本;
        }

        private void 会员办卡_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            pic.Size = new System.Drawing.Size(131, 115);
            会员办卡.BackgroundImage = global::QuadaDor.Properties.Resources.F2_办卡;
        }

        private void 会员办卡_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            pic.Size = new System.Drawing.Size(138, 122);
            会员办卡.BackgroundImage = global::QuadaDor.Properties.Resources.F2_办卡副本;
        }

        private void 顾客结账_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            pic.Size = new System.Drawing.Size(131, 115);
            顾客结账.BackgroundImage = global::QuadaDor.Properties.Resources.F1_结账;
        }

        private void 顾客结账_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            pic.Size = new System.Drawing.Size(138, 122);
            顾客结账.BackgroundImage = global::QuadaDor.Properties.Resources.F1_结账副本;
        }

        private void 短信发送_MouseEnter(object sender, EventArgs e)
        {
            // The remaining handlers only swap Image or BackgroundImage between paired resources.
            // The picJiaoBan, picLianSuo, picKaoQin, picTiCheng and picPingJia handlers change
            // other named controls, not the control in their own name.
            短信发送.Image = global::QuadaDor.Properties.Resources.消息_深;
        }

        private void 短信发送_MouseLeave(object sender, EventArgs e)
        {
            短信发送.Image = global::QuadaDor.Properties.Resources.消息3;
        }
        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            picClose.Image = global::QuadaDor.Properties.Resources.退出_浅;
        }

        private void picClose_MouseEnter(object sender, EventArgs e)
        {
            picClose.Image = global::QuadaDor.Properties.Resources.退出_深;
        }

        private void picHelp_MouseLeave(object sender, EventArgs e)
        {
            picHelp.Image = global::QuadaDor.Properties.Resources.帮助_浅;
        }

        private void picHelp_MouseEnter(object sender, EventArgs e)
        {
            picHelp.Image = global::QuadaDor.Properties.Resources.帮助_深;
        }

        private void picJiaoBan_MouseLeave(object sender, EventArgs e)
        {
            店员交班.Image = global::QuadaDor.Properties.Resources.交班_浅;
        }

        private void picJiaoBan_MouseEnter(object sender, EventArgs e)
        {
            店员交班.Image = global::QuadaDor.Properties.Resources.交班_深;
        }

        private void picLianSuo_MouseLeave(object sender, EventArgs e)
        {
            账目.BackgroundImage = global::QuadaDor.Properties.Resources.图形2;
        }

        private void picLianSuo_MouseEnter(object sender, EventArgs e)
        {
            账目.BackgroundImage = global::QuadaDor.Properties.Resources.图形1;
        }

        private void picKaoQin_MouseLeave(object sender, EventArgs e)
        {
            员工考勤.Image = global::QuadaDor.Properties.Resources.考勤_浅;
        }

        private void picKaoQin_MouseEnter(object sender, EventArgs e)
        {
            员工考勤.Image = global::QuadaDor.Properties.Resources.考勤_深;
        }

        private void picTiCheng_MouseLeave(object sender, EventArgs e)
        {
            员工提成.Image = global::QuadaDor.Properties.Resources.提成_浅;
        }

        private void picTiCheng_MouseEnter(object sender, EventArgs e)
        {
            员工提成.Image = global::QuadaDor.Properties.Resources.提成_深;
        }

        private void picPingJia_MouseLeave(object sender, EventArgs e)
        {
            点评管理.Image = global::QuadaDor.Properties.Resources.评价_浅;
        }

        private void picPingJia_MouseEnter(object sender, EventArgs e)
        {
            点评管理.Image = global::QuadaDor.Properties.Resources.评价_深;
        }

        private void picLaiDian_MouseLeave(object sender, EventArgs e)
        {
            picLaiDian.Image = global::QuadaDor.Properties.Resources.来电_浅;
        }

        #endregion
    }

}
