// Stand-in for DevExpress: rich text, tree list, pivot grid and dashboard viewer, on plain WinForms controls; no engine behind them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditRulerVisibility { Auto, Visible, Hidden }
    /// <summary>
    /// This is a plain RichTextBox, so the rulers, view and MenuManager set on it change nothing on
    /// screen, unlike DevExpress's RichEditControl.
    /// </summary>
    public class RichEditControl : RichTextBox
    {
        public RichEditOptions Options { get; } = new RichEditOptions();
        public object MenuManager { get; set; }
        public RichEditView ActiveViewType { get; set; }
    }
    public enum RichEditView { Draft, Simple, PrintLayout }
    public class RichEditOptions { public RulerOptions VerticalRuler { get; } = new RulerOptions(); public RulerOptions HorizontalRuler { get; } = new RulerOptions(); }
    public class RulerOptions { public RichEditRulerVisibility Visibility { get; set; } }
}

namespace DevExpress.XtraTreeList
{
    /// <summary>A tree list shown as a TreeView; KeyFieldName/ParentFieldName name the hierarchy.</summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public int MinWidth { get; set; }
        public int TreeLevelWidth { get; set; }
        /// <summary>
        /// DataSource is only stored and no nodes are built from it. DevExpress's TreeList builds
        /// its nodes from the source using KeyFieldName and ParentFieldName.
        /// </summary>
        public object DataSource { get; set; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
    }
    public class TreeListOptionsView { public bool ShowAutoFilterRow { get; set; } public bool ShowIndentAsRowStyle { get; set; } public bool ShowIndicator { get; set; } }
}

namespace DevExpress.XtraPivotGrid
{
    public enum PivotRowTotalsLocation { Near, Far, Tree }
    public enum CustomizationFormStyle { Simple, Excel2007 }

    /// <summary>No pivot engine here: the source rows are shown as they are.</summary>
    public class PivotGridControl : DataGridView, ISupportInitialize
    {
        public object MenuManager { get; set; }
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridOptionsPrint OptionsPrint { get; } = new PivotGridOptionsPrint();
        public PivotGridOptionsCustomization OptionsCustomization { get; } = new PivotGridOptionsCustomization();
        public event CustomizationFormShowingEventHandler ShowingCustomizationForm;
        /// <summary>
        /// RetrieveFields and FieldsCustomization do nothing here, and ShowingCustomizationForm is
        /// never raised. In DevExpress they create fields from the data source and open the
        /// customization form.
        /// </summary>
        public void RetrieveFields() { }
        public void FieldsCustomization() { }
        public void BestFitColumnArea() { AutoResizeColumns(); }
        /// <summary>Writes the rows shown into an xlsx workbook.</summary>
        public void ExportToXlsx(string path)
        {
            var rows = new List<object[]>();
            var header = new object[Columns.Count];
            for (int c = 0; c < Columns.Count; c++) header[c] = Columns[c].HeaderText;
            rows.Add(header);
            foreach (DataGridViewRow r in Rows) { if (r.IsNewRow) continue; var v = new object[Columns.Count]; for (int c = 0; c < Columns.Count; c++) v[c] = r.Cells[c].Value; rows.Add(v); }
            Spreadsheet.WorkbookFiles.WriteTable(path, rows);
        }
    }
    public class PivotGridOptionsView { public bool ShowRowTotals { get; set; } = true; public PivotRowTotalsLocation RowTotalsLocation { get; set; } }
    public class PivotGridOptionsPrint { public bool MergeRowFieldValues { get; set; } }
    public class PivotGridOptionsCustomization { public CustomizationFormStyle CustomizationFormStyle { get; set; } }
    public delegate void CustomizationFormShowingEventHandler(object sender, CustomizationFormShowingEventArgs e);
    public class CustomizationFormShowingEventArgs : EventArgs { public Control ParentControl { get; set; } public Form CustomizationForm { get; set; } = new Form(); public bool Cancel { get; set; } }
}

namespace DevExpress.DashboardCommon
{
    public class Dashboard { public DashboardParameterCollection Parameters { get; } = new DashboardParameterCollection(); }
    public class DashboardParameter { public string Name { get; set; } public object Value { get; set; } }
    public class DashboardParameterCollection : System.Collections.ObjectModel.Collection<DashboardParameter>
    {
        public DashboardParameter this[string name] { get { foreach (var p in this) if (p.Name == name) return p; return null; } }
    }
}

namespace DevExpress.DataAccess.ConnectionParameters
{
    public class DataConnectionParametersBase { }
    public class CustomStringConnectionParameters : DataConnectionParametersBase
    {
        public CustomStringConnectionParameters(string connectionString) { ConnectionString = connectionString; }
        public string ConnectionString { get; set; }
    }
}

namespace DevExpress.DashboardWin
{
    /// <summary>No dashboard engine here: loading a dashboard gives an empty one and raises DashboardLoaded.</summary>
    public class DashboardViewer : Panel, ISupportInitialize
    {
        public DashboardViewer() { }
        public DashboardViewer(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
        public DashboardCommon.Dashboard Dashboard { get; private set; } = new DashboardCommon.Dashboard();
        public bool AsyncMode { get; set; }
        public bool UseNeutralFilterMode { get; set; }
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
        public event DashboardLoadedEventHandler DashboardLoaded;
        public event DashboardConfigureDataConnectionEventHandler ConfigureDataConnection;
        /// <summary>
        /// The stream or path is never read: each load gives an empty Dashboard with no parameters,
        /// and ConfigureDataConnection is never raised. DevExpress loads the layout and data
        /// sources from it.
        /// </summary>
        public void LoadDashboard(Stream stream) { Dashboard = new DashboardCommon.Dashboard(); DashboardLoaded?.Invoke(this, new DashboardLoadedEventArgs(Dashboard)); }
        public void LoadDashboard(string path) { LoadDashboard(Stream.Null); }
    }
    public delegate void DashboardLoadedEventHandler(object sender, DashboardLoadedEventArgs e);
    public class DashboardLoadedEventArgs : EventArgs { public DashboardLoadedEventArgs(DashboardCommon.Dashboard d) { Dashboard = d; } public DashboardCommon.Dashboard Dashboard { get; } }
    public delegate void DashboardConfigureDataConnectionEventHandler(object sender, DashboardConfigureDataConnectionEventArgs e);
    public class DashboardConfigureDataConnectionEventArgs : EventArgs
    {
        public string ConnectionName { get; set; }
        public string DataSourceName { get; set; }
        public DataAccess.ConnectionParameters.DataConnectionParametersBase ConnectionParameters { get; set; }
    }
}
