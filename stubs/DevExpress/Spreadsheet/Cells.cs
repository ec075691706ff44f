// Stand-in for DevExpress (DevExpress.Spreadsheet): ranges, cells, rows, columns, values and formats over ClosedXML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public enum CellValueType { None, Boolean, Numeric, Text, DateTime, Error, Unknown }

    /// <summary>A cell's value: text, number, date or boolean.</summary>
    public class CellValue
    {
        private readonly object v;
        public CellValue(object value) { v = value is DBNull ? null : value; }
        public static readonly CellValue Empty = new CellValue(null);
        public bool IsEmpty => v == null || (v is string s && s.Length == 0);
        public bool IsText => v is string;
        public bool IsNumeric => v is double || v is decimal || v is int || v is long || v is float || v is short;
        public bool IsBoolean => v is bool;
        public bool IsDateTime => v is DateTime;
        public CellValueType Type => IsEmpty ? CellValueType.None : IsText ? CellValueType.Text : IsNumeric ? CellValueType.Numeric : IsBoolean ? CellValueType.Boolean : IsDateTime ? CellValueType.DateTime : CellValueType.Unknown;
        public string TextValue => v as string ?? (IsEmpty ? null : Convert.ToString(v));
        public double NumericValue => IsNumeric ? Convert.ToDouble(v) : v is DateTime d ? d.ToOADate() : 0;
        public DateTime DateTimeValue => v is DateTime d ? d : IsNumeric ? DateTime.FromOADate(Convert.ToDouble(v)) : DateTime.MinValue;
        public bool BooleanValue => v is bool b && b;
        public object ToObject() { return v; }
        public static CellValue FromObject(object value) { return new CellValue(value); }
        /// <summary>
        /// use1904 is ignored here; DevExpress uses it to choose the 1904 date system when
        /// converting the date.
        /// </summary>
        public static CellValue FromDateTime(DateTime value, bool use1904) { return new CellValue(value); }
        public override string ToString() { return IsEmpty ? "" : Convert.ToString(v); }
        public static implicit operator CellValue(string s) { return new CellValue(s); }
        public static implicit operator CellValue(double d) { return new CellValue(d); }
        public static implicit operator CellValue(int d) { return new CellValue((double)d); }
        public static implicit operator CellValue(long d) { return new CellValue((double)d); }
        public static implicit operator CellValue(decimal d) { return new CellValue((double)d); }
        public static implicit operator CellValue(float d) { return new CellValue((double)d); }
        public static implicit operator CellValue(bool b) { return new CellValue(b); }
        public static implicit operator CellValue(DateTime d) { return new CellValue(d); }
        internal static CellValue Of(IXLCell c)
        {
            if (c.IsEmpty()) return Empty;
            switch (c.DataType)
            {
                case XLDataType.Number: return new CellValue(c.GetDouble());
                case XLDataType.Boolean: return new CellValue(c.GetBoolean());
                case XLDataType.DateTime: return new CellValue(c.GetDateTime());
                case XLDataType.TimeSpan: return new CellValue(c.GetTimeSpan().TotalDays);
                default: return new CellValue(c.GetString());
            }
        }
    }

    /// <summary>A rectangle of cells; formats set on it apply to every cell.</summary>
    public class CellRange : IEnumerable<Cell>
    {
        internal CellRange(Worksheet ws, IXLRange range) { Worksheet = ws; Range = range; }
        internal IXLRange Range { get; }
        public Worksheet Worksheet { get; }
        internal IXLStyle XStyle => Range.Style;
        public int TopRowIndex => Range.RangeAddress.FirstAddress.RowNumber - 1;
        public int BottomRowIndex => Range.RangeAddress.LastAddress.RowNumber - 1;
        public int LeftColumnIndex => Range.RangeAddress.FirstAddress.ColumnNumber - 1;
        public int RightColumnIndex => Range.RangeAddress.LastAddress.ColumnNumber - 1;
        public int RowCount => Range.RowCount();
        public int ColumnCount => Range.ColumnCount();
        public Cell this[int rowOffset, int columnOffset] => new Cell(Worksheet, Range.Cell(rowOffset + 1, columnOffset + 1));
        public Cell this[int index] => this[index / ColumnCount, index % ColumnCount];
        /// <summary>The first cell's value; setting it sets every cell.</summary>
        public CellValue Value
        {
            get { return CellValue.Of(Range.FirstCell()); }
            set { foreach (var c in Range.Cells()) WorkbookFiles.SetCell(c, value?.ToObject()); }
        }
        public void SetValue(object value) { foreach (var c in Range.Cells()) WorkbookFiles.SetCell(c, value is CellValue cv ? cv.ToObject() : value); }
        public string Formula { get { return "=" + Range.FirstCell().FormulaA1; } set { var f = (value ?? "").TrimStart('='); foreach (var c in Range.Cells()) c.FormulaA1 = f; } }
        /// <summary>
        /// Setting ArrayFormula writes an ordinary formula into each cell in this stub, while
        /// DevExpress enters an array formula over the range.
        /// </summary>
        public string ArrayFormula { get { return Formula; } set { Formula = value; } }
        public string NumberFormat { get { return XStyle.NumberFormat.Format; } set { XStyle.NumberFormat.Format = value; } }
        public SpreadsheetFont Font => new SpreadsheetFont(XStyle.Font);
        public Fill Fill => new Fill(XStyle.Fill);
        public Alignment Alignment => new Alignment(XStyle.Alignment);
        public Borders Borders => new Borders(Range);
        public double ColumnWidth { get { return Range.FirstColumn().WorksheetColumn().Width * 7; } set { foreach (var c in Range.Columns()) c.WorksheetColumn().Width = value / 7; } }
        public double ColumnWidthInCharacters { get { return Range.FirstColumn().WorksheetColumn().Width; } set { foreach (var c in Range.Columns()) c.WorksheetColumn().Width = value; } }
        public double RowHeight { get { return Range.FirstRow().WorksheetRow().Height; } set { foreach (var r in Range.Rows()) r.WorksheetRow().Height = value; } }
        public bool IsMerged => Range.IsMerged();
        public void Merge() { Range.Merge(); }
        public void UnMerge() { Range.Unmerge(); }
        public void AutoFitColumns() { foreach (var c in Range.Columns()) c.WorksheetColumn().AdjustToContents(); }
        public void AutoFitRows() { foreach (var r in Range.Rows()) r.WorksheetRow().AdjustToContents(); }
        public void Clear() { Range.Clear(); }
        public void ClearContents() { Range.Clear(XLClearOptions.Contents); }
        public void ClearFormats() { Range.Clear(XLClearOptions.NormalFormats); }
        public string GetReferenceA1() { return Range.RangeAddress.ToStringRelative(); }
        /// <summary>
        /// Only IncludeSheetName is honoured here. RowAbsolute and ColumnAbsolute are ignored, so
        /// the reference always stays relative, while DevExpress adds dollar signs for them.
        /// </summary>
        public string GetReferenceA1(ReferenceElement options) { return options.HasFlag(ReferenceElement.IncludeSheetName) ? Range.RangeAddress.ToStringRelative(true) : GetReferenceA1(); }
        public string DisplayText => Range.FirstCell().GetFormattedString();
        public IEnumerator<Cell> GetEnumerator() { return Range.Cells().Select(c => new Cell(Worksheet, c)).ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        /// <summary>
        /// Both calls do nothing in this stub, so every format change is written at once;
        /// DevExpress instead collects the changes between BeginUpdateFormatting and
        /// EndUpdateFormatting.
        /// </summary>
        public void BeginUpdateFormatting() { }
        public void EndUpdateFormatting(object formatting) { }
    }
    [Flags] public enum ReferenceElement { None = 0, RowAbsolute = 1, ColumnAbsolute = 2, IncludeSheetName = 4 }

    public class Cell : CellRange
    {
        internal Cell(Worksheet ws, IXLCell cell) : base(ws, cell.AsRange()) { XCell = cell; }
        internal IXLCell XCell { get; }
        public int RowIndex => XCell.Address.RowNumber - 1;
        public int ColumnIndex => XCell.Address.ColumnNumber - 1;
        public bool HasFormula => XCell.HasFormula;
    }

    /// <summary>One row (0-based); row[column] is a cell.</summary>
    public class Row : CellRange
    {
        internal Row(Worksheet ws, int index) : base(ws, ws.Sheet.Row(index + 1).AsRange()) { Index = index; }
        public int Index { get; }
        public new Cell this[int columnIndex] => Worksheet[Index, columnIndex];
        public Cell this[string columnHeading] => Worksheet[Index, XLHelper.GetColumnNumberFromLetter(columnHeading) - 1];
        public double Height { get { return Worksheet.Sheet.Row(Index + 1).Height; } set { Worksheet.Sheet.Row(Index + 1).Height = value; } }
        public bool Visible { get { return !Worksheet.Sheet.Row(Index + 1).IsHidden; } set { if (value) Worksheet.Sheet.Row(Index + 1).Unhide(); else Worksheet.Sheet.Row(Index + 1).Hide(); } }
        public string Heading => (Index + 1).ToString();
        public void Insert() { Worksheet.Rows.Insert(Index); }
        public void Delete() { Worksheet.Rows.Remove(Index); }
    }

    /// <summary>One column (0-based); column[row] is a cell.</summary>
    public class Column : CellRange
    {
        internal Column(Worksheet ws, int index) : base(ws, ws.Sheet.Column(index + 1).AsRange()) { Index = index; }
        public int Index { get; }
        public new Cell this[int rowIndex] => Worksheet[rowIndex, Index];
        public double Width { get { return Worksheet.Sheet.Column(Index + 1).Width * 7; } set { Worksheet.Sheet.Column(Index + 1).Width = value / 7; } }
        public double WidthInCharacters { get { return Worksheet.Sheet.Column(Index + 1).Width; } set { Worksheet.Sheet.Column(Index + 1).Width = value; } }
        public bool Visible { get { return !Worksheet.Sheet.Column(Index + 1).IsHidden; } set { if (value) Worksheet.Sheet.Column(Index + 1).Unhide(); else Worksheet.Sheet.Column(Index + 1).Hide(); } }
        public string Heading => XLHelper.GetColumnLetterFromNumber(Index + 1);
        public new void AutoFitColumns() { Worksheet.Sheet.Column(Index + 1).AdjustToContents(); }
        public void Insert() { Worksheet.Columns.Insert(Index); }
        public void Delete() { Worksheet.Columns.Remove(Index); }
    }

    public class SpreadsheetFont
    {
        private readonly IXLFont f;
        internal SpreadsheetFont(IXLFont f) { this.f = f; }
        public bool Bold { get { return f.Bold; } set { f.Bold = value; } }
        public bool Italic { get { return f.Italic; } set { f.Italic = value; } }
        public double Size { get { return f.FontSize; } set { f.FontSize = value; } }
        public string Name { get { return f.FontName; } set { f.FontName = value; } }
        /// <summary>
        /// The getter always returns Color.Empty in this stub; DevExpress returns the font's actual
        /// colour.
        /// </summary>
        public Color Color { get { return Color.Empty; } set { f.FontColor = XLColor.FromColor(value); } }
        public UnderlineType UnderlineType { get { return f.Underline == XLFontUnderlineValues.None ? UnderlineType.None : UnderlineType.Single; } set { f.Underline = value == UnderlineType.None ? XLFontUnderlineValues.None : value == UnderlineType.Double ? XLFontUnderlineValues.Double : XLFontUnderlineValues.Single; } }
        public bool Strikethrough { get { return f.Strikethrough; } set { f.Strikethrough = value; } }
    }
    public enum UnderlineType { None, Single, Double, SingleAccounting, DoubleAccounting }

    public class Fill
    {
        private readonly IXLFill f;
        internal Fill(IXLFill f) { this.f = f; }
        /// <summary>
        /// Both colour getters return Color.Empty here, unlike DevExpress, which returns the fill's
        /// colours.
        /// </summary>
        public Color BackgroundColor { get { return Color.Empty; } set { f.BackgroundColor = value.IsEmpty ? XLColor.NoColor : XLColor.FromColor(value); } }
        public Color PatternColor { get { return Color.Empty; } set { f.PatternColor = XLColor.FromColor(value); } }
        /// <summary>
        /// PatternType is only stored and never reaches the ClosedXML fill, while in DevExpress it
        /// sets the fill's pattern.
        /// </summary>
        public PatternType PatternType { get; set; }
    }
    public enum PatternType { None, Solid }

    public class Alignment
    {
        private readonly IXLAlignment a;
        internal Alignment(IXLAlignment a) { this.a = a; }
        public SpreadsheetHorizontalAlignment Horizontal
        {
            get { return (SpreadsheetHorizontalAlignment)Array.IndexOf(H, a.Horizontal); }
            set { a.Horizontal = H[(int)value]; }
        }
        public SpreadsheetVerticalAlignment Vertical
        {
            get { return (SpreadsheetVerticalAlignment)Array.IndexOf(V, a.Vertical); }
            set { a.Vertical = V[(int)value]; }
        }
        public bool WrapText { get { return a.WrapText; } set { a.WrapText = value; } }
        public bool ShrinkToFit { get { return a.ShrinkToFit; } set { a.ShrinkToFit = value; } }
        public int Indent { get { return a.Indent; } set { a.Indent = value; } }
        public int RotationAngle { get { return a.TextRotation; } set { a.TextRotation = value; } }
        private static readonly XLAlignmentHorizontalValues[] H = { XLAlignmentHorizontalValues.General, XLAlignmentHorizontalValues.Left, XLAlignmentHorizontalValues.Center, XLAlignmentHorizontalValues.Right, XLAlignmentHorizontalValues.Fill, XLAlignmentHorizontalValues.Justify, XLAlignmentHorizontalValues.CenterContinuous, XLAlignmentHorizontalValues.Distributed };
        private static readonly XLAlignmentVerticalValues[] V = { XLAlignmentVerticalValues.Top, XLAlignmentVerticalValues.Center, XLAlignmentVerticalValues.Bottom, XLAlignmentVerticalValues.Justify, XLAlignmentVerticalValues.Distributed };
    }

    public class Borders
    {
        private readonly IXLRange r;
        internal Borders(IXLRange r) { this.r = r; }
        public Border TopBorder => new Border(r.Style.Border, 't');
        public Border BottomBorder => new Border(r.Style.Border, 'b');
        public Border LeftBorder => new Border(r.Style.Border, 'l');
        public Border RightBorder => new Border(r.Style.Border, 'r');
        /// <summary>
        /// The sides 'h' and 'v' both fall to the default case of the Border setters, which writes
        /// InsideBorder. Setting either one therefore sets the horizontal and vertical inside
        /// borders together, unlike DevExpress, where each direction is set on its own.
        /// </summary>
        public Border InsideHorizontalBorders => new Border(r.Style.Border, 'h');
        public Border InsideVerticalBorders => new Border(r.Style.Border, 'v');
        public void SetAllBorders(Color color, BorderLineStyle style) { r.Style.Border.OutsideBorder = Border.Map(style); r.Style.Border.InsideBorder = Border.Map(style); r.Style.Border.OutsideBorderColor = XLColor.FromColor(color); r.Style.Border.InsideBorderColor = XLColor.FromColor(color); }
        public void SetOutsideBorders(Color color, BorderLineStyle style) { r.Style.Border.OutsideBorder = Border.Map(style); r.Style.Border.OutsideBorderColor = XLColor.FromColor(color); }
        public void RemoveBorders() { r.Style.Border.OutsideBorder = XLBorderStyleValues.None; r.Style.Border.InsideBorder = XLBorderStyleValues.None; }
    }

    public class Border
    {
        private readonly IXLBorder b; private readonly char side;
        internal Border(IXLBorder b, char side) { this.b = b; this.side = side; }
        internal static XLBorderStyleValues Map(BorderLineStyle s)
        {
            switch (s)
            {
                case BorderLineStyle.None: return XLBorderStyleValues.None;
                case BorderLineStyle.Medium: return XLBorderStyleValues.Medium;
                case BorderLineStyle.Dashed: return XLBorderStyleValues.Dashed;
                case BorderLineStyle.Dotted: return XLBorderStyleValues.Dotted;
                case BorderLineStyle.Thick: return XLBorderStyleValues.Thick;
                case BorderLineStyle.Double: return XLBorderStyleValues.Double;
                case BorderLineStyle.Hair: return XLBorderStyleValues.Hair;
                default: return XLBorderStyleValues.Thin;
            }
        }
        public BorderLineStyle LineStyle
        {
            // The getter always gives None here, and the Color getter below always gives
            // Color.Empty, while DevExpress returns the border's actual style and colour.
            get { return BorderLineStyle.None; }
            set
            {
                var v = Map(value);
                switch (side) { case 't': b.TopBorder = v; break; case 'b': b.BottomBorder = v; break; case 'l': b.LeftBorder = v; break; case 'r': b.RightBorder = v; break; default: b.InsideBorder = v; break; }
            }
        }
        public Color Color
        {
            get { return Color.Empty; }
            set
            {
                var c = XLColor.FromColor(value);
                switch (side) { case 't': b.TopBorderColor = c; break; case 'b': b.BottomBorderColor = c; break; case 'l': b.LeftBorderColor = c; break; case 'r': b.RightBorderColor = c; break; default: b.InsideBorderColor = c; break; }
            }
        }
    }

    /// <summary>Named styles: font settings made on a style apply to every sheet's default style.</summary>
    public class Style
    {
        private readonly Workbook book;
        internal Style(Workbook book, string name) { this.book = book; Name = name; }
        public string Name { get; }
        public StyleFont Font => new StyleFont(book);
        /// <summary>
        /// Fill, Alignment and NumberFormat of any named style act on the workbook's default style
        /// here, not on a style of that name as in DevExpress.
        /// </summary>
        public Fill Fill => new Fill(book.Book.Style.Fill);
        public Alignment Alignment => new Alignment(book.Book.Style.Alignment);
        public string NumberFormat { get { return book.Book.Style.NumberFormat.Format; } set { book.Book.Style.NumberFormat.Format = value; } }
    }
    public class StyleFont
    {
        private readonly Workbook book;
        internal StyleFont(Workbook book) { this.book = book; }
        private IEnumerable<IXLFont> Fonts => new[] { book.Book.Style.Font }.Concat(book.Book.Worksheets.Select(w => w.Style.Font));
        public string Name { get { return book.Book.Style.Font.FontName; } set { foreach (var f in Fonts) f.FontName = value; } }
        public double Size { get { return book.Book.Style.Font.FontSize; } set { foreach (var f in Fonts) f.FontSize = value; } }
        public bool Bold { get { return book.Book.Style.Font.Bold; } set { foreach (var f in Fonts) f.Bold = value; } }
        public Color Color { get { return Color.Empty; } set { foreach (var f in Fonts) f.FontColor = XLColor.FromColor(value); } }
    }
    public class StyleCollection
    {
        private readonly Workbook book;
        internal StyleCollection(Workbook book) { this.book = book; }
        public Style this[BuiltInStyleId id] => new Style(book, id.ToString());
        public Style this[string name] => new Style(book, name);
        public Style DefaultStyle => new Style(book, "Normal");
        /// <summary>
        /// Add creates no style here; it returns a view over the workbook's defaults, while
        /// DevExpress adds a new named style to the collection.
        /// </summary>
        public Style Add(string name) { return new Style(book, name); }
        /// <summary>
        /// Contains always returns true in this stub, unlike DevExpress, which reports whether a
        /// style of that name exists.
        /// </summary>
        public bool Contains(string name) { return true; }
    }
}
