// STAND-IN for FastReport's Report, which no package registry here serves: only the members that
// ExportReport.TongyongModal and MidaLix.MiFastReport.PrintComment call. Print does not reach a printer: it writes one plain HTML page
// into the program's folder, named after the .frx template, with a table of the registered rows
// under the columns that the template's data source declares.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml.Linq;

namespace FastReport
{
    public class PrintSettings
    {
        public bool ShowDialog { get; set; } = true;
    }

    public class Report
    {
        private string fileName;
        private XDocument frx;
        private readonly Dictionary<string, IEnumerable> data = new Dictionary<string, IEnumerable>();

        public PrintSettings PrintSettings { get; } = new PrintSettings();

        public void Load(string fileName)
        {
            this.fileName = fileName;
            frx = XDocument.Load(fileName);
        }

        public void RegisterData(IEnumerable data, string name)
        {
            this.data[name] = data;
        }

        public void Print()
        {
            StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>" + Path.GetFileName(fileName) + "</title></head><body>\n<p>" + Path.GetFileName(fileName) + "</p>\n");
            XElement dictionary = frx.Root.Element("Dictionary");
            foreach (XElement source in dictionary == null ? Enumerable.Empty<XElement>() : dictionary.Elements())
            {
                string name = (string)source.Attribute("Name");
                if (!data.ContainsKey(name))
                {
                    continue;
                }
                var columns = source.Elements("Column").Select(c => new { Name = (string)c.Attribute("Name"), Alias = (string)c.Attribute("Alias") ?? (string)c.Attribute("Name") }).ToList();
                html.Append("<table border=\"1\" data-source=\"" + name + "\">\n<tr>" + string.Concat(columns.Select(c => "<th>" + c.Alias + "</th>")) + "</tr>\n");
                foreach (object row in data[name])
                {
                    html.Append("<tr>" + string.Concat(columns.Select(c => "<td>" + SecurityElement.Escape(Convert.ToString(row.GetType().GetProperty(c.Name)?.GetValue(row, null))) + "</td>")) + "</tr>\n");
                }
                html.Append("</table>\n");
            }
            html.Append("</body></html>\n");
            string printed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileNameWithoutExtension(fileName) + "-" + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
            string file = printed + ".html";
            for (int i = 2; File.Exists(file); i++)
            {
                file = printed + "-" + i + ".html";
            }
            File.WriteAllText(file, html.ToString(), Encoding.UTF8);
        }
    }
}
