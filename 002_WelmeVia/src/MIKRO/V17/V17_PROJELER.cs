/*
 * Represents one row of another table in the same way: a MIKROBASE subclass with no logic, whose
 * auto-properties each carry a Description naming the SQL type and any nvarchar length. The
 * leading properties, from pro_Guid to pro_Hash, match those of V17_PROFORMA_SIPARISLER in name,
 * type and order, apart from the casing of pro_SpecRECno. Only the properties after them are
 * particular to this table.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// MİKRO PROJELER
    /// </summary>
    public class V17_PROJELER: MIKROBASE
    {
        /// <summary>
        /// Empty, so strings start null, numbers zero and dates at DateTime.MinValue until they are
        /// assigned.
        /// </summary>
        public V17_PROJELER()
        {

        }

        /// <summary>
        /// As in the other class, this is the only Description here that ends with the asterisk
        /// marker.
        /// </summary>
        [Description("uniqueidentifier*")]
        public System.Guid pro_Guid { get; set; }

        [Description("int")]
        public int pro_DBCno { get; set; }

        /// <summary>
        /// Spelled with upper-case REC, unlike pro_SpecRecNo in V17_PROFORMA_SIPARISLER.
        /// </summary>
        [Description("int")]
        public int pro_SpecRECno { get; set; }

        [Description("bit")]
        public bool pro_iptal { get; set; }

        [Description("int")]
        public int pro_fileid { get; set; }

        [Description("bit")]
        public bool pro_hidden { get; set; }

        [Description("bit")]
        public bool pro_kilitli { get; set; }

        [Description("bit")]
        public bool pro_degisti { get; set; }

        [Description("int")]
        public int pro_checksum { get; set; }

        [Description("int")]
        public int pro_create_user { get; set; }

        [Description("datetime")]
        public DateTime pro_create_date { get; set; }

        [Description("int")]
        public int pro_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime pro_lastup_date { get; set; }

        [Description("nvarchar-127")]
        public string pro_special1 { get; set; }

        [Description("nvarchar-127")]
        public string pro_special2 { get; set; }

        [Description("nvarchar-127")]
        public string pro_special3 { get; set; }

        [Description("int")]
        public int pro_MainProgramNo { get; set; }

        [Description("nvarchar-10")]
        public string pro_VersionNo { get; set; }

        [Description("nvarchar-10")]
        public string pro_MenuNo { get; set; }

        [Description("nvarchar-40")]
        public string pro_MikroSpecial1 { get; set; }

        [Description("nvarchar-40")]
        public string pro_MikroSpecial2 { get; set; }

        [Description("nvarchar-40")]
        public string pro_MikroSpecial3 { get; set; }

        [Description("tinyint")]
        public byte pro_ExternalProgramType { get; set; }

        [Description("nvarchar-127")]
        public string pro_ExternalProgramId { get; set; }

        [Description("int")]
        public int pro_Hash { get; set; }

        [Description("nvarchar-25")]
        public string pro_kodu { get; set; }

        [Description("nvarchar-40")]
        public string pro_adi { get; set; }

        [Description("nvarchar-25")]
        public string pro_musterikodu { get; set; }

        [Description("nvarchar-25")]
        public string pro_sormerkodu { get; set; }

        [Description("nvarchar-25")]
        public string pro_bolgekodu { get; set; }

        [Description("nvarchar-25")]
        public string pro_sektorkodu { get; set; }

        [Description("nvarchar-25")]
        public string pro_grupkodu { get; set; }

        [Description("nvarchar-10")]
        public string pro_muh_kod_artikeli { get; set; }

        [Description("tinyint")]
        public byte pro_durumu { get; set; }

        [Description("nvarchar-50")]
        public string pro_aciklama { get; set; }

        /// <summary>
        /// Uses the same nvarchar-25 width as pro_kodu, so a value copied from pro_kodu fits the
        /// declared length.
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_ana_projekodu { get; set; }

        [Description("int")]
        public int pro_planlanan_sure { get; set; }

        /// <summary>
        /// This and the three DateTime properties after it are stored independently, and the class
        /// enforces no order between a bastarih value and its bittarih value.
        /// </summary>
        [Description("datetime")]
        public DateTime pro_planlanan_bastarih { get; set; }

        [Description("datetime")]
        public DateTime pro_planlanan_bittarih { get; set; }

        [Description("datetime")]
        public DateTime pro_gerceklesen_bastarih { get; set; }

        [Description("datetime")]
        public DateTime pro_gerceklesen_bittarih { get; set; }

        [Description("nvarchar-50")]
        public string pro_baslangic_gecikmesebep { get; set; }

        [Description("nvarchar-50")]
        public string pro_bitis_gecikmesebep { get; set; }

        /// <summary>
        /// A float held as Decimal, with the narrower Decimal range described for the other class.
        /// </summary>
        [Description("float")]
        public decimal pro_performans_orani { get; set; }

        /// <summary>
        /// pro_teminat_sekli, pro_teminat_doviz_cinsi and pro_teminat form a Byte, Byte, Decimal
        /// trio. The last three properties, for isavansi, repeat exactly that layout and attribute
        /// texts.
        /// </summary>
        [Description("tinyint")]
        public byte pro_teminat_sekli { get; set; }

        [Description("tinyint")]
        public byte pro_teminat_doviz_cinsi { get; set; }

        [Description("float")]
        public decimal pro_teminat { get; set; }

        [Description("tinyint")]
        public byte pro_isavansi_sekli { get; set; }

        [Description("tinyint")]
        public byte pro_isavansi_doviz_cinsi { get; set; }

        [Description("float")]
        public decimal pro_isavansi { get; set; }
    }
}
