using System;
using System.ComponentModel;
using System.Data.SqlClient;
using TeldaRia;
using static TeldaRia.enumarations;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Row of the ERP's account addresses table (CARI_HESAP_ADRESLERI) whatever the ERP version: the columns of the V17 layout and the record numbers of the older versions. Reading, inserting and updating go through MIKROBASE, which takes the table name from
    /// the class name and the column list from the live table, so columns a version lacks are left out.
    /// </summary>
    public class CARI_HESAP_ADRESLERI : MIKROBASE
    {
        public CARI_HESAP_ADRESLERI() : base()
        {
        }

        [Description("uniqueidentifier*")]
        public Guid adr_Guid { get; set; }
        [Description("int")]
        public int adr_DBCno { get; set; }
        [Description("int")]
        public int adr_SpecRECno { get; set; }
        [Description("bit")]
        public bool adr_iptal { get; set; }
        [Description("int")]
        public int adr_fileid { get; set; }
        [Description("bit")]
        public bool adr_hidden { get; set; }
        [Description("bit")]
        public bool adr_kilitli { get; set; }
        [Description("bit")]
        public bool adr_degisti { get; set; }
        [Description("int")]
        public int adr_checksum { get; set; }
        [Description("int")]
        public int adr_create_user { get; set; }
        [Description("datetime")]
        public DateTime adr_create_date { get; set; }
        [Description("int")]
        public int adr_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime adr_lastup_date { get; set; }
        [Description("nvarchar-127")]
        public string adr_special1 { get; set; }
        [Description("nvarchar-127")]
        public string adr_special2 { get; set; }
        [Description("nvarchar-127")]
        public string adr_special3 { get; set; }
        [Description("int")]
        public int adr_MainProgramNo { get; set; }
        [Description("nvarchar-10")]
        public string adr_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public string adr_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public string adr_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public string adr_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public string adr_MikroSpecial3 { get; set; }
        [Description("tinyint")]
        public byte adr_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public string adr_ExternalProgramId { get; set; }
        [Description("int")]
        public int adr_Hash { get; set; }
        [Description("nvarchar-25")]
        public string adr_cari_kod { get; set; }
        [Description("int")]
        public int adr_adres_no { get; set; }
        [Description("bit")]
        public bool adr_aprint_fl { get; set; }
        [Description("nvarchar-127")]
        public string adr_cadde { get; set; }
        [Description("nvarchar-127")]
        public string adr_mahalle { get; set; }
        [Description("nvarchar-127")]
        public string adr_sokak { get; set; }
        [Description("nvarchar-25")]
        public string adr_Semt { get; set; }
        [Description("nvarchar-10")]
        public string adr_Apt_No { get; set; }
        [Description("nvarchar-10")]
        public string adr_Daire_No { get; set; }
        [Description("nvarchar-8")]
        public string adr_posta_kodu { get; set; }
        [Description("nvarchar-50")]
        public string adr_ilce { get; set; }
        [Description("nvarchar-50")]
        public string adr_il { get; set; }
        [Description("nvarchar-50")]
        public string adr_ulke { get; set; }
        [Description("nvarchar-10")]
        public string adr_Adres_kodu { get; set; }
        [Description("nvarchar-5")]
        public string adr_tel_ulke_kodu { get; set; }
        [Description("nvarchar-5")]
        public string adr_tel_bolge_kodu { get; set; }
        [Description("nvarchar-10")]
        public string adr_tel_no1 { get; set; }
        [Description("nvarchar-10")]
        public string adr_tel_no2 { get; set; }
        [Description("nvarchar-10")]
        public string adr_tel_faxno { get; set; }
        [Description("nvarchar-10")]
        public string adr_tel_modem { get; set; }
        [Description("nvarchar-4")]
        public string adr_yon_kodu { get; set; }
        [Description("int")]
        public int adr_uzaklik_kodu { get; set; }
        [Description("nvarchar-25")]
        public string adr_temsilci_kodu { get; set; }
        [Description("nvarchar-127")]
        public string adr_ozel_not { get; set; }
        [Description("tinyint")]
        public byte adr_ziyaretperyodu { get; set; }
        [Description("float")]
        public decimal adr_ziyaretgunu { get; set; }
        [Description("float")]
        public decimal adr_gps_enlem { get; set; }
        [Description("float")]
        public decimal adr_gps_boylam { get; set; }
        [Description("tinyint")]
        public byte adr_ziyarethaftasi { get; set; }
        [Description("bit")]
        public bool adr_ziygunu2_1 { get; set; }
        [Description("bit")]
        public bool adr_ziygunu2_2 { get; set; }
        [Description("bit")]
        public bool adr_ziygunu2_3 { get; set; }
        [Description("bit")]
        public bool adr_ziygunu2_4 { get; set; }
        [Description("bit")]
        public bool adr_ziygunu2_5 { get; set; }
        [Description("bit")]
        public bool adr_ziygunu2_6 { get; set; }
        [Description("bit")]
        public bool adr_ziygunu2_7 { get; set; }
        [Description("nvarchar-120")]
        public string adr_efatura_alias { get; set; }
        [Description("nvarchar-120")]
        public string adr_eirsaliye_alias { get; set; }
        [Description("int")]
        public int adr_RECno { get; set; }
        [Description("int")]
        public int adr_RECid_DBCno { get; set; }
        [Description("int")]
        public int adr_RECid_RECno { get; set; }
    }
}
