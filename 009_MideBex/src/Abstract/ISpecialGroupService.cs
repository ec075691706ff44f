/*
 * Defines the operations on SpecialGroup records. Get, add and edit work with the SpecialGroup
 * entity, delete takes an id and returns an IResult, and there are full and grid-lookup view model
 * lists.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.SpecialGroupViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ISpecialGroupService
    {
        IDataResult<SpecialGroup> GetById(int specialGroupId);
        IDataResult<SpecialGroup> Add(SpecialGroup specialGroup);
        IDataResult<SpecialGroup> Edit(SpecialGroup specialGroup);
        IResult Delete(int specialGroupId);
        IDataResult<List<SpecialGroupViewModel>> GetAll();
        IDataResult<List<SpecialGroupGridLookupViewModel>> GetGridLookup();
    }
}
