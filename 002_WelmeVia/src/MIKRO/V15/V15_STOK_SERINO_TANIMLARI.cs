/*
 * Holds one record as plain settable properties. Each property carries a DescriptionAttribute
 * whose text names a column type: int, int*, bit, datetime, tinyint, float, or nvarchar with a
 * number after a hyphen. The tag is the only metadata on a property, and it can be read through
 * System.ComponentModel, for example TypeDescriptor or reflection on DescriptionAttribute. Nothing
 * in this class reads, checks or converts values, and it adds no behaviour to MIKROBASE. Anything
 * that fills or stores these values therefore has to go by the tag text and the exact property
 * names.
 */
using System.ComponentModel;
using System;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// Every member is a public auto-property with no logic in its getter or setter. Setting one
    /// never changes another property or calls into the base class.
    /// </summary>
    public class V15_STOK_SERINO_TANIMLARI : MIKROBASE
    {
        /// <summary>
        /// Only this first property carries int* instead of int. The star is part of the tag text,
        /// so an exact comparison with "int" does not match it.
        /// </summary>
        [Description("int*")]
        public System.Int32 chz_RECno { get; set; }
        [Description("int")]
        public System.Int32 chz_RECid_DBCno { get; set; }
        [Description("int")]
        public System.Int32 chz_RECid_RECno { get; set; }
        [Description("int")]
        public System.Int32 chz_Spec_Rec_no { get; set; }
        /// <summary>
        /// Each bit tag sits on a Boolean, so a flag that was never set reads false rather than
        /// null.
        /// </summary>
        [Description("bit")]
        public System.Boolean chz_iptal { get; set; }
        [Description("int")]
        public System.Int32 chz_fileid { get; set; }
        [Description("bit")]
        public System.Boolean chz_hidden { get; set; }
        [Description("bit")]
        public System.Boolean chz_kilitli { get; set; }
        [Description("bit")]
        public System.Boolean chz_degisti { get; set; }
        [Description("int")]
        public System.Int32 chz_checksum { get; set; }
        [Description("int")]
        public System.Int32 chz_create_user { get; set; }
        /// <summary>
        /// DateTime is a value type, so a date that was never assigned holds DateTime.MinValue, not
        /// null. Telling "no date" apart means checking for that value.
        /// </summary>
        [Description("datetime")]
        public System.DateTime chz_create_date { get; set; }
        [Description("int")]
        public System.Int32 chz_lastup_user { get; set; }
        [Description("datetime")]
        public System.DateTime chz_lastup_date { get; set; }
        /// <summary>
        /// The number after the hyphen (4 here, 25 and 80 below) lives only in the tag. The setter
        /// accepts a string of any length, and an unset string stays null.
        /// </summary>
        [Description("nvarchar-4")]
        public System.String chz_special1 { get; set; }
        [Description("nvarchar-4")]
        public System.String chz_special2 { get; set; }
        [Description("nvarchar-4")]
        public System.String chz_special3 { get; set; }
        [Description("nvarchar-25")]
        public System.String chz_serino { get; set; }
        [Description("nvarchar-25")]
        public System.String chz_stok_kodu { get; set; }
        [Description("nvarchar-25")]
        public System.String chz_grup_kodu { get; set; }
        [Description("nvarchar-25")]
        public System.String chz_Tuktckodu { get; set; }
        [Description("datetime")]
        public System.DateTime chz_GrnBasTarihi { get; set; }
        [Description("datetime")]
        public System.DateTime chz_GrnBitTarihi { get; set; }
        [Description("nvarchar-80")]
        public System.String chz_aciklama1 { get; set; }
        [Description("nvarchar-80")]
        public System.String chz_aciklama2 { get; set; }
        [Description("nvarchar-80")]
        public System.String chz_aciklama3 { get; set; }
        [Description("datetime")]
        public System.DateTime chz_al_tarih { get; set; }
        [Description("nvarchar-6")]
        public System.String chz_al_evr_seri { get; set; }
        [Description("int")]
        public System.Int32 chz_al_evr_sira { get; set; }
        [Description("nvarchar-25")]
        public System.String chz_al_cari_kodu { get; set; }
        [Description("datetime")]
        public System.DateTime chz_al_wd_tarih { get; set; }
        [Description("nvarchar-6")]
        public System.String chz_al_wd_evr_seri { get; set; }
        [Description("int")]
        public System.Int32 chz_al_wd_evr_sira { get; set; }
        [Description("datetime")]
        public System.DateTime chz_st_tarih { get; set; }
        [Description("nvarchar-6")]
        public System.String chz_st_evr_seri { get; set; }
        [Description("int")]
        public System.Int32 chz_st_evr_sira { get; set; }
        [Description("nvarchar-25")]
        public System.String chz_st_cari_kodu { get; set; }
        [Description("datetime")]
        public System.DateTime chz_st_wd_tarih { get; set; }
        [Description("nvarchar-6")]
        public System.String chz_st_wd_evr_seri { get; set; }
        [Description("int")]
        public System.Int32 chz_st_wd_evr_sira { get; set; }
        /// <summary>
        /// The seven properties tagged float from here on are declared as Decimal. Code going by
        /// the tag sees float, while the value held in memory is a decimal.
        /// </summary>
        [Description("float")]
        public System.Decimal chz_brut_fiati { get; set; }
        [Description("float")]
        public System.Decimal chz_al_fiati_ana { get; set; }
        [Description("float")]
        public System.Decimal chz_al_fiati_alt { get; set; }
        [Description("float")]
        public System.Decimal chz_al_fiati_orj { get; set; }
        [Description("float")]
        public System.Decimal chz_st_fiati_ana { get; set; }
        [Description("float")]
        public System.Decimal chz_st_fiati_alt { get; set; }
        [Description("float")]
        public System.Decimal chz_st_fiati_orj { get; set; }
        [Description("bit")]
        public System.Boolean chz_parca_garantisi { get; set; }
        [Description("nvarchar-25")]
        public System.String chz_parca_serino { get; set; }
        [Description("datetime")]
        public System.DateTime chz_parca_garanti_baslangic { get; set; }
        [Description("datetime")]
        public System.DateTime chz_parca_garanti_bitis { get; set; }
        /// <summary>
        /// Each tinyint tag sits on a Byte, which holds 0 to 255. An int value needs an explicit
        /// cast to be assigned.
        /// </summary>
        [Description("tinyint")]
        public System.Byte chz_makina_tipi { get; set; }
        [Description("nvarchar-4")]
        public System.String chz_model_yili { get; set; }
        [Description("datetime")]
        public System.DateTime chz_kiraya_acilma_tarihi { get; set; }
        [Description("datetime")]
        public System.DateTime chz_musteri_garanti_baslangic { get; set; }
        [Description("datetime")]
        public System.DateTime chz_musteri_garanti_bitis { get; set; }
        [Description("nvarchar-25")]
        public System.String chz_demirbas_kodu { get; set; }
        [Description("datetime")]
        public System.DateTime chz_tescil_tarihi { get; set; }
        [Description("tinyint")]
        public System.Byte chz_bakim_tipi { get; set; }
        [Description("datetime")]
        public System.DateTime chz_bakim_tarihi { get; set; }
        [Description("int")]
        public System.Int32 chz_ara_bakim_sayisi { get; set; }
        [Description("tinyint")]
        public System.Byte chz_bakim_peryodu { get; set; }
        /// <summary>
        /// The empty constructor leaves every property at its CLR default: 0 for numbers, false for
        /// flags, null for strings and DateTime.MinValue for dates.
        /// </summary>
        public V15_STOK_SERINO_TANIMLARI()
        {

        }
    }
}
