/*
 * Page setup for a worksheet: orientation, margins and paper kind, with the last two taken from
 * System.Drawing.Printing.
 */
using System.Drawing.Printing;

namespace ReelClassLibrary.Sistem.Spreadsheet
{
    public class WorksheetView
    {
        public PageOrientation Orientation { get; set; }
        public Margins Margins { get; set; }
        public PaperKind PaperKind { get; set; }
    }
}
