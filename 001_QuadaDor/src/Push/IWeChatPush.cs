using System.Runtime.Serialization;
using System.ServiceModel;

namespace QuadaDor.Push
{
    /// <summary>
    /// 微信推送服务的契约（WeChatPushClient的各项推送）。
    /// 消息类只有主面板与营业账目填写的成员
    /// </summary>
    [ServiceContract(ConfigurationName = "Push.IWeChatPush")]
    public interface IWeChatPush
    {
        /// <summary>
        /// The operations are request-reply because IsOneWay is not set, so each push waits for the
        /// service's reply even though it returns nothing.
        /// </summary>
        [OperationContract]
        void XiaoFPush(XiaoFMes mes);
        [OperationContract]
        void ChongZPush(ChongZMes mes);
        [OperationContract]
        void TuiKPush(TuiKMes mes);
        [OperationContract]
        void BuKPush(BuKMes mes);
        [OperationContract]
        void ShangGuaPush(ShangGuaMes mes);
        [OperationContract]
        void ShouYPush(ShouYMes mes);
        [OperationContract]
        void QuYPush(QuYMes mes);
        [OperationContract]
        void QuZPush(QuZMes mes);
        [OperationContract]
        void GuiSPush(GuiSMes mes);
        [OperationContract]
        void JCCZPush(JCCZMes mes);
        [OperationContract]
        void JCXFPush(JCXFMes mes);
        /// <summary>
        /// MassPush sends its message as a bare string, while MassWeChat sends a MessPush object.
        /// </summary>
        [OperationContract]
        void MassPush(string mes);
        [OperationContract]
        void MassWeChat(MessPush mes);
        /// <summary>
        /// SendVipBirthdayWay and SendDuanXinTiXingWay both take a VipBirthday.
        /// </summary>
        [OperationContract]
        void SendVipBirthdayWay(VipBirthday mes);
        [OperationContract]
        void SendWeChatPush(WeChatPushData mes);
        [OperationContract]
        void SendDuanXinTiXingWay(VipBirthday mes);
    }

    /// <summary>
    /// 会员消费推送
    /// </summary>
    [DataContract]
    public class XiaoFMes
    {
        /// <summary>会员手机</summary>
        [DataMember] public string Mobile { get; set; }
        /// <summary>消费后卡内余额</summary>
        [DataMember] public string KaNJinE { get; set; }
        /// <summary>卡号</summary>
        [DataMember] public string CardNum { get; set; }
        /// <summary>消费金额</summary>
        [DataMember] public decimal JinE { get; set; }
        /// <summary>门店</summary>
        [DataMember] public string MenD { get; set; }
        /// <summary>门店电话</summary>
        [DataMember] public string DianH { get; set; }
        /// <summary>卡名称</summary>
        [DataMember] public string CardType { get; set; }
        /// <summary>机器码</summary>
        [DataMember] public string Code { get; set; }
        /// <summary>推送密码</summary>
        [DataMember] public string Pwd { get; set; }
    }

    /// <summary>
    /// 营业账目推送
    /// </summary>
    [DataContract]
    public class WeChatPushData
    {
        /// <summary>
        /// No DataMember sets a Name, so each property name is the name on the wire. Renaming any
        /// of them, lowercase ones included, changes the contract the service expects.
        /// </summary>
        [DataMember] public string Codestr { get; set; }
        [DataMember] public string Pwdstr { get; set; }
        [DataMember] public string ShouJi { get; set; }
        [DataMember] public string firstdate { get; set; }
        [DataMember] public string keyword1 { get; set; }
        [DataMember] public string keyword2 { get; set; }
        [DataMember] public string remarkstr { get; set; }
    }

    // 以下推送消息程序里没有填写的地方，没有成员
    [DataContract] public class ChongZMes { }
    /// <summary>
    /// Adding a data member to any of these empty contracts changes what the service receives.
    /// </summary>
    [DataContract] public class TuiKMes { }
    [DataContract] public class BuKMes { }
    [DataContract] public class ShangGuaMes { }
    [DataContract] public class ShouYMes { }
    [DataContract] public class QuYMes { }
    [DataContract] public class QuZMes { }
    [DataContract] public class GuiSMes { }
    [DataContract] public class JCCZMes { }
    [DataContract] public class JCXFMes { }
    [DataContract] public class MessPush { }
    [DataContract] public class VipBirthday { }
}
