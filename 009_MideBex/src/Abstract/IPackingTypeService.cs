/*
 * Declares lookup by id, add, edit and delete for PackingType entities. GetAll returns view models
 * and GetGridLookup returns PackingTypeGridLookupViewModel rows; neither list method takes a
 * parameter.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.PackingTypeViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IPackingTypeService
    {
        IDataResult<PackingType> GetById(int packingTypeId);
        IDataResult<PackingType> Add(PackingType packingType);
        IDataResult<PackingType> Edit(PackingType packingType);
        IResult Delete(int packingTypeId);
        IDataResult<List<PackingTypeViewModel>> GetAll();
        IDataResult<List<PackingTypeGridLookupViewModel>> GetGridLookup();
    }
}
