/*
 * Header values for an e-invoice kept flat, with ProfileID and InvoiceTypeCode as strings rather
 * than the enums InvoiceDto uses.
 */
using System;

namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// EInvoiceDocumentHeader Model Sınıfında tutulacak bilgiler
    /// </summary>
    public class EInvoiceDocumentHeaderDto
    {
        public string ProfileID { get; set; }

        public bool CopyIndicator { get; set; }

        public Guid UUID { get; set; }

        public DateTime IssueDate { get; set; }

        public DateTime IssueTime { get; set; }

        public string InvoiceTypeCode { get; set; }

        public string DocumentCurrencyCode { get; set; }

        /// <summary>
        /// Starts at zero; the initializer matches the decimal default.
        /// </summary>
        public decimal PricingExchangeCalculationRate { get; set; } = 0;

        public string TargetCurrencyCode { get; set; }

        public string IadeFaturaNo { get; set; }

        /// <summary>
        /// Nullable, unlike the other dates here, so it can stay unset instead of taking
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? IadeFaturaTarihi { get; set; }

        public string TaxExemptionReasonCode { get; set; }

        public string TaxExemptionReasonName { get; set; }

        public string DeliveryTermSchemeValue { get; set; }

        /// <summary>
        /// Nullable so an absent transport mode can be told apart from a code of zero.
        /// </summary>
        public int? TransportModeCode { get; set; }
    }
}
