/*
 * Holds export options as plain settable properties with no logic of its own; numbers and flags
 * default to zero or false and references to null until a caller sets them.
 */
using System.Data;
using System.Windows.Forms;

namespace ReelClassLibrary.Sistem.Spreadsheet
{
    public class ExportSettings
    {
        public int menuno { get; set; }
        public string filename { get; set; }
        public string filepath { get; set; }
        public string repxformname { get; set; }
        public DataSet ds { get; set; }
        public Form winform { get; set; }
        public int FreezeRow { get; set; }
        public bool openfile { get; set; }
        public string FilterArea { get; set; }
    }
}
