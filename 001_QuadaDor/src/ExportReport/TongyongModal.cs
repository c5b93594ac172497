using System;
using System.Collections.Generic;

namespace QuadaDor.ExportReport
{
    /// <summary>
    /// 通用的报表数据（13个字段，按模板的约定填写），用FastReport模板打印
    /// </summary>
    public class TongyongModal
    {
        public string MyProperty01 { get; set; }
        public string MyProperty02 { get; set; }
        public string MyProperty03 { get; set; }
        public string MyProperty04 { get; set; }
        public string MyProperty05 { get; set; }
        public string MyProperty06 { get; set; }
        public string MyProperty07 { get; set; }
        public string MyProperty08 { get; set; }
        public string MyProperty09 { get; set; }
        public string MyProperty10 { get; set; }
        public string MyProperty11 { get; set; }
        public string MyProperty12 { get; set; }
        public string MyProperty13 { get; set; }

        /// <summary>
        /// 用模板打印list（58毫米模板mobanName58，76毫米模板mobanName76），随打印功能（issue 6）提供
        /// </summary>
        public void FastPrint(List<TongyongModal> list, string mobanName58, string mobanName76, bool isXianJin)
        {
            throw new NotSupportedException("小票打印随打印功能（issue 6）提供");
        }
    }
}
