/*
 * Declares fuel company product operations: CRUD, lists as view models or DTOs, a lookup filtered
 * by fuel company, and a name search within one company.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.FuelCompanyProduct;
using Reel.Entities.ViewModels.FuelCompanyProductViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IFuelCompanyProductService
    {
        IDataResult<FuelCompanyProduct> GetById(int fuelCompanyProductId);
        IDataResult<FuelCompanyProduct> Add(FuelCompanyProduct fuelCompanyProduct);
        IDataResult<FuelCompanyProduct> Edit(FuelCompanyProduct fuelCompanyProduct);
        IResult Delete(int fuelCompanyProductId);
        IDataResult<List<FuelCompanyProductViewModel>> GetAll();
        IDataResult<List<FuelCompanyProductDto>> GetAllDto();
        IDataResult<List<FuelCompanyProductGridLookupViewModel>> GetGridLookup(int fuelCompanyId);
        IDataResult<FuelCompanyProduct> GetByName(int fuelcompanyId, string fuelcompanyName);

        /// <summary>
        /// Returns a bare nullable id rather than a result wrapper, so no message accompanies it.
        /// </summary>
        int? GetFuelCompanyProductId(int fuelcompanyId, string fuelcompanyproductName);
    }
}
