/*
 * Names a column and gives its position number; COLUMN_MAPPING builds on it.
 */
using ReelClassLibrary.ORTAK.ENUM;

namespace ReelClassLibrary.Sistem.Ortak
{
    public class COLUMN
    {
        public int SiraNo { get; set; }
        public string KolonAdi { get; set; }
    }
}
