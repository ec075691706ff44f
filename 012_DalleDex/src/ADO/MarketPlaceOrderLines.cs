/*
 * Models a table of order lines, each tied by MarketPlaceOrderId to one marketplace order, with
 * product identity, quantity, prices, discounts, VAT and status, and converts an instance into a
 * MarketPlaceOrderLine entity. The nine product and status text columns are tagged nvarchar-MAX,
 * while the three cancellation columns at the end are tagged nvarchar-100. ToEntityModel copies
 * values without computing anything, so TotalPrice, VatPrice and the discounts are whatever was
 * stored, not derived from UnitPrice and Quantity.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

/* 
 * This class is managed automatically with SqlReflection modelling.
 */
namespace DalleDex.ADO
{
    /// <summary>
    /// Only the SqlCommand constructor is declared, so there is no parameterless way to build a
    /// line.
    /// </summary>
    public class MarketPlaceOrderLines : GenerateTables
    {
        /// <summary>
        /// Copies the listed columns from the argument into a new entity. A property reaches the
        /// entity only if it is named in this initializer, so the initializer and the property list
        /// below must be compared whenever a column is added.
        /// </summary>
        public MarketPlaceOrderLine ToEntityModel(MarketPlaceOrderLines entity)
        {
            // A null argument yields null, not an exception.
            if (entity == null)
            {
                return null;
            }
            return new MarketPlaceOrderLine
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                MarketPlaceOrderId = entity.MarketPlaceOrderId,
                ItemId = entity.ItemId,
                Quantity = entity.Quantity,
                ProductSize = entity.ProductSize,
                MerchantSku = entity.MerchantSku,
                ProductName = entity.ProductName,
                ProductCode = entity.ProductCode,
                UnitPrice = entity.UnitPrice,
                Discount = entity.Discount,
                MarketPlaceDiscount = entity.MarketPlaceDiscount,
                ProductColor = entity.ProductColor,
                SKU = entity.SKU,
                VatRate = entity.VatRate,
                VatPrice = entity.VatPrice,
                Barcode = entity.Barcode,
                Statu = entity.Statu,
                TotalPrice = entity.TotalPrice
            };
        }
        /// <summary>
        /// create defaults to false, and both arguments are passed unchanged to the base.
        /// </summary>
        public MarketPlaceOrderLines(SqlCommand km, bool create = false) : base(km, create)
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
        /// <summary>
        /// A non-nullable int that links the line to its order. It holds 0 on an instance where it
        /// was never set.
        /// </summary>
        [Description("int")]
        public int MarketPlaceOrderId { get; set; }
        [Description("nvarchar-MAX")]
        public string ItemId { get; set; }
        /// <summary>
        /// Quantity is decimal, so a fractional amount is kept exactly as given.
        /// </summary>
        [Description("float")]
        public decimal Quantity { get; set; }
        [Description("nvarchar-MAX")]
        public string ProductSize { get; set; }
        [Description("nvarchar-MAX")]
        public string MerchantSku { get; set; }
        [Description("nvarchar-MAX")]
        public string ProductName { get; set; }
        [Description("nvarchar-MAX")]
        public string ProductCode { get; set; }
        /// <summary>
        /// UnitPrice, Discount, MarketPlaceDiscount, VatRate, VatPrice and TotalPrice are stored
        /// independently. Nothing in this class derives one from the others or checks that they
        /// agree.
        /// </summary>
        [Description("float")]
        public decimal UnitPrice { get; set; }
        [Description("float")]
        public decimal Discount { get; set; }
        [Description("float")]
        public decimal MarketPlaceDiscount { get; set; }
        [Description("nvarchar-MAX")]
        public string ProductColor { get; set; }
        /// <summary>
        /// SKU and MerchantSku are separate columns that are each copied as given. The class does
        /// not relate them to each other.
        /// </summary>
        [Description("nvarchar-MAX")]
        public string SKU { get; set; }
        [Description("float")]
        public decimal VatRate { get; set; }
        [Description("float")]
        public decimal VatPrice { get; set; }
        [Description("nvarchar-MAX")]
        public string Barcode { get; set; }
        /// <summary>
        /// Statu is free text tagged nvarchar-MAX, with no fixed set of values in this class.
        /// </summary>
        [Description("nvarchar-MAX")]
        public string Statu { get; set; }
        [Description("float")]
        public decimal TotalPrice { get; set; }
        /// <summary>
        /// The three cancellation columns are tagged nvarchar-100, unlike the nvarchar-MAX text
        /// columns above.
        /// </summary>
        [Description("nvarchar-100")]
        public string CancelledBy { get; set; }
        [Description("nvarchar-100")]
        public string CancelReason { get; set; }
        [Description("nvarchar-100")]
        public string CancelReasonCode { get; set; }
        /// <summary>
        /// Commission is decimal like the price columns and is held exactly as set.
        /// </summary>
        [Description("float")]
        public decimal Commission { get; set; }
    }
}
