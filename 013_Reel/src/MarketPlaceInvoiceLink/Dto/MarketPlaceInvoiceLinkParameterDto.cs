/*
 * Bundles an invoice, its marketplace order and the file URL. The constructor fills both objects
 * so neither starts null, while HttpUrl does start null.
 */
namespace MarketPlaceInvoiceLink.Dto
{
    public class MarketPlaceInvoiceLinkParameterDto
    {
        public MarketPlaceInvoiceLinkParameterDto()
        {
            Invoice = new InvoiceList();
            MarketPlaceOrder = new MarketPlaceOrder();
        }

        public InvoiceList Invoice { get; set; }
        public MarketPlaceOrder MarketPlaceOrder { get; set; }
        public string HttpUrl { get; set; }
    }
}
