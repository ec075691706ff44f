/*
 * Groups a sheet name with view, print and header-footer option objects, each null until assigned.
 */
namespace ReelClassLibrary.Sistem.Spreadsheet
{
    public class PRINT_SETTINGS
    {
        public string sheetname { get; set; }
        public WorksheetView ActiveView { get; set; }
        public WorksheetPrintOptions PrintOptions { get; set; }
        public WorksheetHeaderFooterOptions HeaderFooterOptions { get; set; }
    }
}
