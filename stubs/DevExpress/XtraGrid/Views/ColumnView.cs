// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Base): a view over its GridControl (a DataGridView). Row handle = DataGridView row index.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl grid;
        public void BeginInit() { }
        public void EndInit() { }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string ViewCaption { get; set; }
        public GridControl GridControl
        {
            get { return grid; }
            set { if (grid == value) return; grid = value; if (value != null) { if (value.MainView == null) value.MainView = this; OnGridAttached(); } }
        }
        protected virtual void OnGridAttached() { }
        /// <summary>
        /// Always false, and ParentView always null, in this stub, which has no master-detail
        /// views. In DevExpress a detail view reports true here and gives its master view.
        /// </summary>
        public bool IsDetailView => false;
        public BaseView ParentView => null;
        public int DetailHeight { get; set; }
        public virtual void RefreshData() { }
        public virtual bool PostEditor() { return grid?.EndEdit() ?? true; }
        public virtual void CloseEditor() { grid?.EndEdit(); }
        public virtual void HideEditor() { grid?.CancelEdit(); }
        public void Focus() { grid?.Focus(); }
        public void Invalidate() { grid?.Invalidate(); }
        public void LayoutChanged() { grid?.Invalidate(); }
        public void BeginUpdate() { grid?.SuspendLayout(); }
        public void EndUpdate() { grid?.ResumeLayout(); grid?.Invalidate(); }
        public void BeginDataUpdate() { BeginUpdate(); }
        public void EndDataUpdate() { EndUpdate(); RefreshData(); }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public BaseViewOptionsPrint OptionsPrintBase { get; } = new BaseViewOptionsPrint();
    }

    public class BaseViewOptionsPrint { }

    /// <summary>A view with columns and rows: the members the screens call, carried out on the DataGridView.</summary>
    public partial class ColumnView : BaseView
    {
        private int lastFocused = GridControl.InvalidRowHandle;
        private bool rebuilding, wired;
        // Columns the grid generated, which the next bind drops: the view's columns get their own before it.
        private readonly HashSet<DataGridViewColumn> generated = new HashSet<DataGridViewColumn>();
        private GridInplaceEdit inplace;
        private string activeFilter = "";

        public ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        /// <summary>The list the grid shows.</summary>
        public object DataSource => GridControl?.DataSource;
        internal DataGridView Dgv => GridControl;

        protected override void OnGridAttached()
        {
            if (wired) return; wired = true;
            var g = GridControl;
            g.CurrentCellChanged += (s, e) => CheckFocusedRow();
            g.CellClick += (s, e) => { if (e.RowIndex >= 0) OnRowClick(new MouseEventArgs(Control.MouseButtons == MouseButtons.None ? MouseButtons.Left : Control.MouseButtons, 1, 0, 0, 0), e.RowIndex, e.ColumnIndex); };
            g.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OnRowClick(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), e.RowIndex, e.ColumnIndex); };
            g.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            g.Click += (s, e) => Click?.Invoke(this, e);
            g.MouseUp += (s, e) => MouseUp?.Invoke(this, e);
            g.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
            g.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            g.KeyPress += (s, e) => KeyPress?.Invoke(this, e);
            g.CellBeginEdit += (s, e) => { var c = new CancelEventArgs(); ShowingEditor?.Invoke(this, c); e.Cancel = c.Cancel; if (!c.Cancel) ShownEditor?.Invoke(this, EventArgs.Empty); };
            g.CellValidating += (s, e) => OnCellValidating(e);
            g.CellValueChanged += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) RaiseCellValueChanged(e.RowIndex, ColumnOf(g.Columns[e.ColumnIndex]), g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value); };
            g.CellFormatting += (s, e) => OnCellFormatting(e);
            g.CellContentClick += (s, e) => OnCellContentClick(e);
            g.SelectionChanged += (s, e) => SelectionChanged?.Invoke(this, new Data.SelectionChangedEventArgs());
            g.DataBindingComplete += (s, e) => { if (!rebuilding && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateFromGrid(); CheckFocusedRow(); };
            g.EditingControlShowing += (s, e) => HookEditor(e.Control);
            g.RowsAdded += (s, e) => { RowCountChanged?.Invoke(this, EventArgs.Empty); UpdateSummaries(); };
            g.RowsRemoved += (s, e) => { RowCountChanged?.Invoke(this, EventArgs.Empty); UpdateSummaries(); };
            g.CellValueChanged += (s, e) => UpdateSummaries();
            Apply();
        }

        private readonly HashSet<Control> hooked = new HashSet<Control>();
        /// <summary>The grid's cell editor raises the events of the focused column's ColumnEdit.</summary>
        private void HookEditor(Control c)
        {
            if (c == null || !hooked.Add(c)) return;
            Action<string, object, EventArgs> fire = (n, s, e) => FocusedColumn?.ColumnEdit?.Fire(n, ActiveEditor ?? (object)s, e);
            c.KeyDown += (s, e) => fire("KeyDown", s, e);
            c.KeyPress += (s, e) => fire("KeyPress", s, e);
            c.MouseUp += (s, e) => fire("MouseUp", s, e);
            c.Click += (s, e) => fire("Click", s, e);
            c.Leave += (s, e) => fire("Leave", s, e);
            c.Validating += (s, e) => fire("Validating", s, e);
            c.TextChanged += (s, e) => { if (GridControl.IsCurrentCellInEditMode) fire("EditValueChanged", s, e); };
        }

        internal void EditorKeyDown(KeyEventArgs e) { FocusedColumn?.ColumnEdit?.Fire("KeyDown", ActiveEditor, e); }

        // ---------- binding and columns ----------
        internal void BeforeBind()
        {
            if (GridControl == null) return;
            GridControl.AutoGenerateColumns = Columns.Count == 0;
            foreach (var col in Columns) if (col.GridColumnRef != null && generated.Remove(col.GridColumnRef)) col.GridColumnRef = null;
            if (Columns.Count > 0) RebuildGridColumns();
        }
        internal void AfterBind() { Apply(); CheckFocusedRow(); UpdateSummaries(); }
        /// <summary>Shows the total summaries again (the footer of a GridView).</summary>
        protected virtual void UpdateSummaries() { }

        /// <summary>Makes the DataGridView's columns match this view's columns and options.</summary>
        internal void Apply()
        {
            var g = GridControl; if (g == null) return;
            ApplyOptions();
            if (Columns.Count > 0) RebuildGridColumns();
        }

        internal void OnColumnsChanged() { if (!rebuilding && GridControl != null && Columns.Count > 0) RebuildGridColumns(); }

        private void RebuildGridColumns()
        {
            var g = GridControl; if (g == null || rebuilding) return;
            rebuilding = true;
            try
            {
                g.AutoGenerateColumns = false;
                var wanted = Columns.ToList();
                var old = g.Columns.Cast<DataGridViewColumn>().ToList();
                foreach (var c in old) if (!wanted.Any(w => w.GridColumnRef == c)) g.Columns.Remove(c);
                foreach (var col in wanted)
                {
                    var dc = col.GridColumnRef;
                    if (dc == null || !g.Columns.Contains(dc))
                    {
                        dc = col.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn() :
                             col.ColumnEdit is RepositoryItemButtonEdit be && be.TextEditStyle != XtraEditors.Controls.TextEditStyles.Standard ? (DataGridViewColumn)new DataGridViewButtonColumn { UseColumnTextForButtonValue = true, Text = be.Buttons.Count > 0 ? be.Buttons[0].Face : "..." } :
                             new DataGridViewTextBoxColumn();
                        // A bound grid binds a column as it is added, by the field it names then.
                        dc.DataPropertyName = col.FieldName;
                        col.GridColumnRef = dc;
                        g.Columns.Add(dc);
                    }
                    dc.Name = string.IsNullOrEmpty(col.Name) ? col.FieldName : col.Name;
                    dc.DataPropertyName = col.FieldName;
                    dc.HeaderText = string.IsNullOrEmpty(col.Caption) ? col.FieldName : col.Caption;
                    dc.Visible = col.Visible;
                    if (col.Width > 0) dc.Width = Math.Max(col.Width, dc.MinimumWidth);
                    dc.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly || !col.OptionsColumn.AllowEdit || col.OptionsColumn.ReadOnly;
                    var fs = col.DisplayFormat.FormatString;
                    dc.DefaultCellStyle.Format = string.IsNullOrEmpty(fs) || fs.Contains("{") ? "" : fs;
                    if (col.Fixed == FixedStyle.Left) dc.Frozen = true;
                    dc.SortMode = col.OptionsColumn.AllowSort == DefaultBoolean.False ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
                }
                var ordered = wanted.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
                for (int i = 0; i < ordered.Count; i++) ordered[i].GridColumnRef.DisplayIndex = Math.Min(i, g.Columns.Count - 1);
            }
            finally { rebuilding = false; }
        }

        private void PopulateFromGrid()
        {
            rebuilding = true;
            try
            {
                Columns.Clear();
                foreach (DataGridViewColumn dc in GridControl.Columns)
                {
                    var c = new GridColumn { FieldName = string.IsNullOrEmpty(dc.DataPropertyName) ? dc.Name : dc.DataPropertyName, Caption = dc.HeaderText, Name = "col" + dc.Name, Visible = dc.Visible, VisibleIndex = dc.Visible ? dc.DisplayIndex : -1 };
                    c.GridColumnRef = dc;
                    generated.Add(dc);
                    Columns.Add(c);
                }
            }
            finally { rebuilding = false; }
        }

        /// <summary>One column per field of the bound list, replacing the current ones.</summary>
        public void PopulateColumns()
        {
            var g = GridControl;
            if (g == null) return;
            PopulateColumnsFrom(ListRows());
        }
        public void PopulateColumns(object dataSource) { PopulateColumnsFrom(dataSource is IListSource ls ? ls.GetList() : dataSource as IEnumerable); }
        internal void PopulateColumnsFrom(IEnumerable rows)
        {
            PropertyDescriptorCollection props = null;
            if (rows is ITypedList tl) props = tl.GetItemProperties(null);
            else { var first = rows?.Cast<object>().FirstOrDefault(); if (first != null) props = TypeDescriptor.GetProperties(first); }
            // An empty list still gives the columns of its item type.
            if (props == null && rows != null) props = ListBindingHelper.GetListItemProperties(rows);
            rebuilding = true;
            try
            {
                Columns.Clear();
                if (props != null)
                {
                    int i = 0;
                    foreach (PropertyDescriptor p in props)
                        Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, Name = "col" + p.Name, Visible = true, VisibleIndex = i++ });
                }
            }
            finally { rebuilding = false; }
            OnColumnsChanged();
        }

        protected virtual void ApplyOptions()
        {
            var g = GridControl;
            g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            g.AllowUserToDeleteRows = OptionsBehavior.AllowDeleteRows == DefaultBoolean.True;
            g.MultiSelect = OptionsSelection.MultiSelect;
        }

        // ---------- rows ----------
        internal IEnumerable ListRows()
        {
            var g = GridControl; if (g == null) return new object[0];
            if (g.BindingContext != null && g.DataSource != null)
            {
                try { return ((CurrencyManager)g.BindingContext[g.DataSource, g.DataMember]).List; } catch (ArgumentException) { }
            }
            var ds = g.DataSource is IListSource ls ? ls.GetList() : g.DataSource;
            return ds as IEnumerable ?? new object[0];
        }

        private bool Valid(int rowHandle) { var g = GridControl; return g != null && rowHandle >= 0 && rowHandle < RowCount; }
        public bool IsValidRowHandle(int rowHandle) { return Valid(rowHandle); }
        public bool IsDataRow(int rowHandle) { return Valid(rowHandle); }
        /// <summary>
        /// Always false here because rows are never grouped. In DevExpress group rows have negative
        /// handles, and this returns true for them.
        /// </summary>
        public bool IsGroupRow(int rowHandle) { return false; }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }
        public bool IsFilterRow(int rowHandle) { return rowHandle == GridControl.AutoFilterRowHandle; }
        public int RowCount => GridControl == null ? 0 : GridControl.Rows.Count - (GridControl.AllowUserToAddRows ? 1 : 0);
        public int DataRowCount => RowCount;
        public int SelectedRowsCount => GetSelectedRows().Length;
        public int GetDataSourceRowIndex(int rowHandle)
        {
            var row = GetRow(rowHandle); if (row == null) return -1;
            int i = 0; foreach (var r in ListRows()) { if (ReferenceEquals(r, row)) return i; i++; }
            return -1;
        }
        public int GetRowHandle(int dataSourceIndex)
        {
            int i = 0; object target = null;
            foreach (var r in ListRows()) { if (i++ == dataSourceIndex) { target = r; break; } }
            for (int h = 0; h < RowCount; h++) if (ReferenceEquals(GridControl.Rows[h].DataBoundItem, target)) return h;
            return GridControl.InvalidRowHandle;
        }
        /// <summary>
        /// Both map a value to itself because rows are never grouped or collapsed here. In
        /// DevExpress a visible index and a row handle differ once rows are grouped.
        /// </summary>
        public int GetVisibleRowHandle(int rowVisibleIndex) { return rowVisibleIndex; }
        public int GetVisibleIndex(int rowHandle) { return rowHandle; }

        public int FocusedRowHandle
        {
            get { var c = GridControl?.CurrentCell; return c == null ? GridControl.InvalidRowHandle : c.RowIndex; }
            set
            {
                var g = GridControl; if (g == null || !Valid(value)) return;
                var cell = g.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null) { try { g.CurrentCell = cell; } catch (InvalidOperationException) { } }
                if (!g.MultiSelect) { g.ClearSelection(); g.Rows[value].Selected = true; }
                CheckFocusedRow();
            }
        }

        private void CheckFocusedRow()
        {
            int now = FocusedRowHandle;
            if (now == lastFocused) return;
            int prev = lastFocused; lastFocused = now;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
            FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(now, GetRow(now)));
        }

        /// <summary>The bound item of the row (a DataRowView for tables).</summary>
        public object GetRow(int rowHandle) { return Valid(rowHandle) ? GridControl.Rows[rowHandle].DataBoundItem : null; }
        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row; }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (!Valid(rowHandle) || string.IsNullOrEmpty(fieldName)) return null;
            var item = GridControl.Rows[rowHandle].DataBoundItem;
            if (item != null)
            {
                var p = TypeDescriptor.GetProperties(item).Find(fieldName, true);
                if (p != null) return p.GetValue(item);
            }
            var col = Columns.ColumnByFieldName(fieldName) ?? Columns.ColumnByName(fieldName);
            if (col != null && col.UnboundType != Data.UnboundColumnType.Bound && CustomUnboundColumnData != null)
            {
                var args = new CustomColumnDataEventArgs { Column = col, Row = item, ListSourceRowIndex = GetDataSourceRowIndex(rowHandle), IsGetData = true };
                CustomUnboundColumnData(this, args);
                return args.Value;
            }
            var dc = col?.GridColumnRef ?? (GridControl.Columns.Contains(fieldName) ? GridControl.Columns[fieldName] : null);
            return dc == null ? null : GridControl.Rows[rowHandle].Cells[dc.Index].Value;
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public object GetFocusedValue() { var g = GridControl; return g?.CurrentCell?.Value; }
        public object FocusedValue => GetFocusedValue();

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            var col = Columns.ColumnByFieldName(fieldName);
            return col == null ? Convert.ToString(GetRowCellValue(rowHandle, fieldName)) : GetRowCellDisplayText(rowHandle, col);
        }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            var v = GetRowCellValue(rowHandle, column);
            var args = new CustomColumnDisplayTextEventArgs(column, v, column.DisplayFormat.GetDisplayText(v), rowHandle);
            CustomColumnDisplayText?.Invoke(this, args);
            return args.DisplayText;
        }
        public string GetFocusedDisplayText() { return Convert.ToString(GridControl?.CurrentCell?.FormattedValue); }

        /// <summary>Writes the value, made of the column's type, into the bound item (or the unbound cell) and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            if (!Valid(rowHandle)) return;
            var g = GridControl;
            var item = g.Rows[rowHandle].DataBoundItem;
            var p = item == null ? null : TypeDescriptor.GetProperties(item).Find(fieldName, true);
            if (p != null && !p.IsReadOnly)
            {
                if ((value == null) && item is DataRowView) value = DBNull.Value;
                else if (value != null && !(value is DBNull) && !p.PropertyType.IsInstanceOfType(value))
                {
                    var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    try { value = t.IsEnum ? Enum.ToObject(t, value) : value is IConvertible && typeof(IConvertible).IsAssignableFrom(t) ? Convert.ChangeType(value, t) : TypeDescriptor.GetConverter(t).ConvertFrom(value); } catch (Exception) { }
                }
                p.SetValue(item, value);
                g.InvalidateRow(rowHandle);
            }
            else
            {
                var col = Columns.ColumnByFieldName(fieldName) ?? Columns.ColumnByName(fieldName);
                var dc = col?.GridColumnRef ?? (g.Columns.Contains(fieldName) ? g.Columns[fieldName] : null);
                if (dc == null) return;
                g.Rows[rowHandle].Cells[dc.Index].Value = value;
            }
            // The editor open on the cell shows the new value, so closing it writes that value back, not the text it had.
            if (g.IsCurrentCellInEditMode && g.CurrentCell.RowIndex == rowHandle && ColumnOf(g.Columns[g.CurrentCell.ColumnIndex])?.FieldName == fieldName) g.RefreshEdit();
            RaiseCellValueChanged(rowHandle, Columns.ColumnByFieldName(fieldName), value);
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }
        public void SetFocusedValue(object value) { var g = GridControl; if (g?.CurrentCell != null) SetRowCellValue(g.CurrentCell.RowIndex, ColumnOf(g.Columns[g.CurrentCell.ColumnIndex])?.FieldName ?? g.Columns[g.CurrentCell.ColumnIndex].DataPropertyName, value); }

        private bool raising;
        private void RaiseCellValueChanged(int rowHandle, GridColumn column, object value)
        {
            if (raising) return;
            raising = true;
            try { CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value)); } finally { raising = false; }
            UpdateSummaries();
        }

        /// <summary>Removes the row's item from the bound list.</summary>
        public void DeleteRow(int rowHandle)
        {
            var item = GetRow(rowHandle); if (item == null) return;
            if (item is DataRowView drv) drv.Delete();
            else if (ListRows() is IList list && !list.IsReadOnly && !list.IsFixedSize) list.Remove(item);
            RefreshData();
        }
        public void DeleteSelectedRows() { foreach (var h in GetSelectedRows().OrderByDescending(h => h)) DeleteRow(h); }
        public void AddNewRow()
        {
            var g = GridControl; if (g?.DataSource == null) return;
            var cm = (CurrencyManager)g.BindingContext[g.DataSource, g.DataMember];
            // EndCurrentEdit runs right after AddNew, so the blank item is committed to the list
            // before InitNewRow is raised. In DevExpress the new row stays open for editing until
            // it is posted.
            cm.AddNew(); cm.EndCurrentEdit();
            RefreshData();
            FocusedRowHandle = RowCount - 1;
            InitNewRow?.Invoke(this, new Grid.InitNewRowEventArgs(FocusedRowHandle));
        }
        public void UpdateCurrentRow() { var g = GridControl; g?.EndEdit(); if (g?.DataSource != null) ((CurrencyManager)g.BindingContext[g.DataSource, g.DataMember]).EndCurrentEdit(); }
        public void RefreshRow(int rowHandle) { if (Valid(rowHandle)) GridControl.InvalidateRow(rowHandle); }
        public void RefreshRowCell(int rowHandle, GridColumn column) { RefreshRow(rowHandle); }
        public void InvalidateRow(int rowHandle) { RefreshRow(rowHandle); }

        public override void RefreshData()
        {
            var g = GridControl; if (g == null) return;
            if (g.DataSource != null && g.BindingContext != null)
            {
                try { ((CurrencyManager)g.BindingContext[g.DataSource, g.DataMember]).Refresh(); } catch (ArgumentException) { }
            }
            g.Invalidate();
            CheckFocusedRow();
            UpdateSummaries();
        }

        public int[] GetSelectedRows()
        {
            var g = GridControl; if (g == null) return new int[0];
            var rows = g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                .Concat(g.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex))
                .Where(Valid).Distinct().OrderBy(i => i).ToArray();
            if (rows.Length == 0 && Valid(FocusedRowHandle)) rows = new[] { FocusedRowHandle };
            return rows;
        }
        public void SelectRow(int rowHandle) { if (Valid(rowHandle)) GridControl.Rows[rowHandle].Selected = true; }
        public void UnselectRow(int rowHandle) { if (Valid(rowHandle)) GridControl.Rows[rowHandle].Selected = false; }
        public bool IsRowSelected(int rowHandle) { return Valid(rowHandle) && GridControl.Rows[rowHandle].Selected; }
        public void SelectAll() { GridControl?.SelectAll(); }
        public void ClearSelection() { GridControl?.ClearSelection(); }
        public void SelectRange(int start, int end) { for (int h = Math.Min(start, end); h <= Math.Max(start, end); h++) SelectRow(h); }

        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { FocusedRowHandle = FocusedRowHandle + 1; }
        public void MovePrev() { FocusedRowHandle = FocusedRowHandle - 1; }
        public void MoveBy(int delta) { FocusedRowHandle = FocusedRowHandle + delta; }

        /// <summary>The handle of the first row whose field holds the value, or InvalidRowHandle.</summary>
        public int LocateByValue(string fieldName, object value, params OperationCompleted[] completed)
        {
            for (int h = 0; h < RowCount; h++) if (Equals(GetRowCellValue(h, fieldName), value) || Convert.ToString(GetRowCellValue(h, fieldName)) == Convert.ToString(value)) return h;
            return GridControl.InvalidRowHandle;
        }
        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            for (int h = Math.Max(0, startRowHandle); h < RowCount; h++) if (GetRowCellDisplayText(h, column) == text) return h;
            return GridControl.InvalidRowHandle;
        }

        // ---------- editing ----------
        public GridColumn FocusedColumn
        {
            get { var g = GridControl; return g?.CurrentCell == null ? null : ColumnOf(g.Columns[g.CurrentCell.ColumnIndex]); }
            set
            {
                var g = GridControl; var dc = value?.GridColumnRef;
                if (g == null || dc == null || dc.DataGridView != g || !dc.Visible) return;
                int r = g.CurrentCell?.RowIndex ?? (RowCount > 0 ? 0 : -1);
                if (r >= 0) { try { g.CurrentCell = g.Rows[r].Cells[dc.Index]; } catch (InvalidOperationException) { } }
            }
        }
        public void ShowEditor() { GridControl?.BeginEdit(true); }
        /// <summary>
        /// The key is ignored and the editor only opens. DevExpress also passes the key to the
        /// opened editor, so a typed character starts its text.
        /// </summary>
        public void ShowEditorByKey(KeyEventArgs e) { ShowEditor(); }
        /// <summary>
        /// updateValue is ignored: DataGridView.RefreshEdit always reloads the cell's value into
        /// the editor and drops what was typed. DevExpress reloads the value only when updateValue
        /// is true.
        /// </summary>
        public void RefreshEditor(bool updateValue) { GridControl?.RefreshEdit(); }
        public bool IsEditing => GridControl?.IsCurrentCellInEditMode ?? false;
        public bool EditingValueModified => GridControl?.IsCurrentCellDirty ?? false;
        public object EditingValue
        {
            // While a cell is being edited this gives the editing control's text, a string even
            // for numeric or date columns. DevExpress gives the editor's typed edit value.
            get { return GridControl?.EditingControl?.Text ?? GetFocusedValue(); }
            set { if (GridControl?.EditingControl != null) GridControl.EditingControl.Text = Convert.ToString(value); else SetFocusedValue(value); }
        }
        /// <summary>The editor of the cell being edited, or null.</summary>
        public BaseEdit ActiveEditor
        {
            get
            {
                if (GridControl == null || !GridControl.IsCurrentCellInEditMode) return null;
                // One wrapper per view is returned for every column, acting as a ButtonEdit over
                // the grid's editing control. In DevExpress ActiveEditor is the editor made from
                // the column's ColumnEdit, so a cast to another editor type, such as a LookUpEdit,
                // gives null here.
                return inplace ?? (inplace = new GridInplaceEdit(this));
            }
        }

        private void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            if (ValidatingEditor == null || !GridControl.IsCurrentCellInEditMode) return;
            // For a text cell the handler receives the cell's formatted value, which is the text
            // as typed. A DevExpress editor passes the value parsed to the column's type instead.
            var args = new XtraEditors.Controls.BaseContainerValidateEditorEventArgs(e.FormattedValue);
            ValidatingEditor(this, args);
            if (!args.Valid) { e.Cancel = true; GridControl.Rows[e.RowIndex].ErrorText = args.ErrorText; }
            else GridControl.Rows[e.RowIndex].ErrorText = "";
        }

        private void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var col = ColumnOf(GridControl.Columns[e.ColumnIndex]);
            if (col == null) return;
            bool unbound = col.UnboundType != Data.UnboundColumnType.Bound && CustomUnboundColumnData != null;
            if (CustomColumnDisplayText != null || unbound || col.DisplayFormat.FormatString.Contains("{"))
            {
                var raw = unbound ? GetRowCellValue(e.RowIndex, col) : e.Value;
                var args = new CustomColumnDisplayTextEventArgs(col, raw, col.DisplayFormat.GetDisplayText(raw), e.RowIndex);
                CustomColumnDisplayText?.Invoke(this, args);
                if (!(GridControl.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) { e.Value = args.DisplayText; e.FormattingApplied = true; }
            }
            if (RowCellStyle != null || RowStyle != null)
            {
                // The handlers see the cell's font, as they do in the grid (one that bolds it builds on it).
                var app = new AppearanceObject { Font = e.CellStyle.Font ?? GridControl.Font };
                RowStyle?.Invoke(this, new Grid.RowStyleEventArgs(e.RowIndex, app));
                RowCellStyle?.Invoke(this, new Grid.RowCellStyleEventArgs(e.RowIndex, col, app, GetRowCellValue(e.RowIndex, col)));
                if (app.BackColor != Color.Empty) e.CellStyle.BackColor = app.BackColor;
                if (app.ForeColor != Color.Empty) e.CellStyle.ForeColor = app.ForeColor;
                if (app.Font != null) e.CellStyle.Font = app.Font;
            }
        }

        private void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var col = ColumnOf(GridControl.Columns[e.ColumnIndex]);
            if (col?.ColumnEdit is RepositoryItemButtonEdit be && be.Buttons.Count > 0)
                be.RaiseButtonClick(ActiveEditor ?? (BaseEdit)(inplace ?? (inplace = new GridInplaceEdit(this))), new XtraEditors.Controls.ButtonPressedEventArgs(be.Buttons[0]));
        }

        protected virtual void OnRowClick(MouseEventArgs m, int rowHandle, int columnIndex) { }

        internal GridColumn ColumnOf(DataGridViewColumn dc) { return dc == null ? null : Columns.FirstOrDefault(c => c.GridColumnRef == dc) ?? Columns.ColumnByFieldName(dc.DataPropertyName); }
        public GridColumn GetVisibleColumn(int visibleIndex) { return VisibleColumns.ElementAtOrDefault(visibleIndex); }
        public List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.GridColumnRef?.DisplayIndex ?? c.VisibleIndex).ToList();

        /// <summary>Sum/Count/Average/Min/Max of a field over the rows; Custom asks CustomSummaryCalculate.</summary>
        internal object CalcSummary(GridSummaryItem item, string fieldName)
        {
            var type = item.SummaryType;
            if (type == Data.SummaryItemType.Custom)
            {
                var e = new Data.CustomSummaryEventArgs { Item = item, SummaryProcess = Data.CustomSummaryProcess.Start };
                CustomSummaryCalculate?.Invoke(this, e);
                e.SummaryProcess = Data.CustomSummaryProcess.Calculate;
                for (int h = 0; h < RowCount && !e.TotalValueReady; h++) { e.RowHandle = h; e.FieldValue = GetRowCellValue(h, fieldName); CustomSummaryCalculate?.Invoke(this, e); }
                e.SummaryProcess = Data.CustomSummaryProcess.Finalize;
                CustomSummaryCalculate?.Invoke(this, e);
                return e.TotalValue;
            }
            var vals = Enumerable.Range(0, RowCount).Select(h => GetRowCellValue(h, fieldName)).Where(v => v != null && !(v is DBNull)).ToList();
            switch (type)
            {
                case Data.SummaryItemType.Count: return vals.Count;
                case Data.SummaryItemType.Sum: return vals.Sum(v => Convert.ToDecimal(v));
                case Data.SummaryItemType.Average: return vals.Count == 0 ? 0m : vals.Average(v => Convert.ToDecimal(v));
                case Data.SummaryItemType.Min: return vals.Count == 0 ? null : vals.Min();
                case Data.SummaryItemType.Max: return vals.Count == 0 ? null : vals.Max();
                default: return null;
            }
        }

        // ---------- filter, sort, group ----------
        /// <summary>A filter on a DataView source (RowFilter syntax); other sources keep all rows.</summary>
        public string ActiveFilterString
        {
            get { return activeFilter; }
            set
            {
                activeFilter = value ?? "";
                var g = GridControl; if (g == null) return;
                var ds = g.DataSource is DataTable t ? t.DefaultView : g.DataSource as DataView;
                if (ds != null) { try { ds.RowFilter = activeFilter; } catch (Exception) { } }
            }
        }
        public ViewFilter ActiveFilter => new ViewFilter(this);
        /// <summary>
        /// ActiveFilterString applies its filter whatever this flag holds. In DevExpress, setting
        /// it to false shows all rows and keeps the filter string.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; } = true;
        public void ClearColumnsFilter() { ActiveFilterString = ""; }
        /// <summary>
        /// ClearSorting does nothing here, and EndSort only refreshes the data. DevExpress
        /// ClearSorting removes the sort from every column.
        /// </summary>
        public void ClearSorting() { }
        public void BeginSort() { }
        public void EndSort() { RefreshData(); }
        public string FindFilterText { get; set; }
        /// <summary>
        /// Only records the text. DevExpress filters the rows to those that match it, as the find
        /// panel does.
        /// </summary>
        public void ApplyFindFilter(string text) { FindFilterText = text; }

        // ---------- layout and export ----------
        public void BestFitColumns() { GridControl?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); }
        public void BestFitColumns(bool fast) { BestFitColumns(); }

        /// <summary>Saves each column's field, caption, width, order and visibility.</summary>
        public void SaveLayoutToXml(string path)
        {
            // Writes this stub's own small XML of the columns only, and the options overload
            // ignores its options. DevExpress writes its full serialized layout, including
            // appearance, sorting and filter.
            new XElement("Layout", Columns.Select(c => new XElement("Column",
                new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName ?? ""),
                new XAttribute("Width", c.GridColumnRef?.Width ?? c.Width), new XAttribute("VisibleIndex", c.GridColumnRef != null && c.GridColumnRef.Visible ? c.GridColumnRef.DisplayIndex : c.VisibleIndex),
                new XAttribute("Visible", c.Visible)))).Save(path);
        }
        public void SaveLayoutToXml(string path, OptionsLayoutBase options) { SaveLayoutToXml(path); }
        public void SaveLayoutToStream(Stream stream) { var tmp = Path.GetTempFileName(); SaveLayoutToXml(tmp); var b = File.ReadAllBytes(tmp); stream.Write(b, 0, b.Length); File.Delete(tmp); }
        public void RestoreLayoutFromXml(string path)
        {
            if (!File.Exists(path)) return;
            XElement x;
            try { x = XElement.Load(path); } catch (System.Xml.XmlException) { return; }
            foreach (var e in x.Elements("Column"))
            {
                var c = Columns.ColumnByName((string)e.Attribute("Name")) ?? Columns.ColumnByFieldName((string)e.Attribute("FieldName"));
                if (c == null) continue;
                c.Width = (int?)e.Attribute("Width") ?? c.Width;
                c.VisibleIndex = (int?)e.Attribute("VisibleIndex") ?? c.VisibleIndex;
                c.Visible = (bool?)e.Attribute("Visible") ?? c.Visible;
            }
            OnColumnsChanged();
        }
        public void RestoreLayoutFromXml(string path, OptionsLayoutBase options) { RestoreLayoutFromXml(path); }
        public void RestoreLayoutFromStream(Stream stream) { var tmp = Path.GetTempFileName(); using (var f = File.Create(tmp)) stream.CopyTo(f); RestoreLayoutFromXml(tmp); File.Delete(tmp); }

        /// <summary>The visible columns and rows as display text, header first.</summary>
        internal List<string[]> ExportTable()
        {
            var cols = VisibleColumns;
            var t = new List<string[]> { cols.Select(c => string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption).ToArray() };
            for (int h = 0; h < RowCount; h++) t.Add(cols.Select(c => GetRowCellDisplayText(h, c)).ToArray());
            return t;
        }
        internal List<object[]> ExportValues()
        {
            var cols = VisibleColumns;
            var t = new List<object[]> { cols.Select(c => (object)(string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption)).ToArray() };
            for (int h = 0; h < RowCount; h++) t.Add(cols.Select(c => GetRowCellValue(h, c)).ToArray());
            return t;
        }
        public void ExportToXlsx(string path) { Spreadsheet.WorkbookFiles.WriteTable(path, ExportValues()); }
        public void ExportToXlsx(string path, XtraPrinting.XlsxExportOptions options) { ExportToXlsx(path); }
        public void ExportToXlsx(Stream stream) { Spreadsheet.WorkbookFiles.WriteTable(stream, ExportValues()); }
        public void ExportToXlsx(Stream stream, XtraPrinting.XlsxExportOptions options) { ExportToXlsx(stream); }
        /// <summary>
        /// Writes exactly what ExportToXlsx writes, with any options ignored. DevExpress writes the
        /// older binary XLS format here.
        /// </summary>
        public void ExportToXls(string path) { ExportToXlsx(path); }
        public void ExportToXls(string path, XtraPrinting.XlsExportOptions options) { ExportToXlsx(path); }
        public void ExportToXls(Stream stream) { ExportToXlsx(stream); }
        public void ExportToCsv(string path) { File.WriteAllLines(path, ExportTable().Select(r => string.Join(";", r.Select(v => "\"" + (v ?? "").Replace("\"", "\"\"") + "\""))), Encoding.UTF8); }
        /// <summary>
        /// The options are ignored here, while DevExpress applies them, for example the separator
        /// and the encoding.
        /// </summary>
        public void ExportToCsv(string path, XtraPrinting.CsvExportOptions options) { ExportToCsv(path); }
        public void ExportToText(string path) { File.WriteAllLines(path, ExportTable().Select(r => string.Join("\t", r)), Encoding.UTF8); }
        public void ExportToHtml(string path)
        {
            var sb = new StringBuilder("<html><body><table border=\"1\">");
            foreach (var r in ExportTable()) sb.Append("<tr>").Append(string.Concat(r.Select(v => "<td>" + System.Net.WebUtility.HtmlEncode(v) + "</td>"))).Append("</tr>");
            File.WriteAllText(path, sb.Append("</table></body></html>").ToString(), Encoding.UTF8);
        }
        public void ExportToPdf(string path) { XtraPrinting.PreviewStandIn.WritePdf(path, ExportTable()); }
        public void ShowPrintPreview() { XtraPrinting.PreviewStandIn.Show(GridControl); }
        public void ShowRibbonPrintPreview() { ShowPrintPreview(); }
        /// <summary>
        /// Opens the preview instead of printing. DevExpress Print sends the grid straight to the
        /// default printer.
        /// </summary>
        public void Print() { ShowPrintPreview(); }
        public void CopyToClipboard() { var g = GridControl; if (g?.GetClipboardContent() != null) Clipboard.SetDataObject(g.GetClipboardContent()); }

        // ---------- options ----------
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ViewPrintOptions OptionsPrint { get; } = new ViewPrintOptions();
        public OptionsLayoutBase OptionsLayout { get; } = new OptionsLayoutBase();
        public ClipboardOptions OptionsClipboard { get; } = new ClipboardOptions();
        public ScrollVisibility VertScrollVisibility { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public object Images { get; set; }

        // ---------- events ----------
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event XtraEditors.Controls.InvalidValueExceptionEventHandler InvalidValueException;
        public event Data.SelectionChangedEventHandler SelectionChanged;
        public event Grid.InitNewRowEventHandler InitNewRow;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowObjectEventHandler RowUpdated;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event Data.CustomSummaryEventHandler CustomSummaryCalculate;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event Grid.RowCellStyleEventHandler RowCellStyle;
        public event Grid.RowStyleEventHandler RowStyle;
        public event EventHandler RowCountChanged;
        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseDown;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler DataSourceChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
    }

    /// <summary>The in-place editor of the cell being edited, as a TextEdit over the grid's editing control.</summary>
    internal class GridInplaceEdit : ButtonEdit
    {
        private readonly ColumnView view;
        public GridInplaceEdit(ColumnView view) { this.view = view; }
        public override string Text
        {
            get { return view.GridControl?.EditingControl?.Text ?? Convert.ToString(view.GetFocusedValue()); }
            set { if (view.GridControl?.EditingControl != null) view.GridControl.EditingControl.Text = value; else view.SetFocusedValue(value); }
        }
        public override object EditValue { get { return view.EditingValue; } set { view.EditingValue = value; } }
    }

    public class ViewFilter
    {
        private readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        public void Clear() { view.ActiveFilterString = ""; }
        public bool IsEmpty => string.IsNullOrEmpty(view.ActiveFilterString);
    }

    public class OptionsLayoutBase { public bool StoreAllOptions { get; set; } public bool StoreAppearance { get; set; } public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout(); }
    public class OptionsColumnLayout { public bool StoreAllOptions { get; set; } public bool AddNewColumns { get; set; } public bool RemoveOldColumns { get; set; } }
    public class ClipboardOptions { public DefaultBoolean CopyColumnHeaders { get; set; } public DefaultBoolean AllowCopy { get; set; } }
    public enum ScrollVisibility { Auto, Always, Never }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum OperationCompleted { }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool SmartVertScrollBar { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowPartialGroups { get; set; }
        public DefaultBoolean AllowValidationErrors { get; set; }
        public bool AllowPixelScrolling { get; set; }
    }

    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public bool ShowCheckBoxSelectorInGroupRow { get; set; }
        public bool CheckBoxSelectorColumnWidth { get; set; }
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
        public Grid.GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowMRUFilterList { get; set; }
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
        public DefaultBoolean AllowFilterIncrementalSearch { get; set; }
        public bool ShowAllTableValuesInFilterPopup { get; set; }
        public Columns.FilterPopupMode DefaultFilterEditorView { get; set; }
        public bool UseNewCustomFilterDialog { get; set; }
        public DefaultBoolean ShowCustomFunctions { get; set; }
        public int ColumnFilterPopupMode { get; set; }
    }

    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool AllowFindPanel { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public int FindDelay { get; set; }
        public string FindNullPrompt { get; set; }
        public Data.FindMode FindMode { get; set; }
        public DefaultBoolean HighlightFindResults { get; set; }
        public string FindFilterColumns { get; set; } = "*";
    }

    public class ViewPrintOptions
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool PrintDetails { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool PrintFilterInfo { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool UsePrintStyles { get; set; }
        public bool AllowMultilineHeaders { get; set; }
        public bool PrintPreview { get; set; }
        public bool ShowPrintExportProgress { get; set; }
    }
}
