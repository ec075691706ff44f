/*
 * Holds supplier id, API key and secret for one marketplace account, and the invoice link payload
 * with a Guid order id used as SendInvoiceLinkRequest.Pazarama.
 */
using System;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class PazaramaAuth
    {
        public string SupplierId { get; set; }
        public string ApiKey { get; set; }
        public string ApiSecret { get; set; }
    }

    public class PazaramaInvoiceLink
    {
        public string invoiceLink { get; set; }
        public Guid orderid { get; set; }

    }
}
