/*
 * Wraps one FuelCompanyProduct for an add form. The constructor creates it, so the property starts
 * out non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.FuelCompanyProductViewModels
{
    public class FuelCompanyProductAddViewModel : IViewModel
    {
        public FuelCompanyProductAddViewModel()
        {
            FuelCompanyProduct = new FuelCompanyProduct();
        }
        public FuelCompanyProduct FuelCompanyProduct { get; set; }
    }
}
