/*
 * Maps a table and a search type to the column name to search on; for example, (CARI_HESAPLAR,
 * ISIM) gives "cari_unvan1". The list is rebuilt on every lookup, and no instance state is read.
 */
using ReelClassLibrary.ORTAK.ENUM;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReelClassLibrary.ORTAK.KARTLAR
{
    public class ARAMATABLOILISKISI
    {
        public TABLO_DOSYANO TabloAdi { get; set; }
        public ARAMATIPLERI AramaTipi { get; set; }
        public string AlanAdi { get; set; }

        /// <summary>
        /// To support another table, add a method like CARI_HESAPLAR and append its result here;
        /// when a pair appears twice, the earlier entry wins.
        /// </summary>
        public List<ARAMATABLOILISKISI> TabloIliskiliAlanlar()
        {
            List<ARAMATABLOILISKISI> aa = new List<ARAMATABLOILISKISI>();

            aa.AddRange(CARI_HESAPLAR());

            return aa;
        }
        /// <summary>
        /// The parameters shadow the same-named properties, so the instance's own TabloAdi and
        /// AramaTipi play no part in the lookup.
        /// </summary>
        public string AlanAdiniBul(TABLO_DOSYANO TabloAdi, ARAMATIPLERI AramaTipi)
        {
            string aAlanAdi = "";

            try
            {
                List<ARAMATABLOILISKISI> aa = TabloIliskiliAlanlar();
                // FirstOrDefault yields null when no pair matches, replacing the initial ""; ""
                // comes back only when an exception is swallowed.
                aAlanAdi = (from x in aa
                            where x.TabloAdi == TabloAdi && x.AramaTipi == AramaTipi
                            select x.AlanAdi).FirstOrDefault();
            }
            catch (Exception)
            {

            }

            return aAlanAdi;
        }
        public List<ARAMATABLOILISKISI> CARI_HESAPLAR()
        {
            List<ARAMATABLOILISKISI> sonuc = new List<ARAMATABLOILISKISI>();
            sonuc.Add(
                new ARAMATABLOILISKISI()
                {
                    TabloAdi = TABLO_DOSYANO.CARI_HESAPLAR,
                    AramaTipi = ARAMATIPLERI.KOD,
                    AlanAdi = "cari_kod",
                }
            );
            sonuc.Add(
                new ARAMATABLOILISKISI()
                {
                    TabloAdi = TABLO_DOSYANO.CARI_HESAPLAR,
                    AramaTipi = ARAMATIPLERI.ISIM,
                    AlanAdi = "cari_unvan1",
                }
            );
            return sonuc;
        }
    }
}
