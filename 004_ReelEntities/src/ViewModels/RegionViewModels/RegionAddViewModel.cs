/*
 * Wraps one Region for adding, created empty by the constructor so the property starts non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.RegionViewModels
{
    public class RegionAddViewModel : IViewModel
    {
        public RegionAddViewModel()
        {
            Region = new Region();
        }

        public Region Region { get; set; }
    }
}
