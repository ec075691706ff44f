/*
 * Stores the header of one received invoice: tax number, document number, title and sender alias,
 * the amount breakdown, currency, and status and type codes.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the IncomingInvoices table (DalleDex.ADO.IncomingInvoices).
    /// </summary>
    public class IncomingInvoice : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Nullable, so an invoice can exist with no linked status record. InvoiceStatu below is a
        /// separate byte that this class does not keep in step with it.
        /// </summary>
        public int? LastIncomingInvoiceStatuId { get; set; }
        public byte InvoiceType { get; set; }
        public string TaxNumber { get; set; }
        public DateTime DocumentDate { get; set; }
        public string DocumentNo { get; set; }
        public string Title { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal TotalDiscountAmount { get; set; }
        public decimal TotalChargeAmount { get; set; }
        public decimal TotalVatAmount { get; set; }
        public decimal TotalWithholdingAmount { get; set; }
        public decimal PayableAmount { get; set; }
        /// <summary>
        /// A second DateTime beside DocumentDate. The class keeps both as set and derives neither
        /// from the other.
        /// </summary>
        public DateTime DocumentDatetime { get; set; }
        public string Currency { get; set; }
        public byte InvoiceStatu { get; set; }
        /// <summary>
        /// A string here, while MarketPlaceInvoice and MarketPlaceOrderInvoice hold ETTN as a Guid,
        /// so values moved between them need conversion.
        /// </summary>
        public string ETTN { get; set; }
        public byte ProfileID { get; set; }
        public byte InvoiceTypeCode { get; set; }
        public string SenderAlias { get; set; }
    }
}
