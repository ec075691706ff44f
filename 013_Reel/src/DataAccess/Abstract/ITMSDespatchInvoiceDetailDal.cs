/*
 * Declares data access for TMSDespatchInvoiceDetail records: the inherited IEntityRepository
 * members plus a lookup by int ID.
 */
using Reel.Entities.ViewModels.TMSDespatchInvoiceDetailViewModels;
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSDespatchInvoiceDetailDal : IEntityRepository<TMSDespatchInvoiceDetail, TMSDespatchInvoiceDetailViewModel>
    {
        TMSDespatchInvoiceDetail GetById(int id);
    }
}
