/*
 * Declares data access for current accounts on the TMS blacklist. It adds an id fetch, a removal
 * driven by a TMSBlackListRemoveRequest, and a membership check by current account id.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.TMSBlackListCurrentAccountViewModels;
using Reel.Entities.ViewModels.TMSBlackListViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSBlackListCurrentAccountDal : IEntityRepository<TMSBlackListCurrentAccount, TMSBlackListCurrentAccountViewModel>
    {
        TMSBlackListCurrentAccount GetById(int id);
        IResult RemoveBlackList(TMSBlackListRemoveRequest parameter);
        /// <summary>
        /// The membership answer comes back inside an IResult, not as a bool.
        /// </summary>
        IResult IsBlackList(int currentAccountId);
    }
}
