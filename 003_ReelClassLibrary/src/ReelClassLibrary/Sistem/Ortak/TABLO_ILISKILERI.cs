/*
 * Describes table relations as foreign key entries. Each call to TabloIliskileri builds a new
 * list, holding one entry that links REEL_ILLER.il_kodu to REEL_ILCELER.ilce_ilkodu.
 */
using System.Collections.Generic;

namespace ReelClassLibrary.Sistem.Ortak
{
    public class TABLO_ILISKILERI
    {
        public List<FOREIGNKEYS> TabloIliskileri()
        {
            List<FOREIGNKEYS> liste = new List<FOREIGNKEYS>();

            liste.Add(new FOREIGNKEYS { tablename = "REEL_ILLER", field = "il_kodu", relatedtablename = "REEL_ILCELER", relatedfield = "ilce_ilkodu" });

            return liste;
        }

        /// <summary>
        /// Nested type, so code outside this class refers to it as TABLO_ILISKILERI.FOREIGNKEYS.
        /// </summary>
        public class FOREIGNKEYS
        {
            public string tablename { get; set; }
            public string field { get; set; }
            public string relatedtablename { get; set; }
            public string relatedfield { get; set; }
        }
    }
}
