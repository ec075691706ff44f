/*
 * Declares data access for Unit records: the inherited repository members, a lookup by ID, and a
 * grid lookup list.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.UnitViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IUnitDal : IEntityRepository<Unit, UnitViewModel>
    {
        Unit GetById(int id);
        IList<UnitGridLookupViewModel> GetGridLookup();
    }
}
