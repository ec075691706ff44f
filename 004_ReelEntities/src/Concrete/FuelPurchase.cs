/*
 * Captures one fuel purchase transaction as flat data: the plate and card, product, station and
 * city names, and the full set of price, VAT and discount amounts.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the FuelPurchases table (DalleDex.ADO.FuelPurchases).
    /// </summary>
    public class FuelPurchase : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public DateTime TransactionDate { get; set; }
        public string PlateNumber { get; set; }
        public string CardNumber { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// Each amount below is an independently stored decimal. No property derives TotalPrice,
        /// VatPrice, DiscountPrice or NetPrice from the others, so changing one leaves the rest
        /// unchanged.
        /// </summary>
        public decimal UnitPrice { get; set; }
        public decimal Quantity { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal VatRate { get; set; }
        public decimal VatPrice { get; set; }
        public decimal DiscountRate { get; set; }
        public decimal DiscountPrice { get; set; }
        public decimal NetPrice { get; set; }
        public string GasStation { get; set; }
        public string CityName { get; set; }
        /// <summary>
        /// A separate decimal from UnitPrice. The class sets neither one from the other.
        /// </summary>
        public decimal UnitPriceWithOutDiscount { get; set; }
        /// <summary>
        /// A byte, so only 0 to 255 fit. What each value selects is not defined here.
        /// </summary>
        public byte FuelOilTemplate { get; set; }
    }
}
