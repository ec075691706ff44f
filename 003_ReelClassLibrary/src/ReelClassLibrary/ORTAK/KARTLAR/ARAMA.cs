/*
 * Search request naming the user, group, menu, target table, search type, sort order (typed with
 * the same search-type enum) and search text.
 */
using ReelClassLibrary.ORTAK.ENUM;

namespace ReelClassLibrary.ORTAK.KARTLAR
{
    public class ARAMA
    {
        public int UserID { get; set; }
        public int UserGroupID { get; set; }
        public int MenuNo { get; set; }
        public TABLO_DOSYANO TabloAdi { get; set; }
        public ARAMATIPLERI AramaTipi { get; set; }
        public ARAMATIPLERI Siralama { get; set; }
        public string Arama { get; set; }
    }
}
