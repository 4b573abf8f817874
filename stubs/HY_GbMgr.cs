// Stand-in for the platform's spreadsheet-template printing. It writes the table, with a header
// line and in its column order, to a CSV file named after the template in the PrintFolder setting.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.AppPages_HD
{
    public class HY_GbMgr
    {
        public void FPrintMgr(DataTable dt, string template, string paper, bool flag)
        {
            string name = template.Substring(template.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            string folder = Srv.Configuration["PrintFolder"] ?? ".";
            Directory.CreateDirectory(folder);
            var csv = new StringBuilder();
            csv.AppendLine(string.Join(",", dt.Columns.Cast<DataColumn>().Select(c => Cell(c.ColumnName))));
            foreach (DataRow row in dt.Rows)
                csv.AppendLine(string.Join(",", row.ItemArray.Select(v => Cell(Convert.ToString(v)))));
            File.WriteAllText(Path.Combine(folder, Path.ChangeExtension(name, ".csv")), csv.ToString(), Encoding.UTF8);
        }

        private static string Cell(string s)
        {
            return s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
        }
    }
}
