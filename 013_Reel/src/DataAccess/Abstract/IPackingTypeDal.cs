/*
 * Declares data access for packing types. It adds a fetch by integer id and an unfiltered
 * grid-lookup list to the generic repository.
 */
using System.Collections.Generic;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.PackingTypeViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IPackingTypeDal : IEntityRepository<PackingType, PackingTypeViewModel>
    {
        PackingType GetById(int id);
        IList<PackingTypeGridLookupViewModel> GetGridLookup();
    }
}
