// Stand-in for DevExpress (DevExpress.Spreadsheet): workbook files are read and written by ClosedXML.
using System;
using System.Collections.Generic;
using System.IO;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    /// <summary>Writes a table (header row first) into a new xlsx workbook.</summary>
    internal static class WorkbookFiles
    {
        internal static void WriteTable(string path, List<object[]> rows)
        {
            using (var wb = Fill(rows)) wb.SaveAs(path);
        }
        internal static void WriteTable(Stream stream, List<object[]> rows)
        {
            using (var wb = Fill(rows)) wb.SaveAs(stream);
        }
        private static XLWorkbook Fill(List<object[]> rows)
        {
            var wb = new XLWorkbook();
            var ws = wb.Worksheets.Add("Sheet1");
            for (int r = 0; r < rows.Count; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    SetCell(ws.Cell(r + 1, c + 1), rows[r][c]);
            return wb;
        }
        internal static void SetCell(IXLCell cell, object v)
        {
            if (v == null || v is DBNull) cell.Clear(XLClearOptions.Contents);
            else if (v is DateTime d) cell.SetValue(d);
            else if (v is bool b) cell.SetValue(b);
            else if (v is string s) cell.SetValue(s);
            else if (v is IConvertible && !(v is char) && !(v is Enum)) cell.SetValue(Convert.ToDouble(v));
            else cell.SetValue(Convert.ToString(v));
        }
    }
}
