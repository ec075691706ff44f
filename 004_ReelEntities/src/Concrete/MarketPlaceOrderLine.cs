/*
 * Holds one line of a marketplace order, linked by MarketPlaceOrderId: item and product
 * identifiers, size and colour, quantity, prices, discounts, VAT, status, cancellation details and
 * commission.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the MarketPlaceOrderLines table (DalleDex.ADO.MarketPlaceOrderLines).
    /// </summary>
    public class MarketPlaceOrderLine : IEntity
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
        /// A decimal, so fractional quantities such as 1.5 fit.
        /// </summary>
        public decimal Quantity { get; set; }
        public string ProductSize { get; set; }
        public string MerchantSku { get; set; }
        public string ProductName { get; set; }
        public string ProductCode { get; set; }
        public decimal UnitPrice { get; set; }
        /// <summary>
        /// Discount and MarketPlaceDiscount are separate decimals, and TotalPrice is stored rather
        /// than computed. Changing UnitPrice or a discount leaves TotalPrice as it was.
        /// </summary>
        public decimal Discount { get; set; }
        public decimal MarketPlaceDiscount { get; set; }
        public string ProductColor { get; set; }
        /// <summary>
        /// SKU and MerchantSku are both strings, and the class keeps them independent.
        /// </summary>
        public string SKU { get; set; }
        public decimal VatRate { get; set; }
        public decimal VatPrice { get; set; }
        public string Barcode { get; set; }
        public string Statu { get; set; }
        public decimal TotalPrice { get; set; }
        /// <summary>
        /// CancelledBy, CancelReason and CancelReasonCode are strings that may stay null. The class
        /// enforces no link between them and Statu.
        /// </summary>
        public string CancelledBy { get; set; }
        public string CancelReason { get; set; }
        public string CancelReasonCode { get; set; }
        public decimal Commission { get; set; }
    }
}
