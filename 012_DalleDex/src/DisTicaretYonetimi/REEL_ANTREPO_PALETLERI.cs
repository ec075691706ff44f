/*
 * Declares four row classes, each deriving from DalleDex.Structure.GenerateTables, and each
 * constructor passes its SqlCommand straight to the base constructor. Every public property
 * carries a Description attribute whose string names a SQL Server type, sometimes with a
 * hyphenated suffix such as nvarchar-25. In each class the first property is the only one tagged
 * int*. The classes hold no logic of their own, and none of them reads the tags itself.
 * REEL_ANTREPO_PALETLERI uses names such as Id and CreatedBy, while the other three use lowercase
 * prefixed names such as adsth_, adtm_dty_ and adtt_.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;


namespace DalleDex.DisTicaretYonetimi
{
    /// <summary>
    /// Nullability is set by the CLR type, not by the tag: CreatedBy and LastModifiedBy are both
    /// tagged int, but only LastModifiedBy is int? and can hold null.
    /// </summary>
    public class REEL_ANTREPO_PALETLERI: DalleDex.Structure.GenerateTables
    {
        /// <summary>
        /// Passes km to the base constructor unchanged; this class declares no field of its own to
        /// keep it.
        /// </summary>
        public REEL_ANTREPO_PALETLERI(SqlCommand km)
            : base(km)
        { }
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }
        [Description("int")]
        public int? DeletedBy { get; set; }
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        /// <summary>
        /// GirisTarihi and BeyyannameKabulTarihi are non-nullable DateTime, so a new instance holds
        /// DateTime.MinValue in them until they are set.
        /// </summary>
        [Description("datetime2")]
        public DateTime GirisTarihi { get; set; }
        [Description("datetime2")]
        public DateTime BeyyannameKabulTarihi { get; set; }
        [Description("nvarchar-25")]
        public string PaletBarkodu { get; set; }
        [Description("int")]
        public int Adt_Id { get; set; }
        [Description("int")]
        public int Adt_YuklemeDagilim_Id { get; set; }
    }

    /// <summary>
    /// Holds four Guid properties besides its own adsth_guid, and their prefixes match guid
    /// properties elsewhere: adsth_adt_guid matches adt_guid in REEL_ANTREPO_TAKIP, and
    /// adsth_itt_guid matches itt_guid in REEL_ITHALAT_TAKIP.
    /// </summary>
    public class REEL_ANTREPO_STOK_HAREKETLERI : DalleDex.Structure.GenerateTables
    {
        public REEL_ANTREPO_STOK_HAREKETLERI(SqlCommand km)
            : base(km)
        { }
        [Description("int*")]
        public int adsth_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid adsth_guid { get; set; }
        [Description("datetime")]
        public DateTime adsth_createdate { get; set; }
        [Description("int")]
        public int adsth_createuser { get; set; }
        [Description("nvarchar-100")]
        public string adsth_stokkodu { get; set; }
        /// <summary>
        /// The tag and the CLR type are set separately: this tag reads float while the property is
        /// decimal.
        /// </summary>
        [Description("float")]
        public decimal adsth_miktar { get; set; }
        [Description("nvarchar-100")]
        public string adsth_adno { get; set; }
        [Description("nvarchar-100")]
        public string adsth_dosyano { get; set; }
        [Description("nvarchar-100")]
        public string adsth_beynnameno { get; set; }
        [Description("datetime")]
        public DateTime adsth_beyannametarihi { get; set; }
        [Description("nvarchar-100")]
        public string adsth_gumrukcudosyano { get; set; }
        [Description("nvarchar-100")]
        public string adsth_referansno { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid adsth_adt_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid adsth_itt_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid adsth_adt_sevk_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid adsth_oye_guid { get; set; }
    }

    /// <summary>
    /// Has the same shape as REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY under the adtm_dty_ prefix.
    /// adtm_guid is its only column without _dty_, and it shares that name with a property of
    /// REEL_ANTREPO_TAKIP_MASRAF.
    /// </summary>
    public class REEL_ANTREPO_TAKIP_MASRAF_STOK_DETAY : DalleDex.Structure.GenerateTables
    {
        public REEL_ANTREPO_TAKIP_MASRAF_STOK_DETAY(SqlCommand km)
            : base(km)
        { }
        [Description("int*")]
        public int adtm_dty_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid adtm_dty_guid { get; set; }
        [Description("datetime")]
        public DateTime adtm_dty_createdate { get; set; }
        [Description("int")]
        public int adtm_dty_createuser { get; set; }
        [Description("datetime")]
        public DateTime adtm_dty_lastupdate { get; set; }
        [Description("int")]
        public int adtm_dty_lastupuser { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid adtm_guid { get; set; }
        [Description("nvarchar-100")]
        public string adtm_dty_stokkodu { get; set; }
        [Description("nvarchar-100")]
        public string adtm_dty_projekodu { get; set; }
        [Description("float")]
        public decimal adtm_dty_tutar { get; set; }
    }

    /// <summary>
    /// Unlike the other date columns in this file, adtt_tarihi and adtt_vergitarihi are DateTime?
    /// and can stay null. adtt_seri and adtt_sira are strings tagged nvarchar-10, not ints.
    /// </summary>
    public class REEL_ANTREPO_TRANSITLER : DalleDex.Structure.GenerateTables
    {
        public REEL_ANTREPO_TRANSITLER(SqlCommand km)
            : base(km)
        { }
        [Description("int*")]
        public int adtt_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid adtt_guid { get; set; }
        [Description("datetime")]
        public DateTime adtt_createdate { get; set; }
        [Description("int")]
        public int adtt_createuser { get; set; }
        [Description("datetime")]
        public DateTime adtt_lastupdate { get; set; }
        [Description("int")]
        public int adtt_lastupuser { get; set; }
        [Description("datetime")]
        public DateTime? adtt_tarihi { get; set; }
        [Description("nvarchar-100")]
        public string adtt_lr { get; set; }
        [Description("nvarchar-100")]
        public string adtt_mrn { get; set; }
        [Description("nvarchar-100")]
        public string adtt_plaka { get; set; }
        [Description("nvarchar-100")]
        public string adtt_muhurno { get; set; }
        [Description("int")]
        public int adtt_kapadedi { get; set; }
        [Description("float")]
        public decimal adtt_brutagirlik { get; set; }
        [Description("datetime")]
        public DateTime? adtt_vergitarihi { get; set; }
        [Description("nvarchar-10")]
        public string adtt_seri { get; set; }
        [Description("nvarchar-10")]
        public string adtt_sira { get; set; }
        [Description("float")]
        public decimal adtt_damgavergisi { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid adtt_adt_guid { get; set; }
    }
}
