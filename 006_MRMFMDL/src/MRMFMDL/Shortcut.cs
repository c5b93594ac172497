/*
 * Carries one flat row of values as plain auto-properties with no logic; unlike the other classes
 * here, it is not marked [Serializable].
 */
using System;

namespace MRMFMDL
{
    public class Shortcut
    {
        public int ID
        {
            get;
            set;
        }
        public string HuiYuanID
        {
            get;
            set;
        }
        public string HuiYuanName
        {
            get;
            set;
        }
        public string HuiYuanPhone
        {
            get;
            set;
        }
        public string KaHao
        {
            get;
            set;
        }
        /// <summary>
        /// XiaoFeiJine, XiaoFeiQianYue and XiaoFeiHouYue are strings, so no numeric check, rounding
        /// or summing happens here, and any number format is left to the caller.
        /// </summary>
        public string XiaoFeiJine
        {
            get;
            set;
        }
        /// <summary>
        /// This is a non-nullable DateTime, so an unset value reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime XiaoFeiTime
        {
            get;
            set;
        }
        public string XiaoFeiXiangMu
        {
            get;
            set;
        }
        public string XiaoFeiQianYue
        {
            get;
            set;
        }
        public string XiaoFeiHouYue
        {
            get;
            set;
        }
        public string XiaoFeiType
        {
            get;
            set;
        }
        public string XiaoFeiDanHao
        {
            get;
            set;
        }
        public string YuanGongID
        {
            get;
            set;
        }
        public string YuanGongName
        {
            get;
            set;
        }
    }
}
