/*
 * Bundles header and footer flags with six WorksheetHeaderFooter slots for odd, even and first
 * pages; none of the slots is created here, so each one is null until a caller assigns it.
 */
namespace ReelClassLibrary.Sistem.Spreadsheet
{
    public class WorksheetHeaderFooterOptions
    {
        public bool AlignWithMargins { get; set; }
        public bool DifferentFirst { get; set; }
        public bool DifferentOddEven { get; set; }
        public bool ScaleWithDoc { get; set; }
        public WorksheetHeaderFooter OddHeader { get; set; }
        public WorksheetHeaderFooter OddFooter { get; set; }
        public WorksheetHeaderFooter EvenHeader { get; set; }
        public WorksheetHeaderFooter EvenFooter { get; set; }
        public WorksheetHeaderFooter FirstHeader { get; set; }
        public WorksheetHeaderFooter FirstFooter { get; set; }
    }
}
