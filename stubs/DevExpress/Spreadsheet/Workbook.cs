// Stand-in for DevExpress (DevExpress.Spreadsheet): the workbook model over ClosedXML (indexes are 0-based as the callers use them).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    /// <summary>
    /// Imitates the DevExpress spreadsheet model on top of ClosedXML: Workbook owns one XLWorkbook,
    /// and the collections, sheets, views and option objects built from it are thin wrappers that
    /// read and write that book on every call. WorksheetCollection looks up owner.Book each time,
    /// but a Worksheet or DocumentProperties keeps the ClosedXML object it was made with, so one
    /// taken before CreateNewDocument or LoadDocument still refers to the disposed book. Callers
    /// pass 0-based sheet, row and column indexes, and each wrapper adds one before calling
    /// ClosedXML, which counts from 1. Most DocumentFormat arguments are ignored.
    /// </summary>
    public enum DocumentFormat { Undefined, Xlsx, Xls, Xlsm, Csv, Text, OpenXml, Xltx, Xlt }
    public enum SpreadsheetHorizontalAlignment { General, Left, Center, Right, Fill, Justify, CenterContinuous, Distributed }
    public enum SpreadsheetVerticalAlignment { Top, Center, Bottom, Justify, Distributed }
    public enum BorderLineStyle { None, Thin, Medium, Dashed, Dotted, Thick, Double, Hair, MediumDashed, DashDot, MediumDashDot, DashDotDot, MediumDashDotDot, SlantDashDot }
    public enum BuiltInStyleId { Normal, Comma, Currency, Percent, Good, Bad, Neutral, Title, Heading1, Heading2, Heading3, Heading4, Input, Output, Calculation, Note, Total, Accent1, Accent2, Accent3 }

    public interface IWorkbook : IDisposable
    {
        WorksheetCollection Worksheets { get; }
        StyleCollection Styles { get; }
        DocumentProperties DocumentProperties { get; }
        bool LoadDocument(string path);
        bool LoadDocument(string path, DocumentFormat format);
        bool LoadDocument(Stream stream, DocumentFormat format);
        bool LoadDocument(byte[] data, DocumentFormat format);
        void SaveDocument(string path);
        void SaveDocument(string path, DocumentFormat format);
        void SaveDocument(Stream stream, DocumentFormat format);
        byte[] SaveDocument(DocumentFormat format);
        bool CreateNewDocument();
        void BeginUpdate();
        void EndUpdate();
    }

    /// <summary>A workbook: ClosedXML reads and writes the file.</summary>
    public class Workbook : IWorkbook
    {
        internal XLWorkbook Book { get; private set; }
        public Workbook() { CreateNewDocument(); }
        public WorksheetCollection Worksheets { get; private set; }
        public StyleCollection Styles { get; private set; }
        public DocumentProperties DocumentProperties { get; private set; }
        public bool CreateNewDocument() { Book?.Dispose(); Attach(new XLWorkbook()); Book.Worksheets.Add("Sheet1"); return true; }
        private void Attach(XLWorkbook book)
        {
            Book = book;
            Worksheets = new WorksheetCollection(this);
            Styles = new StyleCollection(this);
            DocumentProperties = new DocumentProperties(book);
        }
        public bool LoadDocument(string path) { return LoadDocument(path, DocumentFormat.Undefined); }
        public bool LoadDocument(string path, DocumentFormat format) { return LoadDocument(File.ReadAllBytes(path), format); }
        /// <summary>
        /// The format argument is ignored and the bytes are always opened by ClosedXML as an xlsx
        /// package, and the result is always true, whereas DevExpress reads the given format (for
        /// example CSV).
        /// </summary>
        public bool LoadDocument(byte[] data, DocumentFormat format)
        {
            // ClosedXML reads the loaded workbook again as it saves, so it keeps a stream of its own that stays open.
            Book?.Dispose();
            Attach(new XLWorkbook(new MemoryStream(data)));
            if (Book.Worksheets.Count == 0) Book.Worksheets.Add("Sheet1");
            return true;
        }
        public bool LoadDocument(Stream stream, DocumentFormat format) { using (var ms = new MemoryStream()) { stream.CopyTo(ms); return LoadDocument(ms.ToArray(), format); } }
        public void SaveDocument(string path) { Book.SaveAs(path); }
        /// <summary>
        /// The format argument is ignored here and in the two overloads below, unlike DevExpress,
        /// which writes the requested format.
        /// </summary>
        public void SaveDocument(string path, DocumentFormat format) { Book.SaveAs(path); }
        public void SaveDocument(Stream stream, DocumentFormat format) { Book.SaveAs(stream); }
        public byte[] SaveDocument(DocumentFormat format) { using (var ms = new MemoryStream()) { Book.SaveAs(ms); return ms.ToArray(); } }
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub, whereas DevExpress holds back updates
        /// between them.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        /// <summary>
        /// Does nothing here, unlike DevExpress, which recalculates the workbook's formulas.
        /// </summary>
        public void Calculate() { }
        public void Dispose() { Book?.Dispose(); }
    }

    public class DocumentProperties
    {
        private readonly XLWorkbook book;
        internal DocumentProperties(XLWorkbook book) { this.book = book; }
        public string Author { get { return book.Properties.Author; } set { book.Properties.Author = value; } }
        public string LastModifiedBy { get { return book.Properties.LastModifiedBy; } set { book.Properties.LastModifiedBy = value; } }
        public string Title { get { return book.Properties.Title; } set { book.Properties.Title = value; } }
        public DateTime Modified { get { return book.Properties.Modified; } set { book.Properties.Modified = value; } }
        public DateTime Created { get { return book.Properties.Created; } set { book.Properties.Created = value; } }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly Workbook owner;
        internal WorksheetCollection(Workbook owner) { this.owner = owner; }
        private Worksheet Wrap(IXLWorksheet ws) { return ws == null ? null : new Worksheet(owner, ws); }
        public int Count => owner.Book.Worksheets.Count;
        public Worksheet this[int index] => Wrap(owner.Book.Worksheet(index + 1));
        public Worksheet this[string name] { get { IXLWorksheet ws; return owner.Book.Worksheets.TryGetWorksheet(name, out ws) ? Wrap(ws) : null; } }
        public Worksheet Add() { return Add("Sheet" + (Count + 1)); }
        public Worksheet Add(string name) { return Wrap(owner.Book.Worksheets.Add(name)); }
        public Worksheet Insert(int index) { return Insert(index, "Sheet" + (Count + 1)); }
        public Worksheet Insert(int index, string name) { return Wrap(owner.Book.Worksheets.Add(name, index + 1)); }
        public void Remove(Worksheet sheet) { owner.Book.Worksheets.Delete(sheet.Name); }
        public void RemoveAt(int index) { owner.Book.Worksheets.Delete(index + 1); }
        public bool Contains(string name) { IXLWorksheet ws; return owner.Book.Worksheets.TryGetWorksheet(name, out ws); }
        /// <summary>The sheet shown first when the file opens.</summary>
        public Worksheet ActiveWorksheet
        {
            get { return Wrap(owner.Book.Worksheets.FirstOrDefault(w => w.TabActive) ?? owner.Book.Worksheet(1)); }
            set { foreach (var w in owner.Book.Worksheets) { w.TabActive = false; w.TabSelected = false; } value.Sheet.SetTabActive(); value.Sheet.TabSelected = true; }
        }
        public IEnumerator<Worksheet> GetEnumerator() { return owner.Book.Worksheets.Select(Wrap).ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Worksheet
    {
        internal Worksheet(Workbook book, IXLWorksheet sheet) { Workbook = book; Sheet = sheet; }
        internal IXLWorksheet Sheet { get; }
        public Workbook Workbook { get; }
        public string Name { get { return Sheet.Name; } set { Sheet.Name = value; } }
        public bool Visible { get { return Sheet.Visibility == XLWorksheetVisibility.Visible; } set { Sheet.Visibility = value ? XLWorksheetVisibility.Visible : XLWorksheetVisibility.Hidden; } }
        public int Index => Sheet.Position - 1;
        public CellCollection Cells => new CellCollection(this);
        public RowCollection Rows => new RowCollection(this);
        public ColumnCollection Columns => new ColumnCollection(this);
        public RangeProvider Range => new RangeProvider(this);
        public Cell this[int rowIndex, int columnIndex] => new Cell(this, Sheet.Cell(rowIndex + 1, columnIndex + 1));
        public CellRange this[string reference] => Range[reference];
        public WorksheetView ActiveView => new WorksheetView(Sheet);
        public WorksheetPrintOptions PrintOptions => new WorksheetPrintOptions(this);
        public WorksheetHeaderFooterOptions HeaderFooterOptions => new WorksheetHeaderFooterOptions(Sheet);
        public SheetAutoFilter AutoFilter => new SheetAutoFilter(Sheet);
        /// <summary>
        /// Always gives A1 and ignores assignment, whereas DevExpress reports and changes the
        /// sheet's real selection.
        /// </summary>
        public CellRange SelectedCell { get { return this[0, 0]; } set { } }
        /// <summary>The range from A1 to the last cell in use.</summary>
        public CellRange GetUsedRange()
        {
            var last = Sheet.LastCellUsed();
            return last == null ? (CellRange)this[0, 0] : new CellRange(this, Sheet.Range(1, 1, last.Address.RowNumber, Math.Max(last.Address.ColumnNumber, Sheet.LastColumnUsed()?.ColumnNumber() ?? 1)));
        }
        public CellRange GetDataRange() { return GetUsedRange(); }
        public CellRange GetPrintableRange() { return GetUsedRange(); }
        /// <summary>
        /// The flag is ignored and the used range is returned, rather than a saved print area.
        /// </summary>
        public CellRange GetPrintableRange(bool useSavedPrintArea) { return GetUsedRange(); }
        public void SetPrintRange(CellRange range) { Sheet.PageSetup.PrintAreas.Clear(); Sheet.PageSetup.PrintAreas.Add(range.Range.RangeAddress.ToStringRelative()); }
        public void FreezeRows(int rowOffset) { Sheet.SheetView.FreezeRows(rowOffset + 1); }
        public void FreezeColumns(int columnOffset) { Sheet.SheetView.FreezeColumns(columnOffset + 1); }
        public void FreezePanes(int rowOffset, int columnOffset) { Sheet.SheetView.Freeze(rowOffset + 1, columnOffset + 1); }
        public void UnfreezePanes() { Sheet.SheetView.Freeze(0, 0); }
        public void MergeCells(CellRange range) { range.Range.Merge(); }
        public void UnMergeCells(CellRange range) { range.Range.Unmerge(); }
        /// <summary>Copies another sheet's cells, formats and sizes into this one.</summary>
        public void CopyFrom(Worksheet source)
        {
            Sheet.Clear();
            var used = source.Sheet.RangeUsed();
            if (used != null) used.CopyTo(Sheet.Cell(used.RangeAddress.FirstAddress.RowNumber, used.RangeAddress.FirstAddress.ColumnNumber));
            foreach (var c in source.Sheet.ColumnsUsed()) Sheet.Column(c.ColumnNumber()).Width = c.Width;
            foreach (var r in source.Sheet.RowsUsed()) Sheet.Row(r.RowNumber()).Height = r.Height;
        }
        /// <summary>Writes a table's columns (with header row when asked) from a cell on.</summary>
        public void Import(DataTable table, bool addHeader, int firstRowIndex, int firstColumnIndex)
        {
            int r = firstRowIndex;
            if (addHeader) { for (int c = 0; c < table.Columns.Count; c++) WorkbookFiles.SetCell(Sheet.Cell(r + 1, firstColumnIndex + c + 1), table.Columns[c].ColumnName); r++; }
            foreach (DataRow row in table.Rows) { for (int c = 0; c < table.Columns.Count; c++) WorkbookFiles.SetCell(Sheet.Cell(r + 1, firstColumnIndex + c + 1), row[c]); r++; }
        }
        public void Import(IEnumerable source, int firstRowIndex, int firstColumnIndex)
        {
            int r = firstRowIndex;
            foreach (var item in source) { WorkbookFiles.SetCell(Sheet.Cell(r + 1, firstColumnIndex + 1), item); r++; }
        }
        public void Clear(CellRange range) { range.Range.Clear(); }
    }

    public class WorksheetView
    {
        private readonly IXLWorksheet sheet;
        internal WorksheetView(IXLWorksheet sheet) { this.sheet = sheet; }
        public bool ShowGridlines { get { return sheet.ShowGridLines; } set { sheet.ShowGridLines = value; } }
        public bool ShowHeadings { get { return sheet.ShowRowColHeaders; } set { sheet.ShowRowColHeaders = value; } }
        public int Zoom { get { return sheet.SheetView.ZoomScale; } set { sheet.SheetView.ZoomScale = value; } }
        public Margins Margins => new Margins(sheet.PageSetup.Margins);
        public PageOrientation Orientation { get { return sheet.PageSetup.PageOrientation == XLPageOrientation.Landscape ? PageOrientation.Landscape : PageOrientation.Portrait; } set { sheet.PageSetup.PageOrientation = value == PageOrientation.Landscape ? XLPageOrientation.Landscape : XLPageOrientation.Portrait; } }
        /// <summary>
        /// Only stored on this object, which is rebuilt on each ActiveView call, so the paper size
        /// never reaches the page setup as it would in DevExpress.
        /// </summary>
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
    }
    public enum PageOrientation { Default, Portrait, Landscape }
    /// <summary>Page margins in inches.</summary>
    public class Margins
    {
        private readonly IXLMargins m;
        internal Margins(IXLMargins m) { this.m = m; }
        public float Left { get { return (float)m.Left; } set { m.Left = value; } }
        public float Right { get { return (float)m.Right; } set { m.Right = value; } }
        public float Top { get { return (float)m.Top; } set { m.Top = value; } }
        public float Bottom { get { return (float)m.Bottom; } set { m.Bottom = value; } }
        public float Header { get { return (float)m.Header; } set { m.Header = value; } }
        public float Footer { get { return (float)m.Footer; } set { m.Footer = value; } }
    }

    public class WorksheetPrintOptions
    {
        private readonly Worksheet ws; private IXLPageSetup P => ws.Sheet.PageSetup;
        internal WorksheetPrintOptions(Worksheet ws) { this.ws = ws; }
        public int Scale { get { return P.Scale; } set { P.Scale = value; } }
        /// <summary>
        /// Setting true changes nothing. Only false clears PagesWide and PagesTall.
        /// </summary>
        public bool FitToPage { get { return P.PagesWide > 0 || P.PagesTall > 0; } set { if (!value) { P.PagesWide = 0; P.PagesTall = 0; } } }
        public int FitToWidth { get { return P.PagesWide; } set { P.PagesWide = value; } }
        public int FitToHeight { get { return P.PagesTall; } set { P.PagesTall = value; } }
        public bool PrintGridlines { get { return P.ShowGridlines; } set { P.ShowGridlines = value; } }
        public bool PrintHeadings { get { return P.ShowRowAndColumnHeadings; } set { P.ShowRowAndColumnHeadings = value; } }
        public bool CenterHorizontally { get { return P.CenterHorizontally; } set { P.CenterHorizontally = value; } }
        public bool CenterVertically { get { return P.CenterVertically; } set { P.CenterVertically = value; } }
        public bool BlackAndWhite { get { return P.BlackAndWhite; } set { P.BlackAndWhite = value; } }
        /// <summary>
        /// These two values are only kept on this object, which is new on each PrintOptions call,
        /// so they reach no page setup.
        /// </summary>
        public int NumberOfCopies { get; set; } = 1;
        public bool AutoPageBreaks { get; set; } = true;
        public PrintTitleOptions PrintTitles => new PrintTitleOptions(ws);
    }
    /// <summary>Rows and columns repeated on each printed page.</summary>
    public class PrintTitleOptions
    {
        private readonly Worksheet ws;
        internal PrintTitleOptions(Worksheet ws) { this.ws = ws; }
        /// <summary>
        /// Both getters give null in this stub whatever was set, and a null assignment is ignored.
        /// </summary>
        public CellRange Rows { get { return null; } set { if (value != null) ws.Sheet.PageSetup.SetRowsToRepeatAtTop(value.TopRowIndex + 1, value.BottomRowIndex + 1); } }
        public CellRange Columns { get { return null; } set { if (value != null) ws.Sheet.PageSetup.SetColumnsToRepeatAtLeft(value.LeftColumnIndex + 1, value.RightColumnIndex + 1); } }
        public void SetRows(int first, int last) { ws.Sheet.PageSetup.SetRowsToRepeatAtTop(first + 1, last + 1); }
        public void SetColumns(int first, int last) { ws.Sheet.PageSetup.SetColumnsToRepeatAtLeft(first + 1, last + 1); }
    }
    public class WorksheetHeaderFooterOptions
    {
        private readonly IXLWorksheet sheet;
        internal WorksheetHeaderFooterOptions(IXLWorksheet sheet) { this.sheet = sheet; }
        public bool AlignWithMargins { get { return sheet.PageSetup.AlignHFWithMargins; } set { sheet.PageSetup.AlignHFWithMargins = value; } }
        public bool ScaleWithDoc { get { return sheet.PageSetup.ScaleHFWithDocument; } set { sheet.PageSetup.ScaleHFWithDocument = value; } }
        public bool DifferentFirst { get { return sheet.PageSetup.DifferentFirstPageOnHF; } set { sheet.PageSetup.DifferentFirstPageOnHF = value; } }
        public bool DifferentOddEven { get { return sheet.PageSetup.DifferentOddEvenPagesOnHF; } set { sheet.PageSetup.DifferentOddEvenPagesOnHF = value; } }
        public WorksheetHeaderFooter OddHeader => new WorksheetHeaderFooter(sheet.PageSetup.Header, XLHFOccurrence.OddPages);
        public WorksheetHeaderFooter OddFooter => new WorksheetHeaderFooter(sheet.PageSetup.Footer, XLHFOccurrence.OddPages);
        public WorksheetHeaderFooter EvenHeader => new WorksheetHeaderFooter(sheet.PageSetup.Header, XLHFOccurrence.EvenPages);
        public WorksheetHeaderFooter EvenFooter => new WorksheetHeaderFooter(sheet.PageSetup.Footer, XLHFOccurrence.EvenPages);
        public WorksheetHeaderFooter FirstHeader => new WorksheetHeaderFooter(sheet.PageSetup.Header, XLHFOccurrence.FirstPage);
        public WorksheetHeaderFooter FirstFooter => new WorksheetHeaderFooter(sheet.PageSetup.Footer, XLHFOccurrence.FirstPage);
    }
    public class WorksheetHeaderFooter
    {
        private readonly IXLHeaderFooter hf; private readonly XLHFOccurrence at;
        internal WorksheetHeaderFooter(IXLHeaderFooter hf, XLHFOccurrence at) { this.hf = hf; this.at = at; }
        public string Left { get { return hf.Left.GetText(at); } set { hf.Left.Clear(at); hf.Left.AddText(value ?? "", at); } }
        public string Center { get { return hf.Center.GetText(at); } set { hf.Center.Clear(at); hf.Center.AddText(value ?? "", at); } }
        public string Right { get { return hf.Right.GetText(at); } set { hf.Right.Clear(at); hf.Right.AddText(value ?? "", at); } }
        public static string FromLCR(string left, string center, string right) { return "&L" + left + "&C" + center + "&R" + right; }
    }
    public class SheetAutoFilter
    {
        private readonly IXLWorksheet sheet;
        internal SheetAutoFilter(IXLWorksheet sheet) { this.sheet = sheet; }
        public void Apply(CellRange range) { range.Range.SetAutoFilter(); }
        /// <summary>
        /// The wrapping Worksheet has a null Workbook, so code that reaches the workbook through
        /// this range gets null.
        /// </summary>
        public CellRange Range => sheet.AutoFilter.Range == null ? null : new CellRange(new Worksheet(null, sheet), sheet.AutoFilter.Range);
        public void Clear() { sheet.AutoFilter.Clear(); }
    }

    public class CellCollection
    {
        private readonly Worksheet ws;
        internal CellCollection(Worksheet ws) { this.ws = ws; }
        public Cell this[int rowIndex, int columnIndex] => ws[rowIndex, columnIndex];
        public Cell this[string reference] => new Cell(ws, ws.Sheet.Cell(reference));
    }

    public class RangeProvider
    {
        private readonly Worksheet ws;
        internal RangeProvider(Worksheet ws) { this.ws = ws; }
        public CellRange this[string reference] { get { var r = ws.Sheet.Range(reference); return r.RangeAddress.FirstAddress.Equals(r.RangeAddress.LastAddress) ? new Cell(ws, r.FirstCell()) : new CellRange(ws, r); } }
        public CellRange FromLTRB(int left, int top, int right, int bottom) { return new CellRange(ws, ws.Sheet.Range(top + 1, left + 1, bottom + 1, right + 1)); }
        public CellRange Parse(string reference) { return this[reference]; }
    }

    public class RowCollection
    {
        private readonly Worksheet ws;
        internal RowCollection(Worksheet ws) { this.ws = ws; }
        public Row this[int index] => new Row(ws, index);
        public Row this[string heading] => new Row(ws, int.Parse(heading) - 1);
        public void Insert(int index) { ws.Sheet.Row(index + 1).InsertRowsAbove(1); }
        public void Insert(int index, int count) { ws.Sheet.Row(index + 1).InsertRowsAbove(count); }
        public void Remove(int index) { ws.Sheet.Row(index + 1).Delete(); }
        public void Remove(int index, int count) { ws.Sheet.Rows(index + 1, index + count).Delete(); }
        public void AutoFit(int first, int last) { ws.Sheet.Rows(first + 1, last + 1).AdjustToContents(); }
        public int LastUsedIndex => (ws.Sheet.LastRowUsed()?.RowNumber() ?? 0) - 1;
    }

    public class ColumnCollection
    {
        private readonly Worksheet ws;
        internal ColumnCollection(Worksheet ws) { this.ws = ws; }
        public Column this[int index] => new Column(ws, index);
        public Column this[string heading] => new Column(ws, XLHelper.GetColumnNumberFromLetter(heading) - 1);
        public void Insert(int index) { ws.Sheet.Column(index + 1).InsertColumnsBefore(1); }
        public void Insert(int index, int count) { ws.Sheet.Column(index + 1).InsertColumnsBefore(count); }
        public void Remove(int index) { ws.Sheet.Column(index + 1).Delete(); }
        public void Remove(int index, int count) { ws.Sheet.Columns(index + 1, index + count).Delete(); }
        public void AutoFit(int first, int last) { ws.Sheet.Columns(first + 1, last + 1).AdjustToContents(); }
        public int LastUsedIndex => (ws.Sheet.LastColumnUsed()?.ColumnNumber() ?? 0) - 1;
    }
}
