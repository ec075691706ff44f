/*
 * Offers add, delete, edit, get-by-id and list operations for MarketPlaceOrdersCargoResult records
 * by forwarding each call to the injected data-access object and wrapping the outcome in a result
 * object. Every method catches any exception and returns an error result whose message is
 * e.ToString(), which holds the exception type, message and stack trace. Callers must therefore
 * read the result's success flag rather than expect exceptions. The class keeps no state besides
 * the data-access reference, so calls need no particular order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceOrdersCargoResultViewModels;

namespace MideBex.Concrete
{
    public class MarketPlaceOrdersCargoResultManager : IMarketPlaceOrdersCargoResultService
    {
        /// <summary>
        /// Assigned only in the constructor, with no null check; a null argument makes every later
        /// call throw NullReferenceException, which the catch blocks turn into an error result.
        /// </summary>
        IMarketPlaceOrdersCargoResultDal _marketplaceOrdersCargoResultDal;

        public MarketPlaceOrdersCargoResultManager(IMarketPlaceOrdersCargoResultDal marketplaceOrdersCargoResultDal)
        {
            _marketplaceOrdersCargoResultDal = marketplaceOrdersCargoResultDal;
        }

      

        public IDataResult<MarketPlaceOrdersCargoResult> Add(MarketPlaceOrdersCargoResult marketplaceOrdersCargoResult)
        {
            try
            {
                // Whatever the data layer's Add returns, including null, is reported as success;
                // only a thrown exception yields an error.
                return new SuccessDataResult<MarketPlaceOrdersCargoResult>(_marketplaceOrdersCargoResultDal.Add(marketplaceOrdersCargoResult));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<MarketPlaceOrdersCargoResult>(e.ToString());
            }
        }

        public IResult Delete(int marketplaceOrdersCargoResultId)
        {
            try
            {
                // The data layer's own IResult is returned unchanged, so its success flag and
                // message come from there; this method only converts exceptions.
                return _marketplaceOrdersCargoResultDal.Delete(marketplaceOrdersCargoResultId);
            }
            catch (Exception e)
            {

                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<MarketPlaceOrdersCargoResult> Edit(MarketPlaceOrdersCargoResult marketplaceOrdersCargoResult)
        {
            try
            {
                return new SuccessDataResult<MarketPlaceOrdersCargoResult>(_marketplaceOrdersCargoResultDal.Update(marketplaceOrdersCargoResult));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<MarketPlaceOrdersCargoResult>(e.ToString());
            }
        }

        public IDataResult<MarketPlaceOrdersCargoResult> GetById(int marketplaceOrdersCargoResultId)
        {
            try
            {
                return new SuccessDataResult<MarketPlaceOrdersCargoResult>(_marketplaceOrdersCargoResultDal.GetById(marketplaceOrdersCargoResultId));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<MarketPlaceOrdersCargoResult>(e.ToString());
            }
        }

        public IDataResult<List<MarketPlaceOrdersCargoResultViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so an exception raised while enumerating a lazily
                // evaluated sequence is also caught and reported.
                return new SuccessDataResult<List<MarketPlaceOrdersCargoResultViewModel>>(_marketplaceOrdersCargoResultDal.GetAll().ToList());
            }
            catch (Exception e)
            {

                return new ErrorDataResult<List<MarketPlaceOrdersCargoResultViewModel>>(e.ToString());
            }
        }
    }
}
