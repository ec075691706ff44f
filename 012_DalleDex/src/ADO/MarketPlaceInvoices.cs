/*
 * Describes one invoice row tied to a MarketPlaceOrderId, as a GenerateTables subclass. Besides
 * the shared audit columns it holds a document id, an invoice date, an ETTN, two document type
 * bytes and four status flags. ToEntityModel copies all eighteen properties into
 * Core.MarketPlaceInvoice and returns null for a null argument. The constructor forwards its
 * SqlCommand and create flag, which has no default here.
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
    public class MarketPlaceInvoices : GenerateTables
    {
        public Core.MarketPlaceInvoice ToEntityModel(MarketPlaceInvoices entity)
        {
            if (entity == null) { return null; }
            return new Core.MarketPlaceInvoice() { Id = entity.Id, CreatedBy = entity.CreatedBy, CreatedDate = entity.CreatedDate, LastModifiedBy = entity.LastModifiedBy, LastModifiedDate = entity.LastModifiedDate, DeletedBy = entity.DeletedBy, DeletedDate = entity.DeletedDate, IsActive = entity.IsActive, MarketPlaceOrderId = entity.MarketPlaceOrderId, EDocumentId = entity.EDocumentId, InvoiceDate = entity.InvoiceDate, ETTN = entity.ETTN, EDocumentType = entity.EDocumentType, EDocumentConnectorType = entity.EDocumentConnectorType, MNG = entity.MNG, Draft = entity.Draft, IsSend = entity.IsSend, IsSuccess = entity.IsSuccess};
        }
        public MarketPlaceInvoices(SqlCommand km, bool create) : base(km, create) { }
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
        public int MarketPlaceOrderId { get; set; }
        /// <summary>
        /// EDocumentId is capped at 16 characters.
        /// </summary>
        [Description("nvarchar-16")]
        public string EDocumentId { get; set; }
        [Description("datetime2")]
        public System.DateTime InvoiceDate { get; set; }
        /// <summary>
        /// ETTN is a uniqueidentifier held as a non-nullable Guid here, unlike the string ETTN of
        /// IncomingInvoices.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid ETTN { get; set; }
        [Description("tinyint")]
        public byte EDocumentType { get; set; }
        [Description("tinyint")]
        public byte EDocumentConnectorType { get; set; }
        /// <summary>
        /// The four bit flags are non-nullable bool, so each reads false until it is set, and
        /// ToEntityModel copies all four unchanged.
        /// </summary>
        [Description("bit")]
        public bool MNG { get; set; }
        [Description("bit")]
        public bool Draft { get; set; }
        [Description("bit")]
        public bool IsSend { get; set; }
        [Description("bit")]
        public bool IsSuccess { get; set; }
    }
}
