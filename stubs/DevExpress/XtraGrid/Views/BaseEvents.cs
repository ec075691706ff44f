// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Base): event arguments the views raise.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);
    public class FocusedRowObjectChangedEventArgs : EventArgs
    {
        public FocusedRowObjectChangedEventArgs(int rowHandle, object row) { FocusedRowHandle = rowHandle; Row = row; }
        public int FocusedRowHandle { get; }
        public object Row { get; }
    }

    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        /// <summary>
        /// ListSourceRowIndex takes the row handle passed in. In DevExpress it is the row's index
        /// in the data source, which differs from its handle once rows are sorted or filtered.
        /// </summary>
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int rowHandle) { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = rowHandle; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
        /// <summary>
        /// Always false in this stub; DevExpress sets it true when the text is for a group row.
        /// </summary>
        public bool IsForGroupRow => false;
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
    public class CustomColumnDataEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public int ListSourceRowIndex { get; set; }
        public object Row { get; set; }
        public object Value { get; set; }
        public bool IsGetData { get; set; }
        public bool IsSetData { get; set; }
    }

    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
    public class CustomColumnSortEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public string ErrorText { get; set; }
        public XtraEditors.Controls.ExceptionMode ExceptionMode { get; set; }
        public int RowHandle { get; set; }
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
    public class RowObjectEventArgs : EventArgs { public int RowHandle { get; set; } public object Row { get; set; } }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public object CellValue { get; set; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public System.Drawing.Rectangle Bounds { get; set; }
        public System.Drawing.Graphics Graphics { get; set; }
        public bool Handled { get; set; }
        public object Cache { get; set; }
        public object Cell { get; set; }
        /// <summary>
        /// Paints nothing in this stub; in DevExpress it draws the cell the default way.
        /// </summary>
        public void DefaultDraw() { }
    }
}
