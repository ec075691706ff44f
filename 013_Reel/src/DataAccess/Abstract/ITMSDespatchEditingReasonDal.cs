/*
 * Declares data access for TMSDespatchEditingReason records: the inherited IEntityRepository
 * members plus one lookup by int ID.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;


namespace Reel.DataAccess.Abstract
{
    public interface ITMSDespatchEditingReasonDal : IEntityRepository<TMSDespatchEditingReason, Entities.ViewModels.TMSDespatchEditingReasonViewModels.TMSDespatchEditingReasonViewModel>
    {
        TMSDespatchEditingReason GetById(int id);
    }
}
