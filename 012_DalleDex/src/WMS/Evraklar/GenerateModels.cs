/*
 * Declares three row models, MikroMalKabuller, MikroOrderDetails and MikroOrders, and each one
 * derives from GenerateTables. Each is built from a SqlCommand that is passed, with an optional
 * create flag that defaults to false, straight to the base constructor. Every property carries a
 * System.ComponentModel.Description string that pairs it with a SQL Server column type such as
 * int, bit, datetime2, date, tinyint, float or nvarchar, with a length after the hyphen, and only
 * Id is tagged int*. Each class also has a ToEntityModel method that turns one of its instances
 * into the matching type from the ReelClassLibrary.WMS namespaces by copying properties name for
 * name. The classes share no state, and ToEntityModel reads only its argument and never this.
 */
using System;
using DalleDex.Structure;
using System.Data.SqlClient;
using ReelClassLibrary.WMS.MikroMalKabuller;
using ReelClassLibrary.WMS.MikroOrders;

namespace DalleDex.WMS.Evraklar
{
    /// <summary>
    /// The first eight properties, Id through IsActive, form the same audit set that
    /// MikroOrderDetails and MikroOrders begin with, and every property here is copied into
    /// MikroMalKabul.
    /// </summary>
    public class MikroMalKabuller : GenerateTables
    {
        /// <summary>
        /// Copies the argument, not this instance, so any instance can convert another, even one
        /// with default values. Value types are copied, and strings share the same references,
        /// which is harmless because strings are immutable.
        /// </summary>
        public MikroMalKabul ToEntityModel(MikroMalKabuller entity)
        {
            // A null argument yields null rather than an empty MikroMalKabul, so callers must
            // check the result before they use it.
            if (entity == null)
            {
                return null;
            }
            // Each assignment is one-to-one with no conversion, so the target properties must
            // accept these exact types, for example byte for Statu and Nullable<DateTime> for
            // DeletedDate. Adding a column means adding it to both classes and to this
            // initializer.
            return new MikroMalKabul
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                IrsaliyeCinsi = entity.IrsaliyeCinsi,
                EvrakSeri = entity.EvrakSeri,
                EvrakSira = entity.EvrakSira,
                Statu = entity.Statu,
                EvrakTarihi = entity.EvrakTarihi,
                BelgeNumarasi = entity.BelgeNumarasi,
                BelgeTarihi = entity.BelgeTarihi,
                CariKod = entity.CariKod,
                DepoNo = entity.DepoNo,
                Aciklama = entity.Aciklama,
                IthalatDosyaNo = entity.IthalatDosyaNo,
                Liman = entity.Liman
            };
        }
        /// <summary>
        /// Passes the SqlCommand and the create flag to the GenerateTables constructor and adds no
        /// logic of its own. create is false unless the caller passes true.
        /// </summary>
        public MikroMalKabuller(SqlCommand km, bool create = false) : base(km, create) { }
        /// <summary>
        /// Only the Id tag ends in an asterisk, which sets it apart from the plain int tags on the
        /// other integer columns.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int Id { get; set; }
        [System.ComponentModel.Description("int")]
        public int CreatedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// The modified and deleted audit pairs are nullable, so a row can carry no modifier or
        /// deletion. CreatedBy and CreatedDate are plain value types and read 0 and
        /// DateTime.MinValue when unset.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public Nullable<int> DeletedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool IsActive { get; set; }
        [System.ComponentModel.Description("int")]
        public int IrsaliyeCinsi { get; set; }
        [System.ComponentModel.Description("nvarchar-31")]
        public string EvrakSeri { get; set; }
        [System.ComponentModel.Description("int")]
        public int EvrakSira { get; set; }
        /// <summary>
        /// Statu is a byte to fit its tinyint tag, so it holds only the values 0 to 255.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte Statu { get; set; }
        /// <summary>
        /// EvrakTarihi and BelgeTarihi are tagged date rather than datetime2, though both are
        /// DateTime properties and can still carry a time of day in memory.
        /// </summary>
        [System.ComponentModel.Description("date")]
        public DateTime EvrakTarihi { get; set; }
        [System.ComponentModel.Description("nvarchar-31")]
        public string BelgeNumarasi { get; set; }
        [System.ComponentModel.Description("date")]
        public DateTime BelgeTarihi { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string CariKod { get; set; }
        [System.ComponentModel.Description("int")]
        public int DepoNo { get; set; }
        [System.ComponentModel.Description("nvarchar-150")]
        public string Aciklama { get; set; }
        [System.ComponentModel.Description("nvarchar-31")]
        public string IthalatDosyaNo { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string Liman { get; set; }
    }
}

namespace DalleDex.WMS.Evraklar
{
    /// <summary>
    /// MikroOrderId is a plain int, and this class holds no object reference to a MikroOrders
    /// instance, so the integer value alone ties a line to its header.
    /// </summary>
    public class MikroOrderDetails : GenerateTables
    {
        /// <summary>
        /// Follows the same pattern as the header models. Null returns null, and otherwise a new
        /// MikroOrderDetail receives all twenty-one properties unchanged.
        /// </summary>
        public MikroOrderDetail ToEntityModel(MikroOrderDetails entity)
        {
            if (entity == null)
            {
                return null;
            }
            return new MikroOrderDetail
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                MikroOrderId = entity.MikroOrderId,
                MikroProformaOrderDetailId = entity.MikroProformaOrderDetailId,
                SorumlulukMerkezi = entity.SorumlulukMerkezi,
                ProjeKodu = entity.ProjeKodu,
                StokKodu = entity.StokKodu,
                Miktar = entity.Miktar,
                PaletBirimPointer = entity.PaletBirimPointer,
                PaletSayisi = entity.PaletSayisi,
                PaletKatSayisi = entity.PaletKatSayisi,
                IsLocked = entity.IsLocked,
                EksikMiktar = entity.EksikMiktar,
                FazlaMiktar = entity.FazlaMiktar,
                ERPIrsaliyeId = entity.ERPIrsaliyeId
            };
        }
        /// <summary>
        /// Same pass-through constructor as MikroMalKabuller, with create defaulting to false.
        /// </summary>
        public MikroOrderDetails(SqlCommand km, bool create = false) : base(km, create) { }
        [System.ComponentModel.Description("int*")]
        public int Id { get; set; }
        [System.ComponentModel.Description("int")]
        public int CreatedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public Nullable<int> DeletedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool IsActive { get; set; }
        [System.ComponentModel.Description("int")]
        public int MikroOrderId { get; set; }
        [System.ComponentModel.Description("int")]
        public int MikroProformaOrderDetailId { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string SorumlulukMerkezi { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string ProjeKodu { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string StokKodu { get; set; }
        /// <summary>
        /// Miktar, PaletKatSayisi, EksikMiktar and FazlaMiktar are decimal properties, so a
        /// quantity such as 12.5 is held exactly in memory.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Miktar { get; set; }
        /// <summary>
        /// PaletBirimPointer and PaletSayisi are nullable, so a line can have neither value.
        /// PaletKatSayisi is a non-nullable decimal and reads 0 when unset.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public Nullable<int> PaletBirimPointer { get; set; }
        [System.ComponentModel.Description("int")]
        public Nullable<int> PaletSayisi { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal PaletKatSayisi { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool IsLocked { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal EksikMiktar { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal FazlaMiktar { get; set; }
        /// <summary>
        /// ERPIrsaliyeId is a string tagged nvarchar-50, unlike the int Id columns, so it holds a
        /// text key rather than a number.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string ERPIrsaliyeId { get; set; }
    }
}

namespace DalleDex.WMS.Evraklar
{
    /// <summary>
    /// Has the widest column set of the three models. Besides the audit set and the document
    /// fields, it carries the Onay*, Rampa*, Surucu* and Arac* column groups, and ToEntityModel
    /// copies all of them.
    /// </summary>
    public class MikroOrders : GenerateTables
    {
        /// <summary>
        /// Null in, null out. Otherwise it builds a MikroOrder by copying every one of the
        /// thirty-eight properties with no change.
        /// </summary>
        public MikroOrder ToEntityModel(MikroOrders entity)
        {
            if (entity == null)
            {
                return null;
            }
            return new MikroOrder
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                SiparisTipi = entity.SiparisTipi,
                SiparisCinsi = entity.SiparisCinsi,
                Statu = entity.Statu,
                EvrakSeri = entity.EvrakSeri,
                EvrakSira = entity.EvrakSira,
                EvrakTarihi = entity.EvrakTarihi,
                BelgeNumarasi = entity.BelgeNumarasi,
                BelgeTarihi = entity.BelgeTarihi,
                CariKod = entity.CariKod,
                DepoNo = entity.DepoNo,
                ETTN = entity.ETTN,
                Aciklama = entity.Aciklama,
                OnayDurumu = entity.OnayDurumu,
                OnaylayanUserId = entity.OnaylayanUserId,
                OnaylamaTarihi = entity.OnaylamaTarihi,
                RampaNo = entity.RampaNo,
                YukTipi = entity.YukTipi,
                RampaGiris = entity.RampaGiris,
                RampaCikis = entity.RampaCikis,
                IslemYapanSorumlu = entity.IslemYapanSorumlu,
                TeslimAlanSorumlu = entity.TeslimAlanSorumlu,
                SurucuTCNo = entity.SurucuTCNo,
                SurucuAdi = entity.SurucuAdi,
                SurucuSoyadi = entity.SurucuSoyadi,
                SurucuCep = entity.SurucuCep,
                AracPlaka = entity.AracPlaka,
                AracTipi = entity.AracTipi,
                IsEirsaliye = entity.IsEirsaliye,
                Parti = entity.Parti,
                BeyannameTarihi = entity.BeyannameTarihi
            };
        }
        /// <summary>
        /// Same pass-through constructor as the other two Evraklar models.
        /// </summary>
        public MikroOrders(SqlCommand km, bool create = false) : base(km, create) { }
        [System.ComponentModel.Description("int*")]
        public int Id { get; set; }
        [System.ComponentModel.Description("int")]
        public int CreatedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public Nullable<int> DeletedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool IsActive { get; set; }
        [System.ComponentModel.Description("int")]
        public int SiparisTipi { get; set; }
        [System.ComponentModel.Description("int")]
        public int SiparisCinsi { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Statu { get; set; }
        /// <summary>
        /// EvrakSeri is tagged nvarchar-15 here but nvarchar-31 in MikroMalKabuller, and Aciklama
        /// is nvarchar-127 here against nvarchar-150 there, so the same-named columns do not share
        /// length limits.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-15")]
        public string EvrakSeri { get; set; }
        [System.ComponentModel.Description("int")]
        public int EvrakSira { get; set; }
        [System.ComponentModel.Description("date")]
        public DateTime EvrakTarihi { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string BelgeNumarasi { get; set; }
        [System.ComponentModel.Description("date")]
        public DateTime BelgeTarihi { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string CariKod { get; set; }
        [System.ComponentModel.Description("int")]
        public int DepoNo { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string ETTN { get; set; }
        [System.ComponentModel.Description("nvarchar-127")]
        public string Aciklama { get; set; }
        /// <summary>
        /// OnayDurumu is a non-nullable bool and reads false when unset. The OnaylayanUserId and
        /// OnaylamaTarihi columns beside it are nullable and can stay empty.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool OnayDurumu { get; set; }
        [System.ComponentModel.Description("int")]
        public Nullable<int> OnaylayanUserId { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public Nullable<DateTime> OnaylamaTarihi { get; set; }
        [System.ComponentModel.Description("int")]
        public int RampaNo { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string YukTipi { get; set; }
        /// <summary>
        /// RampaGiris and RampaCikis are non-nullable DateTime, so an unset row reports
        /// DateTime.MinValue for them instead of null.
        /// </summary>
        [System.ComponentModel.Description("datetime2")]
        public DateTime RampaGiris { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public DateTime RampaCikis { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string IslemYapanSorumlu { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string TeslimAlanSorumlu { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string SurucuTCNo { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string SurucuAdi { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string SurucuSoyadi { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string SurucuCep { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string AracPlaka { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string AracTipi { get; set; }
        /// <summary>
        /// IsEirsaliye is a byte under a tinyint tag rather than a bool under bit, so it can hold
        /// values other than 0 and 1.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte IsEirsaliye { get; set; }
        /// <summary>
        /// Parti and BeyannameTarihi are nullable and are copied as they are, so a null stays null
        /// in the MikroOrder.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public Nullable<Int32> Parti { get; set; }
        [System.ComponentModel.Description("date")]
        public Nullable<DateTime> BeyannameTarihi { get; set; }
    }
}
