/*
 * Declares data access for SubServiceService records: the generic repository plus a fetch by
 * integer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.SubServiceServiceViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface ISubServiceServiceDal : IEntityRepository<SubServiceService , SubServiceServiceViewModel>
    {
        SubServiceService GetById(int id);
    }
}
