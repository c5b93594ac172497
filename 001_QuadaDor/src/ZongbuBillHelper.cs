using System;

namespace QuadaDor
{
    /// <summary>
    /// 网络版：一天的店账单（上传总部）
    /// </summary>
    public class ZongbuBillHelper
    {
        /// <summary>
        /// 汇总一天的营业账目
        /// </summary>
        public MRMFMDL.DianBill InitialTreeview(DateTime day)
        {
            throw new NotSupportedException("网络版随网络版功能提供");
        }
    }
}
