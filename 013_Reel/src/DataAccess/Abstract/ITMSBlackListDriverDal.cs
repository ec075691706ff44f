using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.TMSBlackListDriverViewModels;
using Reel.Entities.ViewModels.TMSBlackListViewModels;

namespace Reel.DataAccess.Abstract
{

    /// <summary>
    /// Declares data access for drivers on the TMS blacklist. It adds an id fetch, removal by
    /// request, and a membership check by driver id.
    /// </summary>
    public interface ITMSBlackListDriverDal : IEntityRepository<TMSBlackListDriver, TMSBlackListDriverViewModel>
    {
        TMSBlackListDriver GetById(int id);
        IResult RemoveBlackList(TMSBlackListRemoveRequest parameter);
        /// <summary>
        /// Takes the same remove request type as the current account and vehicle variants, and
        /// reports membership through an IResult.
        /// </summary>
        IResult IsBlackList(int driverId);
    }
}
