/*
 * Declares data access for TMSDespatchPaymentRequest records: the inherited IEntityRepository
 * members plus a lookup by int ID.
 */
using Reel.Entities.ViewModels.TMSDespatchPaymentRequestViewModels;
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSDespatchPaymentRequestDal : IEntityRepository<TMSDespatchPaymentRequest, TMSDespatchPaymentRequestViewModel>
    {
        TMSDespatchPaymentRequest GetById(int id);
    }
}
