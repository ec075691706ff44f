/*
 * Wraps one MarketPlaceSetting for adding; the constructor creates an empty instance so its fields
 * can be filled directly.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.MarketPlaceSettingViewModels
{
    public class MarketPlaceSettingAddViewModel : IViewModel
    {
        public MarketPlaceSettingAddViewModel()
        {
            MarketPlaceSetting = new MarketPlaceSetting();
        }

        public MarketPlaceSetting MarketPlaceSetting { get; set; }
    }
}
