namespace QuadaDor
{
    /// <summary>
    /// 射频卡（M1卡）上的资料，读卡器读出或写入
    /// </summary>
    public class ShePinCardModal
    {
        /// <summary>
        /// 店名
        /// </summary>
        public string DianMing { get; set; }
        /// <summary>
        /// 店代码
        /// </summary>
        public string DianDaiMa { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNums { get; set; }
        /// <summary>
        /// 卡内余额
        /// </summary>
        public string CardMoney { get; set; }
        /// <summary>
        /// 卡类型
        /// </summary>
        public string CardType { get; set; }
        /// <summary>
        /// 卡名称
        /// </summary>
        public string CardName { get; set; }
    }

    /// <summary>
    /// 读卡器的旧名：发卡写入的路名与DcCardfei共用
    /// </summary>
    public class DcCard
    {
        /// <summary>
        /// 发卡时写入的路名
        /// </summary>
        public static string faka_luming
        {
            get { return DcCardfei.faka_luming; }
            set { DcCardfei.faka_luming = value; }
        }
    }
}
