/*
 * Describes one row of MUHASEBE_FIS_DETAYLARI in the V17 layout: bookkeeping and program-tracking
 * columns first, then a long tail of table columns. In that tail, tinyint code columns held as
 * byte sit alongside float amounts held as decimal, strings whose declared lengths range from 4 to
 * 4000, one DateTime and one bool. Nothing in the class links related columns, such as an amount
 * and its matching code. Any rule between them has to be kept by the code that fills or reads the
 * row.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Row of the MUHASEBE_FIS_DETAYLARI table in ERP version 17: the columns of the Ortak MUHASEBE_FIS_DETAYLARI class
    /// that this version holds, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V17_MUHASEBE_FIS_DETAYLARI : MIKROBASE
    {
        /// <summary>
        /// Adds nothing to the MIKROBASE constructor. Amounts start at zero and codes at zero
        /// unless that constructor or a caller sets them.
        /// </summary>
        public V17_MUHASEBE_FIS_DETAYLARI() : base()
        {
        }

        /// <summary>
        /// The only column whose Description carries the asterisk, as in the other row classes.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid mfd_Guid { get; set; }

        [Description("int")]
        public int mfd_DBCno { get; set; }

        [Description("int")]
        public int mfd_SpecRECno { get; set; }

        [Description("bit")]
        public bool mfd_iptal { get; set; }

        [Description("int")]
        public int mfd_fileid { get; set; }

        [Description("bit")]
        public bool mfd_hidden { get; set; }

        [Description("bit")]
        public bool mfd_kilitli { get; set; }

        [Description("bit")]
        public bool mfd_degisti { get; set; }

        [Description("int")]
        public int mfd_checksum { get; set; }

        [Description("int")]
        public int mfd_create_user { get; set; }

        [Description("datetime")]
        public DateTime mfd_create_date { get; set; }

        [Description("int")]
        public int mfd_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime mfd_lastup_date { get; set; }

        /// <summary>
        /// The special columns are nvarchar-127, matching the other V17 classes here rather than
        /// the nvarchar-4 of the V16 ones.
        /// </summary>
        [Description("nvarchar-127")]
        public string mfd_special1 { get; set; }

        [Description("nvarchar-127")]
        public string mfd_special2 { get; set; }

        [Description("nvarchar-127")]
        public string mfd_special3 { get; set; }

        [Description("int")]
        public int mfd_MainProgramNo { get; set; }

        [Description("nvarchar-10")]
        public string mfd_VersionNo { get; set; }

        [Description("nvarchar-10")]
        public string mfd_MenuNo { get; set; }

        [Description("nvarchar-40")]
        public string mfd_MikroSpecial1 { get; set; }

        [Description("nvarchar-40")]
        public string mfd_MikroSpecial2 { get; set; }

        [Description("nvarchar-40")]
        public string mfd_MikroSpecial3 { get; set; }

        [Description("tinyint")]
        public byte mfd_ExternalProgramType { get; set; }

        [Description("nvarchar-127")]
        public string mfd_ExternalProgramId { get; set; }

        [Description("int")]
        public int mfd_Hash { get; set; }

        /// <summary>
        /// The table's own columns start here. Its many tinyint columns are held as byte, so each
        /// accepts 0 to 255, and the class defines no named values for them.
        /// </summary>
        [Description("tinyint")]
        public byte mfd_ticari_tip { get; set; }

        [Description("tinyint")]
        public byte mfd_evraktip { get; set; }

        [Description("nvarchar-6")]
        public string mfd_evrak_seri { get; set; }

        [Description("int")]
        public int mfd_evrak_sira { get; set; }

        [Description("nvarchar-120")]
        public string mfd_cariunvan { get; set; }

        [Description("nvarchar-50")]
        public string mfd_carivergidaireadi { get; set; }

        [Description("nvarchar-15")]
        public string mfd_carivergidaireno { get; set; }

        /// <summary>
        /// The float amount columns in this class, such as mfd_bsbakonututar, mfd_kdvtutar and
        /// mfd_caritutar, are decimal properties. A stored double outside decimal's range of about
        /// ±7.9e28 cannot be held in them.
        /// </summary>
        [Description("float")]
        public decimal mfd_bsbakonututar { get; set; }

        [Description("tinyint")]
        public byte mfd_bsbatabii { get; set; }

        [Description("nvarchar-4")]
        public string mfd_cariulkekodno { get; set; }

        /// <summary>
        /// mfd_belgetarihi is non-nullable, so an unset date reads as DateTime.MinValue, which is
        /// earlier than a SQL Server datetime column accepts.
        /// </summary>
        [Description("datetime")]
        public DateTime mfd_belgetarihi { get; set; }

        [Description("tinyint")]
        public byte mfd_tutarnereden { get; set; }

        [Description("tinyint")]
        public byte mfd_caritipi { get; set; }

        [Description("nvarchar-25")]
        public string mfd_carikodu { get; set; }

        [Description("nvarchar-25")]
        public string mfd_carimuhkodu { get; set; }

        [Description("nvarchar-20")]
        public string mfd_belgeno { get; set; }

        [Description("tinyint")]
        public byte mfd_kdvid { get; set; }

        [Description("float")]
        public decimal mfd_kdvtutar { get; set; }

        [Description("nvarchar-25")]
        public string mfd_malhizmetkodu { get; set; }

        [Description("nvarchar-120")]
        public string mfd_malhizmetcinsi { get; set; }

        [Description("float")]
        public decimal mfd_malhizmetmiktari { get; set; }

        [Description("nvarchar-10")]
        public string mfd_malhizmetbirim { get; set; }

        [Description("nvarchar-30")]
        public string mfd_ggb_gcb_no { get; set; }

        [Description("nvarchar-50")]
        public string mfd_aracivergidaireadi { get; set; }

        [Description("nvarchar-15")]
        public string mfd_aracivergidaireno { get; set; }

        [Description("nvarchar-4")]
        public string mfd_eximulkekodu { get; set; }

        [Description("float")]
        public decimal mfd_bsbakonuufrstutar { get; set; }

        [Description("nvarchar-127")]
        public string mfd_aciklama { get; set; }

        [Description("float")]
        public decimal mfd_caritutar { get; set; }

        [Description("tinyint")]
        public byte mfd_kisaevraktipi { get; set; }

        [Description("tinyint")]
        public byte mfd_satistipi { get; set; }

        [Description("tinyint")]
        public byte mfd_alistipi { get; set; }

        [Description("tinyint")]
        public byte mfd_tahtedtipi { get; set; }

        [Description("nvarchar-50")]
        public string mfd_digerevrakadi { get; set; }

        [Description("tinyint")]
        public byte mfd_evraktur { get; set; }

        /// <summary>
        /// A bit column held as bool, so an unset value and a stored zero both read as false.
        /// </summary>
        [Description("bit")]
        public bool mfd_e_belgemi { get; set; }

        [Description("tinyint")]
        public byte mfd_e_belgemi_nereden { get; set; }

        /// <summary>
        /// mfd_evrak_hubid, mfd_evrak_hubglbid and mfd_evrak_disyazilimid are nvarchar-4000
        /// strings, the widest columns in this class.
        /// </summary>
        [Description("nvarchar-4000")]
        public string mfd_evrak_hubid { get; set; }

        [Description("nvarchar-4000")]
        public string mfd_evrak_hubglbid { get; set; }

        [Description("tinyint")]
        public byte mfd_evrak_baglantisi { get; set; }

        [Description("nvarchar-4000")]
        public string mfd_evrak_disyazilimid { get; set; }

        [Description("tinyint")]
        public byte mfd_evrak_disyazilim_tip { get; set; }
    }
}
