/*
 * Supplies a fixed table of column names for eight tables, two per table. Position 0 holds the
 * code or number column and position 1 holds the name column. The names are wrapped in square
 * brackets, the T-SQL way of quoting identifiers that hold spaces and Turkish letters.
 */
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.Sistem.Ortak;
using System.Collections.Generic;

namespace ReelClassLibrary.Data
{
    public class COLUMN_MAPPING_LIST
    {

        /// <summary>
        /// Builds a new list of sixteen entries on every call, so a caller may change the result
        /// without affecting later calls. Entries are grouped by table and ordered by SiraNo. A
        /// column is found by filtering on both TabloAdi and SiraNo; for example, CARI_HESAPLAR
        /// with SiraNo 1 gives "[Cari Unvan]". For ODEME_PLANLARI and DEPOLAR, position 0 is a
        /// number column ("[Ödeme Plan No]", "[Depo No]") rather than a code.
        /// </summary>
        public List<COLUMN_MAPPING> TabloKolonListesi()
        {
            return new List<COLUMN_MAPPING>
            {
            new COLUMN_MAPPING { TabloAdi =  TABLO_DOSYANO.MUHASEBE_HESAP_PLANI , SiraNo = 0 , KolonAdi = "[Hesap Kodu]"},
            new COLUMN_MAPPING { TabloAdi = TABLO_DOSYANO.MUHASEBE_HESAP_PLANI , SiraNo = 1 , KolonAdi = "[Hesap İsmi]"},
            new COLUMN_MAPPING { TabloAdi =  TABLO_DOSYANO.CARI_HESAPLAR , SiraNo = 0 , KolonAdi = "[Cari Kod]"},
            new COLUMN_MAPPING { TabloAdi =  TABLO_DOSYANO.CARI_HESAPLAR , SiraNo = 1 , KolonAdi = "[Cari Unvan]"},
            new COLUMN_MAPPING { TabloAdi = TABLO_DOSYANO.CARI_PERSONEL_TANIMLARI , SiraNo = 0 , KolonAdi = "[Cari Personel Kodu]"},
            new COLUMN_MAPPING { TabloAdi = TABLO_DOSYANO.CARI_PERSONEL_TANIMLARI , SiraNo = 1 , KolonAdi = "[Cari Personel Adı]"},
            new COLUMN_MAPPING { TabloAdi = TABLO_DOSYANO.PROJELER , SiraNo = 0 , KolonAdi = "[Proje Kodu]"},
            new COLUMN_MAPPING { TabloAdi = TABLO_DOSYANO.PROJELER , SiraNo = 1 , KolonAdi = "[Proje Adı]"},
            new COLUMN_MAPPING { TabloAdi = TABLO_DOSYANO.SORUMLULUK_MERKEZLERI , SiraNo = 0 , KolonAdi = "[Sorumluluk Merkezi Kodu]"},
            new COLUMN_MAPPING { TabloAdi = TABLO_DOSYANO.SORUMLULUK_MERKEZLERI , SiraNo = 1 , KolonAdi = "[Sorumluluk Merkezi Adı]"},
            new COLUMN_MAPPING { TabloAdi = TABLO_DOSYANO.ODEME_PLANLARI , SiraNo = 0 , KolonAdi = "[Ödeme Plan No]"},
            new COLUMN_MAPPING { TabloAdi = TABLO_DOSYANO.ODEME_PLANLARI , SiraNo = 1 , KolonAdi = "[Ödeme Plan Kodu]"},
            new COLUMN_MAPPING { TabloAdi = TABLO_DOSYANO.DEPOLAR , SiraNo = 0 , KolonAdi = "[Depo No]"},
            new COLUMN_MAPPING { TabloAdi = TABLO_DOSYANO.DEPOLAR , SiraNo = 1 , KolonAdi = "[Depo Adı]"},
            new COLUMN_MAPPING { TabloAdi = TABLO_DOSYANO.TESLIM_TURLERI , SiraNo = 0 , KolonAdi = "[Teslim Türü Kodu]"},
            new COLUMN_MAPPING { TabloAdi = TABLO_DOSYANO.TESLIM_TURLERI , SiraNo = 1 , KolonAdi = "[Teslim Türü Adı]"},};
        }
    }
}
