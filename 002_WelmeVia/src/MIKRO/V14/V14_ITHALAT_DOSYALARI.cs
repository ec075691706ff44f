/*
 * Holds one row's worth of values as a flat set of public auto-properties on a MIKROBASE subclass,
 * each tagged with a Description string written in SQL Server type names (int, bit, tinyint,
 * datetime, nvarchar). The class has no behaviour of its own: its only constructor is empty and no
 * member validates, converts or reads the tags. The tags are metadata for whatever code inspects
 * the properties through reflection or TypeDescriptor. The leading block from ith_RECno to
 * ith_special3 repeats, under other prefixes, in the other classes of this namespace.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V14
{
    /// <summary>
    /// Members are declared in a fixed order. Reflection over the type, as with Type.GetProperties,
    /// is not guaranteed to return them in that order, so code that needs the order cannot rely on
    /// it.
    /// </summary>
    public class V14_ITHALAT_DOSYALARI : MIKROBASE
    {
        /// <summary>
        /// Nothing is assigned here, so a new instance starts with every string null, every int and
        /// byte 0, every bool false and every DateTime at DateTime.MinValue.
        /// </summary>
        public V14_ITHALAT_DOSYALARI() { }

        /// <summary>
        /// Only this first property in the class carries the "int*" tag; every other int is tagged
        /// plain "int". Code that reads the tag text can single it out by that asterisk.
        /// </summary>
        [Description("int*")]
        public int ith_RECno { get; set; }

        [Description("int")]
        public int ith_RECid_DBCno { get; set; }

        [Description("int")]
        public int ith_RECid_RECno { get; set; }

        [Description("int")]
        public int ith_SpecRecNo { get; set; }

        [Description("bit")]
        public bool ith_iptal { get; set; }

        [Description("int")]
        public int ith_fileid { get; set; }

        [Description("bit")]
        public bool ith_hidden { get; set; }

        [Description("bit")]
        public bool ith_kilitli { get; set; }

        [Description("bit")]
        public bool ith_degisti { get; set; }

        [Description("int")]
        public int ith_checksum { get; set; }

        [Description("int")]
        public int ith_create_user { get; set; }

        /// <summary>
        /// DateTime is a non-nullable value type, so this property and the other datetime
        /// properties can never hold a null. An unset one reads as DateTime.MinValue.
        /// </summary>
        [Description("datetime")]
        public DateTime ith_create_date { get; set; }

        [Description("int")]
        public int ith_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime ith_lastup_date { get; set; }

        /// <summary>
        /// The number after "nvarchar-" is only part of the attribute text. A setter accepts a
        /// string of any length, so nothing in the class stops a value longer than that number from
        /// being assigned.
        /// </summary>
        [Description("nvarchar-4")]
        public string ith_special1 { get; set; }

        [Description("nvarchar-4")]
        public string ith_special2 { get; set; }

        [Description("nvarchar-4")]
        public string ith_special3 { get; set; }

        [Description("int")]
        public int ith_firmano { get; set; }

        [Description("int")]
        public int ith_subeno { get; set; }

        [Description("nvarchar-25")]
        public string ith_kodu { get; set; }

        [Description("nvarchar-40")]
        public string ith_ismi { get; set; }

        [Description("nvarchar-25")]
        public string ith_satici { get; set; }

        /// <summary>
        /// Properties tagged "tinyint" are bytes, so they only hold 0 to 255. Assigning a larger
        /// int needs an explicit cast, which keeps only the low 8 bits unless it is checked; for
        /// example, (byte)300 gives 44.
        /// </summary>
        [Description("tinyint")]
        public byte ith_ulketipi { get; set; }

        [Description("nvarchar-4")]
        public string ith_ulkekodu { get; set; }

        [Description("nvarchar-4")]
        public string ith_gumrukkodu { get; set; }

        [Description("tinyint")]
        public byte ith_teslimsekli { get; set; }

        [Description("tinyint")]
        public byte ith_odemesekli { get; set; }

        [Description("tinyint")]
        public byte ith_carigrupno { get; set; }

        [Description("tinyint")]
        public byte ith_dovizcinsi { get; set; }

        [Description("nvarchar-25")]
        public string ith_Araci_Banka { get; set; }

        [Description("datetime")]
        public DateTime ith_GGB_tarihi { get; set; }

        [Description("nvarchar-30")]
        public string ith_GGB_no { get; set; }

        [Description("tinyint")]
        public byte ith_tasimasekli { get; set; }

        [Description("nvarchar-20")]
        public string ith_vasitano { get; set; }

        [Description("nvarchar-25")]
        public string ith_nakliyeci { get; set; }

        [Description("nvarchar-25")]
        public string ith_gumrukmusaviri { get; set; }

        /// <summary>
        /// There are ten numbered string properties in this run, ith_MuhKodu_1 through
        /// ith_MuhKodu_10. Each is separate, with no array or indexer over them.
        /// </summary>
        [Description("nvarchar-40")]
        public string ith_MuhKodu_1 { get; set; }

        [Description("nvarchar-40")]
        public string ith_MuhKodu_2 { get; set; }

        [Description("nvarchar-40")]
        public string ith_MuhKodu_3 { get; set; }

        [Description("nvarchar-40")]
        public string ith_MuhKodu_4 { get; set; }

        [Description("nvarchar-40")]
        public string ith_MuhKodu_5 { get; set; }

        [Description("nvarchar-40")]
        public string ith_MuhKodu_6 { get; set; }

        [Description("nvarchar-40")]
        public string ith_MuhKodu_7 { get; set; }

        [Description("nvarchar-40")]
        public string ith_MuhKodu_8 { get; set; }

        [Description("nvarchar-40")]
        public string ith_MuhKodu_9 { get; set; }

        [Description("nvarchar-40")]
        public string ith_MuhKodu_10 { get; set; }

        /// <summary>
        /// This run has nine properties named ith_MalDagitimSekli1 through ith_MalDagitimSekli9,
        /// but the tenth is named ith_MalDagitimSek10. Code that builds names as
        /// "ith_MalDagitimSekli" plus a number would find no property for 10.
        /// </summary>
        [Description("tinyint")]
        public byte ith_MalDagitimSekli1 { get; set; }

        [Description("tinyint")]
        public byte ith_MalDagitimSekli2 { get; set; }

        [Description("tinyint")]
        public byte ith_MalDagitimSekli3 { get; set; }

        [Description("tinyint")]
        public byte ith_MalDagitimSekli4 { get; set; }

        [Description("tinyint")]
        public byte ith_MalDagitimSekli5 { get; set; }

        [Description("tinyint")]
        public byte ith_MalDagitimSekli6 { get; set; }

        [Description("tinyint")]
        public byte ith_MalDagitimSekli7 { get; set; }

        [Description("tinyint")]
        public byte ith_MalDagitimSekli8 { get; set; }

        [Description("tinyint")]
        public byte ith_MalDagitimSekli9 { get; set; }

        [Description("tinyint")]
        public byte ith_MalDagitimSek10 { get; set; }

        [Description("nvarchar-25")]
        public string ith_MuhGrupKodu { get; set; }

        [Description("nvarchar-40")]
        public string ith_MalBedeliMuhKodu { get; set; }

        [Description("tinyint")]
        public byte ith_Mense_ulketipi { get; set; }

        [Description("nvarchar-4")]
        public string ith_Mense_ulkekodu { get; set; }

        [Description("nvarchar-25")]
        public string ith_Araci_CariKodu { get; set; }

        [Description("nvarchar-25")]
        public string ith_Akreditif { get; set; }

        /// <summary>
        /// This bool is separate from ith_kilitli above. Nothing in the class keeps the two in
        /// step, so setting one leaves the other as it was.
        /// </summary>
        [Description("bit")]
        public bool ith_kilitli_fl { get; set; }

    }
}
