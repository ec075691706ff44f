/*
 * Declares lookup by id, add, edit and delete for OrderClosingReason entities, plus two list
 * queries. GetAll returns full view models, and GetGridLookup returns
 * OrderClosingReasonGridLookupViewModel rows without taking a filter.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.OrderClosingReasonViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IOrderClosingReasonService
    {
        IDataResult<OrderClosingReason> GetById(int orderClosingReasonId);
        IDataResult<OrderClosingReason> Add(OrderClosingReason orderClosingReason);
        IDataResult<OrderClosingReason> Edit(OrderClosingReason orderClosingReason);
        IResult Delete(int orderClosingReasonId);
        IDataResult<List<OrderClosingReasonViewModel>> GetAll();
        IDataResult<List<OrderClosingReasonGridLookupViewModel>> GetGridLookup();
    }
}
