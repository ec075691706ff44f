/*
 * Marketplace order header. It holds the setting and marketplace type, order and package numbers,
 * creation and modification times, and payment status. It also holds customer data, a full invoice
 * address block, a separate delivery address block, cargo tracking, currency, status and totals.
 * Marketplace-side ids are strings, while the local MarketPlaceSettingId is an int.
 */
using Reel.Core.Entities;
using System;


namespace Reel.Entities.ViewModels.MarketPlaceOrderViewModels
{
    public class MarketPlaceOrderViewModel : IViewModel
    {
		public int Id { get; set; }
		public int CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		public int? LastModifiedBy { get; set; }
		public DateTime? LastModifiedDate { get; set; }
		public int? DeletedBy { get; set; }
		public DateTime? DeletedDate { get; set; }
		public bool IsActive { get; set; }
		public int MarketPlaceSettingId { get; set; }
		public byte MarketPlaceType { get; set; }
		/// <summary>
		/// OrderId and OrderNumber are both strings and held separately, so a marketplace can
		/// supply distinct values for each.
		/// </summary>
		public string OrderId { get; set; }
		public string OrderNumber { get; set; }
		/// <summary>
		/// These two are the order's own timestamps. They are separate from CreatedDate and
		/// LastModifiedDate, which belong to this record.
		/// </summary>
		public DateTime OrderCreatedDate { get; set; }
		public DateTime OrderLastModifiedDate { get; set; }
		public string PackageNumber { get; set; }
		public string PaymentStatus { get; set; }
		public string CustomerId { get; set; }
		public string CustomerName { get; set; }
		public string CustomerEmail { get; set; }
		/// <summary>
		/// The invoice block keeps both a personal identity number and a tax number with office, so
		/// either kind of invoice party fits. Each is a string and may stay empty.
		/// </summary>
		public string InvoiceTurkishIdentityNumber { get; set; }
		public string InvoiceTaxNumber { get; set; }
		public string InvoiceTaxOffice { get; set; }
		public string InvoiceAddressId { get; set; }
		public string InvoiceAddress { get; set; }
		public string InvoiceEmail { get; set; }
		public string InvoiceFullName { get; set; }
		public string InvoiceCountry { get; set; }
		public string InvoicePhoneNumber { get; set; }
		public string InvoiceCity { get; set; }
		public string InvoiceCounty { get; set; }
		public string InvoiceDistrict { get; set; }
		public string InvoicePostalCode { get; set; }
		/// <summary>
		/// The delivery block mirrors the invoice block field for field, so an order can ship to an
		/// address other than the one it is billed to.
		/// </summary>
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
		/// <summary>
		/// CurrencyCode is text here, while ExpenseAccountViewModel stores Currency as a byte.
		/// </summary>
		public string CurrencyCode { get; set; }
		public string Statu { get; set; }
		/// <summary>
		/// The totals are decimals and are stored, not computed from the lines.
		/// </summary>
		public decimal TotalPrice { get; set; }
		public decimal TotalVatPrice { get; set; }
		public decimal TotalDiscount { get; set; }

	}
}
