/*
 * Holds one City entity for an add form, and the constructor starts it as a new, empty City.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.CityViewModels
{
    public class CityAddViewModel : IViewModel
    {
        public CityAddViewModel()
        {
            City = new City();
        }

        public City City { get; set; }
    }
}
