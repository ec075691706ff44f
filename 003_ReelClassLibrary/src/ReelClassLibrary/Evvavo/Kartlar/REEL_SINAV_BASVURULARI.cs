/*
 * Row keyed by bas_guid that points at another record through bas_sinavguid and carries four plain
 * strings. Nothing here checks their format or length.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ReelClassLibrary.Evvavo.Kartlar
{
    public class REEL_SINAV_BASVURULARI
    {
        public Guid bas_guid { get; set; }
        public Guid bas_sinavguid { get; set; }
        public string bas_ogrencino { get; set; }
        public string bas_tcno { get; set; }
        public string bas_ad { get; set; }
        public string bas_soyad { get; set; }
    }
}
