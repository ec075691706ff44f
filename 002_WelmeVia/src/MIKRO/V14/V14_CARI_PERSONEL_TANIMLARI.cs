/*
 * Holds one record as public auto-properties deriving from MIKROBASE, each tagged with a column
 * type through a Description attribute, and does no work itself. After the shared block
 * (cari_per_RECno to cari_per_special3) come text codes, two tinyint fields, five numbered
 * nvarchar-40 fields, a bank group and a run of float-tagged numbers, many of them in numbered
 * pairs. Values move only through the getters and setters, and the class enforces no rule on any
 * of them.
 */
using System;

namespace WelmeVia.MIKRO.V14
{
    public class V14_CARI_PERSONEL_TANIMLARI : MIKROBASE
    {
        /// <summary>
        /// Tagged int*, like the first property of each sibling class. Every other int in this
        /// class is plain int.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int cari_per_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int cari_per_RECid_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int cari_per_RECid_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int cari_per_SpecRECno { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool cari_per_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int cari_per_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool cari_per_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool cari_per_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool cari_per_degisti { get; set; }

        [System.ComponentModel.Description("int")]
        public int cari_per_checksum { get; set; }

        [System.ComponentModel.Description("int")]
        public int cari_per_create_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime cari_per_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int cari_per_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime cari_per_lastup_date { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string cari_per_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string cari_per_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string cari_per_special3 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string cari_per_kod { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string cari_per_adi { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string cari_per_soyadi { get; set; }

        /// <summary>
        /// Both tinyint fields are bytes, so values run from 0 to 255, and they read 0 when nothing
        /// is set.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte cari_per_tip { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte cari_per_doviz_cinsi { get; set; }

        /// <summary>
        /// cari_per_muhkod0 through cari_per_muhkod4 are five fields of the same shape numbered
        /// from 0, not 1. A lookup over them by name needs indexes 0 to 4.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string cari_per_muhkod0 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string cari_per_muhkod1 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string cari_per_muhkod2 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string cari_per_muhkod3 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string cari_per_muhkod4 { get; set; }

        /// <summary>
        /// The four banka fields carry nvarchar tags of 4, 8, 3 and 30. Like every string here,
        /// they accept longer values without complaint.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string cari_per_banka_tcmb_kod { get; set; }

        [System.ComponentModel.Description("nvarchar-8")]
        public string cari_per_banka_tcmb_subekod { get; set; }

        [System.ComponentModel.Description("nvarchar-3")]
        public string cari_per_banka_tcmb_ilkod { get; set; }

        [System.ComponentModel.Description("nvarchar-30")]
        public string cari_per_banka_hesapno { get; set; }

        /// <summary>
        /// Columns tagged float are held as decimal, not double. An explicit cast is needed
        /// whenever a double is assigned, and casting a double beyond decimal's range of about 7.9
        /// × 10^28 throws OverflowException.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cari_per_prim_adet { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cari_per_prim_yuzde { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cari_per_prim_carpani { get; set; }

        /// <summary>
        /// The basmprimcirotav and basmprimyuz fields alternate as numbered pairs 1 to 5, so pair n
        /// is cari_per_basmprimcirotavn followed by cari_per_basmprimyuzn. Adding a sixth pair
        /// means adding both properties.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cari_per_basmprimcirotav1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cari_per_basmprimyuz1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cari_per_basmprimcirotav2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cari_per_basmprimyuz2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cari_per_basmprimcirotav3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cari_per_basmprimyuz3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cari_per_basmprimcirotav4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cari_per_basmprimyuz4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cari_per_basmprimcirotav5 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cari_per_basmprimyuz5 { get; set; }

        [System.ComponentModel.Description("nvarchar-6")]
        public string cari_per_kasiyerkodu { get; set; }

        /// <summary>
        /// Tagged nvarchar-127, the widest text tag in this class. The value is stored and returned
        /// exactly as assigned.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string cari_per_kasiyersifresi { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string cari_per_kasiyerAmiri { get; set; }

        /// <summary>
        /// cari_per_userno and cari_per_depono are plain ints that read 0 when unset, so an
        /// explicit 0 cannot be told apart from a value never assigned.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int cari_per_userno { get; set; }

        [System.ComponentModel.Description("int")]
        public int cari_per_depono { get; set; }

        [System.ComponentModel.Description("nvarchar-15")]
        public string cari_per_cepno { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string cari_per_mail { get; set; }

        /// <summary>
        /// This name lacks the per_ segment that every other property in the class carries, so
        /// matching properties by the cari_per_ prefix does not pick it up.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string cari_takvim_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-15")]
        public string cari_per_kasiyerfirmaid { get; set; }
    }
}
