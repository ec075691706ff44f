/*
 * Holds the left, center and right text of one header or footer.
 */
namespace ReelClassLibrary.Sistem.Spreadsheet
{
    public class WorksheetHeaderFooter
    {
        public string Left { get; set; }
        public string Center { get; set; }
        public string Right { get; set; }
    }
}
