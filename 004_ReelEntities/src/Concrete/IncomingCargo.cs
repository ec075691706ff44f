/*
 * Holds one incoming shipment record: document and waybill identifiers, sender details, document
 * type, pickup and delivery descriptors, dates and totals. Apart from the audit columns and
 * CargoCompanyType, every field is a string. The class therefore stores values exactly as given,
 * without parsing or validating them.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the IncomingCargos table (DalleDex.ADO.IncomingCargos).
    /// </summary>
    public class IncomingCargo : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// The only numeric descriptive field, holding 0 to 255. Its value meanings are not defined
        /// in this class.
        /// </summary>
        public byte CargoCompanyType { get; set; }
        public string BarcodeNumber { get; set; }
        public string DocId { get; set; }
        public string InvoiceNumber { get; set; }
        public string DocNumber { get; set; }
        public string WaybillNo { get; set; }
        public string DocCargoId { get; set; }
        public string SenderCustomerId { get; set; }
        public string SenderCustomerName { get; set; }
        public string SenderAddressId { get; set; }
        public string SenderCityName { get; set; }
        public string SenderCountyName { get; set; }
        public string SenderAddress { get; set; }
        public string SenderMobilePhoneNumber { get; set; }
        /// <summary>
        /// Dates and times are held as separate strings in whatever format the writer supplied.
        /// Sorting or comparing them needs parsing first, because string order often differs from
        /// date order.
        /// </summary>
        public string DocumentDate { get; set; }
        public string DocumentTime { get; set; }
        public string ShipmentDistance { get; set; }
        public string DocTypeExplanation { get; set; }
        public string TrackingUrl { get; set; }
        public string EstimatedDeliveryDate { get; set; }
        public string CargoType { get; set; }
        public string CargoTypeExplanation { get; set; }
        public string PickupType { get; set; }
        public string PickupTypeExplanation { get; set; }
        public string DeliveryType { get; set; }
        public string DeliveryTypeExplanation { get; set; }
        public string DeliveryDate { get; set; }
        public string DeliveryTime { get; set; }
        /// <summary>
        /// Amounts, weights and counts are strings, so "10.5" and "10,50" can both be stored.
        /// Summing or comparing them requires conversion, and a value that fails to parse must be
        /// handled by the caller.
        /// </summary>
        public string TotalPrice { get; set; }
        public string TotalVat { get; set; }
        public string TotalAmount { get; set; }
        public string TotalDesi { get; set; }
        public string TotalKg { get; set; }
        public string TotalDesiKg { get; set; }
        public string TotalCargo { get; set; }
    }
}
