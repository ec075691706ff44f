// Stand-in for DevExpress (DevExpress.XtraPrinting, DevExpress.Export): export options, a plain print preview stand-in, and PDF files of rows of text (PDFsharp).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }
}

namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value, Text }

    public class ExportOptionsBase { public string SheetName { get; set; } = "Sheet1"; public bool ShowGridLines { get; set; } public DevExpress.Export.ExportType ExportType { get; set; } public TextExportMode TextExportMode { get; set; } }
    public class XlExportOptionsBase : ExportOptionsBase { public bool ExportHyperlinks { get; set; } public bool RawDataMode { get; set; } public bool FitToPrintedPageWidth { get; set; } }
    public class XlsxExportOptions : XlExportOptionsBase { public XlsxExportOptions() { } public XlsxExportOptions(TextExportMode mode) { TextExportMode = mode; } }
    public class XlsExportOptions : XlExportOptionsBase { public XlsExportOptions() { } public XlsExportOptions(TextExportMode mode) { TextExportMode = mode; } }
    public class XlsxExportOptionsEx : XlsxExportOptions { public DevExpress.Utils.DefaultBoolean AllowGrouping { get; set; } public DevExpress.Utils.DefaultBoolean AllowFixedColumns { get; set; } public DevExpress.Utils.DefaultBoolean ShowTotalSummaries { get; set; } }
    public class XlsExportOptionsEx : XlsExportOptions { public DevExpress.Utils.DefaultBoolean AllowGrouping { get; set; } public DevExpress.Utils.DefaultBoolean AllowFixedColumns { get; set; } public DevExpress.Utils.DefaultBoolean ShowTotalSummaries { get; set; } }
    public class CsvExportOptions : ExportOptionsBase { public string Separator { get; set; } = ";"; public Encoding Encoding { get; set; } = Encoding.UTF8; }
    public class CsvExportOptionsEx : CsvExportOptions { }
    public class PdfExportOptions : ExportOptionsBase { }
    public class HtmlExportOptions : ExportOptionsBase { }

    /// <summary>Print previews are not rendered here: the stand-in tells the user and lets the call return.</summary>
    public static class PreviewStandIn
    {
        public static void Show(Control source)
        {
            MessageBox.Show("Baskı önizleme bu ortamda yok.", source?.FindForm()?.Text ?? "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>Writes rows of text where a document file was asked for.</summary>
        public static void WriteText(string path, IEnumerable<string[]> rows)
        {
            File.WriteAllLines(path, rows.Select(r => string.Join("\t", r)), Encoding.UTF8);
        }
        /// <summary>Writes rows of text as the lines of a PDF document (through PDFsharp), a page at a time.</summary>
        public static void WritePdf(string path, IEnumerable<string[]> rows)
        {
            if (PdfSharp.Fonts.GlobalFontSettings.FontResolver == null) PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            var lines = new Queue<string>(rows.Select(r => string.Join("  ", r)));
            var font = new PdfSharp.Drawing.XFont("Arial", 8);
            using (var doc = new PdfSharp.Pdf.PdfDocument())
            {
                do
                {
                    var page = doc.AddPage();
                    using (var g = PdfSharp.Drawing.XGraphics.FromPdfPage(page))
                        for (double y = 40; lines.Count > 0 && y < page.Height.Point - 40; y += 12) g.DrawString(lines.Dequeue(), font, PdfSharp.Drawing.XBrushes.Black, 40, y);
                } while (lines.Count > 0);
                doc.Save(path);
            }
        }
    }

    public class PrintingSystem : System.ComponentModel.Component
    {
        public PrintingSystem() { }
        public PrintingSystem(System.ComponentModel.IContainer container) { container?.Add(this); }
        public PrintingSystemLinks Links { get; } = new PrintingSystemLinks();
        /// <summary>
        /// Both exports have empty bodies here and write no file, whereas DevExpress writes the
        /// printing system's document to the path.
        /// </summary>
        public void ExportToPdf(string path) { }
        public void ExportToXlsx(string path) { }
        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();
    }
    public class XtraPageSettings { public bool Landscape { get; set; } public System.Drawing.Printing.PaperKind PaperKind { get; set; } }
    public class PrintingSystemLinks : System.Collections.ObjectModel.Collection<object> { public void AddRange(object[] l) { foreach (var x in l) Add(x); } }

    public class PrintableComponentLink : System.ComponentModel.Component
    {
        public PrintableComponentLink() { }
        public PrintableComponentLink(PrintingSystem ps) { PrintingSystem = ps; }
        public PrintingSystem PrintingSystem { get; set; }
        public object Component { get; set; }
        public bool Landscape { get; set; }
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
        public System.Drawing.Printing.Margins Margins { get; set; }
        /// <summary>
        /// The body is empty here, while in DevExpress this builds the printable document of
        /// Component.
        /// </summary>
        public void CreateDocument() { }
        /// <summary>
        /// Only a message box is shown here, where DevExpress opens a print preview window of the
        /// document; Print below also shows the message instead of printing.
        /// </summary>
        public void ShowPreview() { PreviewStandIn.Show(Component as Control); }
        public void ShowPreviewDialog() { ShowPreview(); }
        public void ShowRibbonPreview(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) { ShowPreview(); }
        public void ShowRibbonPreviewDialog(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) { ShowPreview(); }
        public void Print() { ShowPreview(); }
        /// <summary>
        /// A file is written only when Component is a GridControl and nothing happens for any other
        /// component, unlike DevExpress, which exports the document of whatever component the link
        /// prints.
        /// </summary>
        public void ExportToXlsx(string path) { (Component as DevExpress.XtraGrid.GridControl)?.ExportToXlsx(path); }
        public void ExportToPdf(string path) { (Component as DevExpress.XtraGrid.GridControl)?.ExportToPdf(path); }
    }
}
