/*
 * Tracks one electronic invoice for a marketplace order: its document id, date, ETTN, document and
 * connector types, and flags for MNG, Draft, sending and outcome.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the MarketPlaceInvoices table (DalleDex.ADO.MarketPlaceInvoices).
    /// </summary>
    public class MarketPlaceInvoice : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int MarketPlaceOrderId { get; set; }
        public string EDocumentId { get; set; }
        public DateTime InvoiceDate { get; set; }
        /// <summary>
        /// A Guid, so an unset value is Guid.Empty, not null.
        /// </summary>
        public Guid ETTN { get; set; }
        public byte EDocumentType { get; set; }
        public byte EDocumentConnectorType { get; set; }
        public bool MNG { get; set; }
        public bool Draft { get; set; }
        /// <summary>
        /// IsSend and IsSuccess are separate flags, both false by default. A row can therefore show
        /// as sent but not successful.
        /// </summary>
        public bool IsSend { get; set; }
        public bool IsSuccess { get; set; }
    }
}
