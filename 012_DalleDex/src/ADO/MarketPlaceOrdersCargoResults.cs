/*
 * Holds a cargo result row keyed by OrderNumber and PackageNumber strings, with reference, invoice
 * and shipment ids, a barcode count and barcode text, the AracTeslim columns, and an IsSuccess
 * flag with a Message. As a GenerateTables subclass, it puts each column's SQL type string in a
 * Description attribute and forwards the SqlCommand and create flag to the base constructor.
 * ToEntityModel copies most of these columns into a MarketPlaceOrdersCargoResult.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
namespace DalleDex.ADO
{
    public class MarketPlaceOrdersCargoResults : GenerateTables
    {
        /// <summary>
        /// Reads only its argument and returns null for null. BarcodesValueYazilan,
        /// CargoCompanySettingId and the four AracTeslim columns have no assignment here, so the
        /// resulting entity carries none of their values.
        /// </summary>
        public MarketPlaceOrdersCargoResult ToEntityModel(MarketPlaceOrdersCargoResults entity)
        {
            if (entity is null) return null;
            return new MarketPlaceOrdersCargoResult
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                OrderNumber = entity.OrderNumber,
                PackageNumber = entity.PackageNumber,
                ReferenceId = entity.ReferenceId,
                InvoiceId = entity.InvoiceId,
                ShipmentId = entity.ShipmentId,
                Statu = entity.Statu,
                KargoDesi = entity.KargoDesi,
                BarcodesPieceNumber = entity.BarcodesPieceNumber,
                BarcodesValue = entity.BarcodesValue,
                MarketPlaceSettingId = entity.MarketPlaceSettingId,
                MarketPlaceType = entity.MarketPlaceType,
                IsSuccess = entity.IsSuccess,
                Message = entity.Message
            };
        }

        /// <summary>
        /// Unlike MarketPlaceOrders, create has no default here, so every caller must pass it
        /// explicitly.
        /// </summary>
        public MarketPlaceOrdersCargoResults(SqlCommand km, bool create) : base(km, create)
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
        [Description("nvarchar-250")]
        public string OrderNumber { get; set; }
        [Description("nvarchar-250")]
        public string PackageNumber { get; set; }
        [Description("nvarchar-250")]
        public string ReferenceId { get; set; }
        [Description("float")]
        public decimal KargoDesi { get; set; }
        [Description("nvarchar-250")]
        public string InvoiceId { get; set; }
        [Description("nvarchar-250")]
        public string ShipmentId { get; set; }
        /// <summary>
        /// BarcodesPieceNumber is an int kept beside BarcodesValue, a string of up to 5000
        /// characters. The class itself keeps no link between the count and the string's contents.
        /// </summary>
        [Description("int")]
        public int BarcodesPieceNumber { get; set; }
        [Description("nvarchar-5000")]
        public string BarcodesValue { get; set; }
        [Description("nvarchar-5000")]
        public string BarcodesValueYazilan { get; set; }
        [Description("int")]
        public int MarketPlaceSettingId { get; set; }
        [Description("int")]
        public int CargoCompanySettingId { get; set; }
        /// <summary>
        /// MarketPlaceType is an int here, while MarketPlaceOrders and MarketPlaceSettings declare
        /// it as a tinyint byte.
        /// </summary>
        [Description("int")]
        public int MarketPlaceType { get; set; }
        [Description("bit")]
        public bool AracTeslim { get; set; }
        /// <summary>
        /// AracTeslimTarihi is a non-nullable DateTime separate from the AracTeslim bool, so a row
        /// with AracTeslim false still holds a date value.
        /// </summary>
        [Description("datetime2")]
        public DateTime AracTeslimTarihi { get; set; }
        [Description("nvarchar-100")]
        public string AracTeslimEdenKullanici { get; set; }
        [Description("nvarchar-5000")]
        public string AracTeslimAciklamasi { get; set; }
        [Description("nvarchar-100")]
        public string Statu { get; set; }
        /// <summary>
        /// IsSuccess and Message are both copied to the entity, and Message allows up to 1000
        /// characters.
        /// </summary>
        [Description("bit")]
        public bool IsSuccess { get; set; }
        [Description("nvarchar-1000")]
        public string Message { get; set; }
    }
}
