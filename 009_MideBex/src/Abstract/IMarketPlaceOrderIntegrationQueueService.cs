/*
 * Declares lookup by id, add, edit and delete for MarketPlaceOrderIntegrationQueue entries, and a
 * GetAll that returns MarketPlaceOrderIntegrationQueueViewModel items.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceOrderIntegrationQueueViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IMarketPlaceOrderIntegrationQueueService
    {
        IDataResult<MarketPlaceOrderIntegrationQueue> GetById(int marketPlaceOrderIntegrationQueueId);
        /// <summary>
        /// Add and Edit each take a MarketPlaceOrderIntegrationQueue and return one wrapped in an
        /// IDataResult.
        /// </summary>
        IDataResult<MarketPlaceOrderIntegrationQueue> Add(MarketPlaceOrderIntegrationQueue marketPlaceOrderIntegrationQueue);
        IDataResult<MarketPlaceOrderIntegrationQueue> Edit(MarketPlaceOrderIntegrationQueue marketPlaceOrderIntegrationQueue);
        IResult Delete(int marketPlaceOrderIntegrationQueueId);
        IDataResult<List<MarketPlaceOrderIntegrationQueueViewModel>> GetAll();
    }
}
