/*
 * Wraps one MarketPlaceOrderLine for an add form. The constructor creates it, so the property
 * starts out non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.MarketPlaceOrderLineViewModels
{
    public class MarketPlaceOrderLineAddViewModel : IViewModel
    {
        public MarketPlaceOrderLineAddViewModel()
        {
            MarketPlaceOrderLine = new MarketPlaceOrderLine();
        }
        public MarketPlaceOrderLine MarketPlaceOrderLine { get; set; }
    }
}
