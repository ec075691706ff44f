/*
 * Contract for Company records: get by id, add, edit, delete, a full list of view models and a
 * list of grid lookup rows, all inside result objects.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CompanyViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ICompanyService
    {
        IDataResult<Company> GetById(int companyId);
        IDataResult<Company> Add(Company company);
        IDataResult<Company> Edit(Company company);
        IResult Delete(int companyId);
        IDataResult<List<CompanyViewModel>> GetAll();
        IDataResult<List<CompanyGridLookupViewModel>> GetGridLookup();
    }
}
