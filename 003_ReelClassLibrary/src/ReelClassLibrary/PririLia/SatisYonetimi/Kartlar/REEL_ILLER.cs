/*
 * Plain il_ record with an ID, a GUID, creation and update stamps with user numbers, and a code
 * and name. It carries no display attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.PririLia.SatisYonetimi.Kartlar
{
    public class REEL_ILLER
    {
        public int il_id { get; set; }
        public Guid il_guid { get; set; }
        public DateTime il_createdate { get; set; }
        public int il_createuser { get; set; }
        public DateTime il_lastupdate { get; set; }
        public int il_lastupuser { get; set; }
        public string il_kodu { get; set; }
        public string il_adi { get; set; }
    }
}
