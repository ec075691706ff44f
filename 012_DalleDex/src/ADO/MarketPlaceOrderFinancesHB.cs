/*
 * Models a table of order finance rows with package, SKU, invoice, tax and currency columns, and
 * converts a loaded instance into a MarketPlaceOrderFinanceHB entity. Properties stand for
 * columns, each tagged with its SQL type text in a Description attribute. The constructor only
 * forwards its SqlCommand and create flag to GenerateTables. ToEntityModel is a plain copy of the
 * columns it lists, so amounts such as NetValue, TaxValue and AmountValue come out exactly as they
 * were set.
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
    /// Declares only the SqlCommand constructor, so every instance needs a command object even when
    /// it is used only for mapping.
    /// </summary>
    public class MarketPlaceOrderFinancesHB : GenerateTables
    {
        /// <summary>
        /// Reads every value from the argument and ignores this instance's own properties. The
        /// value and currency columns are listed in the reverse of their declaration order. Each
        /// assignment stands alone, so this order has no effect. A new column must be added to this
        /// list by hand to reach the entity.
        /// </summary>
        public MarketPlaceOrderFinanceHB ToEntityModel(MarketPlaceOrderFinancesHB entity)
        {
            // Null in gives null out. No exception is raised for a missing row, so callers must
            // test the result.
            if (entity == null)
            {
                return null;
            }
            return new MarketPlaceOrderFinanceHB
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                MarketPlaceSettingId = entity.MarketPlaceSettingId,
                MarketPlaceType = entity.MarketPlaceType,
                OrderNumber = entity.OrderNumber,
                PackageNumber = entity.PackageNumber,
                Sku = entity.Sku,
                HbId = entity.HbId,
                TransactionType = entity.TransactionType,
                TransactionTypeCategory = entity.TransactionTypeCategory,
                Status = entity.Status,
                InvoiceNumber = entity.InvoiceNumber,
                OrderItemNumber = entity.OrderItemNumber,
                ProductName = entity.ProductName,
                Quantity = entity.Quantity,
                PaymentDate = entity.PaymentDate,
                OrderDate = entity.OrderDate,
                InvoiceDate = entity.InvoiceDate,
                DueDate = entity.DueDate,
                InvoiceExplanation = entity.InvoiceExplanation,
                IsInvoice = entity.IsInvoice,
                IsIncome = entity.IsIncome,
                NetCurrencyCode = entity.NetCurrencyCode,
                TaxCurrencyCode = entity.TaxCurrencyCode,
                AmountCurrencyCode = entity.AmountCurrencyCode,
                NetValue = entity.NetValue,
                TaxValue = entity.TaxValue,
                AmountValue = entity.AmountValue
            };
        }
        /// <summary>
        /// create is optional and false by default. The body is empty, and all work is left to the
        /// base constructor.
        /// </summary>
        public MarketPlaceOrderFinancesHB(SqlCommand km, bool create = false) : base(km, create)
        {
        }
        /// <summary>
        /// Only Id carries the int* tag. The other integer columns use plain int.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// The modification and deletion audit columns are nullable, and their nulls are copied to
        /// the entity unchanged.
        /// </summary>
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
        [Description("int")]
        public int MarketPlaceSettingId { get; set; }
        [Description("tinyint")]
        public byte MarketPlaceType { get; set; }
        [Description("nvarchar-100")]
        public string OrderNumber { get; set; }
        [Description("nvarchar-100")]
        public string PackageNumber { get; set; }
        [Description("nvarchar-100")]
        public string Sku { get; set; }
        [Description("nvarchar-100")]
        public string HbId { get; set; }
        [Description("nvarchar-100")]
        public string TransactionType { get; set; }
        [Description("nvarchar-100")]
        public string TransactionTypeCategory { get; set; }
        [Description("nvarchar-100")]
        public string Status { get; set; }
        [Description("nvarchar-100")]
        public string InvoiceNumber { get; set; }
        [Description("nvarchar-100")]
        public string OrderItemNumber { get; set; }
        /// <summary>
        /// ProductName is tagged nvarchar-250, longer than the nvarchar-100 used by the other
        /// general text columns in this class.
        /// </summary>
        [Description("nvarchar-250")]
        public string ProductName { get; set; }
        /// <summary>
        /// Quantity is decimal, so a fractional quantity such as 1.5 is kept as given.
        /// </summary>
        [Description("float")]
        public decimal Quantity { get; set; }
        /// <summary>
        /// All four dates from here on are nullable, unlike CreatedDate, so a row can lack a
        /// payment, order, invoice or due date, and that null is copied to the entity as null.
        /// </summary>
        [Description("datetime2")]
        public DateTime? PaymentDate { get; set; }
        [Description("datetime2")]
        public DateTime? OrderDate { get; set; }
        [Description("datetime2")]
        public DateTime? InvoiceDate { get; set; }
        [Description("datetime2")]
        public DateTime? DueDate { get; set; }
        [Description("nvarchar-100")]
        public string InvoiceExplanation { get; set; }
        /// <summary>
        /// IsInvoice and IsIncome are plain bool, so an unset flag reads as false rather than
        /// unknown.
        /// </summary>
        [Description("bit")]
        public bool IsInvoice { get; set; }
        [Description("bit")]
        public bool IsIncome { get; set; }
        /// <summary>
        /// Each amount is followed by its own currency code column tagged nvarchar-10, so amount,
        /// tax and net each store a separate code alongside their value.
        /// </summary>
        [Description("float")]
        public decimal AmountValue { get; set; }
        [Description("nvarchar-10")]
        public string AmountCurrencyCode { get; set; }
        [Description("float")]
        public decimal TaxValue { get; set; }
        [Description("nvarchar-10")]
        public string TaxCurrencyCode { get; set; }
        [Description("float")]
        public decimal NetValue { get; set; }
        [Description("nvarchar-10")]
        public string NetCurrencyCode { get; set; }
    }
}
