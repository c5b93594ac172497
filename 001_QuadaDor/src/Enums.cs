namespace QuadaDor
{
    /// <summary>
    /// 软件版本
    /// </summary>
    public enum SoftBanben
    {
        注册版,
        加密狗
    }

    /// <summary>
    /// 短信类型
    /// </summary>
    public enum DuanxinType
    {
        消费
    }

    /// <summary>
    /// 会员卡类型（会员资料的CardType）
    /// </summary>
    public enum FaCardType
    {
        储值卡,
        计次卡,
        赠款卡,
        积分卡,
        套餐卡
    }
}

namespace QuadaDor.zhifu
{
    /// <summary>
    /// 支付配置的键（Tbkeyvalues.Mkey）
    /// </summary>
    public enum ZhifuEnum
    {
        微信公众号Id,
        微信商户号,
        微信应用密匙,
        支付宝APPID,
        支付宝PID
    }
}
