using System;

namespace MRMFMDL
{
    /// <summary>
    /// One points redemption. The points fields hold text, so a caller must parse them before doing
    /// arithmetic.
    /// </summary>
    public class VipDuiHuanJiFen
    {
        /// <summary>
        /// 卡号
        /// </summary>
        public string KaHao { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string VipName { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        public string VipMobile { get; set; }

        /// <summary>
        /// 积分
        /// </summary>
        public string DuiHuanQianJF { get; set; }

        /// <summary>
        /// 积分
        /// </summary>
        public string JiFen { get; set; }

        /// <summary>
        /// 积分
        /// </summary>
        public string DuiHuanHouJF { get; set; }
        /// <summary>
        ///项目
        /// </summary>
        public string XiangMu { get; set; }

        /// <summary>
        ///单号
        /// </summary>
        public string DanHao { get; set; }

        /// <summary>
        ///兑换时间
        /// </summary>
        public DateTime DuiHuanTime { get; set; }

        /// <summary>
        ///操作人
        /// </summary>
        public string CaoZuoRen { get; set; }
        
        /// <summary>
        ///操作人ID
        /// </summary>
        public string CaoZuoRenID { get; set; }
    }
}
