/*
 * Holds one MarketPlaceLink entity for an add form, and the constructor creates it empty so it is
 * non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.MarketPlaceLinkViewModels
{
    public class MarketPlaceLinkAddViewModel : IViewModel
    {
        public MarketPlaceLinkAddViewModel()
        {
            MarketPlaceLink = new MarketPlaceLink();
        }
        public MarketPlaceLink MarketPlaceLink { get; set; }
    }
}
