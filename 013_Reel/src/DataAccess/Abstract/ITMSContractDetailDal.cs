/*
 * Declares data access for TMS contract details: the generic repository plus a fetch by integer
 * id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.TMSContractDetailViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSContractDetailDal : IEntityRepository<TMSContractDetail, TMSContractDetailViewModel>
    {
        TMSContractDetail GetById(int id);

    }
}
