/*
 * Holds the values of one record as auto-properties, each tagged with a Description attribute
 * whose text names a SQL Server column type, with a length after a hyphen for nvarchar columns.
 * Past the shared bookkeeping fields it carries identity, party and country codes, customs and
 * transport details, and two parallel numbered blocks of twenty properties each. The class adds no
 * behaviour to MIKROBASE. No property checks its value, so every length and code range in the
 * descriptions is only stated, not enforced.
 */
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data.Common;

namespace WelmeVia.MIKRO.V17
{
    public class V17_ITHALAT_DOSYALARI : MIKROBASE
    {
        /// <summary>
        /// Sets nothing, so strings start null, numbers zero, booleans false and every DateTime at
        /// DateTime.MinValue.
        /// </summary>
        public V17_ITHALAT_DOSYALARI()
        {

        }

        /// <summary>
        /// Only this property's description ends in an asterisk; the rest give a bare type name or
        /// a type and length.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid ith_Guid { get; set; }
        [Description("int")]
        public Int32 ith_DBCno { get; set; }
        [Description("int")]
        public Int32 ith_SpecRecNo { get; set; }
        /// <summary>
        /// These bit columns map to non-nullable Booleans, so each flag is only true or false and
        /// cannot carry a SQL NULL.
        /// </summary>
        [Description("bit")]
        public Boolean ith_iptal { get; set; }
        [Description("int")]
        public Int32 ith_fileid { get; set; }
        [Description("bit")]
        public Boolean ith_hidden { get; set; }
        [Description("bit")]
        public Boolean ith_kilitli { get; set; }
        [Description("bit")]
        public Boolean ith_degisti { get; set; }
        [Description("int")]
        public Int32 ith_checksum { get; set; }
        [Description("int")]
        public Int32 ith_create_user { get; set; }
        /// <summary>
        /// An unset DateTime stays at DateTime.MinValue, below the lowest value SQL Server's
        /// datetime type can store; the same holds for ith_lastup_date, ith_GGB_tarihi and
        /// ith_serbestdolasimagiristarihi.
        /// </summary>
        [Description("datetime")]
        public DateTime ith_create_date { get; set; }
        [Description("int")]
        public Int32 ith_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime ith_lastup_date { get; set; }
        /// <summary>
        /// The length after the hyphen, 127 here, is not applied by the property; a longer string
        /// is kept as assigned.
        /// </summary>
        [Description("nvarchar-127")]
        public String ith_special1 { get; set; }
        [Description("nvarchar-127")]
        public String ith_special2 { get; set; }
        [Description("nvarchar-127")]
        public String ith_special3 { get; set; }
        [Description("int")]
        public Int32 ith_MainProgramNo { get; set; }
        [Description("nvarchar-10")]
        public String ith_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public String ith_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public String ith_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MikroSpecial3 { get; set; }
        [Description("tinyint")]
        public Byte ith_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public String ith_ExternalProgramId { get; set; }
        [Description("int")]
        public Int32 ith_Hash { get; set; }
        /// <summary>
        /// Both numbers are plain Int32 values with no range check, so zero and negatives are
        /// accepted.
        /// </summary>
        [Description("int")]
        public Int32 ith_firmano { get; set; }
        [Description("int")]
        public Int32 ith_subeno { get; set; }
        [Description("nvarchar-25")]
        public String ith_kodu { get; set; }
        [Description("nvarchar-40")]
        public String ith_ismi { get; set; }
        [Description("nvarchar-25")]
        public String ith_satici { get; set; }
        /// <summary>
        /// This and the other tinyint properties are Byte, matching the 0 to 255 range of that SQL
        /// type; the class stores only the number and attaches no meaning or allowed set to it.
        /// </summary>
        [Description("tinyint")]
        public Byte ith_ulketipi { get; set; }
        /// <summary>
        /// The description allows four characters; the property holds any string, including null.
        /// </summary>
        [Description("nvarchar-4")]
        public String ith_ulkekodu { get; set; }
        [Description("nvarchar-4")]
        public String ith_gumrukkodu { get; set; }
        [Description("tinyint")]
        public Byte ith_teslimsekli { get; set; }
        [Description("tinyint")]
        public Byte ith_odemesekli { get; set; }
        [Description("tinyint")]
        public Byte ith_carigrupno { get; set; }
        [Description("tinyint")]
        public Byte ith_dovizcinsi { get; set; }
        [Description("nvarchar-25")]
        public String ith_Araci_Banka { get; set; }
        [Description("datetime")]
        public DateTime ith_GGB_tarihi { get; set; }
        /// <summary>
        /// The GGB date and number are separate properties; nothing links them or requires both to
        /// be set together.
        /// </summary>
        [Description("nvarchar-30")]
        public String ith_GGB_no { get; set; }
        [Description("tinyint")]
        public Byte ith_tasimasekli { get; set; }
        [Description("nvarchar-20")]
        public String ith_vasitano { get; set; }
        [Description("nvarchar-25")]
        public String ith_nakliyeci { get; set; }
        [Description("nvarchar-25")]
        public String ith_gumrukmusaviri { get; set; }
        /// <summary>
        /// Twenty numbered strings, MuhKodu_1 to MuhKodu_20, each described as up to 40 characters;
        /// they are separate properties rather than a collection, so code that handles all of them
        /// must name each one.
        /// </summary>
        [Description("nvarchar-40")]
        public String ith_MuhKodu_1 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MuhKodu_2 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MuhKodu_3 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MuhKodu_4 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MuhKodu_5 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MuhKodu_6 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MuhKodu_7 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MuhKodu_8 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MuhKodu_9 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MuhKodu_10 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MuhKodu_11 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MuhKodu_12 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MuhKodu_13 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MuhKodu_14 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MuhKodu_15 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MuhKodu_16 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MuhKodu_17 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MuhKodu_18 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MuhKodu_19 { get; set; }
        [Description("nvarchar-40")]
        public String ith_MuhKodu_20 { get; set; }
        /// <summary>
        /// Twenty tinyint properties numbered 1 to 20 like the MuhKodu block; the tenth is spelled
        /// ith_MalDagitimSek10, so a name built as ith_MalDagitimSekli followed by a number does
        /// not match it, and nothing in the class pairs a byte with the string of the same number.
        /// </summary>
        [Description("tinyint")]
        public Byte ith_MalDagitimSekli1 { get; set; }
        [Description("tinyint")]
        public Byte ith_MalDagitimSekli2 { get; set; }
        [Description("tinyint")]
        public Byte ith_MalDagitimSekli3 { get; set; }
        [Description("tinyint")]
        public Byte ith_MalDagitimSekli4 { get; set; }
        [Description("tinyint")]
        public Byte ith_MalDagitimSekli5 { get; set; }
        [Description("tinyint")]
        public Byte ith_MalDagitimSekli6 { get; set; }
        [Description("tinyint")]
        public Byte ith_MalDagitimSekli7 { get; set; }
        [Description("tinyint")]
        public Byte ith_MalDagitimSekli8 { get; set; }
        [Description("tinyint")]
        public Byte ith_MalDagitimSekli9 { get; set; }
        [Description("tinyint")]
        public Byte ith_MalDagitimSek10 { get; set; }
        [Description("tinyint")]
        public Byte ith_MalDagitimSekli11 { get; set; }
        [Description("tinyint")]
        public Byte ith_MalDagitimSekli12 { get; set; }
        [Description("tinyint")]
        public Byte ith_MalDagitimSekli13 { get; set; }
        [Description("tinyint")]
        public Byte ith_MalDagitimSekli14 { get; set; }
        [Description("tinyint")]
        public Byte ith_MalDagitimSekli15 { get; set; }
        [Description("tinyint")]
        public Byte ith_MalDagitimSekli16 { get; set; }
        [Description("tinyint")]
        public Byte ith_MalDagitimSekli17 { get; set; }
        [Description("tinyint")]
        public Byte ith_MalDagitimSekli18 { get; set; }
        [Description("tinyint")]
        public Byte ith_MalDagitimSekli19 { get; set; }
        [Description("tinyint")]
        public Byte ith_MalDagitimSekli20 { get; set; }
        [Description("nvarchar-25")]
        public String ith_MuhGrupKodu { get; set; }
        [Description("nvarchar-40")]
        public String ith_MalBedeliMuhKodu { get; set; }
        /// <summary>
        /// This pair repeats the types of ith_ulketipi and ith_ulkekodu, a tinyint type and a
        /// four-character code, as a second, independent country pair.
        /// </summary>
        [Description("tinyint")]
        public Byte ith_Mense_ulketipi { get; set; }
        [Description("nvarchar-4")]
        public String ith_Mense_ulkekodu { get; set; }
        [Description("nvarchar-25")]
        public String ith_Araci_CariKodu { get; set; }
        [Description("nvarchar-25")]
        public String ith_Akreditif { get; set; }
        /// <summary>
        /// A Boolean separate from ith_kilitli; the two can hold different values, and the class
        /// does not keep them in step.
        /// </summary>
        [Description("bit")]
        public Boolean ith_kilitli_fl { get; set; }
        [Description("datetime")]
        public DateTime ith_serbestdolasimagiristarihi { get; set; }
        /// <summary>
        /// Like ith_GGB_no this is described as up to 30 characters and is independent of the date
        /// property above it.
        /// </summary>
        [Description("nvarchar-30")]
        public String ith_serbestdolasimagirissayisi { get; set; }
    }
}
