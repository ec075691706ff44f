/*
 * Holds one row of CIHAZ_HAREKETLERI in the V17 layout: the shared bookkeeping and
 * program-tracking columns, then a short table-specific tail. That tail holds a serial number and
 * a stock code as strings, a tinyint column, and a Guid column ChHar_master_uid.
 * ChHar_master_uid's plain uniqueidentifier Description, without the asterisk, sets it apart from
 * ChHar_Guid.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Row of the CIHAZ_HAREKETLERI table in ERP version 17: the columns of the Ortak CIHAZ_HAREKETLERI class
    /// that this version holds, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V17_CIHAZ_HAREKETLERI : MIKROBASE
    {
        /// <summary>
        /// Passes straight to MIKROBASE. No property gets a value here, so ChHar_rezerve_fl starts
        /// false and ChHar_master_uid starts as Guid.Empty unless filled.
        /// </summary>
        public V17_CIHAZ_HAREKETLERI() : base()
        {
        }

        [Description("uniqueidentifier*")]
        public Guid ChHar_Guid { get; set; }

        [Description("int")]
        public int ChHar_DBCno { get; set; }

        /// <summary>
        /// Uses the Spec_Rec_no spelling, as the V16 serial-number class does, rather than
        /// SpecRECno. Copying by name depends on keeping it exactly as written.
        /// </summary>
        [Description("int")]
        public int ChHar_Spec_Rec_no { get; set; }

        [Description("bit")]
        public bool ChHar_iptal { get; set; }

        [Description("int")]
        public int ChHar_fileid { get; set; }

        [Description("bit")]
        public bool ChHar_hidden { get; set; }

        [Description("bit")]
        public bool ChHar_kilitli { get; set; }

        [Description("bit")]
        public bool ChHar_degisti { get; set; }

        [Description("int")]
        public int ChHar_checksum { get; set; }

        [Description("int")]
        public int ChHar_create_user { get; set; }

        [Description("datetime")]
        public DateTime ChHar_create_date { get; set; }

        [Description("int")]
        public int ChHar_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime ChHar_lastup_date { get; set; }

        [Description("nvarchar-127")]
        public string ChHar_special1 { get; set; }

        [Description("nvarchar-127")]
        public string ChHar_special2 { get; set; }

        [Description("nvarchar-127")]
        public string ChHar_special3 { get; set; }

        [Description("int")]
        public int ChHar_MainProgramNo { get; set; }

        [Description("nvarchar-10")]
        public string ChHar_VersionNo { get; set; }

        [Description("nvarchar-10")]
        public string ChHar_MenuNo { get; set; }

        [Description("nvarchar-40")]
        public string ChHar_MikroSpecial1 { get; set; }

        [Description("nvarchar-40")]
        public string ChHar_MikroSpecial2 { get; set; }

        [Description("nvarchar-40")]
        public string ChHar_MikroSpecial3 { get; set; }

        [Description("tinyint")]
        public byte ChHar_ExternalProgramType { get; set; }

        [Description("nvarchar-127")]
        public string ChHar_ExternalProgramId { get; set; }

        [Description("int")]
        public int ChHar_Hash { get; set; }

        /// <summary>
        /// ChHar_SeriNo is nvarchar-25 here, while chz_serino in the V16 serial-number class is
        /// nvarchar-50. A value that fits one of these columns may be too long for the other.
        /// </summary>
        [Description("nvarchar-25")]
        public string ChHar_SeriNo { get; set; }

        [Description("nvarchar-25")]
        public string ChHar_StokKodu { get; set; }

        [Description("tinyint")]
        public byte ChHar_master_tablo { get; set; }

        /// <summary>
        /// Because Guid is a value type, a missing link reads as Guid.Empty rather than null.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid ChHar_master_uid { get; set; }

        [Description("bit")]
        public bool ChHar_rezerve_fl { get; set; }
    }
}
