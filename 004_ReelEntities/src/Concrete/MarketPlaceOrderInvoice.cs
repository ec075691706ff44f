/*
 * Links an issued invoice to a marketplace order and setting: ETTN, invoice number and date,
 * document type and invoice type code.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the MarketPlaceOrderInvoices table (DalleDex.ADO.MarketPlaceOrderInvoices).
    /// </summary>
    public class MarketPlaceOrderInvoice : IEntity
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
        public int MarketPlaceOrderId { get; set; }
        /// <summary>
        /// A Guid, so an unset value is Guid.Empty rather than null, whereas IncomingInvoice keeps
        /// ETTN as a string.
        /// </summary>
        public Guid ETTN { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        /// <summary>
        /// EDocumentType and InvoiceTypeCode are bytes holding 0 to 255. Their values are not
        /// defined in this class.
        /// </summary>
        public byte EDocumentType { get; set; }
        public byte InvoiceTypeCode { get; set; }
    }
}
