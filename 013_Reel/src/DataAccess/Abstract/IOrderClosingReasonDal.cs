/*
 * Declares data access for order closing reasons. It adds a fetch by integer id and an unfiltered
 * grid-lookup list to the generic repository.
 */
using System.Collections.Generic;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.OrderClosingReasonViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IOrderClosingReasonDal : IEntityRepository<OrderClosingReason, OrderClosingReasonViewModel>
    {
        OrderClosingReason GetById(int id);
        IList<OrderClosingReasonGridLookupViewModel> GetGridLookup();
    }
}
