/*
 * Stores one marketplace financial transaction in a shape separate from MarketPlaceOrderFinance.
 * It holds package, Sku, HbId and item identifiers, transaction type and category, status, invoice
 * data, quantity, four dates, and three amounts that each carry their own currency code.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the MarketPlaceOrderFinancesHB table (DalleDex.ADO.MarketPlaceOrderFinancesHB).
    /// </summary>
    public class MarketPlaceOrderFinanceHB : IEntity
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
        public string OrderNumber { get; set; }
        public string PackageNumber { get; set; }
        public string Sku { get; set; }
        public string HbId { get; set; }
        public string TransactionType { get; set; }
        public string TransactionTypeCategory { get; set; }
        public string Status { get; set; }
        public string InvoiceNumber { get; set; }
        public string OrderItemNumber { get; set; }
        public string ProductName { get; set; }
        public decimal Quantity { get; set; }
        /// <summary>
        /// All four dates are nullable, so a row can lack any of the payment, order, invoice or due
        /// dates.
        /// </summary>
        public DateTime? PaymentDate { get; set; }
        public DateTime? OrderDate { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? DueDate { get; set; }
        public string InvoiceExplanation { get; set; }
        /// <summary>
        /// IsInvoice and IsIncome default to false when unset.
        /// </summary>
        public bool IsInvoice { get; set; }
        public bool IsIncome { get; set; }
        public string NetCurrencyCode { get; set; }
        public string TaxCurrencyCode { get; set; }
        public string AmountCurrencyCode { get; set; }
        /// <summary>
        /// Each value pairs with its own currency code above, so the three can be in different
        /// currencies. Nothing checks that AmountValue equals NetValue plus TaxValue; 100 and 18
        /// are not summed to 118 here.
        /// </summary>
        public decimal NetValue { get; set; }
        public decimal TaxValue { get; set; }
        public decimal AmountValue { get; set; }
    }
}
