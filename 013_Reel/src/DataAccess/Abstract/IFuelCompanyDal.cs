/*
 * Declares data access for fuel companies. It adds an id fetch and an unfiltered grid-lookup list,
 * plus two single-result searches: by name, which returns the entity, and by tax number, which
 * returns an add view model.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.FuelCompanyViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IFuelCompanyDal : IEntityRepository<FuelCompany, FuelCompanyViewModel>
    {
        FuelCompany GetById(int id);
       IList<FuelCompanyGridLookupViewModel> GetGridLookup();
        FuelCompany GetByName(string fuelcompanyName);
        FuelCompanyAddViewModel GetFuelCompanyTaxNumber(string TaxNumber);
    }
}
