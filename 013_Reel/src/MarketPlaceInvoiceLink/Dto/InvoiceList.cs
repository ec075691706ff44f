/*
 * Holds one invoice to process: UUID names its files, SIPGUID finds its order, and IsEInvoice
 * picks the export type.
 */
using System;

namespace MarketPlaceInvoiceLink.Dto
{
    public class InvoiceList
    {
        public Guid UUID { get; set; }
        public Guid CHAGUID { get; set; }
        public Guid SIPGUID { get; set; }
        public bool IsEInvoice { get; set; }
    }
}
