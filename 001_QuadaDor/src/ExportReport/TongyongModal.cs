using System;
using System.Collections.Generic;
using System.IO;
using FastReport;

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
        /// 用程序目录MiPrint下的模板打印list（58毫米模板mobanName58，没有时用76毫米模板mobanName76），
        /// 模板的数据源名为Tongyong
        /// </summary>
        public void FastPrint(List<TongyongModal> list, string mobanName58, string mobanName76, bool isXianJin)
        {
            Report rpt = new Report();
            string moban = string.IsNullOrEmpty(mobanName58) ? mobanName76 : mobanName58;
            rpt.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MiPrint", moban));
            rpt.RegisterData(list, "Tongyong");
            rpt.PrintSettings.ShowDialog = false;
            rpt.Print();
        }
    }
}
