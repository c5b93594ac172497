using System;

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
        /// 按短信样本生成短信内容
        /// </summary>
        public string GetDuanXinYangben(DuanxinType type, FaCardType cardType, string cardName, string money, string cardNum, string str4, string phone, string str6, string str7, string vipName)
        {
            throw new NotSupportedException("短信样本随短信功能（issue 7）提供");
        }

        /// <summary>
        /// 交给短信猫发送一条短信，并记入发送记录
        /// </summary>
        public void LianJie(string phone, string content, MRMFMDL.SendList send)
        {
            throw new NotSupportedException("短信猫发送随短信功能（issue 7）提供");
        }
    }

    /// <summary>
    /// 短信网关
    /// </summary>
    public class DuanXinHelp
    {
        /// <summary>
        /// 通过短信网关发送一条短信，成功返回true
        /// </summary>
        public bool DuanXinFaSong(string tel, string content, string serv, string user, string pwd)
        {
            throw new NotSupportedException("短信网关发送随短信功能（issue 7）提供");
        }
    }
}
