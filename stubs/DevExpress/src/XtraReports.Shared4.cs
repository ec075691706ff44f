// Stand-in for DevExpress (DevExpress.XtraReports.UI.XtraReport): no report layout engine; the layout file is kept as text, and the report's data (its first table) is printed, exported or written as plain rows (a PDF of them as lines of text).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : System.ComponentModel.Component
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string Name { get; set; }
        public string PrinterName { get; set; }
        /// <summary>The layout last loaded (the .repx file's text).</summary>
        public string Layout { get; set; }
        public XtraReport Report => this;

        public void LoadLayout(string path) { Layout = File.ReadAllText(path); }
        public void SaveLayout(string path) { File.WriteAllText(path, Layout ?? string.Empty); }

        /// <summary>The rows of the data: the header row first, then the values of the first table that has rows.</summary>
        protected List<object[]> Rows()
        {
            DataTable table = DataSource as DataTable;
            if (DataSource is DataSet ds)
                table = (!string.IsNullOrEmpty(DataMember) && ds.Tables.Contains(DataMember)) ? ds.Tables[DataMember]
                    : ds.Tables.Cast<DataTable>().FirstOrDefault(t => t.Rows.Count > 0) ?? (ds.Tables.Count > 0 ? ds.Tables[0] : null);
            var rows = new List<object[]>();
            if (table == null) return rows;
            rows.Add(table.Columns.Cast<DataColumn>().Select(c => (object)c.ColumnName).ToArray());
            foreach (DataRow r in table.Rows) rows.Add(r.ItemArray);
            return rows;
        }

        private IEnumerable<string[]> TextRows() { return Rows().Select(r => r.Select(v => Convert.ToString(v)).ToArray()); }

        public void ExportToXlsx(string path) { Spreadsheet.WorkbookFiles.WriteTable(path, Rows()); }
        public void ExportToXls(string path) { ExportToXlsx(path); }
        public void ExportToPdf(string path) { PreviewStandIn.WritePdf(path, TextRows()); }
        public void ExportToHtml(string path) { PreviewStandIn.WriteText(path, TextRows()); }
        public void ShowPreviewDialog() { PreviewStandIn.Show(null); }

        /// <summary>Prints the rows as lines of text on the printer named (the default one when none is).</summary>
        public void Print()
        {
            var lines = new Queue<string>(TextRows().Select(r => string.Join("  ", r)));
            using (var doc = new PrintDocument())
            using (var font = new Font(FontFamily.GenericMonospace, 8))
            {
                if (!string.IsNullOrEmpty(PrinterName)) doc.PrinterSettings.PrinterName = PrinterName;
                doc.DocumentName = Name ?? "";
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    while (lines.Count > 0 && y + font.Height <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines.Dequeue(), font, Brushes.Black, e.MarginBounds.Left, y);
                        y += font.Height;
                    }
                    e.HasMorePages = lines.Count > 0;
                };
                doc.Print();
            }
        }
    }
}
