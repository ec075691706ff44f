/*
 * Holds one fuel purchase line as a GenerateTables subclass, with each property tagged with its
 * SQL column type. A line records the date, plate, card and product, pricing with VAT and discount
 * amounts, the station and the city. ToEntityModel copies most of these into a FuelPurchase. The
 * constructor only forwards its SqlCommand and create flag to GenerateTables. Amounts are stored
 * as set; this class computes none of them from the others.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class FuelPurchases : GenerateTables
    {
        /// <summary>
        /// Reads only its argument and returns null for null. It copies 24 properties, Id through
        /// FuelOilTemplate. DocumentType, TaxNumber, InvoiceNo and InvoiceDate are not part of the
        /// copy.
        /// </summary>
        public FuelPurchase ToEntityModel(FuelPurchases entity)
        {
            if (entity == null) return null;
            return new FuelPurchase
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                TransactionDate = entity.TransactionDate,
                PlateNumber = entity.PlateNumber,
                CardNumber = entity.CardNumber,
                ProductName = entity.ProductName,
                UnitPrice = entity.UnitPrice,
                Quantity = entity.Quantity,
                TotalPrice = entity.TotalPrice,
                VatRate = entity.VatRate,
                VatPrice = entity.VatPrice,
                DiscountRate = entity.DiscountRate,
                DiscountPrice = entity.DiscountPrice,
                NetPrice = entity.NetPrice,
                GasStation = entity.GasStation,
                CityName = entity.CityName,
                UnitPriceWithOutDiscount = entity.UnitPriceWithOutDiscount,
                FuelOilTemplate = entity.FuelOilTemplate
            };
        }

        /// <summary>
        /// create has no default, so callers pass both arguments.
        /// </summary>
        public FuelPurchases(SqlCommand km, bool create) : base(km, create)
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
        /// A SQL date column, so only the day of the transaction has a place, not its time.
        /// </summary>
        [System.ComponentModel.Description("date")]
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// Plate and card numbers are text limited to 25 characters, so any letters or leading
        /// zeros in them are kept as written.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string PlateNumber { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string CardNumber { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string ProductName { get; set; }

        /// <summary>
        /// Each price, rate and quantity is a separate settable decimal. The class never derives
        /// TotalPrice, VatPrice, DiscountPrice or NetPrice from UnitPrice and Quantity, so they
        /// agree only if the caller sets them that way.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal UnitPrice { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal Quantity { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal TotalPrice { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal VatRate { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal VatPrice { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal DiscountRate { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal DiscountPrice { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal NetPrice { get; set; }

        [System.ComponentModel.Description("nvarchar-100")]
        public string GasStation { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string CityName { get; set; }

        /// <summary>
        /// Kept beside UnitPrice as its own value; nothing here links the two.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal UnitPriceWithOutDiscount { get; set; }

        /// <summary>
        /// A byte, so only 0 to 255 fit, matching the tinyint range named in the attribute.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte FuelOilTemplate { get; set; }

        /// <summary>
        /// Set on this instance only; ToEntityModel does not read it.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string DocumentType { get; set; }

        /// <summary>
        /// The same 11-character size as TaxNumber in FuelCompanies.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-11")]
        public string TaxNumber { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string InvoiceNo { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so an unset InvoiceDate reads DateTime.MinValue rather than
        /// null.
        /// </summary>
        [System.ComponentModel.Description("date")]
        public DateTime InvoiceDate { get; set; }
    }
}
