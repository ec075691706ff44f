/*
 * Holds one row of a database table as a plain object. Each public auto-property stands for one
 * column, and a DescriptionAttribute on it records that column's SQL Server type as a string, such
 * as int, bit, datetime or nvarchar-40. The class has no logic of its own and derives from
 * MIKROBASE, so any reading or writing works through the property names and these tags by
 * reflection. Property types follow the tags: int maps to int, bit to bool, tinyint to byte,
 * datetime to DateTime, uniqueidentifier to Guid and nvarchar to string.
 */
using System;
using System.ComponentModel;


namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Every property name begins with ith_ and keeps its mixed casing as written, such as
    /// ith_SpecRecNo, ith_GGB_no and ith_Araci_Banka. Renaming one changes the name that any
    /// reflection-based reader sees.
    /// </summary>
    public class V16_ITHALAT_DOSYALARI : MIKROBASE
    {

        /// <summary>
        /// The constructor sets nothing, so a new instance starts with every string null, every
        /// number zero and every bool false. DateTime and Guid properties hold their type defaults
        /// until assigned.
        /// </summary>
        public V16_ITHALAT_DOSYALARI()
        {

        }


        /// <summary>
        /// The asterisk in this tag appears only on this leading Guid property of the class. The
        /// other tags carry either a bare type name or a type with a dash and a number.
        /// </summary>
        [Description("uniqueidentifier*")]
		public Guid ith_Guid { get; set; }

        /// <summary>
        /// Together with ith_Guid, the properties from ith_DBCno through ith_special3 follow the
        /// same sixteen-column layout, tags and order as the opening block of the other V16 classes
        /// shown here.
        /// </summary>
        [Description("int")]
		public int ith_DBCno { get; set; }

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
        /// Being a non-nullable DateTime, this property cannot hold a database NULL. Left
        /// unassigned, it holds DateTime.MinValue, which lies below the earliest value an SQL
        /// Server datetime column accepts.
        /// </summary>
        [Description("datetime")]
		public DateTime ith_create_date { get; set; }

        [Description("int")]
		public int ith_lastup_user { get; set; }

        [Description("datetime")]
		public DateTime ith_lastup_date { get; set; }

        /// <summary>
        /// The number after the dash in nvarchar tags lives only in the metadata string. The
        /// auto-property setter performs no length check, so a longer value is kept on the object
        /// unchanged.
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
        /// Tinyint columns map to byte, whose range of 0 to 255 matches tinyint exactly, so every
        /// column value fits the property.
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
        /// These are twenty separate nvarchar-40 properties, ith_MuhKodu_1 through ith_MuhKodu_20,
        /// rather than one collection. Code that handles them by index has to reach each one by its
        /// own name or through reflection.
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

        [Description("nvarchar-40")]
		public string ith_MuhKodu_11 { get; set; }

        [Description("nvarchar-40")]
		public string ith_MuhKodu_12 { get; set; }

        [Description("nvarchar-40")]
		public string ith_MuhKodu_13 { get; set; }

        [Description("nvarchar-40")]
		public string ith_MuhKodu_14 { get; set; }

        [Description("nvarchar-40")]
		public string ith_MuhKodu_15 { get; set; }

        [Description("nvarchar-40")]
		public string ith_MuhKodu_16 { get; set; }

        [Description("nvarchar-40")]
		public string ith_MuhKodu_17 { get; set; }

        [Description("nvarchar-40")]
		public string ith_MuhKodu_18 { get; set; }

        [Description("nvarchar-40")]
		public string ith_MuhKodu_19 { get; set; }

        [Description("nvarchar-40")]
		public string ith_MuhKodu_20 { get; set; }

        /// <summary>
        /// A run of twenty tinyint properties held as byte follows the twenty ith_MuhKodu_ strings.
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

        [Description("tinyint")]
		public byte ith_MalDagitimSekli11 { get; set; }

        [Description("tinyint")]
		public byte ith_MalDagitimSekli12 { get; set; }

        [Description("tinyint")]
		public byte ith_MalDagitimSekli13 { get; set; }

        [Description("tinyint")]
		public byte ith_MalDagitimSekli14 { get; set; }

        [Description("tinyint")]
		public byte ith_MalDagitimSekli15 { get; set; }

        [Description("tinyint")]
		public byte ith_MalDagitimSekli16 { get; set; }

        [Description("tinyint")]
		public byte ith_MalDagitimSekli17 { get; set; }

        [Description("tinyint")]
		public byte ith_MalDagitimSekli18 { get; set; }

        [Description("tinyint")]
		public byte ith_MalDagitimSekli19 { get; set; }

        [Description("tinyint")]
		public byte ith_MalDagitimSekli20 { get; set; }

        [Description("nvarchar-25")]
		public string ith_MuhGrupKodu { get; set; }

        [Description("nvarchar-40")]
		public string ith_MalBedeliMuhKodu { get; set; }

        /// <summary>
        /// ith_Mense_ulketipi and ith_Mense_ulkekodu repeat the byte-plus-nvarchar-4 shape of
        /// ith_ulketipi and ith_ulkekodu.
        /// </summary>
        [Description("tinyint")]
		public byte ith_Mense_ulketipi { get; set; }

        [Description("nvarchar-4")]
		public string ith_Mense_ulkekodu { get; set; }

        [Description("nvarchar-25")]
		public string ith_Araci_CariKodu { get; set; }

        [Description("nvarchar-25")]
		public string ith_Akreditif { get; set; }

        /// <summary>
        /// ith_kilitli_fl is a bit column separate from ith_kilitli, and assigning one leaves the
        /// other unchanged.
        /// </summary>
        [Description("bit")]
		public bool ith_kilitli_fl { get; set; }

        /// <summary>
        /// Like ith_GGB_tarihi followed by ith_GGB_no, this datetime is followed by an nvarchar-30
        /// string. The same DateTime.MinValue default applies when it is unassigned.
        /// </summary>
        [Description("datetime")]
		public DateTime ith_serbestdolasimagiristarihi { get; set; }

        [Description("nvarchar-30")]
		public string ith_serbestdolasimagirissayisi { get; set; }

    }

}
