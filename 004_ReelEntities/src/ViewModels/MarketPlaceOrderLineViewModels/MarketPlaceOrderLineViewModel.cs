/*
 * One line of a marketplace order, linked to its order by MarketPlaceOrderId. It holds the item
 * identifiers, product descriptors, quantity, unit price, discounts, VAT figures, status and
 * total. Amounts are decimals, while identifiers and Statu are strings.
 */
using Reel.Core.Entities;
using System;


namespace Reel.Entities.ViewModels.MarketPlaceOrderLineViewModels
{
    public class MarketPlaceOrderLineViewModel : IViewModel
    {
		public int Id { get; set; }
		public int CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		public int? LastModifiedBy { get; set; }
		public DateTime? LastModifiedDate { get; set; }
		public int? DeletedBy { get; set; }
		public DateTime? DeletedDate { get; set; }
		public bool IsActive { get; set; }
		public int MarketPlaceOrderId { get; set; }
		public string ItemId { get; set; }
		/// <summary>
		/// Quantity is a decimal, so fractional quantities such as 1.5 fit.
		/// </summary>
		public decimal Quantity { get; set; }
		public string ProductSize { get; set; }
		public string MerchantSku { get; set; }
		public string ProductName { get; set; }
		public string ProductCode { get; set; }
		public decimal UnitPrice { get; set; }
		/// <summary>
		/// Discount and MarketPlaceDiscount are kept apart, so a seller discount and a marketplace
		/// discount can both be recorded for the same line.
		/// </summary>
		public decimal Discount { get; set; }
		public decimal MarketPlaceDiscount { get; set; }
		public string ProductColor { get; set; }
		public string SKU { get; set; }
		public decimal VatRate { get; set; }
		/// <summary>
		/// VatRate, VatPrice and TotalPrice are stored independently. Nothing here computes one
		/// from the others, so they must be kept in step by whoever sets them.
		/// </summary>
		public decimal VatPrice { get; set; }
		public string Barcode { get; set; }
		/// <summary>
		/// Statu is free text here, while ErpTransferViewModel uses a bool of the same name.
		/// </summary>
		public string Statu { get; set; }
		public decimal TotalPrice { get; set; }

	}
}
