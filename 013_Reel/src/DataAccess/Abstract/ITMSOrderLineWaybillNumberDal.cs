/*
 * Declares data access for TMSOrderLineWaybillNumber records: the inherited IEntityRepository
 * members plus a lookup by int ID.
 */
using Reel.Entities.ViewModels.TMSOrderLineWaybillNumberViewModels;
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSOrderLineWaybillNumberDal : IEntityRepository<TMSOrderLineWaybillNumber, TMSOrderLineWaybillNumberViewModel>
    {
        TMSOrderLineWaybillNumber GetById(int id);
    }
}
