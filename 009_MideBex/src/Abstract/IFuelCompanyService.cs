/*
 * Declares fuel company operations: lookups by identity number, tax number and name, alongside
 * id-based add, edit, delete and list methods.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos;
using Reel.Entities.ViewModels.FuelCompanyViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IFuelCompanyService
    {
        /// <summary>
        /// Needs a token string as well as the identity number, and returns a GetTaxPayerDto rather
        /// than a FuelCompany.
        /// </summary>
        IDataResult<GetTaxPayerDto> GetByIdentityNo(string token, string identityNo);
        IDataResult<FuelCompanyAddViewModel> GetFuelCompanyByTaxNumber(string taxNumber);
        IDataResult<FuelCompany> GetById(int fuelCompanyId);
        IDataResult<FuelCompany> Add(FuelCompany fuelCompany);
        IDataResult<FuelCompany> Edit(FuelCompany fuelCompany);
        IResult Delete(int fuelCompanyId);
        IDataResult<List<FuelCompanyViewModel>> GetAll();
        IDataResult<List<FuelCompanyGridLookupViewModel>> GetGridLookup();
        IDataResult<FuelCompany> GetByName(string fuelcompanyName);
        /// <summary>
        /// Returns a bare nullable int instead of a result wrapper, so callers handle the null case
        /// themselves.
        /// </summary>
        int? GetFuelcompanyId(string fuelcompanyName);
    }
}
