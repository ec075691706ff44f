/*
 * Root model of a UBL 2.1 invoice: header, currency codes, parties, tax totals, monetary total,
 * lines, payment data, and references to despatch and earlier invoice documents. Only Note is
 * created by the constructor, so every other list starts null. UBLVersionID and CustomizationID
 * carry defaults that callers may overwrite, and the CustomizationID default differs from the one
 * on DespatchAdviceDto.
 */
using System;
using System.Collections.Generic;
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// Invoice (https://sbdart.org.tr/misc/tdd/UBL-TR_Main_Schema_v0.3.1/xsd/maindoc/UBL-Invoice-2.1.xsd?contenttype=application/xml&content=semantics#InvoiceType)
    /// </summary>
    public class InvoiceDto
    {
        /// <summary>
        /// Note exists from construction so notes can be appended at once.
        /// </summary>
        public InvoiceDto()
        {
            Note = new List<string>();
        }

        public EDocumentProfileIDTypes ProfileID { get; set; }
        public string ID { get; set; }
        public bool CopyIndicator { get; set; }
        public string UUID { get; set; }
        public DateTime IssueDate { get; set; }
        public DateTime IssueTime { get; set; }
        public InvoiceCodeTypes InvoiceTypeCode { get; set; }
        public List<string> Note { get; set; }
        public string DocumentCurrencyCode { get; set; }
        public string TaxCurrencyCode { get; set; }
        public string PricingCurrencyCode { get; set; }
        public string PaymentCurrencyCode { get; set; }
        public string PaymentAlternativeCurrencyCode { get; set; }
        public string UBLVersionID { get; set; } = "2.1";
        public string CustomizationID { get; set; } = "TR1.2";
        public string AccountingCost { get; set; }
        /// <summary>
        /// LineCountNumeric is set independently of InvoiceLines; nothing here keeps the two in
        /// step.
        /// </summary>
        public int LineCountNumeric { get; set; }
        public List<DocumentReferenceDto> AdditionalDocumentReference { get; set; }
        /// <summary>
        /// OrderReference is a single object here, whereas DespatchAdviceDto holds a list of them.
        /// </summary>
        public OrderRefenceDto OrderReference { get; set; }
        public SupplierPartyDto AccountingSupplierParty { get; set; }
        public CustomerPartyDto AccountingCustomerParty { get; set; }
        public CustomerPartyDto BuyerCustomerParty { get; set; }
        public List<TaxTotalDto> TaxTotal { get; set; }
        public MonetaryTotalDto LegalMonetaryTotal { get; set; }
        public List<InvoiceLineDto> InvoiceLines { get; set; }
        public List<PaymentMeansDto> PaymentMeans { get; set; }
        public List<DocumentReferenceDto> DespatchDocumentReferences { get; set; }
        public PaymentTermDto PaymentTerm { get; set; }
        public DocumentReferenceDto InvoiceDocumentReference { get; set; }
        /// <summary>
        /// Zero by default, matching the same field on EInvoiceDocumentHeaderDto; this field and
        /// the three after it mirror that header's last four fields.
        /// </summary>
        public decimal PricingExchangeCalculationRate { get; set; }
        public string TargetCurrencyCode { get; set; }
        public string DeliveryTermSchemeValue { get; set; }
        public int? TransportModeCode { get; set; }
    }
}
