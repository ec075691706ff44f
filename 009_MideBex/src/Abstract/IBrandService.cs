/*
 * Contract for Brand records: get by id, add, edit, delete, a full view-model list and a separate
 * list of grid lookup rows, each wrapped in a result.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.BrandViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IBrandService
    {
        IDataResult<Brand> GetById(int brandId);
        IDataResult<Brand> Add(Brand brand);
        IDataResult<Brand> Edit(Brand brand);
        IResult Delete(int brandId);
        IDataResult<List<BrandViewModel>> GetAll();
        IDataResult<List<BrandGridLookupViewModel>> GetGridLookup();
    }
}
