/*
 * Models a table of invoices issued for marketplace orders and copies a loaded instance into a
 * MarketPlaceOrderInvoice entity. Each row ties an order id and a marketplace setting to a Guid
 * ETTN, an invoice number, an invoice date and two byte-sized codes. Unlike the finance, queue and
 * line classes, its constructor gives create no default, so every caller must state it.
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
    public class MarketPlaceOrderInvoices : GenerateTables
    {
        /// <summary>
        /// Copies each listed column from the argument, not from this instance, into a new entity,
        /// and returns null for a null argument.
        /// </summary>
        public MarketPlaceOrderInvoice ToEntityModel(MarketPlaceOrderInvoices entity)
        {
            if (entity == null)
            {
                return null;
            }
            return new MarketPlaceOrderInvoice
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
                MarketPlaceOrderId = entity.MarketPlaceOrderId,
                ETTN = entity.ETTN,
                InvoiceNumber = entity.InvoiceNumber,
                InvoiceDate = entity.InvoiceDate,
                EDocumentType = entity.EDocumentType,
                InvoiceTypeCode = entity.InvoiceTypeCode
            };
        }
        /// <summary>
        /// create has no default value here, so a call such as new MarketPlaceOrderInvoices(cmd)
        /// does not compile. Both arguments go straight to GenerateTables.
        /// </summary>
        public MarketPlaceOrderInvoices(SqlCommand km, bool create) : base(km, create)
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
        [Description("int")]
        public int MarketPlaceSettingId { get; set; }
        [Description("tinyint")]
        public byte MarketPlaceType { get; set; }
        /// <summary>
        /// MarketPlaceOrderId and MarketPlaceSettingId are non-nullable ints, so an invoice row
        /// always carries both ids.
        /// </summary>
        [Description("int")]
        public int MarketPlaceOrderId { get; set; }
        /// <summary>
        /// ETTN is a non-nullable Guid tagged uniqueidentifier and is copied to the entity
        /// unchanged.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid ETTN { get; set; }
        /// <summary>
        /// InvoiceNumber is tagged nvarchar-25, the shortest text tag in this class.
        /// </summary>
        [Description("nvarchar-25")]
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// InvoiceDate is tagged date, not datetime2 like the audit columns, though its C# type is
        /// still DateTime.
        /// </summary>
        [Description("date")]
        public DateTime InvoiceDate { get; set; }
        /// <summary>
        /// EDocumentType and InvoiceTypeCode are bytes matching their tinyint tags, so each ranges
        /// from 0 to 255.
        /// </summary>
        [Description("tinyint")]
        public byte EDocumentType { get; set; }
        [Description("tinyint")]
        public byte InvoiceTypeCode { get; set; }
    }
}
