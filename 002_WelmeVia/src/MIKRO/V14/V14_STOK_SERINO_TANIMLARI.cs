/*
 * Defines a plain data class whose public auto-properties each pair a CLR type with a Description
 * attribute string naming a SQL Server column type, such as "int", "bit", "datetime" or
 * "nvarchar-25". The only constructor is empty and the class computes nothing, so a new instance
 * holds null strings, zero numbers, false flags and DateTime.MinValue dates until a caller sets
 * them.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V14
{
    public class V14_STOK_SERINO_TANIMLARI : MIKROBASE
    {
        public V14_STOK_SERINO_TANIMLARI() { }

        /// <summary>
        /// Only this first property carries "int*" rather than "int". The asterisk is part of the
        /// attribute string as written, and the property itself is an ordinary settable int.
        /// </summary>
        [Description("int*")]
        public int chz_RECno { get; set; }
        [Description("int")]
        public int chz_RECid_DBCno { get; set; }
        [Description("int")]
        public int chz_RECid_RECno { get; set; }
        [Description("int")]
        public int chz_Spec_Rec_no { get; set; }
        [Description("bit")]
        public bool chz_iptal { get; set; }
        [Description("int")]
        public int chz_fileid { get; set; }
        [Description("bit")]
        public bool chz_hidden { get; set; }
        [Description("bit")]
        public bool chz_kilitli { get; set; }
        [Description("bit")]
        public bool chz_degisti { get; set; }
        [Description("int")]
        public int chz_checksum { get; set; }
        [Description("int")]
        public int chz_create_user { get; set; }
        /// <summary>
        /// DateTime is a value type, so these date properties can never be null. An unset date
        /// stays DateTime.MinValue, and a caller has to tell that apart from a real date.
        /// </summary>
        [Description("datetime")]
        public DateTime chz_create_date { get; set; }
        [Description("int")]
        public int chz_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime chz_lastup_date { get; set; }
        /// <summary>
        /// The number after the hyphen gives a length, here 4. The setter still stores a string of
        /// any length, so keeping within the described size is left to whoever fills the instance.
        /// </summary>
        [Description("nvarchar-4")]
        public string chz_special1 { get; set; }
        [Description("nvarchar-4")]
        public string chz_special2 { get; set; }
        [Description("nvarchar-4")]
        public string chz_special3 { get; set; }
        [Description("nvarchar-25")]
        public string chz_serino { get; set; }
        [Description("nvarchar-25")]
        public string chz_stok_kodu { get; set; }
        [Description("nvarchar-25")]
        public string chz_grup_kodu { get; set; }
        [Description("nvarchar-25")]
        public string chz_Tuktckodu { get; set; }
        [Description("datetime")]
        public DateTime chz_GrnBasTarihi { get; set; }
        [Description("datetime")]
        public DateTime chz_GrnBitTarihi { get; set; }
        [Description("nvarchar-80")]
        public string chz_aciklama1 { get; set; }
        [Description("nvarchar-80")]
        public string chz_aciklama2 { get; set; }
        [Description("nvarchar-80")]
        public string chz_aciklama3 { get; set; }
        [Description("datetime")]
        public DateTime chz_al_tarih { get; set; }
        /// <summary>
        /// Properties with the al_ and st_ prefixes come in parallel sets. Each set has a date, an
        /// nvarchar-6 series and an int sequence, and the plain al_ and st_ sets each add a cari
        /// code.
        /// </summary>
        [Description("nvarchar-6")]
        public string chz_al_evr_seri { get; set; }
        [Description("int")]
        public int chz_al_evr_sira { get; set; }
        [Description("nvarchar-25")]
        public string chz_al_cari_kodu { get; set; }
        [Description("datetime")]
        public DateTime chz_al_wd_tarih { get; set; }
        [Description("nvarchar-6")]
        public string chz_al_wd_evr_seri { get; set; }
        [Description("int")]
        public int chz_al_wd_evr_sira { get; set; }
        [Description("datetime")]
        public DateTime chz_st_tarih { get; set; }
        [Description("nvarchar-6")]
        public string chz_st_evr_seri { get; set; }
        [Description("int")]
        public int chz_st_evr_sira { get; set; }
        [Description("nvarchar-25")]
        public string chz_st_cari_kodu { get; set; }
        [Description("datetime")]
        public DateTime chz_st_wd_tarih { get; set; }
        [Description("nvarchar-6")]
        public string chz_st_wd_evr_seri { get; set; }
        [Description("int")]
        public int chz_st_wd_evr_sira { get; set; }
        /// <summary>
        /// These seven price properties are described as float but typed decimal. Decimal keeps
        /// exact base-10 digits, and its largest value is about 7.9 × 10^28.
        /// </summary>
        [Description("float")]
        public decimal chz_brut_fiati { get; set; }
        [Description("float")]
        public decimal chz_al_fiati_ana { get; set; }
        [Description("float")]
        public decimal chz_al_fiati_alt { get; set; }
        [Description("float")]
        public decimal chz_al_fiati_orj { get; set; }
        [Description("float")]
        public decimal chz_st_fiati_ana { get; set; }
        [Description("float")]
        public decimal chz_st_fiati_alt { get; set; }
        [Description("float")]
        public decimal chz_st_fiati_orj { get; set; }
        /// <summary>
        /// The last four properties form their own group of a flag, a serial string and start and
        /// end dates. Nothing in the class ties the flag to whether the dates are set.
        /// </summary>
        [Description("bit")]
        public bool chz_parca_garantisi { get; set; }
        [Description("nvarchar-25")]
        public string chz_parca_serino { get; set; }
        [Description("datetime")]
        public DateTime chz_parca_garanti_baslangic { get; set; }
        [Description("datetime")]
        public DateTime chz_parca_garanti_bitis { get; set; }
    }
}
