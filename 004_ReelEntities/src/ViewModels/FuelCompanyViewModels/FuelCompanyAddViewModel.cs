/*
 * Wraps one FuelCompany for an add form. The constructor creates it, so the property starts out
 * non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.FuelCompanyViewModels
{
    public class FuelCompanyAddViewModel : IViewModel
    {
        public FuelCompanyAddViewModel()
        {
            FuelCompany = new FuelCompany();
        }
        public FuelCompany FuelCompany { get; set; }
    }
}
