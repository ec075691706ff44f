/*
 * Declares data access for TMS contracts: the generic repository plus a fetch by id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.TMSContractViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSContractDal : IEntityRepository<TMSContract, TMSContractViewModel>
    {
        TMSContract GetById(int id);

    }
}
