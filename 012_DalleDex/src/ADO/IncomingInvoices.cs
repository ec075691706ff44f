/*
 * Describes one row of incoming invoice data as a GenerateTables subclass and converts it into the
 * Core.IncomingInvoice entity. Each public property carries a Description attribute naming a SQL
 * Server column type. The constructor hands its SqlCommand and create flag straight to the
 * GenerateTables base, so any database work happens there. ToEntityModel copies all 27 properties
 * field by field into a new entity. A property added here must also be added to that initializer,
 * or it is not carried into the entity.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Core = Reel.Entities.Concrete;
using Reel.Entities.Concrete;
using TeldaRia;
using ReelClassLibrary;
using DalleDex.Structure;
namespace DalleDex.ADO
{
    public class IncomingInvoices : GenerateTables
    {
        /// <summary>
        /// Reads only the entity argument and never this instance, so it can be called on any
        /// IncomingInvoices object. A null argument returns null instead of throwing. Nullable
        /// audit fields such as LastModifiedBy are copied as they are, so a null there stays null
        /// in the entity.
        /// </summary>
        public Core.IncomingInvoice ToEntityModel(IncomingInvoices entity)
        {
            if (entity == null) { return null; }
            return new Core.IncomingInvoice() { Id = entity.Id, CreatedBy = entity.CreatedBy, CreatedDate = entity.CreatedDate, LastModifiedBy = entity.LastModifiedBy, LastModifiedDate = entity.LastModifiedDate, DeletedBy = entity.DeletedBy, DeletedDate = entity.DeletedDate, IsActive = entity.IsActive, LastIncomingInvoiceStatuId = entity.LastIncomingInvoiceStatuId, InvoiceType = entity.InvoiceType, TaxNumber = entity.TaxNumber, DocumentDate = entity.DocumentDate, DocumentNo = entity.DocumentNo, Title = entity.Title, TotalAmount = entity.TotalAmount, TotalDiscountAmount = entity.TotalDiscountAmount, TotalChargeAmount = entity.TotalChargeAmount, TotalVatAmount = entity.TotalVatAmount, TotalWithholdingAmount = entity.TotalWithholdingAmount, PayableAmount = entity.PayableAmount, DocumentDatetime = entity.DocumentDatetime, Currency = entity.Currency, InvoiceStatu = entity.InvoiceStatu, ETTN = entity.ETTN, ProfileID = entity.ProfileID, InvoiceTypeCode = entity.InvoiceTypeCode, SenderAlias = entity.SenderAlias};
        }
        /// <summary>
        /// Both arguments go unchanged to the GenerateTables base constructor. Create has no
        /// default here, so every caller must pass it.
        /// </summary>
        public IncomingInvoices(SqlCommand km, bool create) : base(km, create) { }
        /// <summary>
        /// Id alone has a trailing asterisk in its Description string, which sets it apart from
        /// every other column in this table.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public System.DateTime CreatedDate { get; set; }
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        [Description("datetime2")]
        public System.DateTime? LastModifiedDate { get; set; }
        [Description("int")]
        public int? DeletedBy { get; set; }
        [Description("datetime2")]
        public System.DateTime? DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        [Description("int")]
        public int? LastIncomingInvoiceStatuId { get; set; }
        [Description("tinyint")]
        public byte InvoiceType { get; set; }
        /// <summary>
        /// For nvarchar columns the number after the hyphen is the length, here 11 characters.
        /// </summary>
        [Description("nvarchar-11")]
        public string TaxNumber { get; set; }
        [Description("date")]
        public System.DateTime DocumentDate { get; set; }
        [Description("nvarchar-50")]
        public string DocumentNo { get; set; }
        [Description("nvarchar-250")]
        public string Title { get; set; }
        [Description("float")]
        public decimal TotalAmount { get; set; }
        [Description("float")]
        public decimal TotalDiscountAmount { get; set; }
        [Description("float")]
        public decimal TotalChargeAmount { get; set; }
        [Description("float")]
        public decimal TotalVatAmount { get; set; }
        [Description("float")]
        public decimal TotalWithholdingAmount { get; set; }
        [Description("float")]
        public decimal PayableAmount { get; set; }
        /// <summary>
        /// DocumentDatetime is a datetime2 column kept apart from the date-only DocumentDate, and
        /// both are copied into the entity.
        /// </summary>
        [Description("datetime2")]
        public System.DateTime DocumentDatetime { get; set; }
        [Description("nvarchar-5")]
        public string Currency { get; set; }
        [Description("tinyint")]
        public byte InvoiceStatu { get; set; }
        /// <summary>
        /// ETTN is a string of up to 50 characters here, while MarketPlaceInvoices holds its ETTN
        /// as a Guid.
        /// </summary>
        [Description("nvarchar-50")]
        public string ETTN { get; set; }
        [Description("tinyint")]
        public byte ProfileID { get; set; }
        [Description("tinyint")]
        public byte InvoiceTypeCode { get; set; }
        [Description("nvarchar-150")]
        public string SenderAlias { get; set; }
    }
}
