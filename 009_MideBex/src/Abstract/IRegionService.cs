/*
 * Defines the operations on Region records: entity get, add and edit, id-based delete returning
 * IResult, and both full and grid-lookup view model lists.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.RegionViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IRegionService
    {
        IDataResult<Region> GetById(int regionId);
        IDataResult<Region> Add(Region region);
        IDataResult<Region> Edit(Region region);
        IResult Delete(int regionId);
        IDataResult<List<RegionViewModel>> GetAll();
        IDataResult<List<RegionGridLookupViewModel>> GetGridLookup();
    }
}
