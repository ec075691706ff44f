/*
 * Manages OrderClosingReason records through the injected data-access object: add, delete, edit
 * and get-by-id for single records, plus two list queries. One list returns full view models and
 * the other returns lookup view models for grid controls. Each method wraps a normal return as
 * success and catches any exception into an error result carrying e.ToString(). No state is shared
 * between calls apart from the data-access reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.OrderClosingReasonViewModels;

namespace MideBex.Concrete
{
    public class OrderClosingReasonManager : IOrderClosingReasonService
    {
        /// <summary>
        /// Assigned in the constructor only; there is no null guard, so a null DAL makes each call
        /// fail through the catch path.
        /// </summary>
        IOrderClosingReasonDal _orderClosingReasonDal;

        public OrderClosingReasonManager(IOrderClosingReasonDal orderClosingReasonDal)
        {
            _orderClosingReasonDal = orderClosingReasonDal;
        }

      

        public IDataResult<OrderClosingReason> Add(OrderClosingReason orderClosingReason)
        {
            try
            {
                return new SuccessDataResult<OrderClosingReason>(_orderClosingReasonDal.Add(orderClosingReason));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<OrderClosingReason>(e.ToString());
            }
        }

        public IResult Delete(int orderClosingReasonId)
        {
            try
            {
                // The DAL's own IResult is handed back directly, so success or failure of the
                // delete is decided there unless an exception is thrown.
                return _orderClosingReasonDal.Delete(orderClosingReasonId);
            }
            catch (Exception e)
            {

                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<OrderClosingReason> Edit(OrderClosingReason orderClosingReason)
        {
            try
            {
                // The success result wraps the DAL's Update return value, not the argument, so
                // callers should read the returned data for the stored state.
                return new SuccessDataResult<OrderClosingReason>(_orderClosingReasonDal.Update(orderClosingReason));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<OrderClosingReason>(e.ToString());
            }
        }

        public IDataResult<OrderClosingReason> GetById(int orderClosingReasonId)
        {
            try
            {
                return new SuccessDataResult<OrderClosingReason>(_orderClosingReasonDal.GetById(orderClosingReasonId));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<OrderClosingReason>(e.ToString());
            }
        }

        public IDataResult<List<OrderClosingReasonViewModel>> GetAll()
        {
            try
            {
                // ToList is called inside the try so that a deferred query's failure is caught
                // here rather than in the caller.
                return new SuccessDataResult<List<OrderClosingReasonViewModel>>(_orderClosingReasonDal.GetAll().ToList());
            }
            catch (Exception e)
            {

                return new ErrorDataResult<List<OrderClosingReasonViewModel>>(e.ToString());
            }
        }

        /// <summary>
        /// A separate DAL query producing a lighter lookup view model, distinct from the full list
        /// returned by GetAll.
        /// </summary>
        public IDataResult<List<OrderClosingReasonGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                // As in GetAll, ToList runs inside the try, so enumeration errors become an error
                // result.
                return new SuccessDataResult<List<OrderClosingReasonGridLookupViewModel>>(_orderClosingReasonDal.GetGridLookup().ToList());
            }
            catch (Exception e)
            {

                return new ErrorDataResult<List<OrderClosingReasonGridLookupViewModel>>(e.ToString());
            }
        }
    }
}
