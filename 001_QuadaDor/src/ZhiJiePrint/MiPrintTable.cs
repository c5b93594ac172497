using System;
using System.Data;

namespace QuadaDor
{
    /// <summary>
    /// 营业账目打印MiPrint.Run(DataTable, rdlc)：打印功能（issue 6）给MiPrint加上这个方法，合并时删去本文件
    /// </summary>
    public static class MiPrintTable
    {
        public static void Run(this ZhiJiePrint.MiPrint print, DataTable dt, string rdlc)
        {
            throw new NotSupportedException("报表打印随打印功能（issue 6）提供");
        }
    }
}
