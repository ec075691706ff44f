/*
 * Stores one financial transaction for a marketplace order: barcode, commission, credit and debt,
 * seller revenue, payment timing and transaction type.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the MarketPlaceOrderFinances table (DalleDex.ADO.MarketPlaceOrderFinances).
    /// </summary>
    public class MarketPlaceOrderFinance : IEntity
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
        public string Barcode { get; set; }
        public decimal CommissionAmount { get; set; }
        public decimal CommissionRate { get; set; }
        public string Country { get; set; }
        /// <summary>
        /// Credit and Debt are separate decimals, so a row can carry a value in either one or both.
        /// Nothing here nets them.
        /// </summary>
        public decimal Credit { get; set; }
        public decimal Debt { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// OrderFinansId and OrderNumber are strings, while SellerId is an int, so a seller key
        /// must fit in Int32.
        /// </summary>
        public string OrderFinansId { get; set; }
        public string OrderNumber { get; set; }
        /// <summary>
        /// PaymentDate and TransactionDate are non-nullable, unlike their counterparts in
        /// MarketPlaceOrderFinanceHB. An unknown date still needs some value, and when unset it
        /// reads as DateTime.MinValue.
        /// </summary>
        public DateTime PaymentDate { get; set; }
        public int PaymentPeriod { get; set; }
        public int SellerId { get; set; }
        public decimal SellerRevenue { get; set; }
        public DateTime TransactionDate { get; set; }
        public string TransactionType { get; set; }
    }
}
