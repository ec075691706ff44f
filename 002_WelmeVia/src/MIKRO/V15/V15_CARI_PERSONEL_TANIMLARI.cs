using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    public class V15_CARI_PERSONEL_TANIMLARI:MIKROBASE
    {
        /// <summary>
        /// The constructor sets nothing: every int, byte, bool and decimal starts at zero or false,
        /// every string at null and every date at DateTime.MinValue, and those are the values
        /// written for any column the caller leaves unset.
        /// </summary>
        public V15_CARI_PERSONEL_TANIMLARI()
        {

        }
        /// <summary>
        /// int*
        /// </summary>
        [Description("int*")]
        public int cari_per_RECno { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int cari_per_RECid_DBCno { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int cari_per_RECid_RECno { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int cari_per_SpecRECno { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool cari_per_iptal { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int cari_per_fileid { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool cari_per_hidden { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool cari_per_kilitli { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool cari_per_degisti { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int cari_per_checksum { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int cari_per_create_user { get; set; }
        /// <summary>
        /// datetime
        /// </summary>
        [Description("datetime")]
        public DateTime cari_per_create_date { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int cari_per_lastup_user { get; set; }
        /// <summary>
        /// datetime
        /// </summary>
        [Description("datetime")]
        public DateTime cari_per_lastup_date { get; set; }
        /// <summary>
        /// nvarchar-4
        /// </summary>
        [Description("nvarchar-4")]
        public string cari_per_special1 { get; set; }
        /// <summary>
        /// nvarchar-4
        /// </summary>
        [Description("nvarchar-4")]
        public string cari_per_special2 { get; set; }
        /// <summary>
        /// nvarchar-4
        /// </summary>
        [Description("nvarchar-4")]
        public string cari_per_special3 { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string cari_per_kod { get; set; }
        /// <summary>
        /// nvarchar-50
        /// </summary>
        [Description("nvarchar-50")]
        public string cari_per_adi { get; set; }
        /// <summary>
        /// nvarchar-50
        /// </summary>
        [Description("nvarchar-50")]
        public string cari_per_soyadi { get; set; }
        /// <summary>
        /// tinyint
        /// </summary>
        [Description("tinyint")]
        public byte cari_per_tip { get; set; }
        /// <summary>
        /// tinyint
        /// </summary>
        [Description("tinyint")]
        public byte cari_per_doviz_cinsi { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string cari_per_muhkod0 { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string cari_per_muhkod1 { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string cari_per_muhkod2 { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string cari_per_muhkod3 { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string cari_per_muhkod4 { get; set; }
        /// <summary>
        /// nvarchar-4
        /// </summary>
        [Description("nvarchar-4")]
        public string cari_per_banka_tcmb_kod { get; set; }
        /// <summary>
        /// nvarchar-8
        /// </summary>
        [Description("nvarchar-8")]
        public string cari_per_banka_tcmb_subekod { get; set; }
        /// <summary>
        /// nvarchar-3
        /// </summary>
        [Description("nvarchar-3")]
        public string cari_per_banka_tcmb_ilkod { get; set; }
        /// <summary>
        /// nvarchar-30
        /// </summary>
        [Description("nvarchar-30")]
        public string cari_per_banka_hesapno { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string cari_per_banka_swiftkodu { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal cari_per_prim_adet { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal cari_per_prim_yuzde { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal cari_per_prim_carpani { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal cari_per_basmprimcirotav1 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal cari_per_basmprimyuz1 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal cari_per_basmprimcirotav2 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal cari_per_basmprimyuz2 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal cari_per_basmprimcirotav3 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal cari_per_basmprimyuz3 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal cari_per_basmprimcirotav4 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal cari_per_basmprimyuz4 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal cari_per_basmprimcirotav5 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal cari_per_basmprimyuz5 { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string cari_per_kasiyerkodu { get; set; }
        /// <summary>
        /// nvarchar-127
        /// </summary>
        [Description("nvarchar-127")]
        public string cari_per_kasiyersifresi { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string cari_per_kasiyerAmiri { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int cari_per_userno { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int cari_per_depono { get; set; }
        /// <summary>
        /// nvarchar-15
        /// </summary>
        [Description("nvarchar-15")]
        public string cari_per_cepno { get; set; }
        /// <summary>
        /// nvarchar-50
        /// </summary>
        [Description("nvarchar-50")]
        public string cari_per_mail { get; set; }
        /// <summary>
        /// nvarchar-4
        /// </summary>
        [Description("nvarchar-4")]
        public string cari_takvim_kodu { get; set; }
        /// <summary>
        /// nvarchar-15
        /// </summary>
        [Description("nvarchar-15")]
        public string cari_per_kasiyerfirmaid { get; set; }
        /// <summary>
        /// nvarchar-80
        /// </summary>
        [Description("nvarchar-80")]
        public string cari_per_KEP_adresi { get; set; }
    }
}
