/*
 * Wraps one MarketPlaceOrder for adding; the constructor sets an empty instance so the property
 * starts non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.MarketPlaceOrderViewModels
{
    public class MarketPlaceOrderAddViewModel : IViewModel
    {
        public MarketPlaceOrderAddViewModel()
        {
            MarketPlaceOrder = new MarketPlaceOrder();
        }

        public MarketPlaceOrder MarketPlaceOrder { get; set; }
    }
}
