/*
 * Repository contract for DriverReference records, adding lookup by integer id and a parameterless
 * list of grid-lookup rows.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.DriverReferenceViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IDriverReferenceDal : IEntityRepository<DriverReference, DriverReferenceViewModel>
    {
        DriverReference GetById(int id);

        IList<DriverReferenceGridLookupViewModel> GetGridLookup();
    }
}
