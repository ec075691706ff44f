/*
 * Declares data access for special groups. It adds a fetch by integer id and an unfiltered
 * grid-lookup list to the generic repository.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.SpecialGroupViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface ISpecialGroupDal : IEntityRepository<SpecialGroup, SpecialGroupViewModel>
    {
        SpecialGroup GetById(int id);
        IList<SpecialGroupGridLookupViewModel> GetGridLookup();
    }
}
