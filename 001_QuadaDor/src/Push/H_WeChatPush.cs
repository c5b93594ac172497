using MRMFDB;

namespace QuadaDor.Push
{
    /// <summary>
    /// 没有推送出去的微信消息（推送补发用），表H_WeChatPush
    /// </summary>
    public class H_WeChatPush
    {
        /// <summary>推送类型（6为会员消费）</summary>
        public int statesss { get; set; }
        /// <summary>机器码</summary>
        public string Code { get; set; }
        /// <summary>推送密码</summary>
        public string Pwd { get; set; }
        /// <summary>卡名称</summary>
        public string CardType { get; set; }
        /// <summary>卡号</summary>
        public string CardNum { get; set; }
        /// <summary>金额</summary>
        public string JinE { get; set; }
        /// <summary>会员手机</summary>
        public string Mobile { get; set; }
        /// <summary>卡内余额</summary>
        public string NCardNum { get; set; }
        /// <summary>门店</summary>
        public string DianH { get; set; }
    }

    /// <summary>
    /// 没有推送出去的微信消息
    /// </summary>
    public class H_WeChatPushBll
    {
        /// <summary>
        /// 存下一条没有推送出去的消息
        /// </summary>
        public int Insert(H_WeChatPush model)
        {
            return DbHelperSQL.ExecuteSql("insert into H_WeChatPush(statesss,Code,Pwd,CardType,CardNum,JinE,Mobile,NCardNum,DianH) values (?,?,?,?,?,?,?,?,?)",
                model.statesss, model.Code, model.Pwd, model.CardType, model.CardNum, model.JinE, model.Mobile, model.NCardNum, model.DianH);
        }
    }
}
