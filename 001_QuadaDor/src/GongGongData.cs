using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;

namespace QuadaDor
{
    /// <summary>
    /// 短信的公共数据：短信网关设置（NoteSet），短信样本，短信猫发送
    /// </summary>
    public class GongGongData
    {
        /// <summary>
        /// 短信端口
        /// </summary>
        public static string Noteport;
        /// <summary>
        /// 短信密码
        /// </summary>
        public static string Notepwd;
        /// <summary>
        /// 短信服务地址
        /// </summary>
        public static string Noteserv;
        /// <summary>
        /// 短信用户名
        /// </summary>
        public static string Noteuser;
        /// <summary>
        /// 短信发送方式（"联网方式(SX)"为网关发送，否则为短信猫）
        /// </summary>
        public static string Remark;

        /// <summary>
        /// 按短信样本生成短信内容：消费短信，储值类的卡写本次消费金额和余额，计次卡写本次消费次数和剩余次数
        /// </summary>
        /// <param name="cardName">卡名称</param>
        /// <param name="yue">消费后的余额（计次卡为剩余次数）</param>
        /// <param name="cardNum">卡号</param>
        /// <param name="phone">本店电话</param>
        /// <param name="benci">本次消费的金额（计次卡为次数）</param>
        /// <param name="vipName">会员姓名</param>
        public string GetDuanXinYangben(DuanxinType type, FaCardType cardType, string cardName, string yue, string cardNum, string str4, string phone, string benci, string str7, string vipName)
        {
            string danwei = cardType == FaCardType.计次卡 ? "次" : "元";
            return "尊敬的" + vipName + "：您的" + cardName + "（卡号" + cardNum + "）本次" + type + benci + danwei
                + "，剩余" + yue + danwei + "。" + Comment.DianMing + "，电话：" + phone;
        }

        /// <summary>
        /// 交给短信猫发送一条短信（短信端口为NoteSet的串口号），发送结果记入发送记录
        /// </summary>
        public void LianJie(string phone, string content, MRMFMDL.SendList send)
        {
            uint port;
            if (!uint.TryParse((Noteport + "").ToUpper().Replace("COM", "").Trim(), out port))
            {
                port = 1;
            }
            MRMFDB.GsmSend gsm = new MRMFDB.GsmSend();
            bool bl = gsm.Sms_Link(port, 9600) && gsm.Sms_SendNote(phone, content);
            MRMFDB.GsmSend.Sms_Disconnection();
            send.AccepterPhone = phone;
            send.SendState = bl ? "成功" : "失败";
            new MRMFDAL.SendList().Add(send);
        }
    }

    /// <summary>
    /// 短信网关
    /// </summary>
    public class DuanXinHelp
    {
        /// <summary>
        /// 通过短信网关发送一条短信，成功返回true：以表单（UTF-8）向网关地址serv（NoteSet的NoteServ）
        /// POST user、pwd、mobile、content，网关答"0"为成功
        /// </summary>
        public bool DuanXinFaSong(string tel, string content, string serv, string user, string pwd)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection values = new NameValueCollection();
                    values.Add("user", user);
                    values.Add("pwd", pwd);
                    values.Add("mobile", tel);
                    values.Add("content", content);
                    return Encoding.UTF8.GetString(client.UploadValues(serv, values)).Trim() == "0";
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
