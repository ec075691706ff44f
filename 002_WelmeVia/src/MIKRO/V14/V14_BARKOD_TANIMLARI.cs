namespace WelmeVia.MIKRO.V14
{
    using System;
    using System.ComponentModel;
    using Newtonsoft.Json;

    /// <summary>
    /// BARKOD_TANIMLARI
    /// </summary>
    public class V14_BARKOD_TANIMLARI : MIKROBASE
    {
        /// <summary>
        /// V14_BARKOD_TANIMLARI
        /// </summary>
        public V14_BARKOD_TANIMLARI() { }

        
        /// <summary>
        /// bar_RECno
        /// </summary>
        [Description("int*")]
        public int bar_RECno { get; set; }

        /// <summary>
        /// bar_RECid_DBCno
        /// </summary>
        [Description("int")]
        public int bar_RECid_DBCno { get; set; }

        /// <summary>
        /// bar_RECid_RECno
        /// </summary>
        [Description("int")]
        public int bar_RECid_RECno { get; set; }

        /// <summary>
        /// bar_SpecRECno
        /// </summary>
        [Description("int")]
        public int bar_SpecRECno { get; set; }

        /// <summary>
        /// bar_iptal
        /// </summary>
        [Description("bit")]
        public bool bar_iptal { get; set; }

        /// <summary>
        /// bar_fileid
        /// </summary>
        [Description("int")]
        public int bar_fileid { get; set; }

        /// <summary>
        /// bar_hidden
        /// </summary>
        [Description("bit")]
        public bool bar_hidden { get; set; }

        /// <summary>
        /// bar_kilitli
        /// </summary>
        [Description("bit")]
        public bool bar_kilitli { get; set; }

        /// <summary>
        /// bar_degisti
        /// </summary>
        [Description("bit")]
        public bool bar_degisti { get; set; }

        /// <summary>
        /// bar_checksum
        /// </summary>
        [Description("int")]
        public int bar_checksum { get; set; }

        /// <summary>
        /// bar_create_user
        /// </summary>
        [Description("int")]
        public int bar_create_user { get; set; }

        /// <summary>
        /// bar_create_date
        /// </summary>
        [Description("datetime")]
        public DateTime bar_create_date { get; set; }

        /// <summary>
        /// bar_lastup_user
        /// </summary>
        [Description("int")]
        public int bar_lastup_user { get; set; }

        /// <summary>
        /// bar_lastup_date
        /// </summary>
        [Description("datetime")]
        public DateTime bar_lastup_date { get; set; }

        /// <summary>
        /// bar_special1
        /// </summary>
        [Description("nvarchar-4")]
        public string bar_special1 { get; set; }

        /// <summary>
        /// bar_special2
        /// </summary>
        [Description("nvarchar-4")]
        public string bar_special2 { get; set; }

        /// <summary>
        /// bar_special3
        /// </summary>
        [Description("nvarchar-4")]
        public string bar_special3 { get; set; }

        /// <summary>
        /// bar_kodu
        /// </summary>
        [Description("nvarchar-25")]
        public string bar_kodu { get; set; }

        /// <summary>
        /// bar_stokkodu
        /// </summary>
        [Description("nvarchar-25")]
        public string bar_stokkodu { get; set; }

        /// <summary>
        /// bar_partikodu
        /// </summary>
        [Description("nvarchar-25")]
        public string bar_partikodu { get; set; }

        /// <summary>
        /// bar_lotno
        /// </summary>
        [Description("int")]
        public int bar_lotno { get; set; }

        /// <summary>
        /// bar_serino_veya_bagkodu
        /// </summary>
        [Description("nvarchar-25")]
        public string bar_serino_veya_bagkodu { get; set; }

        /// <summary>
        /// bar_barkodtipi
        /// </summary>
        [Description("tinyint")]
        public byte bar_barkodtipi { get; set; }

        /// <summary>
        /// bar_icerigi
        /// </summary>
        [Description("tinyint")]
        public byte bar_icerigi { get; set; }

        /// <summary>
        /// bar_birimpntr
        /// </summary>
        [Description("tinyint")]
        public byte bar_birimpntr { get; set; }

        /// <summary>
        /// bar_master
        /// </summary>
        [Description("bit")]
        public bool bar_master { get; set; }

        /// <summary>
        /// bar_bedenpntr
        /// </summary>
        [Description("tinyint")]
        public byte bar_bedenpntr { get; set; }

        /// <summary>
        /// bar_renkpntr
        /// </summary>
        [Description("tinyint")]
        public byte bar_renkpntr { get; set; }

        /// <summary>
        /// bar_baglantitipi
        /// </summary>
        [Description("tinyint")]
        public byte bar_baglantitipi { get; set; }

        /// <summary>
        /// bar_harrecid_dbcno
        /// </summary>
        [Description("int")]
        public int bar_harrecid_dbcno { get; set; }

        /// <summary>
        /// bar_harrecid_recno
        /// </summary>
        [Description("int")]
        public int bar_harrecid_recno { get; set; }
    }
}
