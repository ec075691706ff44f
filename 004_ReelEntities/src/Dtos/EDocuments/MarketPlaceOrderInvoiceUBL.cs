/*
 * Models a marketplace order invoice in UBL shape: profile and type codes as enums, ID and UUID,
 * issue date and time, notes, currency, the supplier and customer parties, and the lines.
 * IssueDate and IssueTime are separate DateTime values, so they can be set independently. Note and
 * InvoiceLines stay null unless set.
 */
using Reel.Entities.Enums;
using System;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.EDocuments
{
    public class MarketPlaceOrderInvoiceUBL
    {
        public EDocumentProfileIDTypes ProfileID { get; set; }
        public string ID { get; set; }
        public string UUID { get; set; }
        public DateTime IssueDate { get; set; }
        public DateTime IssueTime { get; set; }
        public InvoiceCodeTypes InvoiceTypeCode { get; set; }
        public List<string> Note { get; set; }
        public string DocumentCurrencyCode { get; set; }
        public SupplierPartyDto AccountingSupplierParty { get; set; }
        public CustomerPartyDto AccountingCustomerParty { get; set; }
        public List<MarketPlaceOrderInvoiceLine> InvoiceLines { get; set; }
    }
}
