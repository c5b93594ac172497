/*
 * Renders an RDLC report to EMF images. Run passes a list or a DataTable to Print, which binds it
 * as the data source named by MiDataSetName, renders it in the "Image" format and writes each page
 * the renderer requests to a new file in the program directory, named by PageFile. MiDataSetName
 * must match the data set name in the report and be set before Run. Comment.SetPageHeight rewrites
 * the page height stored in a report file, and KuaiJieModal4Print holds the string fields of one
 * receipt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Microsoft.Reporting.WinForms;

namespace QuadaDor.ZhiJiePrint
{
    /// <summary>
    /// 直接打印RDLC报表（小票）：报表渲染出的每一页存为程序目录下以报表命名的文件
    /// </summary>
    public class MiPrint
    {
        /// <summary>
        /// 预览高度
        /// </summary>
        public int Height { get; set; }
        /// <summary>
        /// 报表中数据集的名称
        /// </summary>
        public string MiDataSetName { get; set; }

        /// <summary>
        /// 用list的数据打印报表rdlc
        /// </summary>
        public void Run<T>(List<T> list, string rdlc)
        {
            Print(list, rdlc);
        }

        /// <summary>
        /// 用DataTable的数据打印报表rdlc
        /// </summary>
        public void Run(DataTable table, string rdlc)
        {
            Print(table, rdlc);
        }

        /// <summary>
        /// 报表rdlc（相对于程序目录）的数据集MiDataSetName取data，渲染后存下
        /// </summary>
        private void Print(object data, string rdlc)
        {
            LocalReport report = new LocalReport();
            // Backslashes become the platform separator, so a path such as
            // "ZhiJiePrint\Report14.rdlc" resolves under the program directory.
            report.ReportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, rdlc.Replace('\\', Path.DirectorySeparatorChar));
            report.DataSources.Add(new ReportDataSource(MiDataSetName, data));
            string rdlcName = Path.GetFileNameWithoutExtension(report.ReportPath);
            List<Stream> pages = new List<Stream>();
            Warning[] warnings;
            // The renderer calls the delegate once for each page and writes into the returned
            // stream, and each stream is kept so it can be closed after rendering.
            report.Render("Image", "<DeviceInfo><OutputFormat>EMF</OutputFormat></DeviceInfo>",
                delegate (string name, string extension, Encoding encoding, string mimeType, bool willSeek)
                {
                    // CreateNew throws rather than overwrite an existing file, which is why
                    // PageFile looks for a free name.
                    Stream page = new FileStream(PageFile(rdlcName, extension), FileMode.CreateNew);
                    pages.Add(page);
                    return page;
                }, out warnings);
            foreach (Stream page in pages)
            {
                page.Close();
            }
        }

        /// <summary>
        /// 一页的文件：程序目录下的"报表名-时间.扩展名"
        /// </summary>
        private static string PageFile(string rdlcName, string extension)
        {
            // The name carries a timestamp to the millisecond. When that file already exists the
            // search goes name.ext, then name-2.ext, then name-3.ext, and so on.
            string name = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, rdlcName + "-" + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
            string file = name + "." + extension;
            for (int i = 2; File.Exists(file); i++)
            {
                file = name + "-" + i + "." + extension;
            }
            return file;
        }
    }

    /// <summary>
    /// 报表文件的公共方法
    /// </summary>
    public static class Comment
    {
        /// <summary>
        /// 把报表文件的页面高度改为height（如"9cm"）
        /// </summary>
        public static void SetPageHeight(string rdlcFile, string height)
        {
            rdlcFile = rdlcFile.Replace('\\', Path.DirectorySeparatorChar);
            XDocument rdlc = XDocument.Load(rdlcFile);
            // Matches by local name, so the change applies whatever namespace the report schema
            // uses, and every PageHeight element found is set.
            foreach (XElement pageHeight in rdlc.Descendants().Where(e => e.Name.LocalName == "PageHeight"))
            {
                pageHeight.Value = height;
            }
            // Overwrites the report file itself, so later loads of that report use the new height.
            rdlc.Save(rdlcFile);
        }
    }

    /// <summary>
    /// 快捷消费小票的数据
    /// </summary>
    public class KuaiJieModal4Print
    {
        /// <summary>标题</summary>
        public string Title { get; set; }
        /// <summary>店名</summary>
        public string DianName { get; set; }
        /// <summary>门店电话</summary>
        public string DianHua { get; set; }
        /// <summary>门店地址</summary>
        public string Address { get; set; }
        /// <summary>卡号</summary>
        public string CardNum { get; set; }
        /// <summary>卡内余额</summary>
        public string CardMoney { get; set; }
        /// <summary>顾客姓名</summary>
        public string GKName { get; set; }
        /// <summary>顾客电话</summary>
        public string GKPhnoe { get; set; }
        /// <summary>消费项目</summary>
        public string XiangMu { get; set; }
        /// <summary>消费金额</summary>
        public string XiaoFeiMoney { get; set; }
        /// <summary>单据总金额</summary>
        public string DanJuZongMoney { get; set; }
        /// <summary>实收金额</summary>
        public string ShiShouMoney { get; set; }
        /// <summary>操作员</summary>
        public string CaoZuoMan { get; set; }
        /// <summary>操作时间</summary>
        public string CaoZuoTime { get; set; }
        /// <summary>顾客须知</summary>
        public string GuKeXuZhi { get; set; }
    }
}
