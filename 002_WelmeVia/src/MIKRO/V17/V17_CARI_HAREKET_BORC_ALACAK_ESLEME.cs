/*
 * Holds one chk_ row that pairs two Guid references, chk_Borc_uid and chk_Alc_uid, each with its
 * own DateTime column, alongside the amount chk_Tutar and two original amounts. Like the other
 * classes, it repeats the 25-column tracking block and only stores values through auto-properties.
 * chk_ChCinsi and chk_ChKodu follow as a tinyint and a 25-character text column, and
 * chk_HangiTutar is a tinyint with no narrower range enforced here.
 */
using System;

namespace WelmeVia.MIKRO.V17
{
    public class V17_CARI_HAREKET_BORC_ALACAK_ESLEME : MIKROBASE
    {
        /// <summary>
        /// After construction, chk_BorcVade and chk_Alacakvade both hold DateTime.MinValue, and the
        /// three amounts hold 0m.
        /// </summary>
        public V17_CARI_HAREKET_BORC_ALACAK_ESLEME()
        {
        }
        [System.ComponentModel.Description("uniqueidentifier*")]
        public Guid chk_Guid { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 chk_DBCno { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 chk_SpecRECno { get; set; }
        [System.ComponentModel.Description("bit")]
        public Boolean chk_iptal { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 chk_fileid { get; set; }
        [System.ComponentModel.Description("bit")]
        public Boolean chk_hidden { get; set; }
        [System.ComponentModel.Description("bit")]
        public Boolean chk_kilitli { get; set; }
        [System.ComponentModel.Description("bit")]
        public Boolean chk_degisti { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 chk_checksum { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 chk_create_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime chk_create_date { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 chk_lastup_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime chk_lastup_date { get; set; }
        [System.ComponentModel.Description("nvarchar-127")]
        public String chk_special1 { get; set; }
        [System.ComponentModel.Description("nvarchar-127")]
        public String chk_special2 { get; set; }
        [System.ComponentModel.Description("nvarchar-127")]
        public String chk_special3 { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 chk_MainProgramNo { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String chk_VersionNo { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String chk_MenuNo { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String chk_MikroSpecial1 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String chk_MikroSpecial2 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String chk_MikroSpecial3 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public Byte chk_ExternalProgramType { get; set; }
        [System.ComponentModel.Description("nvarchar-127")]
        public String chk_ExternalProgramId { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 chk_Hash { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public Byte chk_ChCinsi { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String chk_ChKodu { get; set; }
        /// <summary>
        /// chk_Borc_uid and chk_Alc_uid are tagged plain uniqueidentifier, without the asterisk
        /// that marks chk_Guid.
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid chk_Borc_uid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime chk_BorcVade { get; set; }
        /// <summary>
        /// chk_Tutar, chk_OrjBorcTutar and chk_OrjAlacakTutar are three separate Decimal columns,
        /// and none of them is computed from the others.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public Decimal chk_Tutar { get; set; }
        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid chk_Alc_uid { get; set; }
        /// <summary>
        /// chk_Alacakvade writes "vade" in lower case while chk_BorcVade capitalises it, so
        /// name-based matching must use each spelling exactly.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime chk_Alacakvade { get; set; }
        /// <summary>
        /// Both chk_Aciklama columns allow 80 characters, and nothing here enforces that limit.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-80")]
        public String chk_Aciklama1 { get; set; }
        [System.ComponentModel.Description("nvarchar-80")]
        public String chk_Aciklama2 { get; set; }
        [System.ComponentModel.Description("float")]
        public Decimal chk_OrjBorcTutar { get; set; }
        [System.ComponentModel.Description("float")]
        public Decimal chk_OrjAlacakTutar { get; set; }
        /// <summary>
        /// As a tinyint mapped to Byte, chk_HangiTutar holds 0 to 255; a larger literal fails to
        /// compile, and an unchecked cast wraps it.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public Byte chk_HangiTutar { get; set; }
    }
}
