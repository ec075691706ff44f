/*
 * Holds one journal line row as plain data. Each public auto-property stands for a column, and its
 * Description attribute gives the SQL type as text, with nvarchar lengths after a dash. The class
 * adds no behaviour of its own and relies on what it inherits from MIKROBASE to read and write
 * rows. Every column carries the prefix fis_. The block up to fis_special3 matches the one in
 * CARI_HESAP_YETKILILERI and MUHASEBE_HESAP_PLANI, and the line's own columns run from fis_firmano
 * to fis_HareketGrupKodu2.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using TeldaRia;
using static TeldaRia.enumarations;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Row of the ERP's journal lines table (MUHASEBE_FISLERI) whatever the ERP version: the key of versions 15 and later (fis_Guid), the columns of the V15 layout and the later columns the modules set. Reading, inserting and updating go through MIKROBASE, which takes the table name from
    /// the class name and the column list from the live table, so columns a version lacks are left out.
    /// </summary>
    public class MUHASEBE_FISLERI : MIKROBASE
    {
        /// <summary>
        /// No property has an initializer, so a new instance has null strings, zero numbers, false
        /// flags and DateTime.MinValue dates. DateTime.MinValue lies below the SQL datetime range,
        /// so every datetime column needs a value before a write.
        /// </summary>
        public MUHASEBE_FISLERI() : base()
        {
        }

        /// <summary>
        /// The asterisk is the only difference from the plain uniqueidentifier tag on
        /// fis_ticari_uid, so it is what tells fis_Guid apart from the other Guid column.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid fis_Guid { get; set; }
        [Description("int")]
        public int fis_RECno { get; set; }
        [Description("int")]
        public int fis_RECid_DBCno { get; set; }
        [Description("int")]
        public int fis_RECid_RECno { get; set; }
        [Description("int")]
        public int fis_SpecRECno { get; set; }
        [Description("bit")]
        public bool fis_iptal { get; set; }
        [Description("int")]
        public int fis_fileid { get; set; }
        [Description("bit")]
        public bool fis_hidden { get; set; }
        [Description("bit")]
        public bool fis_kilitli { get; set; }
        [Description("bit")]
        public bool fis_degisti { get; set; }
        [Description("int")]
        public int fis_checksum { get; set; }
        [Description("int")]
        public int fis_create_user { get; set; }
        [Description("datetime")]
        public System.DateTime fis_create_date { get; set; }
        [Description("int")]
        public int fis_lastup_user { get; set; }
        [Description("datetime")]
        public System.DateTime fis_lastup_date { get; set; }
        [Description("nvarchar-4")]
        public string fis_special1 { get; set; }
        [Description("nvarchar-4")]
        public string fis_special2 { get; set; }
        [Description("nvarchar-4")]
        public string fis_special3 { get; set; }
        /// <summary>
        /// fis_firmano, fis_subeno and fis_maliyil are plain 32-bit ints matching their int tags,
        /// so they cover the column range exactly.
        /// </summary>
        [Description("int")]
        public int fis_firmano { get; set; }
        [Description("int")]
        public int fis_subeno { get; set; }
        [Description("int")]
        public int fis_maliyil { get; set; }
        [Description("datetime")]
        public System.DateTime fis_tarih { get; set; }
        [Description("int")]
        public int fis_sira_no { get; set; }
        /// <summary>
        /// tinyint columns map to byte, so the type itself limits their values to 0 to 255.
        /// </summary>
        [Description("tinyint")]
        public byte fis_tur { get; set; }
        [Description("nvarchar-25")]
        public string fis_hesap_kod { get; set; }
        [Description("int")]
        public int fis_satir_no { get; set; }
        /// <summary>
        /// At 127 characters this is the longest text column of the row; the string property does
        /// not enforce that length.
        /// </summary>
        [Description("nvarchar-127")]
        public string fis_aciklama1 { get; set; }
        /// <summary>
        /// The seven columns fis_meblag0 to fis_meblag6 are tagged float but held as decimal.
        /// Decimal keeps about 28 significant digits where float keeps about 15, but decimal stops
        /// near 7.9×10^28 while float reaches about 1.8×10^308.
        /// </summary>
        [Description("float")]
        public decimal fis_meblag0 { get; set; }
        [Description("float")]
        public decimal fis_meblag1 { get; set; }
        [Description("float")]
        public decimal fis_meblag2 { get; set; }
        [Description("float")]
        public decimal fis_meblag3 { get; set; }
        [Description("float")]
        public decimal fis_meblag4 { get; set; }
        [Description("float")]
        public decimal fis_meblag5 { get; set; }
        [Description("float")]
        public decimal fis_meblag6 { get; set; }
        [Description("nvarchar-25")]
        public string fis_sorumluluk_kodu { get; set; }
        [Description("tinyint")]
        public byte fis_ticari_tip { get; set; }
        [Description("int")]
        public int fis_ticari_DBCno { get; set; }
        [Description("int")]
        public int fis_ticari_RECno { get; set; }
        [Description("bit")]
        public bool fis_kurfarkifl { get; set; }
        [Description("tinyint")]
        public byte fis_ticari_evraktip { get; set; }
        [Description("nvarchar-6")]
        public string fis_tic_evrak_seri { get; set; }
        [Description("int")]
        public int fis_tic_evrak_sira { get; set; }
        [Description("nvarchar-20")]
        public string fis_tic_belgeno { get; set; }
        [Description("datetime")]
        public System.DateTime fis_tic_belgetarihi { get; set; }
        [Description("int")]
        public int fis_yevmiye_no { get; set; }
        [Description("int")]
        public int fis_katagori { get; set; }
        [Description("int")]
        public int fis_evrak_DBCno { get; set; }
        [Description("tinyint")]
        public byte fis_fmahsup_tipi { get; set; }
        [Description("nvarchar-25")]
        public string fis_fozelmahkod { get; set; }
        [Description("nvarchar-4")]
        public string fis_grupkodu { get; set; }
        [Description("tinyint")]
        public byte fis_aktif_pasif { get; set; }
        [Description("nvarchar-25")]
        public string fis_proje_kodu { get; set; }
        /// <summary>
        /// This is a second uniqueidentifier column, tagged without the asterisk, so it is held as
        /// a Guid but not marked like fis_Guid.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid fis_ticari_uid { get; set; }
        /// <summary>
        /// fis_HareketGrupKodu1 and fis_HareketGrupKodu2 each allow 25 characters, like
        /// fis_hesap_kod, fis_proje_kodu and fis_sorumluluk_kodu.
        /// </summary>
        [Description("nvarchar-25")]
        public string fis_HareketGrupKodu1 { get; set; }
        [Description("nvarchar-25")]
        public string fis_HareketGrupKodu2 { get; set; }
    }
}
