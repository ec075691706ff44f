// Stand-in for DevExpress (DevExpress.XtraGrid): the grid control is a DataGridView; its MainView maps the view calls onto it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// In this stub the grid itself is a DataGridView, whereas DevExpress's GridControl is its own
    /// control that hosts and draws its views.
    /// </summary>
    public class GridControl : DataGridView
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private BaseView mainView;

        public GridControl()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AutoGenerateColumns = true;
            BackgroundColor = SystemColors.Window;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            LevelTree = new GridLevelNode { Grid = this };
        }

        /// <summary>The list shown. Setting it rebinds and lets the view lay out its columns.</summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                (mainView as ColumnView)?.BeforeBind();
                // A query (IEnumerable) is shown as the list of its rows, which a DataGridView binds.
                if (value is System.Collections.IEnumerable rows && !(value is System.Collections.IList) && !(value is IListSource) && !(value is string))
                {
                    var item = value.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0] ?? typeof(object);
                    var list = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(item));
                    foreach (var row in rows) list.Add(row);
                    value = list;
                }
                base.DataSource = value;
                (mainView as ColumnView)?.AfterBind();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null && value.GridControl != this) value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); }
        }
        public BaseView DefaultView => mainView;
        /// <summary>
        /// Always returns MainView in this stub, and setting it does nothing, whereas DevExpress
        /// returns and moves focus to whichever view is focused, including detail views.
        /// </summary>
        public BaseView FocusedView { get { return mainView; } set { } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public GridLevelNode LevelTree { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        /// <summary>
        /// Setting this changes nothing in this stub, because the navigator is always hidden;
        /// DevExpress shows the embedded navigator at the grid's bottom when it is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public object MenuManager { get; set; }
        public object ToolTipController { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public event KeyEventHandler ProcessGridKey;
        public event EventHandler Load;

        public void ShowReelFindPanel() { }
        public void RefreshDataSource() { (mainView as ColumnView)?.RefreshData(); }
        public void ForceInitialize() { (mainView as ColumnView)?.Apply(); }
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); Invalidate(); }
        public void ShowPrintPreview() { XtraPrinting.PreviewStandIn.Show(this); }
        public void ShowRibbonPrintPreview() { ShowPrintPreview(); }
        /// <summary>
        /// Opens the preview in this stub instead of printing, whereas DevExpress's Print sends the
        /// grid straight to the default printer.
        /// </summary>
        public void Print() { ShowPrintPreview(); }
        public void ExportToXlsx(string path) { (mainView as ColumnView)?.ExportToXlsx(path); }
        /// <summary>
        /// The options are ignored in this stub, whereas DevExpress applies them to the exported
        /// file.
        /// </summary>
        public void ExportToXlsx(string path, XtraPrinting.XlsxExportOptions options) { ExportToXlsx(path); }
        public void ExportToXls(string path) { (mainView as ColumnView)?.ExportToXls(path); }
        public void ExportToXls(string path, XtraPrinting.XlsExportOptions options) { ExportToXls(path); }
        public void ExportToPdf(string path) { (mainView as ColumnView)?.ExportToPdf(path); }
        public void ExportToCsv(string path) { (mainView as ColumnView)?.ExportToCsv(path); }
        public void ExportToHtml(string path) { (mainView as ColumnView)?.ExportToHtml(path); }
        public void ExportToText(string path) { (mainView as ColumnView)?.ExportToText(path); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            ProcessGridKey?.Invoke(this, e);
            if (!e.Handled) base.OnKeyDown(e);
        }
        /// <summary>Enter and Tab in a cell's editor go to the column editor's KeyDown, then to ProcessGridKey, before the DataGridView moves on.</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            var k = keyData & Keys.KeyCode;
            if ((k == Keys.Enter || k == Keys.Tab) && IsCurrentCellInEditMode)
            {
                var e = new KeyEventArgs(keyData);
                (mainView as ColumnView)?.EditorKeyDown(e);
                if (!e.Handled) ProcessGridKey?.Invoke(this, e);
                if (e.Handled) return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            (mainView as ColumnView)?.Apply();
            Load?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            base.OnDataError(false, e);
        }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
    }

    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        internal GridControl Grid { get; set; }
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; }
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
        public GridLevelNode Add(string relationName, BaseView template) { var n = new GridLevelNode { RelationName = relationName, LevelTemplate = template }; Add(n); return n; }
    }

    /// <summary>The grid's record navigator (not shown).</summary>
    public class ControlNavigator : Control
    {
        public ControlNavigator() { Visible = false; }
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
    }
    public class NavigatorButtons { public object Append { get; } = new NavigatorButton(); public object Remove { get; } = new NavigatorButton(); }
    public class NavigatorButton { public bool Visible { get; set; } }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(Data.SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public Data.SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public Columns.GridColumn ShowInGroupColumnFooter { get; set; }
        internal Columns.GridColumn Column { get; set; }
        /// <summary>The summary over the view's rows, worked out when asked.</summary>
        public object SummaryValue => Column?.View?.CalcSummary(this, string.IsNullOrEmpty(FieldName) ? Column.FieldName : FieldName);
        public string GetDisplayText(object value, bool isExport) { return string.IsNullOrEmpty(DisplayFormat) ? Convert.ToString(value) : string.Format(DisplayFormat, value); }
        public string SummaryText => GetDisplayText(SummaryValue, false);
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(Data.SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(Data.SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(Data.SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat) { Tag = tag; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(Data.SummaryItemType summaryType, string fieldName, Columns.GridColumn showInColumn, string displayFormat) : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInColumn; }
    }

    public class GridColumnSummaryItemCollection : Collection<GridColumnSummaryItem>
    {
        private readonly Columns.GridColumn column;
        public GridColumnSummaryItemCollection(Columns.GridColumn column) { this.column = column; }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i as GridColumnSummaryItem ?? new GridColumnSummaryItem(i.SummaryType, i.FieldName, i.DisplayFormat)); }
        public GridColumnSummaryItem Add(Data.SummaryItemType type, string fieldName, string displayFormat) { var i = new GridColumnSummaryItem(type, fieldName, displayFormat); Add(i); return i; }
        public GridColumnSummaryItem Add(Data.SummaryItemType type, string fieldName) { return Add(type, fieldName, null); }
        public GridColumnSummaryItem Add(Data.SummaryItemType type) { return Add(type, column.FieldName, null); }
        public GridColumnSummaryItem Add() { return Add(Data.SummaryItemType.None, column.FieldName, null); }
        protected override void InsertItem(int index, GridColumnSummaryItem item) { item.Column = column; base.InsertItem(index, item); }
    }

    public class GridGroupSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
        public GridGroupSummaryItem Add(Data.SummaryItemType type, string fieldName, Columns.GridColumn column, string displayFormat) { var i = new GridGroupSummaryItem(type, fieldName, column, displayFormat); Add(i); return i; }
        public GridGroupSummaryItem Add(Data.SummaryItemType type, string fieldName, Columns.GridColumn column) { return Add(type, fieldName, column, null); }
    }
}
