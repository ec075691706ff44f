// Stand-in for DevExpress (DevExpress.XtraGrid.Columns): a view's column; each maps onto one DataGridView column.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }
    public enum FilterPopupMode { Default, List, CheckedList, Date, DateSmart, Custom, Excel }
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith, DoesNotContain, DoesNotEqual, Greater, GreaterOrEqual, Less, LessOrEqual }
    public enum ColumnGroupInterval { Default, Value, Date, DateMonth, DateYear, Alphabetical, DisplayText, DateRange }

    public class GridColumn
    {
        private bool visible; private int visibleIndex = -1; private string fieldName = "", caption = ""; private int width;
        private XtraEditors.Repository.RepositoryItem columnEdit;
        public GridColumn() { Summary = new GridColumnSummaryItemCollection(this); }

        internal ColumnView View { get; set; }
        internal DataGridViewColumn GridColumnRef { get; set; }
        private void Changed() { View?.OnColumnsChanged(); }

        public string Name { get; set; }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; if (GridColumnRef != null) GridColumnRef.HeaderText = caption; } }
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public bool Visible
        {
            get { return visible; }
            set { if (visible == value) return; visible = value; if (value && visibleIndex < 0) visibleIndex = View?.Columns.Count(c => c.Visible) ?? 0; if (!value) visibleIndex = -1; Changed(); }
        }
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        public int Width { get { return GridColumnRef?.Width ?? width; } set { width = value; if (GridColumnRef != null && value > 0) GridColumnRef.Width = value; } }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
        public int ColumnHandle => AbsoluteIndex;
        public Type ColumnType { get; set; } = typeof(object);
        public FixedStyle Fixed { get; set; }
        public XtraEditors.Repository.RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; if (GridColumnRef != null) { GridColumnRef.DataGridView?.Columns.Remove(GridColumnRef); GridColumnRef.Dispose(); GridColumnRef = null; } Changed(); } }
        /// <summary>
        /// Returns just ColumnEdit in this stub, so it gives null when no editor is set, whereas
        /// DevExpress returns the default editor the column actually uses in that case.
        /// </summary>
        public XtraEditors.Repository.RepositoryItem RealColumnEdit => ColumnEdit;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridColumnSummaryItemCollection Summary { get; }
        /// <summary>The column's first summary (made on first use).</summary>
        public GridColumnSummaryItem SummaryItem { get { if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem(Data.SummaryItemType.None, FieldName, null)); return Summary[0]; } }
        public Data.UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public string UnboundDataType { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public string FieldNameSortGroup { get; set; }
        public Data.ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public Data.ColumnSortMode SortMode { get; set; }
        public int GroupIndex { get; set; } = -1;
        public ColumnGroupInterval GroupInterval { get; set; }
        public ColumnFilterInfo FilterInfo { get; set; } = new ColumnFilterInfo();
        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
        public object Image { get; set; }
        public bool IsVisible => Visible;
        public void BestFit() { GridColumnRef?.DataGridView?.AutoResizeColumn(GridColumnRef.Index); }
        public string GetTextCaption() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }
        public void ClearFilter() { FilterInfo = new ColumnFilterInfo(); }
        public override string ToString() { return GetTextCaption(); }
    }

    public class GridColumnImageOptions { public System.Drawing.Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public int ImageIndex { get; set; } = -1; public System.Drawing.StringAlignment Alignment { get; set; } }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowSize { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowShowHide { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public DefaultBoolean Printable { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowIncrementalSearch { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public DefaultBoolean ImmediateUpdateAutoFilter { get; set; }
        public FilterPopupMode FilterPopupMode { get; set; }
        public bool ShowEmptyDateFilter { get; set; }
    }

    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(string filterString) { FilterString = filterString; }
        public ColumnFilterInfo(string filterString, string displayText) { FilterString = filterString; DisplayText = displayText; }
        /// <summary>
        /// The type argument is ignored in this stub, whereas DevExpress's ColumnFilterInfo keeps
        /// it as its Type.
        /// </summary>
        public ColumnFilterInfo(ColumnFilterType type, object value) { Value = value; }
        public string FilterString { get; set; } = "";
        public string DisplayText { get; set; }
        public object Value { get; set; }
        public static ColumnFilterInfo Empty => new ColumnFilterInfo();
    }
    public enum ColumnFilterType { None, Value, Custom, AutoFilter }

    /// <summary>A view's columns: index by position, by FieldName or Name.</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public ColumnView View => view;
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) ?? this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); }
        public GridColumn ColumnByName(string name) { return this.FirstOrDefault(c => c.Name == name); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName, Caption = fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName, Caption = fieldName }; Add(c); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Items.Add(Own(c)); view.OnColumnsChanged(); }
        private GridColumn Own(GridColumn c) { c.View = view; return c; }
        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, Own(item)); view.OnColumnsChanged(); }
        protected override void RemoveItem(int index) { var c = this[index]; base.RemoveItem(index); c.GridColumnRef?.DataGridView?.Columns.Remove(c.GridColumnRef); c.GridColumnRef = null; view.OnColumnsChanged(); }
        protected override void ClearItems()
        {
            foreach (var c in this) { c.GridColumnRef?.DataGridView?.Columns.Remove(c.GridColumnRef); c.GridColumnRef = null; }
            base.ClearItems(); view.OnColumnsChanged();
        }
    }
}
