/*
 * Plain mutable record for one row of a barcode definition table. Every member is an auto-property
 * with no logic, validation or defaults, so a fresh instance holds each type's default until some
 * other code fills it.
 */
using System;

namespace ReelClassLibrary.MIKRO.Tables
{
    public class BARKOD_TANIMLARI
    {
        public System.Guid bar_Guid { get; set; }
        public int bar_DBCno { get; set; }
        public int bar_SpecRECno { get; set; }
        public bool bar_iptal { get; set; }
        public int bar_fileid { get; set; }
        public bool bar_hidden { get; set; }
        public bool bar_kilitli { get; set; }
        public bool bar_degisti { get; set; }
        public int bar_checksum { get; set; }
        public int bar_create_user { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime bar_create_date { get; set; }
        public int bar_lastup_user { get; set; }
        public System.DateTime bar_lastup_date { get; set; }
        public string bar_special1 { get; set; }
        public string bar_special2 { get; set; }
        public string bar_special3 { get; set; }
        public string bar_kodu { get; set; }
        public string bar_stokkodu { get; set; }
        public string bar_partikodu { get; set; }
        public int bar_lotno { get; set; }
        public string bar_serino_veya_bagkodu { get; set; }
        /// <summary>
        /// The byte-typed codes from here down can hold only 0 to 255, and this class does not
        /// define their meanings.
        /// </summary>
        public byte bar_barkodtipi { get; set; }
        public byte bar_icerigi { get; set; }
        public byte bar_birimpntr { get; set; }
        public bool bar_master { get; set; }
        public byte bar_bedenpntr { get; set; }
        public byte bar_renkpntr { get; set; }
        public byte bar_baglantitipi { get; set; }
        public System.Guid bar_har_uid { get; set; }
        public string bar_asortitanimkodu { get; set; }
    }
}
