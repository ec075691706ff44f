/*
 * Holds worksheet print options as plain properties; the class sets no rule between FitToPage,
 * FitToWidth, FitToHeight and Scale, so numbers start at 0, flags at false and the range strings
 * at null.
 */
namespace ReelClassLibrary.Sistem.Spreadsheet
{
    public class WorksheetPrintOptions
    {
        public int FitToWidth { get; set; }
        public int FitToHeight { get; set; }
        public bool FitToPage { get; set; }
        public int Scale { get; set; }
        public bool CenterHorizontally { get; set; }
        public bool CenterVertically { get; set; }
        public bool PrintGridlines { get; set; }
        public bool PrintHeadings { get; set; }
        public bool BlackAndWhite { get; set; }
        public bool AutoPageBreaks { get; set; }
        public int NumberOfCopies { get; set; }
        public string PrintRange { get; set; }
        public string PrintTitleRows { get; set; }
        public string PrintTitleColumns { get; set; }
    }
}
