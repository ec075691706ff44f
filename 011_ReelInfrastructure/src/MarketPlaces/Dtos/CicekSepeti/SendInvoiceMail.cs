/*
 * Wraps a list of items, each pairing an integer order item id with a document string and a
 * document URL, bound by property name.
 */
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.CicekSepeti
{
    public class SendInvoiceMail
    {
        public List<SendInvoiceMailItem> items { get; set; }
    }

    public class SendInvoiceMailItem
    {
        public int orderItemId { get; set; }
        public string document { get; set; }
        public string documentUrl { get; set; }
    }
}
