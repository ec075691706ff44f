/*
 * Holds one proforma order detail row with its SQL column types and converts it into the
 * ReelClassLibrary MikroProformaOrderDetail model. ToEntityModel reads only its argument, not the
 * instance it is called on, and copies each of the 22 declared properties across by the same name.
 * The constructor forwards the SqlCommand and an optional create flag to GenerateTables, so the
 * same object serves as both table description and data carrier.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.WMS.Evraklar
{
    public class MikroProformaOrderDetails:Structure.GenerateTables
    {

        /// <summary>
        /// Because the source is a parameter, calling this on one instance with another object maps
        /// the other object; to map the current row, pass it explicitly, as in
        /// row.ToEntityModel(row).
        /// </summary>
        public ReelClassLibrary.WMS.MikroProformaOrders.MikroProformaOrderDetail ToEntityModel(MikroProformaOrderDetails entity) {
            // A null argument yields null rather than an exception, so callers must check the
            // result before use.
            if (entity==null)
            {
                return null;
            }

            return new ReelClassLibrary.WMS.MikroProformaOrders.MikroProformaOrderDetail() {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                MikroProformaOrderId = entity.MikroProformaOrderId,
                SorumlulukMerkezi = entity.SorumlulukMerkezi,
                ProjeKodu = entity.ProjeKodu,
                SiparisTarihi = entity.SiparisTarihi,
                TeslimTarihi = entity.TeslimTarihi,
                StokKodu = entity.StokKodu,
                Miktar = entity.Miktar,
                TeslimMiktari = entity.TeslimMiktari,
                Kapatildi = entity.Kapatildi,
                OSRGuid = entity.OSRGuid,
                OSRDetayGuid = entity.OSRDetayGuid,
                MikroProformaGuid = entity.MikroProformaGuid,
                ErpSiparisId = entity.ErpSiparisId,
                PaketKodu = entity.PaketKodu,
            };
        }

        /// <summary>
        /// create defaults to false, so new MikroProformaOrderDetails(km) and new
        /// MikroProformaOrderDetails(km, false) reach the base identically.
        /// </summary>
        public MikroProformaOrderDetails(SqlCommand km, bool create = false) : base(km, create)
        {

        }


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
        /// MikroProformaOrderId is an int reference to a header row; the class holds the number
        /// only and does not load or check that header.
        /// </summary>
        [Description("int")]
        public int MikroProformaOrderId { get; set; }
        [Description("nvarchar-50")]
        public string SorumlulukMerkezi { get; set; }
        [Description("nvarchar-50")]
        public string ProjeKodu { get; set; }
        /// <summary>
        /// Business dates use the SQL "date" type while the audit stamps use "datetime2"; both map
        /// to DateTime, so any time part is carried only in C#.
        /// </summary>
        [Description("date")]
        public DateTime SiparisTarihi { get; set; }
        [Description("date")]
        public DateTime TeslimTarihi { get; set; }
        [Description("nvarchar-50")]
        public string StokKodu { get; set; }
        /// <summary>
        /// Miktar, TeslimMiktari and Kapatildi are independent fields; nothing here sets Kapatildi
        /// from comparing the two quantities.
        /// </summary>
        [Description("float")]
        public decimal Miktar { get; set; }
        [Description("float")]
        public decimal TeslimMiktari { get; set; }
        [Description("bit")]
        public bool Kapatildi { get; set; }
        /// <summary>
        /// Three Guid references, each Guid.Empty when unset and copied unchanged into the model.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid OSRGuid { get; set; }
        [Description("uniqueidentifier")]
        public Guid OSRDetayGuid { get; set; }
        [Description("uniqueidentifier")]
        public Guid MikroProformaGuid { get; set; }
        [Description("nvarchar-50")]
        public string ErpSiparisId { get; set; }
        [Description("nvarchar-50")]
        public string PaketKodu { get; set; }


    }
}
