/*
 * Marketplace invoice record holding the audit fields, an order id, an electronic document id and
 * date, an ETTN Guid, byte codes for document and connector type, and send and success flags.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.ViewModels.MarketPlaceInvoiceViewModels
{
    public class MarketPlaceInvoiceViewModel : IViewModel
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
        /// MarketPlaceOrderId is a byte here, while the send request uses int, so this model can
        /// hold order ids only from 0 to 255.
        /// </summary>
        public byte MarketPlaceOrderId { get; set; }
        public string EDocumentId { get; set; }
        public DateTime InvoiceDate { get; set; }
        public Guid ETTN { get; set; }
        public byte EDocumentType { get; set; }
        public byte EDocumentConnectorType { get; set; }
        public bool IsSend { get; set; }
        public bool IsSucces { get; set; }
    }
}
