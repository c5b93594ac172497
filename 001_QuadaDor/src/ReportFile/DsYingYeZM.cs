/*
 * Defines a report dataset with one nested table named "DTyyzm", built from a fixed name list in
 * which every column is a string, so amounts reach the report already formatted as text. Columns
 * are added in list order, and that order is what the report binds to.
 */
using System.Data;

namespace QuadaDor.ReportFile
{
    /// <summary>
    /// 营业账目报表（ZhiJiePrint\Report14.rdlc的DataSet1）的数据集
    /// </summary>
    public class DsYingYeZM : DataSet
    {
        /// <summary>
        /// 营业账目的一行：各列依次为营业账目树的各项文字（如"收银现金【100.00】元"）和起止日期
        /// </summary>
        public class DTyyzmDataTable : DataTable
        {
            /// <summary>
            /// Holds 44 names, and each must be unique because DataTable rejects a duplicate column
            /// name during construction.
            /// </summary>
            private static readonly string[] Names = {
                "Gukejiezhang", "jiezhangxianjin", "jiezhangkanei", "jiezhangyinlian", "jiezhangquan", "jiezhangqita",
                "Jicixiaofei", "Taocaixiaofei", "Kuaijiexiaofei", "sankekuaijie", "huiyuankuaijie",
                "Kuaijietuikuai", "sanketuikuai", "huiyuantuikuai",
                "Bankayingye", "bankaxianjin", "bankayinlian", "bankaquan", "bankaqita",
                "Chongzhiyingye", "chongzhixianjin", "chongzhiyinlian", "chongzhiquan", "chongzhiqita",
                "Bukayingye", "Tuikayingye", "Shangpincaigou", "Caigoutuihuo",
                "Xianjinshouru", "sankexiaofei", "huiyuanxiaofei", "huiyuanbanka", "huiyuanchongzhi", "huiyuanbuka", "xianjincaigoutuihuo", "xianjinkuaijiexiaofei",
                "Xianjinzhichu", "tuikaxianjin", "zhichushangpincaigou", "zhichukuaijietuikuai",
                "StartDate", "EndDate", "Remark", "jicikuaijie" };

            public DTyyzmDataTable() : base("DTyyzm")
            {
                foreach (string name in Names)
                {
                    Columns.Add(name, typeof(string));
                }
            }
        }
    }
}
