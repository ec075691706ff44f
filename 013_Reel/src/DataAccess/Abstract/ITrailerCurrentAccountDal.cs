/*
 * Declares data access for TrailerCurrentAccount records: the inherited repository members plus a
 * lookup by ID.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;

namespace Reel.DataAccess.Abstract
{
    public interface ITrailerCurrentAccountDal : IEntityRepository<TrailerCurrentAccount, Entities.ViewModels.TrailerCurrentAccountViewModels.TrailerCurrentAccountViewModel>
    {
        TrailerCurrentAccount GetById(int id);
    }
}
