/*
 * Represents one row of CARI_PERSONEL_TANIMLARI in the V17 layout. The bookkeeping columns come
 * first, with nvarchar-127 special fields, then the program-tracking columns (MainProgramNo
 * through Hash) that the V16 classes shown here lack, and then the table's own fields. Types
 * follow the Description text by the same rule as elsewhere: float to decimal, tinyint to byte,
 * bit to bool and datetime to DateTime. The class holds data only, so reading, writing and copying
 * values all take place outside it.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Row of the CARI_PERSONEL_TANIMLARI table in ERP version 17: the columns of the Ortak CARI_PERSONEL_TANIMLARI class
    /// that this version holds, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V17_CARI_PERSONEL_TANIMLARI : MIKROBASE
    {
        /// <summary>
        /// Adds nothing to the MIKROBASE constructor. Unassigned properties keep their type
        /// defaults, such as null for strings and zero for the decimal bonus columns.
        /// </summary>
        public V17_CARI_PERSONEL_TANIMLARI() : base()
        {
        }

        /// <summary>
        /// The asterisk marks this Guid alone among the columns here, as in the other row classes.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid cari_per_Guid { get; set; }

        [Description("int")]
        public int cari_per_DBCno { get; set; }

        [Description("int")]
        public int cari_per_SpecRECno { get; set; }

        [Description("bit")]
        public bool cari_per_iptal { get; set; }

        [Description("int")]
        public int cari_per_fileid { get; set; }

        [Description("bit")]
        public bool cari_per_hidden { get; set; }

        [Description("bit")]
        public bool cari_per_kilitli { get; set; }

        [Description("bit")]
        public bool cari_per_degisti { get; set; }

        [Description("int")]
        public int cari_per_checksum { get; set; }

        [Description("int")]
        public int cari_per_create_user { get; set; }

        [Description("datetime")]
        public DateTime cari_per_create_date { get; set; }

        [Description("int")]
        public int cari_per_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime cari_per_lastup_date { get; set; }

        /// <summary>
        /// The special columns are nvarchar-127 in V17 against nvarchar-4 in the V16 classes, so a
        /// length check driven by the Description allows 127 characters here.
        /// </summary>
        [Description("nvarchar-127")]
        public string cari_per_special1 { get; set; }

        [Description("nvarchar-127")]
        public string cari_per_special2 { get; set; }

        [Description("nvarchar-127")]
        public string cari_per_special3 { get; set; }

        /// <summary>
        /// MainProgramNo through Hash repeat with identical types in every V17 class shown here.
        /// Only the column prefix differs.
        /// </summary>
        [Description("int")]
        public int cari_per_MainProgramNo { get; set; }

        [Description("nvarchar-10")]
        public string cari_per_VersionNo { get; set; }

        [Description("nvarchar-10")]
        public string cari_per_MenuNo { get; set; }

        [Description("nvarchar-40")]
        public string cari_per_MikroSpecial1 { get; set; }

        [Description("nvarchar-40")]
        public string cari_per_MikroSpecial2 { get; set; }

        [Description("nvarchar-40")]
        public string cari_per_MikroSpecial3 { get; set; }

        [Description("tinyint")]
        public byte cari_per_ExternalProgramType { get; set; }

        [Description("nvarchar-127")]
        public string cari_per_ExternalProgramId { get; set; }

        [Description("int")]
        public int cari_per_Hash { get; set; }

        [Description("nvarchar-25")]
        public string cari_per_kod { get; set; }

        [Description("nvarchar-50")]
        public string cari_per_adi { get; set; }

        [Description("nvarchar-50")]
        public string cari_per_soyadi { get; set; }

        [Description("tinyint")]
        public byte cari_per_tip { get; set; }

        [Description("tinyint")]
        public byte cari_per_doviz_cinsi { get; set; }

        /// <summary>
        /// cari_per_muhkod0 to cari_per_muhkod4 are five parallel nvarchar-40 columns numbered from
        /// 0, unlike the basmprim pairs below, which are numbered 1 to 5.
        /// </summary>
        [Description("nvarchar-40")]
        public string cari_per_muhkod0 { get; set; }

        [Description("nvarchar-40")]
        public string cari_per_muhkod1 { get; set; }

        [Description("nvarchar-40")]
        public string cari_per_muhkod2 { get; set; }

        [Description("nvarchar-40")]
        public string cari_per_muhkod3 { get; set; }

        [Description("nvarchar-40")]
        public string cari_per_muhkod4 { get; set; }

        [Description("nvarchar-4")]
        public string cari_per_banka_tcmb_kod { get; set; }

        [Description("nvarchar-8")]
        public string cari_per_banka_tcmb_subekod { get; set; }

        [Description("nvarchar-3")]
        public string cari_per_banka_tcmb_ilkod { get; set; }

        [Description("nvarchar-30")]
        public string cari_per_banka_hesapno { get; set; }

        [Description("nvarchar-25")]
        public string cari_per_banka_swiftkodu { get; set; }

        [Description("float")]
        public decimal cari_per_prim_adet { get; set; }

        [Description("float")]
        public decimal cari_per_prim_yuzde { get; set; }

        [Description("float")]
        public decimal cari_per_prim_carpani { get; set; }

        /// <summary>
        /// The basmprimcirotav and basmprimyuz columns come in five numbered pairs, each held as
        /// two separate decimals. Nothing in the class ties a pair together, so code that uses them
        /// has to keep the numbers matched, for example cirotav3 with yuz3.
        /// </summary>
        [Description("float")]
        public decimal cari_per_basmprimcirotav1 { get; set; }

        [Description("float")]
        public decimal cari_per_basmprimyuz1 { get; set; }

        [Description("float")]
        public decimal cari_per_basmprimcirotav2 { get; set; }

        [Description("float")]
        public decimal cari_per_basmprimyuz2 { get; set; }

        [Description("float")]
        public decimal cari_per_basmprimcirotav3 { get; set; }

        [Description("float")]
        public decimal cari_per_basmprimyuz3 { get; set; }

        [Description("float")]
        public decimal cari_per_basmprimcirotav4 { get; set; }

        [Description("float")]
        public decimal cari_per_basmprimyuz4 { get; set; }

        [Description("float")]
        public decimal cari_per_basmprimcirotav5 { get; set; }

        [Description("float")]
        public decimal cari_per_basmprimyuz5 { get; set; }

        [Description("nvarchar-25")]
        public string cari_per_kasiyerkodu { get; set; }

        [Description("nvarchar-127")]
        public string cari_per_kasiyersifresi { get; set; }

        [Description("nvarchar-25")]
        public string cari_per_kasiyerAmiri { get; set; }

        [Description("int")]
        public int cari_per_userno { get; set; }

        [Description("int")]
        public int cari_per_depono { get; set; }

        [Description("nvarchar-15")]
        public string cari_per_cepno { get; set; }

        [Description("nvarchar-50")]
        public string cari_per_mail { get; set; }

        /// <summary>
        /// cari_takvim_kodu lacks the cari_per_ prefix that every other column here carries. A copy
        /// by name has to use this exact spelling.
        /// </summary>
        [Description("nvarchar-4")]
        public string cari_takvim_kodu { get; set; }

        [Description("nvarchar-15")]
        public string cari_per_kasiyerfirmaid { get; set; }

        [Description("nvarchar-80")]
        public string cari_per_KEP_adresi { get; set; }

        /// <summary>
        /// TcKimlikNo and PasaportNo are declared nvarchar-4000, far wider than the other strings
        /// in this class, so a length taken from the Description is 4000 for both.
        /// </summary>
        [Description("nvarchar-4000")]
        public string cari_per_TcKimlikNo { get; set; }

        [Description("nvarchar-4000")]
        public string cari_per_PasaportNo { get; set; }
    }
}
