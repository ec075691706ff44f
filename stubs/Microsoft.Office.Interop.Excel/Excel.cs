// Stand-in for Microsoft.Office.Interop.Excel (Excel automation): only the members the callers use. No Excel
// process is started; the workbook is built and saved with ClosedXML.
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlExclusive
    }

    public class _Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>Accepted for the callers; there is no Excel window to show.</summary>
        public bool Visible { get; set; }
    }

    public class Application : _Application
    {
    }

    public class Workbooks
    {
        /// <summary>A new workbook with one sheet, named as Turkish Excel names it.</summary>
        public _Workbook Add(object Template)
        {
            var book = new XLWorkbook();
            book.AddWorksheet("Sayfa1");
            return new _Workbook(book);
        }
    }

    public class _Workbook
    {
        readonly XLWorkbook _book;

        internal _Workbook(XLWorkbook book)
        {
            _book = book;
            Sheets = new Sheets(book);
        }

        public Sheets Sheets { get; }

        public _Worksheet ActiveSheet
        {
            get
            {
                foreach (var sheet in _book.Worksheets)
                    if (sheet.TabActive) return new _Worksheet(sheet);
                return new _Worksheet(_book.Worksheet(1));
            }
        }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            _book.SaveAs((string)Filename);
        }
    }

    public class Sheets
    {
        readonly XLWorkbook _book;

        internal Sheets(XLWorkbook book)
        {
            _book = book;
        }

        /// <summary>A sheet by name or by 1-based position; a name the workbook lacks throws.</summary>
        public _Worksheet this[object index]
        {
            get { return new _Worksheet(index is string name ? _book.Worksheet(name) : _book.Worksheet(System.Convert.ToInt32(index))); }
        }
    }

    public class _Worksheet
    {
        readonly IXLWorksheet _sheet;

        internal _Worksheet(IXLWorksheet sheet)
        {
            _sheet = sheet;
            Cells = new Range(sheet);
        }

        public string Name
        {
            get { return _sheet.Name; }
            set { _sheet.Name = value; }
        }

        public Range Cells { get; }
    }

    public class Range
    {
        readonly IXLWorksheet _sheet;

        internal Range(IXLWorksheet sheet)
        {
            _sheet = sheet;
        }

        /// <summary>The value of the cell at a 1-based row and column.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return _sheet.Cell(System.Convert.ToInt32(RowIndex), System.Convert.ToInt32(ColumnIndex)).Value; }
            set { _sheet.Cell(System.Convert.ToInt32(RowIndex), System.Convert.ToInt32(ColumnIndex)).Value = value; }
        }
    }
}
