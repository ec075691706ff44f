/*
 * Declares operations on Unit. Add, Edit and Upsert all take UnitAddViewModel rather than the
 * entity and return the Unit entity.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.UnitViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IUnitService
    {
        IDataResult<Unit> GetById(int unitId);
        IDataResult<Unit> Add(UnitAddViewModel unit);
        IDataResult<Unit> Edit(UnitAddViewModel unit);
        IDataResult<Unit> Upsert(UnitAddViewModel UnitAddViewModel);
        IResult Delete(int unitId);
        IDataResult<List<UnitViewModel>> GetAll();
        IDataResult<List<UnitGridLookupViewModel>> GetGridLookup();
    }
}
