/*
 * Declares five row classes on DalleDex.Structure.GenerateTables in two parallel families.
 * REEL_ANTREPO_TAKIP and REEL_ANTREPO_TAKIP_MASRAF use the adt_ and adtm_ prefixes.
 * REEL_ITHALAT_TAKIP, REEL_ITHALAT_TAKIP_MASRAF and REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY use itt_,
 * ittm_ and ittm_dty_. In each family the child rows hold a Guid named after the parent's guid
 * property, for example adtm_adt_guid beside adt_guid and ittm_itt_guid beside itt_guid. Each
 * constructor only forwards its SqlCommand to the base, and every property carries a Description
 * string naming a SQL Server type. No date property in this file is nullable.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;


namespace DalleDex.DisTicaretYonetimi
{
    /// <summary>
    /// Its columns match REEL_ITHALAT_TAKIP one for one under the adt_ prefix, except that
    /// REEL_ITHALAT_TAKIP also has itt_adt_guid.
    /// </summary>
    public class REEL_ANTREPO_TAKIP: DalleDex.Structure.GenerateTables
    {
        /// <summary>
        /// Forwards km to the base constructor; no field in this class keeps it.
        /// </summary>
        public REEL_ANTREPO_TAKIP(SqlCommand km)
           : base(km)
        { }
        /// <summary>
        /// The row holds both an int tagged int* and a Guid, adt_guid. Other classes in this
        /// namespace name their Guid properties after adt_guid, and REEL_ANTREPO_PALETLERI holds an
        /// int Adt_Id.
        /// </summary>
        [Description("int*")]
        public int adt_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid adt_guid { get; set; }
        [Description("datetime")]
        public DateTime adt_createdate { get; set; }
        [Description("int")]
        public int adt_createuser { get; set; }
        [Description("datetime")]
        public DateTime adt_lastupdate { get; set; }
        [Description("int")]
        public int adt_lastupuser { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid adt_oye_guid { get; set; }
        [Description("nvarchar-100")]
        public string adt_dosyano { get; set; }
        [Description("nvarchar-100")]
        public string adt_firmakodu { get; set; }
        [Description("nvarchar-100")]
        public string adt_gumrukfirmakodu { get; set; }
        [Description("nvarchar-100")]
        public string adt_gumruk { get; set; }
        [Description("nvarchar-100")]
        public string adt_liman { get; set; }
        [Description("nvarchar-100")]
        public string adt_aktarmagumrugu { get; set; }
        [Description("nvarchar-100")]
        public string adt_aktarmaantredepo { get; set; }
        [Description("nvarchar-100")]
        public string adt_aktarmagumrugu2 { get; set; }
        [Description("nvarchar-100")]
        public string adt_aktarmaantredepo2 { get; set; }
        [Description("nvarchar-100")]
        public string adt_icnakliye { get; set; }
        [Description("nvarchar-100")]
        public string adt_anakonsimento { get; set; }
        [Description("nvarchar-100")]
        public string adt_arakonsimento { get; set; }
        /// <summary>
        /// Declared DateTime rather than DateTime?, so a new instance holds DateTime.MinValue until
        /// set. The same holds for every date property in this file.
        /// </summary>
        [Description("datetime")]
        public DateTime adt_beyannametarihi { get; set; }
        /// <summary>
        /// Declared decimal under a float tag. Every float-tagged property in this file is paired
        /// with decimal in the same way, including net, brut and the cost amounts.
        /// </summary>
        [Description("float")]
        public decimal adt_beyannamekuru { get; set; }
        [Description("nvarchar-100")]
        public string adt_beynnameno { get; set; }
        [Description("nvarchar-100")]
        public string adt_vergievrakseri { get; set; }
        [Description("nvarchar-100")]
        public string adt_vergievraksira { get; set; }
        [Description("datetime")]
        public DateTime adt_vergiodemetarihi { get; set; }
        [Description("nvarchar-100")]
        public string adt_gumrukcudosyano { get; set; }
        [Description("float")]
        public decimal adt_gelirvergisimahragi { get; set; }
        [Description("int")]
        public int adt_kapsayisi { get; set; }
        [Description("float")]
        public decimal adt_net { get; set; }
        [Description("float")]
        public decimal adt_brut { get; set; }
        /// <summary>
        /// Defaults to false on a new instance, and adt_tipi below defaults to 0. Nothing in the
        /// class limits either value.
        /// </summary>
        [Description("bit")]
        public bool adt_onayli { get; set; }
        [Description("int")]
        public int adt_tipi { get; set; }
    }

    /// <summary>
    /// Has the same columns as REEL_ANTREPO_TAKIP under the itt_ prefix, plus itt_adt_guid.
    /// </summary>
    public class REEL_ITHALAT_TAKIP: DalleDex.Structure.GenerateTables
    {
        public REEL_ITHALAT_TAKIP(SqlCommand km)
           : base(km)
        { }
        [Description("int*")]
        public int itt_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid itt_guid { get; set; }
        [Description("datetime")]
        public DateTime itt_createdate { get; set; }
        [Description("int")]
        public int itt_createuser { get; set; }
        [Description("datetime")]
        public DateTime itt_lastupdate { get; set; }
        [Description("int")]
        public int itt_lastupuser { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid itt_oye_guid { get; set; }
        /// <summary>
        /// This is the one column REEL_ANTREPO_TAKIP lacks. Because Guid is a value type, it holds
        /// Guid.Empty until it is assigned.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid itt_adt_guid { get; set; }
        [Description("nvarchar-100")]
        public string itt_dosyano { get; set; }
        [Description("nvarchar-100")]
        public string itt_firmakodu { get; set; }
        [Description("nvarchar-100")]
        public string itt_gumrukfirmakodu { get; set; }
        [Description("nvarchar-100")]
        public string itt_gumruk { get; set; }
        [Description("nvarchar-100")]
        public string itt_liman { get; set; }
        [Description("nvarchar-100")]
        public string itt_aktarmagumrugu { get; set; }
        [Description("nvarchar-100")]
        public string itt_aktarmaantredepo { get; set; }
        [Description("nvarchar-100")]
        public string itt_aktarmagumrugu2 { get; set; }
        [Description("nvarchar-100")]
        public string itt_aktarmaantredepo2 { get; set; }
        [Description("nvarchar-100")]
        public string itt_icnakliye { get; set; }
        [Description("nvarchar-100")]
        public string itt_anakonsimento { get; set; }
        [Description("nvarchar-100")]
        public string itt_arakonsimento { get; set; }
        [Description("datetime")]
        public DateTime itt_beyannametarihi { get; set; }
        [Description("float")]
        public decimal itt_beyannamekuru { get; set; }
        [Description("nvarchar-100")]
        public string itt_beynnameno { get; set; }
        [Description("nvarchar-100")]
        public string itt_vergievrakseri { get; set; }
        [Description("nvarchar-100")]
        public string itt_vergievraksira { get; set; }
        [Description("datetime")]
        public DateTime itt_vergiodemetarihi { get; set; }
        [Description("nvarchar-100")]
        public string itt_gumrukcudosyano { get; set; }
        [Description("float")]
        public decimal itt_gelirvergisimahragi { get; set; }
        [Description("int")]
        public int itt_kapsayisi { get; set; }
        [Description("float")]
        public decimal itt_net { get; set; }
        [Description("float")]
        public decimal itt_brut { get; set; }
        [Description("bit")]
        public bool itt_onayli { get; set; }
        [Description("int")]
        public int itt_tipi { get; set; }
    }

    /// <summary>
    /// Each row holds adtm_adt_guid, named after REEL_ANTREPO_TAKIP.adt_guid, and its own
    /// adtm_guid. REEL_ANTREPO_TAKIP_MASRAF_STOK_DETAY uses the name adtm_guid for one of its
    /// properties too.
    /// </summary>
    public class REEL_ANTREPO_TAKIP_MASRAF : DalleDex.Structure.GenerateTables
    {
        public REEL_ANTREPO_TAKIP_MASRAF(SqlCommand km)
           : base(km)
        { }
        [Description("int*")]
        public int adtm_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid adtm_guid { get; set; }
        [Description("datetime")]
        public DateTime adtm_createdate { get; set; }
        [Description("int")]
        public int adtm_createuser { get; set; }
        [Description("datetime")]
        public DateTime adtm_lastupdate { get; set; }
        [Description("int")]
        public int adtm_lastupuser { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid adtm_oye_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid adtm_adt_guid { get; set; }
        [Description("int")]
        public int adtm_sirano { get; set; }
        [Description("nvarchar-100")]
        public string adtm_masrafkodu { get; set; }
        [Description("nvarchar-100")]
        public string adtm_masraffirmakodu { get; set; }
        /// <summary>
        /// Stored as int rather than bool, and nothing in this class limits its values. The same
        /// holds for ittm_gumrukcuodeyecek.
        /// </summary>
        [Description("int")]
        public int adtm_gumrukcuodeyecek { get; set; }
        [Description("float")]
        public decimal adtm_tutar { get; set; }
        [Description("float")]
        public decimal adtm_kdv { get; set; }
        [Description("float")]
        public decimal adtm_tevkifat { get; set; }
        [Description("nvarchar-100")]
        public string adtm_aciklama { get; set; }
        [Description("nvarchar-100")]
        public string adtm_faturano { get; set; }
        [Description("datetime")]
        public DateTime adtm_faturatarihi { get; set; }
        /// <summary>
        /// The currency number is an int and the rate a decimal. No conversion between tutar, kdv,
        /// tevkifat and kur is made in this class.
        /// </summary>
        [Description("int")]
        public int adtm_dovizno { get; set; }
        [Description("float")]
        public decimal adtm_kur { get; set; }
        [Description("bit")]
        public bool adtm_vergi { get; set; }
        /// <summary>
        /// An int with no enum or check. The same suffix appears in ittm_masrafdagitimtipi and in
        /// REEL_ITHALAT_MASRAFLARI.im_masrafdagitimtipi.
        /// </summary>
        [Description("int")]
        public int adtm_masrafdagitimtipi { get; set; }
    }

    /// <summary>
    /// Has the same shape as REEL_ANTREPO_TAKIP_MASRAF_STOK_DETAY under the ittm_dty_ prefix.
    /// ittm_guid is its only column without _dty_, and it shares that name with
    /// REEL_ITHALAT_TAKIP_MASRAF.ittm_guid.
    /// </summary>
    public class REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY : DalleDex.Structure.GenerateTables
    {
        public REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY(SqlCommand km)
           : base(km)
        { }
        [Description("int*")]
        public int ittm_dty_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ittm_dty_guid { get; set; }
        [Description("datetime")]
        public DateTime ittm_dty_createdate { get; set; }
        [Description("int")]
        public int ittm_dty_createuser { get; set; }
        [Description("datetime")]
        public DateTime ittm_dty_lastupdate { get; set; }
        [Description("int")]
        public int ittm_dty_lastupuser { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ittm_guid { get; set; }
        [Description("nvarchar-100")]
        public string ittm_dty_stokkodu { get; set; }
        [Description("nvarchar-100")]
        public string ittm_dty_projekodu { get; set; }
        [Description("float")]
        public decimal ittm_dty_tutar { get; set; }
    }

    /// <summary>
    /// Matches REEL_ANTREPO_TAKIP_MASRAF column for column, with ittm_itt_guid in place of
    /// adtm_adt_guid. A change to one class's columns does not reach the other.
    /// </summary>
    public class REEL_ITHALAT_TAKIP_MASRAF : DalleDex.Structure.GenerateTables
    {
        public REEL_ITHALAT_TAKIP_MASRAF(SqlCommand km)
           : base(km)
        { }
        [Description("int*")]
        public int ittm_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ittm_guid { get; set; }
        [Description("datetime")]
        public DateTime ittm_createdate { get; set; }
        [Description("int")]
        public int ittm_createuser { get; set; }
        [Description("datetime")]
        public DateTime ittm_lastupdate { get; set; }
        [Description("int")]
        public int ittm_lastupuser { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ittm_oye_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ittm_itt_guid { get; set; }
        [Description("int")]
        public int ittm_sirano { get; set; }
        [Description("nvarchar-100")]
        public string ittm_masrafkodu { get; set; }
        [Description("nvarchar-100")]
        public string ittm_masraffirmakodu { get; set; }
        [Description("int")]
        public int ittm_gumrukcuodeyecek { get; set; }
        [Description("float")]
        public decimal ittm_tutar { get; set; }
        [Description("float")]
        public decimal ittm_kdv { get; set; }
        [Description("float")]
        public decimal ittm_tevkifat { get; set; }
        [Description("nvarchar-100")]
        public string ittm_aciklama { get; set; }
        [Description("nvarchar-100")]
        public string ittm_faturano { get; set; }
        [Description("datetime")]
        public DateTime ittm_faturatarihi { get; set; }
        [Description("int")]
        public int ittm_dovizno { get; set; }
        [Description("float")]
        public decimal ittm_kur { get; set; }
        /// <summary>
        /// A bool tagged bit, with the same suffix as im_vergi in REEL_ITHALAT_MASRAFLARI. It is
        /// false on a new instance.
        /// </summary>
        [Description("bit")]
        public bool ittm_vergi { get; set; }
        [Description("int")]
        public int ittm_masrafdagitimtipi { get; set; }
    }
}
