/*
 * Carries six page margin values as floats with no validation; each stays 0 until set.
 */
namespace ReelClassLibrary.Sistem.Spreadsheet
{
    public class Margins
    {
        public float Left { get; set; }
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }
        public float Header { get; set; }
        public float Footer { get; set; }
    }
}
