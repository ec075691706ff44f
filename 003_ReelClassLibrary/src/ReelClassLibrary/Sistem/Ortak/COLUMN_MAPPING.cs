/*
 * Adds a TABLO_DOSYANO table tag to a numbered column name.
 */
using ReelClassLibrary.ORTAK.ENUM;

namespace ReelClassLibrary.Sistem.Ortak
{
    public class COLUMN_MAPPING : COLUMN
    {
        public TABLO_DOSYANO TabloAdi { get; set; }
    }
}
