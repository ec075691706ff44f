/*
 * Declares data access for TMSOrderLineDetail records: the inherited repository members, a lookup
 * by ID, and a delete keyed by order line ID.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSOrderLineDetailDal : IEntityRepository<TMSOrderLineDetail, Entities.ViewModels.TMSOrderLineDetailViewModels.TMSOrderLineDetailViewModel>
    {
        TMSOrderLineDetail GetById(int id);
        Core.Utilities.Results.IResult DeleteByOrderLineId(int orderLineId);


    }
}
