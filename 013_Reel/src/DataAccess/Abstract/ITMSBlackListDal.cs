/*
 * Declares data access for TMS blacklist records: the generic repository plus a fetch by integer
 * id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.TMSBlackListViewModels;

namespace Reel.DataAccess.Abstract
{

    public interface ITMSBlackListDal : IEntityRepository<TMSBlackList, TMSBlackListViewModel>
    {
        TMSBlackList GetById(int id);

    }
}
