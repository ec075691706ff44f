// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Grid): the table view with its options, events and groups.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int FixedLineWidth { get; set; }
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; }
        public int FooterPanelHeight { get; set; }
        public int GroupRowHeight { get; set; }
        public int IndicatorWidth { get; set; }
        public int HorzScrollStep { get; set; }
        public int LevelIndent { get; set; }
        public int PreviewIndent { get; set; }
        public int TopRowIndex { get { return GridControl?.FirstDisplayedScrollingRowIndex ?? 0; } set { if (GridControl != null && value >= 0 && value < RowCount) GridControl.FirstDisplayedScrollingRowIndex = value; } }
        public string GroupFormat { get; set; }
        public string NewItemRowText { get; set; }
        public string PreviewFieldName { get; set; }
        /// <summary>
        /// Always 0 in this stub, since it has no grouping; in DevExpress this gives the number of
        /// columns the view is grouped by.
        /// </summary>
        public int GroupCount => 0;

        protected override void ApplyOptions()
        {
            base.ApplyOptions();
            var g = GridControl;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.AllowUserToAddRows = !g.ReadOnly && (OptionsView.NewItemRowPosition != NewItemRowPosition.None || OptionsBehavior.AllowAddRows == DefaultBoolean.True) && g.DataSource != null;
            if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
            g.SelectionMode = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
        }

        protected override void OnRowClick(MouseEventArgs m, int rowHandle, int columnIndex)
        {
            var hit = new ViewInfo.GridHitInfo { RowHandle = rowHandle, Column = columnIndex >= 0 ? ColumnOf(GridControl.Columns[columnIndex]) : null, HitTest = ViewInfo.GridHitTest.RowCell };
            RowClick?.Invoke(this, new RowClickEventArgs(m, rowHandle) { HitInfo = hit });
            if (m.Clicks == 2) RowCellDoubleClick?.Invoke(this, new RowCellClickEventArgs(m, rowHandle, hit.Column));
            else RowCellClick?.Invoke(this, new RowCellClickEventArgs(m, rowHandle, hit.Column));
        }

        /// <summary>Where a point of the grid falls: row handle and column.</summary>
        public ViewInfo.GridHitInfo CalcHitInfo(Point pt)
        {
            var g = GridControl; var hit = new ViewInfo.GridHitInfo { RowHandle = GridControl.InvalidRowHandle };
            if (g == null) return hit;
            var h = g.HitTest(pt.X, pt.Y);
            hit.RowHandle = h.RowIndex >= 0 ? h.RowIndex : GridControl.InvalidRowHandle;
            hit.Column = h.ColumnIndex >= 0 ? ColumnOf(g.Columns[h.ColumnIndex]) : null;
            hit.HitTest = h.Type == DataGridViewHitTestType.Cell ? ViewInfo.GridHitTest.RowCell : h.Type == DataGridViewHitTestType.ColumnHeader ? ViewInfo.GridHitTest.Column : h.Type == DataGridViewHitTestType.RowHeader ? ViewInfo.GridHitTest.RowIndicator : ViewInfo.GridHitTest.None;
            return hit;
        }
        public ViewInfo.GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        public bool IsLastRow => FocusedRowHandle == RowCount - 1;
        public bool IsFirstRow => FocusedRowHandle == 0;
        /// <summary>
        /// Always true in this stub, and GetRelationCount below is always 0; in DevExpress these
        /// reflect the row's detail relations and data.
        /// </summary>
        public bool IsMasterRowEmpty(int rowHandle) { return true; }
        public int GetRelationCount(int rowHandle) { return 0; }
        /// <summary>
        /// Always true in this stub after posting the editor; in DevExpress this returns false when
        /// the active editor's value fails validation.
        /// </summary>
        public bool ValidateEditor() { PostEditor(); return true; }
        /// <summary>
        /// ExpandAllGroups, CollapseAllGroups, ClearGrouping and ExpandGroupRow do nothing in this
        /// stub; in DevExpress they expand or collapse group rows and ungroup the view.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ClearGrouping() { }
        public void ExpandGroupRow(int rowHandle) { }
        /// <summary>
        /// The master-row methods do nothing in this stub and report no expanded row or detail
        /// view, so master-detail never opens; DevExpress expands detail views under master rows.
        /// </summary>
        public void ExpandMasterRow(int rowHandle) { }
        public void ExpandMasterRow(int rowHandle, int relationIndex) { }
        public void CollapseMasterRow(int rowHandle) { }
        public bool GetMasterRowExpanded(int rowHandle) { return false; }
        public BaseView GetDetailView(int rowHandle, int relationIndex) { return null; }
        /// <summary>
        /// ShowFindPanel and HideFindPanel do nothing in this stub; in DevExpress they show or hide
        /// the find panel above the rows.
        /// </summary>
        public void ShowFindPanel() { }
        public void HideFindPanel() { }
        public void ShowReelFindPanel() { }
        /// <summary>
        /// ShowCustomization and HideCustomization do nothing in this stub; in DevExpress they open
        /// or close the Customization Form for hidden columns.
        /// </summary>
        public void ShowCustomization() { }
        public void HideCustomization() { }
        public void UpdateTotalSummary() { UpdateSummaries(); }

        private Label footer;
        /// <summary>With ShowFooter, the columns' total summaries stand in a line under the rows.</summary>
        protected override void UpdateSummaries()
        {
            var g = GridControl; if (g == null) return;
            var items = OptionsView.ShowFooter ? VisibleColumns.SelectMany(c => c.Summary.Where(i => i.SummaryType != Data.SummaryItemType.None).Select(i => new { c, i })).ToList() : null;
            if (items == null || items.Count == 0) { if (footer != null) footer.Visible = false; return; }
            if (footer == null)
            {
                footer = new Label { TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.Control, BorderStyle = BorderStyle.FixedSingle, AutoEllipsis = true };
                g.Controls.Add(footer);
                g.Resize += (s, e) => footer.Bounds = new Rectangle(0, g.ClientSize.Height - 20, g.ClientSize.Width, 20);
            }
            footer.Bounds = new Rectangle(0, g.ClientSize.Height - 20, g.ClientSize.Width, 20);
            footer.Text = string.Join("    ", items.Select(x => string.IsNullOrEmpty(x.i.DisplayFormat) ? x.c.GetTextCaption() + ": " + Convert.ToString(x.i.SummaryValue) : x.i.SummaryText));
            footer.Visible = true;
        }
        /// <summary>
        /// Does nothing in this stub; in DevExpress it recalculates group summaries.
        /// </summary>
        public void UpdateGroupSummary() { }
        public void InvertRowSelection(int rowHandle) { if (IsRowSelected(rowHandle)) UnselectRow(rowHandle); else SelectRow(rowHandle); }
        /// <summary>
        /// This stub scrolls so the row becomes the top row, and ignores out-of-range handles;
        /// DevExpress scrolls only as far as needed to bring the row into view.
        /// </summary>
        public void MakeRowVisible(int rowHandle) { TopRowIndex = rowHandle; }
        public void MakeRowVisible(int rowHandle, bool invalidate) { MakeRowVisible(rowHandle); }
        /// <summary>
        /// GetRowLevel, GetParentRowHandle, GetChildRowCount and GetGroupRowValue return fixed
        /// values in this stub; in DevExpress they describe a row's place among group rows.
        /// </summary>
        public int GetRowLevel(int rowHandle) { return 0; }
        public int GetParentRowHandle(int rowHandle) { return GridControl.InvalidRowHandle; }
        public int GetChildRowCount(int rowHandle) { return 0; }
        public object GetGroupRowValue(int rowHandle) { return null; }
        public GridColumnSummaryItem GetRowSummaryItem(int rowHandle, GridColumn column) { return column?.SummaryItem; }

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellClickEventHandler RowCellDoubleClick;
        /// <summary>
        /// Of the events declared here, only RowClick, RowCellClick and RowCellDoubleClick are
        /// raised in this class; DevExpress raises the drawing, editor, menu and master-row events
        /// as the grid paints and works.
        /// </summary>
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event CustomMasterRowEventHandler MasterRowCollapsed;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event CellMergeEventHandler CellMerge;
        public event RowHeightEventHandler CalcRowHeight;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event EventHandler EndGrouping;
        public event EventHandler EndSorting;
        public event EventHandler GroupRowCollapsed;
    }

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum GridBestFitMode { Default, Fast, Full }
    public enum GridGroupPanelMode { Default, ShowAlways }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowViewCaption { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool ShowHorizontalLines { get; set; } = true;
        public DefaultBoolean ShowHorzLines { get; set; }
        public DefaultBoolean ShowVertLines { get; set; }
        public bool ShowPreview { get; set; }
        public bool RowAutoHeight { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool AllowHtmlDrawGroups { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public GridBestFitMode BestFitMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public int BestFitMaxRowCount { get; set; }
        public GroupDrawMode GroupDrawMode { get; set; }
    }
    public enum GroupDrawMode { Default, Standard, Office }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool AutoFocusNewRow { get; set; }
        public bool UseTabKey { get; set; } = true;
        public bool UseOfficePageNavigation { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public DefaultBoolean AllowMergedGrouping { get; set; }
        public bool AllowChangeColumnParent { get; set; }
        public bool AllowChangeBandParent { get; set; }
        public bool AllowBandMoving { get; set; }
        public bool AllowBandResizing { get; set; }
        public bool ShowBandsInCustomizationForm { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowGroupSummaryEditorItem { get; set; }
        public bool ShowAutoFilterRowItem { get; set; }
        public bool ShowDateTimeGroupIntervalItems { get; set; }
        public bool ShowAddNewSummaryItem { get; set; }
        public DefaultBoolean ShowConditionalFormattingItem { get; set; }
        public DefaultBoolean ShowFooterItem { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool AllowOnlyOneMasterRowExpanded { get; set; }
        public bool AllowExpandEmptyDetails { get; set; }
        public bool AutoZoomDetail { get; set; }
        public bool SmartDetailExpand { get; set; }
        public DefaultBoolean SmartDetailExpandButtonMode { get; set; }
    }

    public class GridOptionsHint { public bool ShowCellHints { get; set; } public bool ShowColumnHeaderHints { get; set; } }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, Data.ColumnSortOrder order) { Column = column; SortOrder = order; }
        public GridColumn Column { get; }
        public Data.ColumnSortOrder SortOrder { get; }
    }
    public class GridColumnSortInfoCollection : System.Collections.ObjectModel.Collection<GridColumnSortInfo>
    {
        public void AddRange(GridColumnSortInfo[] items) { foreach (var i in items) Add(i); }
        public void ClearAndAddRange(GridColumnSortInfo[] items) { Clear(); AddRange(items); }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs m, int rowHandle) : base(m.Button, m.Clicks, m.X, m.Y, m.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public ViewInfo.GridHitInfo HitInfo { get; internal set; }
        public bool Handled { get; set; }
        public Point Location => new Point(X, Y);
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public class RowCellClickEventArgs : RowClickEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs m, int rowHandle, GridColumn column) : base(m, rowHandle) { Column = column; }
        public GridColumn Column { get; }
        public object CellValue { get; set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance, object cellValue) { RowHandle = rowHandle; Column = column; Appearance = appearance; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public object CellValue { get; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
        public GridRowCellState State { get; set; }
    }
    [Flags] public enum GridRowCellState { Default = 0, Focused = 1, Selected = 2, GridFocused = 4 }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
    public class InitNewRowEventArgs : EventArgs { public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; } public int RowHandle { get; } }

    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);
    public class FooterCellCustomDrawEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FooterCellInfo Info { get; } = new FooterCellInfo();
        public Rectangle Bounds { get; set; }
        public Graphics Graphics { get; set; }
        public bool Handled { get; set; }
        public int RowHandle { get; set; }
    }

    public class FooterCellInfo { public string DisplayText { get; set; } public object Value { get; set; } }

    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);
    public class CustomMasterRowEventArgs : EventArgs { public int RowHandle { get; set; } public int RelationIndex { get; set; } public bool Allow { get; set; } = true; }

    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);
    public class MasterRowGetChildListEventArgs : EventArgs { public int RowHandle { get; set; } public int RelationIndex { get; set; } public System.Collections.IList ChildList { get; set; } }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public Menu.GridViewMenu Menu { get; set; }
        public GridMenuType MenuType { get; set; }
        public ViewInfo.GridHitInfo HitInfo { get; set; }
        public Point Point { get; set; }
        public bool Allow { get; set; } = true;
    }
    public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
    public class CustomRowCellEditEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; }
        public object CellValue { get; set; }
    }

    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);
    public class CellMergeEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public int RowHandle1 { get; set; }
        public int RowHandle2 { get; set; }
        public object CellValue1 { get; set; }
        public object CellValue2 { get; set; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);
    public class RowHeightEventArgs : EventArgs { public int RowHandle { get; set; } public int RowHeight { get; set; } }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
    public class RowIndicatorCustomDrawEventArgs : EventArgs { public int RowHandle { get; set; } public bool Handled { get; set; } }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnEdge, RowCell, RowIndicator, Row, GroupPanel, Footer, RowFooter, FilterPanel, EmptyRow }
    public class GridHitInfo
    {
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public bool InRow => RowHandle >= 0;
        public bool InRowCell => RowHandle >= 0 && Column != null;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InColumnPanel => HitTest == GridHitTest.Column;
        public bool InDataRow => RowHandle >= 0;
        /// <summary>
        /// InGroupRow and InFooter are always false and IsValid always true in this stub;
        /// DevExpress sets them from the actual hit point.
        /// </summary>
        public bool InGroupRow => false;
        public bool InFooter => false;
        public bool IsValid => true;
        public Base.BaseView View { get; set; }
    }
    public class GridCellInfo { public int RowHandle { get; set; } public GridColumn Column { get; set; } public Rectangle Bounds { get; set; } public Rectangle CellButtonRect { get; set; } }
    public class GridViewInfo { }
}

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : Utils.Menu.DXPopupMenu { }
    public class GridViewColumnMenu : GridViewMenu { }
}
