/*
 * Wraps one MarketPlaceOrderInvoice for an add form. The constructor creates it, so the property
 * starts out non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.MarketPlaceOrderInvoiceViewModels
{
    public class MarketPlaceOrderInvoiceAddViewModel : IViewModel
    {
        public MarketPlaceOrderInvoiceAddViewModel()
        {
            MarketPlaceOrderInvoice = new MarketPlaceOrderInvoice();
        }
        public MarketPlaceOrderInvoice MarketPlaceOrderInvoice { get; set; }
    }
}
