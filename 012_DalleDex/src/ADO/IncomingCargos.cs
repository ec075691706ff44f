/*
 * Holds one incoming cargo record as a GenerateTables subclass, with each property tagged with its
 * SQL column type in a Description attribute, and maps it into an IncomingCargo. Apart from the
 * audit columns, Id and the byte CargoCompanyType, every value is text. That text covers barcode
 * and document numbers, sender details, dates and times, type codes with their explanations, and
 * totals. ToEntityModel copies all of them one to one. The constructor only hands its SqlCommand
 * and create flag to GenerateTables.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class IncomingCargos : GenerateTables
    {
        /// <summary>
        /// Reads only its argument: null gives null. All 43 properties are copied as they are, so
        /// the string totals and dates reach IncomingCargo without parsing.
        /// </summary>
        public IncomingCargo ToEntityModel(IncomingCargos entity)
        {
            if (entity == null) return null;
            return new IncomingCargo
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                CargoCompanyType = entity.CargoCompanyType,
                BarcodeNumber = entity.BarcodeNumber,
                DocId = entity.DocId,
                InvoiceNumber = entity.InvoiceNumber,
                DocNumber = entity.DocNumber,
                WaybillNo = entity.WaybillNo,
                DocCargoId = entity.DocCargoId,
                SenderCustomerId = entity.SenderCustomerId,
                SenderCustomerName = entity.SenderCustomerName,
                SenderAddressId = entity.SenderAddressId,
                SenderCityName = entity.SenderCityName,
                SenderCountyName = entity.SenderCountyName,
                SenderAddress = entity.SenderAddress,
                SenderMobilePhoneNumber = entity.SenderMobilePhoneNumber,
                DocumentDate = entity.DocumentDate,
                DocumentTime = entity.DocumentTime,
                ShipmentDistance = entity.ShipmentDistance,
                DocTypeExplanation = entity.DocTypeExplanation,
                TrackingUrl = entity.TrackingUrl,
                EstimatedDeliveryDate = entity.EstimatedDeliveryDate,
                CargoType = entity.CargoType,
                CargoTypeExplanation = entity.CargoTypeExplanation,
                PickupType = entity.PickupType,
                PickupTypeExplanation = entity.PickupTypeExplanation,
                DeliveryType = entity.DeliveryType,
                DeliveryTypeExplanation = entity.DeliveryTypeExplanation,
                DeliveryDate = entity.DeliveryDate,
                DeliveryTime = entity.DeliveryTime,
                TotalPrice = entity.TotalPrice,
                TotalVat = entity.TotalVat,
                TotalAmount = entity.TotalAmount,
                TotalDesi = entity.TotalDesi,
                TotalKg = entity.TotalKg,
                TotalDesiKg = entity.TotalDesiKg,
                TotalCargo = entity.TotalCargo
            };
        }

        /// <summary>
        /// No default for create; the base constructor receives both arguments unchanged.
        /// </summary>
        public IncomingCargos(SqlCommand km, bool create) : base(km, create)
        {
        }

        [System.ComponentModel.Description("int*")]
        public int Id { get; set; }

        [System.ComponentModel.Description("int")]
        public int CreatedBy { get; set; }

        [System.ComponentModel.Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        [System.ComponentModel.Description("int")]
        public int? LastModifiedBy { get; set; }

        [System.ComponentModel.Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }

        [System.ComponentModel.Description("int")]
        public int? DeletedBy { get; set; }

        [System.ComponentModel.Description("datetime2")]
        public DateTime? DeletedDate { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool IsActive { get; set; }

        /// <summary>
        /// A byte holding 0 to 255. It is copied without any check against a known set of values.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte CargoCompanyType { get; set; }

        /// <summary>
        /// Identifiers such as the barcode and the sender customer and address ids are text of up
        /// to 255 characters. Ids containing letters or leading zeros survive exactly as given.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-255")]
        public string BarcodeNumber { get; set; }

        /// <summary>
        /// The document, invoice, waybill and cargo numbers share a 63-character size.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-63")]
        public string DocId { get; set; }

        [System.ComponentModel.Description("nvarchar-63")]
        public string InvoiceNumber { get; set; }

        [System.ComponentModel.Description("nvarchar-63")]
        public string DocNumber { get; set; }

        [System.ComponentModel.Description("nvarchar-63")]
        public string WaybillNo { get; set; }

        [System.ComponentModel.Description("nvarchar-63")]
        public string DocCargoId { get; set; }

        [System.ComponentModel.Description("nvarchar-255")]
        public string SenderCustomerId { get; set; }

        [System.ComponentModel.Description("nvarchar-255")]
        public string SenderCustomerName { get; set; }

        [System.ComponentModel.Description("nvarchar-255")]
        public string SenderAddressId { get; set; }

        [System.ComponentModel.Description("nvarchar-100")]
        public string SenderCityName { get; set; }

        [System.ComponentModel.Description("nvarchar-100")]
        public string SenderCountyName { get; set; }

        /// <summary>
        /// At 500 characters, this is the longest bounded text column in the class.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-500")]
        public string SenderAddress { get; set; }

        /// <summary>
        /// Capped at 10 characters. Nothing here strips spaces or separators before the value is
        /// kept.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-10")]
        public string SenderMobilePhoneNumber { get; set; }

        /// <summary>
        /// Date and time arrive as separate strings of up to 20 characters with no enforced format.
        /// Comparing or sorting them as dates needs them parsed first.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string DocumentDate { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string DocumentTime { get; set; }

        /// <summary>
        /// Held as text of at most 10 characters, not as a number.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-10")]
        public string ShipmentDistance { get; set; }

        [System.ComponentModel.Description("nvarchar-63")]
        public string DocTypeExplanation { get; set; }

        /// <summary>
        /// A tracking link of up to 255 characters, kept as plain text with no URL check.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-255")]
        public string TrackingUrl { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string EstimatedDeliveryDate { get; set; }

        /// <summary>
        /// Each type code of up to 20 characters is paired with an explanation column of up to 63.
        /// The two are set separately, and nothing here keeps them consistent.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string CargoType { get; set; }

        [System.ComponentModel.Description("nvarchar-63")]
        public string CargoTypeExplanation { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string PickupType { get; set; }

        [System.ComponentModel.Description("nvarchar-63")]
        public string PickupTypeExplanation { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string DeliveryType { get; set; }

        [System.ComponentModel.Description("nvarchar-63")]
        public string DeliveryTypeExplanation { get; set; }

        /// <summary>
        /// As with DocumentDate, the delivery date and time are separate strings. They stay null
        /// until something assigns them.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string DeliveryDate { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string DeliveryTime { get; set; }

        /// <summary>
        /// All seven totals are strings of up to 20 characters. A value like 125.50 is kept exactly
        /// as written, including its decimal separator, and must be parsed before any arithmetic.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string TotalPrice { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string TotalVat { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string TotalAmount { get; set; }

        /// <summary>
        /// TotalDesi, TotalKg and TotalDesiKg are three independent strings. No combined value is
        /// computed from the other two here.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string TotalDesi { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string TotalKg { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string TotalDesiKg { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string TotalCargo { get; set; }
    }
}
