// Stand-in for DevExpress (DevExpress.XtraSpreadsheet): the spreadsheet control shows its workbook's active sheet in a grid;
// the workbook (Document) reads and writes files through the DevExpress.Spreadsheet stand-in (ClosedXML).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Spreadsheet;

namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetControl : UserControl
    {
        private readonly Workbook book = new Workbook();
        private string path;
        /// <summary>
        /// The sheet appears read-only in a grid of display texts, whereas the DevExpress control
        /// lets the user edit cells.
        /// </summary>
        private readonly DataGridView view = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersWidth = 50 };
        public SpreadsheetControl() { Controls.Add(view); }
        public IWorkbook Document => book;
        public object MenuManager { get; set; }
        public SpreadsheetControlOptions Options { get; } = new SpreadsheetControlOptions();
        public Worksheet ActiveWorksheet => book.Worksheets.ActiveWorksheet;
        public CellRange SelectedCell => ActiveWorksheet[Math.Max(0, view.CurrentCell?.RowIndex ?? 0), Math.Max(0, view.CurrentCell?.ColumnIndex ?? 0)];
        public Cell ActiveCell => SelectedCell[0, 0];
        public event EventHandler DocumentLoaded;
        public bool LoadDocument(string path) { var ok = book.LoadDocument(path); this.path = path; Shown(); return ok; }
        public bool LoadDocument(string path, DevExpress.Spreadsheet.DocumentFormat format) { var ok = book.LoadDocument(path, format); this.path = path; Shown(); return ok; }
        public bool LoadDocument(Stream stream, DevExpress.Spreadsheet.DocumentFormat format) { var ok = book.LoadDocument(stream, format); Shown(); return ok; }
        public bool LoadDocument(byte[] data, DevExpress.Spreadsheet.DocumentFormat format) { var ok = book.LoadDocument(data, format); Shown(); return ok; }
        public void LoadDocument() { using (var d = new OpenFileDialog { Filter = "Excel (*.xlsx)|*.xlsx" }) if (d.ShowDialog(this) == DialogResult.OK) LoadDocument(d.FileName); }
        public void SaveDocument(string path) { book.SaveDocument(path); }
        public void SaveDocument(string path, DevExpress.Spreadsheet.DocumentFormat format) { book.SaveDocument(path, format); }
        public void SaveDocument(Stream stream, DevExpress.Spreadsheet.DocumentFormat format) { book.SaveDocument(stream, format); }
        public void SaveDocumentAs() { using (var d = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx" }) if (d.ShowDialog(this) == DialogResult.OK) { SaveDocument(d.FileName); path = d.FileName; } }
        /// <summary>Saves to the file the document came from, else asks where.</summary>
        public void SaveDocument() { if (string.IsNullOrEmpty(path)) SaveDocumentAs(); else SaveDocument(path); }
        public bool CreateNewDocument() { var ok = book.CreateNewDocument(); Shown(); return ok; }
        /// <summary>
        /// The body is empty here, unlike DevExpress, where it holds back redrawing until
        /// EndUpdate; the grid here is refilled only by EndUpdate, a load or a new document anyway.
        /// </summary>
        public void BeginUpdate() { }
        /// <summary>Shows the active sheet again after changes.</summary>
        public void EndUpdate() { Shown(); }
        public void ShowPrintPreview() { XtraPrinting.PreviewStandIn.Show(this); }
        public void Print() { ShowPrintPreview(); }
        private void Shown()
        {
            view.Columns.Clear();
            var used = ActiveWorksheet.GetUsedRange();
            int rows = used.BottomRowIndex + 1, cols = used.RightColumnIndex + 1;
            for (int c = 0; c < cols; c++) view.Columns.Add("c" + c, ClosedXML.Excel.XLHelper.GetColumnLetterFromNumber(c + 1));
            for (int r = 0; r < rows; r++)
            {
                var vals = new object[cols];
                for (int c = 0; c < cols; c++) vals[c] = ActiveWorksheet[r, c].DisplayText;
                view.Rows.Add(vals);
                view.Rows[r].HeaderCell.Value = (r + 1).ToString();
            }
            // The event is raised after every refill, so also after CreateNewDocument and
            // EndUpdate, where DevExpress raises it only when a document is loaded.
            DocumentLoaded?.Invoke(this, EventArgs.Empty);
        }
    }

    public class SpreadsheetControlOptions { public SpreadsheetImportOptions Import { get; } = new SpreadsheetImportOptions(); }
    public class SpreadsheetImportOptions { public TextImportOptions Txt { get; } = new TextImportOptions(); public TextImportOptions Csv { get; } = new TextImportOptions(); }
    public class TextImportOptions { public Encoding Encoding { get; set; } = Encoding.UTF8; public char Delimiter { get; set; } = ','; }
}

namespace DevExpress.XtraSpreadsheet.UI
{
    /// <summary>A ribbon command of the spreadsheet: CommandName picks what a click does to the controller's control.</summary>
    public class SpreadsheetCommandBarButtonItem : XtraBars.BarButtonItem
    {
        public string CommandName { get; set; }
        internal SpreadsheetBarController Controller { get; set; }
        protected override void OnItemClick(XtraBars.BarItemLink link)
        {
            var c = Controller?.Control;
            if (c != null)
                switch (CommandName)
                {
                    case "FileNew": c.CreateNewDocument(); break;
                    case "FileOpen": c.LoadDocument(); break;
                    // FileSave also asks for a file here, while DevExpress saves to the current
                    // file and asks only when there is none.
                    case "FileSave": case "FileSaveAs": c.SaveDocumentAs(); break;
                    // All three commands only show the message box, where DevExpress prints or
                    // opens a preview.
                    case "FileQuickPrint": case "FilePrint": case "FilePrintPreview": c.ShowPrintPreview(); break;
                }
            base.OnItemClick(link);
        }
    }

    public class SpreadsheetBarController : Component, ISupportInitialize
    {
        public SpreadsheetBarController() { BarItems = new SpreadsheetBarItems(this); }
        public SpreadsheetBarController(IContainer container) : this() { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
        public SpreadsheetControl Control { get; set; }
        public SpreadsheetBarItems BarItems { get; }
    }
    public class SpreadsheetBarItems : Collection<XtraBars.BarItem>
    {
        private readonly SpreadsheetBarController owner;
        internal SpreadsheetBarItems(SpreadsheetBarController owner) { this.owner = owner; }
        protected override void InsertItem(int index, XtraBars.BarItem item) { if (item is SpreadsheetCommandBarButtonItem s) s.Controller = owner; base.InsertItem(index, item); }
    }

    public class FileRibbonPage : XtraBars.Ribbon.RibbonPage { }
    public class CommonRibbonPageGroup : XtraBars.Ribbon.RibbonPageGroup { }
    public class InfoRibbonPageGroup : XtraBars.Ribbon.RibbonPageGroup { }
}
