using System;
using System.Collections.Generic;
using Reel.Entities.Dtos.EDocuments;

namespace Reel.Entities.Dtos.EDocumentConnectors.GIB
{
    /// <summary>
    /// An e-invoice as read back from its UBL-TR XML: the header, the supplier and signatory
    /// parties, the totals and the lines, with codes kept as the XML spells them.
    /// </summary>
    public class EInvoice
    {
        public EInvoice()
        {
            AccountingSupplierParty = new EInvoiceParty();
            AccountingCustomerParty = new EInvoiceParty();
            SignatoryParty = new EInvoiceParty();
            InvoiceLines = new List<InvoiceLineDto>();
        }

        public string ProfileID { get; set; }
        public string InvoiceTypeCode { get; set; }
        public string ID { get; set; }
        public string UUID { get; set; }
        public DateTime IssueDate { get; set; }
        public string DocumentCurrencyCode { get; set; }
        public EInvoiceParty AccountingSupplierParty { get; set; }
        public EInvoiceParty AccountingCustomerParty { get; set; }
        public EInvoiceParty SignatoryParty { get; set; }
        public decimal LineExtensionAmount { get; set; }
        public decimal TaxExclusiveAmount { get; set; }
        public decimal TaxInclusiveAmount { get; set; }
        public decimal AllowanceTotalAmount { get; set; }
        public decimal ChargeTotalAmount { get; set; }
        public decimal PayableRoundingAmount { get; set; }
        public decimal PayableAmount { get; set; }
        public List<InvoiceLineDto> InvoiceLines { get; set; }
    }

    /// <summary>
    /// A party of an e-invoice: its VKN or TCKN and its title (or first and family name).
    /// </summary>
    public class EInvoiceParty
    {
        public string TaxNumber { get; set; }
        public string PartyName { get; set; }
    }
}
