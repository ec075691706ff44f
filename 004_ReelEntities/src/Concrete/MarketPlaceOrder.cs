/*
 * Holds the header of one marketplace order: identifiers, dates, payment status, customer, full
 * invoice and delivery addresses, cargo tracking, currency, totals and flags. Every field is a
 * flat column with no nested types, and no property computes another.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the MarketPlaceOrders table (DalleDex.ADO.MarketPlaceOrders).
    /// </summary>
    public class MarketPlaceOrder : IEntity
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
        /// Paired with MarketPlaceType. OrderId and OrderNumber below are strings, and nothing here
        /// makes them unique per setting.
        /// </summary>
        public int MarketPlaceSettingId { get; set; }
        public byte MarketPlaceType { get; set; }
        public string OrderId { get; set; }
        public string OrderNumber { get; set; }
        public DateTime OrderCreatedDate { get; set; }
        public DateTime OrderLastModifiedDate { get; set; }
        /// <summary>
        /// AgreedDeliveryDate and CancelDate are non-nullable, so there is no null to mark an
        /// absent date. Left unset, they read as DateTime.MinValue.
        /// </summary>
        public DateTime AgreedDeliveryDate { get; set; }
        public DateTime CancelDate { get; set; }
        public string PackageNumber { get; set; }
        public string PaymentStatus { get; set; }
        public string CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string CustomerEmail { get; set; }
        /// <summary>
        /// The invoice group and the delivery group are separate strings that can differ. Nothing
        /// copies one group into the other.
        /// </summary>
        public string InvoiceTurkishIdentityNumber { get; set; }
        public string InvoiceTaxNumber { get; set; }
        public string InvoiceTaxOffice { get; set; }
        public string InvoiceAddressId { get; set; }
        public string InvoiceAddress { get; set; }
        public string InvoiceEmail { get; set; }
        public string InvoiceFirstName { get; set; }
        public string InvoiceLastName { get; set; }
        public string InvoiceFullName { get; set; }
        public string InvoiceCountry { get; set; }
        public string InvoicePhoneNumber { get; set; }
        public string InvoiceCity { get; set; }
        public string InvoiceCounty { get; set; }
        public string InvoiceDistrict { get; set; }
        public string InvoicePostalCode { get; set; }
        public string DeliveryAddressId { get; set; }
        public string DeliveryAddress { get; set; }
        public string DeliveryAddressEmail { get; set; }
        public string DeliveryAddressName { get; set; }
        public string DeliveryAddressCountry { get; set; }
        public string DeliveryAddressPhoneNumber { get; set; }
        public string DeliveryAddressCity { get; set; }
        public string DeliveryAddressCounty { get; set; }
        public string DeliveryAddressDistrict { get; set; }
        public string DeliveryAddressPostalCode { get; set; }
        public string CargoTrackingNumber { get; set; }
        public string CargoProviderName { get; set; }
        public string CargoTrackingLink { get; set; }
        public string CargoSenderNumber { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// A free string, unlike the byte InvoiceType.
        /// </summary>
        public string Statu { get; set; }
        /// <summary>
        /// Stored totals. The class does not sum MarketPlaceOrderLine rows, so these can disagree
        /// with the line values unless the writer keeps them aligned.
        /// </summary>
        public decimal TotalPrice { get; set; }
        public decimal TotalVatPrice { get; set; }
        public decimal TotalDiscount { get; set; }
        public bool MicroExport { get; set; }
        public byte InvoiceType { get; set; }
        public int Warehouse { get; set; }
        /// <summary>
        /// Separate from OrderCreatedDate. Both are non-nullable, and neither is derived from the
        /// other.
        /// </summary>
        public DateTime OrderDate { get; set; }
        public string DeliveryAddressType { get; set; }
        public string Description { get; set; }
    }
}
