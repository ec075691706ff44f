/*
 * Declares operations on TaxOffice. It covers entity-level lookup, Add, Edit, Delete by id, a
 * GetAll of view models and a separate GetGridLookup returning grid-lookup view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TaxOfficeViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITaxOfficeService
    {
        IDataResult<TaxOffice> GetById(int taxOfficeId);
        IDataResult<TaxOffice> Add(TaxOffice taxOffice);
        IDataResult<TaxOffice> Edit(TaxOffice taxOffice);
        IResult Delete(int taxOfficeId);
        IDataResult<List<TaxOfficeViewModel>> GetAll();
        IDataResult<List<TaxOfficeGridLookupViewModel>> GetGridLookup();
    }
}
