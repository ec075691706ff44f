// Stand-in for DevExpress (DevExpress.XtraPivotGrid): field areas and xlsx export options of the pivot grid.
namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }

    public class PivotXlsxExportOptions
    {
        public DevExpress.Export.ExportType ExportType { get; set; }
    }

    public static class PivotGridControlScreens3
    {
        /// <summary>No pivot engine here: the fields are the grid's columns, whatever the area.</summary>
        public static void RetrieveFields(this PivotGridControl pivot, PivotArea area, bool visible) { pivot.RetrieveFields(); }
        /// <summary>Writes the rows shown into an xlsx workbook, as laid out on screen.</summary>
        public static void ExportToXlsx(this PivotGridControl pivot, string path, PivotXlsxExportOptions options) { pivot.ExportToXlsx(path); }
    }
}
