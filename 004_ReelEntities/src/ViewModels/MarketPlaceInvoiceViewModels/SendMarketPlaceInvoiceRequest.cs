/*
 * Request for sending a marketplace invoice. It carries the document profile and connector as
 * enums where the stored invoice model uses bytes, plus MNG and Draft flags and the fields that
 * mirror the invoice log model: Description, Tip and MarketPlaceInvoiceId.
 */
using System;
using Reel.Entities.Enums;

namespace Reel.Entities.ViewModels.MarketPlaceInvoiceViewModels
{
    public class SendMarketPlaceInvoiceRequest
    {
        public int MarketPlaceOrderId { get; set; }
        public string EDocumentId { get; set; }
        public DateTime InvoiceDate { get; set; }
        public Guid ETTN { get; set; }
        /// <summary>
        /// Moving these enum values to or from the byte fields of MarketPlaceInvoiceViewModel
        /// requires explicit casts in C#.
        /// </summary>
        public EDocumentProfileIDTypes EDocumentType { get; set; }
        public EDocumentConnectorTypes EDocumentConnectorType { get; set; }
        public bool IsSend { get; set; }
        public bool IsSuccess { get; set; }
        public bool MNG { get; set; }
        public bool Draft { get; set; }
        public string Description { get; set; }
        public int Tip { get; set; }
        public int MarketPlaceInvoiceId { get; set; }
    }
}
