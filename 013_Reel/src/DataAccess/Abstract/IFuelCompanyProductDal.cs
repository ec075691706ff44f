/*
 * Declares data access for products offered by fuel companies. It adds an id fetch, a grid lookup,
 * a name search and an unfiltered DTO list to the generic repository for FuelCompanyProduct.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.FuelCompanyProduct;
using Reel.Entities.ViewModels.FuelCompanyProductViewModels;
using Reel.Entities.ViewModels.FuelCompanyViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IFuelCompanyProductDal : IEntityRepository<FuelCompanyProduct, FuelCompanyProductViewModel>
    {
        FuelCompanyProduct GetById(int id);
        /// <summary>
        /// Both the grid lookup and GetByName are scoped by the owning fuel company's id, so a
        /// product name is matched only within that company.
        /// </summary>
        IList<FuelCompanyProductGridLookupViewModel> GetGridLookup(int fuelCompanyId);
        FuelCompanyProduct GetByName(int fuelcompanyId, string fuelcompanyproductName);
        IList<FuelCompanyProductDto> GetAllDto();
    }
}
