/*
 * Declares driver reference CRUD, where Add and Edit take and return the entity itself. GetAll
 * returns full view models, and GetGridLookup returns an unfiltered lighter list.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.DriverReferenceViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IDriverReferenceService
    {
        IDataResult<DriverReference> GetById(int driverReferenceId);

        IDataResult<DriverReference> Add(DriverReference driverReference);

        IDataResult<DriverReference> Edit(DriverReference driverReference);

        IResult Delete(int driverReferenceId);

        IDataResult<List<DriverReferenceViewModel>> GetAll();
        IDataResult<List<DriverReferenceGridLookupViewModel>> GetGridLookup();

    }
}
