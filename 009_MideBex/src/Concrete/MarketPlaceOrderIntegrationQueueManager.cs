/*
 * Handles order integration queue records by calling a data-access object and reporting every
 * outcome as a result object. The create, update and lookup calls hand back entities that are
 * wrapped as successes. The delete call returns the data layer's own result unchanged. The listing
 * call materializes view models into a list. Each method has its own try/catch that turns any
 * exception into an error result with the exception's full text, so callers check the result
 * rather than catching.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceOrderIntegrationQueueViewModels;

namespace MideBex.Concrete
{
    public class MarketPlaceOrderIntegrationQueueManager : IMarketPlaceOrderIntegrationQueueService
    {
        /// <summary>
        /// Injected once through the constructor; every method reads it and none replaces it.
        /// </summary>
        IMarketPlaceOrderIntegrationQueueDal _marketPlaceOrderIntegrationQueueDal;

        public MarketPlaceOrderIntegrationQueueManager(IMarketPlaceOrderIntegrationQueueDal marketPlaceOrderIntegrationQueueDal)
        {
            _marketPlaceOrderIntegrationQueueDal = marketPlaceOrderIntegrationQueueDal;
        }

        public IDataResult<MarketPlaceOrderIntegrationQueue> Add(MarketPlaceOrderIntegrationQueue marketPlaceOrderIntegrationQueue)
        {
            try
            {
                // Success here means only that Add returned without throwing; the added entity as
                // returned by the data layer is the payload.
                return new SuccessDataResult<MarketPlaceOrderIntegrationQueue>(_marketPlaceOrderIntegrationQueueDal.Add(marketPlaceOrderIntegrationQueue));
            }
            catch (Exception ex)
            {

                // The error message is the whole exception string, type and stack trace included,
                // not just the message.
                return new ErrorDataResult<MarketPlaceOrderIntegrationQueue>(ex.ToString());
            }
        }

        public IResult Delete(int marketPlaceOrderIntegrationQueueId)
        {
            try
            {
                // The data layer's IResult is returned directly, keeping its own success flag and
                // message.
                return _marketPlaceOrderIntegrationQueueDal.Delete(marketPlaceOrderIntegrationQueueId);
            }
            catch (Exception ex)
            {

                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<MarketPlaceOrderIntegrationQueue> Edit(MarketPlaceOrderIntegrationQueue marketPlaceOrderIntegrationQueue)
        {
            try
            {
                // The payload is the entity returned by Update, which can differ from the object
                // passed in if the data layer returns another instance.
                return new SuccessDataResult<MarketPlaceOrderIntegrationQueue>(_marketPlaceOrderIntegrationQueueDal.Update(marketPlaceOrderIntegrationQueue));
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<MarketPlaceOrderIntegrationQueue>(ex.ToString());
            }
        }

        public IDataResult<MarketPlaceOrderIntegrationQueue> GetById(int marketPlaceOrderIntegrationQueueId)
        {
            try
            {
                // The lookup result is wrapped as success with no check on its value.
                return new SuccessDataResult<MarketPlaceOrderIntegrationQueue>(_marketPlaceOrderIntegrationQueueDal.GetById(marketPlaceOrderIntegrationQueueId));
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<MarketPlaceOrderIntegrationQueue>(ex.ToString());
            }
        }

        public IDataResult<List<MarketPlaceOrderIntegrationQueueViewModel>> GetAll()
        {
            try
            {
                // ToList forces any deferred query to run inside the try; an empty queue yields a
                // successful empty list.
                return new SuccessDataResult<List<MarketPlaceOrderIntegrationQueueViewModel>>(_marketPlaceOrderIntegrationQueueDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                // Reached for any exception during the fetch or the list copy.
                return new ErrorDataResult<List<MarketPlaceOrderIntegrationQueueViewModel>>(ex.ToString());
            }
        }
    }
}
