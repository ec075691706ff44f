using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// One instance is one row of the device movement table, prefixed ChHar_. It follows the same
    /// Description convention as the other row classes here: the SQL type, a length after "-" for
    /// text, and "*" on ChHar_RECno. ChHar_master_tablo, ChHar_master_dbcno and ChHar_master_recno
    /// are three separate columns with nothing tying them together in this class, so any code that
    /// needs them to agree has to keep them consistent itself. Unlike the other row classes its
    /// special record column is spelled ChHar_Spec_Rec_no, and code that builds column names from a
    /// shared pattern must allow for that. The serial number and stock code are free strings of at
    /// most 25 characters by their descriptions, with no check here.
    /// </summary>
    public class V15_CIHAZ_HAREKETLERI:MIKROBASE
    {
        /// <summary>
        /// Nothing is set here, so a new row has zero numbers, false flags, null text and
        /// DateTime.MinValue dates until the caller fills them in.
        /// </summary>
        public V15_CIHAZ_HAREKETLERI()
        {

        }
        /// <summary>
        /// int*
        /// </summary>
        [Description("int*")]
        public int ChHar_RECno { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int ChHar_RECid_DBCno { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int ChHar_RECid_RECno { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int ChHar_Spec_Rec_no { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool ChHar_iptal { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int ChHar_fileid { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool ChHar_hidden { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool ChHar_kilitli { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool ChHar_degisti { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int ChHar_checksum { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int ChHar_create_user { get; set; }
        /// <summary>
        /// datetime
        /// </summary>
        [Description("datetime")]
        public DateTime ChHar_create_date { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int ChHar_lastup_user { get; set; }
        /// <summary>
        /// datetime
        /// </summary>
        [Description("datetime")]
        public DateTime ChHar_lastup_date { get; set; }
        /// <summary>
        /// nvarchar-4
        /// </summary>
        [Description("nvarchar-4")]
        public string ChHar_special1 { get; set; }
        /// <summary>
        /// nvarchar-4
        /// </summary>
        [Description("nvarchar-4")]
        public string ChHar_special2 { get; set; }
        /// <summary>
        /// nvarchar-4
        /// </summary>
        [Description("nvarchar-4")]
        public string ChHar_special3 { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string ChHar_SeriNo { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string ChHar_StokKodu { get; set; }
        /// <summary>
        /// tinyint
        /// </summary>
        [Description("tinyint")]
        public byte ChHar_master_tablo { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int ChHar_master_dbcno { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int ChHar_master_recno { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool ChHar_rezerve_fl { get; set; }
    }
}
