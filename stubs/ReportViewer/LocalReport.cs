// STAND-IN for Microsoft ReportViewer's LocalReport (Microsoft.Reporting.WinForms), which no package
// registry here serves: only the members that ZhiJiePrint.MiPrint calls. Render reads the .rdlc
// template (its page height and the fields of each DataSet) and writes one plain HTML page, in
// whatever format is asked, with a table of the data rows under the fields the template declares.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public class Warning
    {
    }

    public class LocalProcessingException : Exception
    {
        public LocalProcessingException(string message) : base(message) { }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class LocalReport
    {
        public string ReportPath { get; set; }

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        /// <summary>Renders the report as one HTML page into the stream that createStream gives.</summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            XDocument rdlc = XDocument.Load(ReportPath);
            StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>" + Path.GetFileName(ReportPath) + "</title></head><body>\n");
            XElement height = rdlc.Descendants().FirstOrDefault(e => e.Name.LocalName == "PageHeight");
            html.Append("<p>" + Path.GetFileName(ReportPath) + (height == null ? "" : ", PageHeight " + height.Value) + "</p>\n");
            foreach (XElement dataSet in rdlc.Descendants().Where(e => e.Name.LocalName == "DataSet"))
            {
                string name = (string)dataSet.Attribute("Name");
                ReportDataSource source = DataSources.FirstOrDefault(s => s.Name == name);
                if (source == null)
                {
                    throw new LocalProcessingException("A data source instance has not been supplied for the data source '" + name + "'.");
                }
                var fields = dataSet.Descendants().Where(e => e.Name.LocalName == "Field")
                    .Select(f => new { Name = (string)f.Attribute("Name"), Data = f.Elements().First(e => e.Name.LocalName == "DataField").Value }).ToList();
                html.Append("<table border=\"1\" data-set=\"" + name + "\">\n<tr>" + string.Concat(fields.Select(f => "<th>" + f.Name + "</th>")) + "</tr>\n");
                DataTable table = source.Value as DataTable;
                foreach (object row in table != null ? (IEnumerable)table.Rows : (IEnumerable)source.Value)
                {
                    html.Append("<tr>" + string.Concat(fields.Select(f => "<td>" + SecurityElement.Escape(Convert.ToString(Value(row, f.Data))) + "</td>")) + "</tr>\n");
                }
                html.Append("</table>\n");
            }
            html.Append("</body></html>\n");
            byte[] page = Encoding.UTF8.GetBytes(html.ToString());
            // Whatever format is asked, createStream is called once with extension html and the
            // page is written as UTF-8 HTML. The real LocalReport calls it once per page for image
            // formats such as EMF. Warnings always come back empty here.
            createStream(Path.GetFileNameWithoutExtension(ReportPath), "html", Encoding.UTF8, "text/html", false).Write(page, 0, page.Length);
            warnings = new Warning[0];
        }

        static object Value(object row, string field)
        {
            DataRow dataRow = row as DataRow;
            if (dataRow != null)
            {
                return dataRow.Table.Columns.Contains(field) ? dataRow[field] : null;
            }
            var property = row.GetType().GetProperty(field);
            return property == null ? null : property.GetValue(row, null);
        }
    }
}
