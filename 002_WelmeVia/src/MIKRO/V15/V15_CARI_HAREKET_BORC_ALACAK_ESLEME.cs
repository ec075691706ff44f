/*
 * Declares V15_CARI_HAREKET_BORC_ALACAK_ESLEME, a MIKROBASE subclass of 30 chk_-prefixed
 * auto-properties with no behaviour, each tagged with its SQL Server column type. After the shared
 * seventeen-field header it sets out a Borc side and an Alc side in parallel. Each side has a DBid
 * int, a RECid int and a vade DateTime, with chk_Tutar between them and one Orj amount per side at
 * the end.
 */
namespace WelmeVia.MIKRO.V15
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel;
    using Newtonsoft.Json;
    
    public class V15_CARI_HAREKET_BORC_ALACAK_ESLEME : MIKROBASE
    {
        [Description("int*")]public int chk_RECno { get; set; }
        [Description("int")]public int chk_RECid_DBCno { get; set; }
        [Description("int")]public int chk_RECid_RECno { get; set; }
        [Description("int")]public int chk_SpecRECno { get; set; }
        [Description("bit")]public bool chk_iptal { get; set; }
        [Description("int")]public int chk_fileid { get; set; }
        [Description("bit")]public bool chk_hidden { get; set; }
        [Description("bit")]public bool chk_kilitli { get; set; }
        [Description("bit")]public bool chk_degisti { get; set; }
        [Description("int")]public int chk_checksum { get; set; }
        [Description("int")]public int chk_create_user { get; set; }
        [Description("datetime")]public DateTime chk_create_date { get; set; }
        [Description("int")]public int chk_lastup_user { get; set; }
        [Description("datetime")]public DateTime chk_lastup_date { get; set; }
        [Description("nvarchar-4")]public string chk_special1 { get; set; }
        [Description("nvarchar-4")]public string chk_special2 { get; set; }
        [Description("nvarchar-4")]public string chk_special3 { get; set; }
        /// <summary>
        /// chk_ChCinsi is a tinyint byte next to the nvarchar-25 chk_ChKodu, the same
        /// byte-plus-code shape as the hesap_cinsi/hesabi pairs in V15_BANKALAR.
        /// </summary>
        [Description("tinyint")]public byte chk_ChCinsi { get; set; }
        [Description("nvarchar-25")]public string chk_ChKodu { get; set; }
        [Description("int")]public int chk_BorcDBid { get; set; }
        [Description("int")]public int chk_BorcRECid { get; set; }
        [Description("datetime")]public DateTime chk_BorcVade { get; set; }
        /// <summary>
        /// chk_Tutar and both Orj amounts are tagged float but declared decimal, so an unset amount
        /// reads 0m.
        /// </summary>
        [Description("float")]public decimal chk_Tutar { get; set; }
        [Description("int")]public int chk_AlcDBid { get; set; }
        [Description("int")]public int chk_AlcRECid { get; set; }
        /// <summary>
        /// This one is spelled chk_Alacakvade, with a lower-case v, unlike chk_BorcVade on the
        /// other side.
        /// </summary>
        [Description("datetime")]public DateTime chk_Alacakvade { get; set; }
        /// <summary>
        /// Both Aciklama strings are nvarchar-80, the longest text length in this class.
        /// </summary>
        [Description("nvarchar-80")]public string chk_Aciklama1 { get; set; }
        [Description("nvarchar-80")]public string chk_Aciklama2 { get; set; }
        [Description("float")]public decimal chk_OrjBorcTutar { get; set; }
        [Description("float")]public decimal chk_OrjAlacakTutar { get; set; }
    }
}
