/*
 * A property-only data holder: each public auto-property carries a Description naming a SQL Server
 * column type, in the same layout as the other classes here. Two plain uniqueidentifier values
 * each sit beside a datetime, and four float amounts are held as decimal.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_CARI_HAREKET_BORC_ALACAK_ESLEME : MIKROBASE
    {
        public V16_CARI_HAREKET_BORC_ALACAK_ESLEME()
        {

        }

		[Description("uniqueidentifier*")]
        public Guid chk_Guid { get; set; } 
        [Description("int")]
        public int chk_DBCno { get; set; } 
        [Description("int")]
        public int chk_SpecRECno { get; set; } 
        [Description("bit")]
        public bool chk_iptal { get; set; } 
        [Description("int")]
        public int chk_fileid { get; set; } 
        [Description("bit")]
        public bool chk_hidden { get; set; } 
        [Description("bit")]
        public bool chk_kilitli { get; set; } 
        [Description("bit")]
        public bool chk_degisti { get; set; } 
        [Description("int")]
        public int chk_checksum { get; set; } 
        [Description("int")]
        public int chk_create_user { get; set; } 
        [Description("datetime")]
        public DateTime chk_create_date { get; set; } 
        [Description("int")]
        public int chk_lastup_user { get; set; } 
        [Description("datetime")]
        public DateTime chk_lastup_date { get; set; } 
        [Description("nvarchar-4")]
        public string chk_special1 { get; set; }
        [Description("nvarchar-4")]
        public string chk_special2 { get; set; }
        [Description("nvarchar-4")]
        public string chk_special3 { get; set; }
        [Description("tinyint")]
        public byte chk_ChCinsi { get; set; } 
        /// <summary>
        /// chk_ChKodu allows up to 25 characters.
        /// </summary>
        [Description("nvarchar-25")]
        public string chk_ChKodu { get; set; } 
        /// <summary>
        /// This is an unstarred uniqueidentifier paired with the chk_BorcVade date. chk_Alc_uid and
        /// chk_Alacakvade follow the same pattern below.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid chk_Borc_uid { get; set; } 
        [Description("datetime")]
        public DateTime chk_BorcVade { get; set; } 
        /// <summary>
        /// Like chk_OrjBorcTutar and chk_OrjAlacakTutar, this is a float column held as decimal, so
        /// it shares the same range and precision limits.
        /// </summary>
        [Description("float")]
        public decimal chk_Tutar { get; set; } 
        [Description("uniqueidentifier")]
        public Guid chk_Alc_uid { get; set; } 
        [Description("datetime")]
        public DateTime chk_Alacakvade { get; set; } 
        /// <summary>
        /// Both Aciklama columns allow up to 80 characters and start null.
        /// </summary>
        [Description("nvarchar-80")]
        public string chk_Aciklama1 { get; set; }
        [Description("nvarchar-80")]
        public string chk_Aciklama2 { get; set; }
        [Description("float")]
        public decimal chk_OrjBorcTutar { get; set; } 
        [Description("float")]
        public decimal chk_OrjAlacakTutar { get; set; } 
        /// <summary>
        /// This is held as a byte from 0 to 255, and no property here limits it further.
        /// </summary>
        [Description("tinyint")]
        public byte chk_HangiTutar { get; set; } 
    }
}
