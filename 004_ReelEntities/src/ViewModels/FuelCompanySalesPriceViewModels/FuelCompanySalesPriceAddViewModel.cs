/*
 * Wraps one FuelCompanySalesPrice for an add form. The constructor creates it, so the property
 * starts out non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.FuelCompanySalesPriceViewModels
{
    public class FuelCompanySalesPriceAddViewModel : IViewModel
    {
        public FuelCompanySalesPriceAddViewModel()
        {
            FuelCompanySalesPrice = new FuelCompanySalesPrice();
        }
        public FuelCompanySalesPrice FuelCompanySalesPrice { get; set; }
    }
}
