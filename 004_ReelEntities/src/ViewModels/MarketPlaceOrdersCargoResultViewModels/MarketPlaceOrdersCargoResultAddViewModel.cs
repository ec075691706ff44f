/*
 * Wraps one MarketPlaceOrdersCargoResult for an add form. The constructor creates it, so the
 * property starts out non-null. The property is named MarketplaceOrdersCargoResult, with a
 * lower-case "p".
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.MarketPlaceOrdersCargoResultViewModels
{
    public class MarketPlaceOrdersCargoResultAddViewModel : IViewModel
    {
        public MarketPlaceOrdersCargoResultAddViewModel()
        {
            MarketplaceOrdersCargoResult = new MarketPlaceOrdersCargoResult();
        }
        public MarketPlaceOrdersCargoResult MarketplaceOrdersCargoResult { get; set; }
    }
}
