/*
 * Declares CRUD over integration log records for external marketplace orders. Fetch, add and edit
 * return the log entity in a data result, delete takes only the id, and GetAll returns view
 * models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ExternalMarketPlaceOrderIntegrationLogViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IExternalMarketPlaceOrderIntegrationLogService
    {
        IDataResult<ExternalMarketPlaceOrderIntegrationLog> GetById(int externalMarketPlaceOrderIntegrationLogId);
        IDataResult<ExternalMarketPlaceOrderIntegrationLog> Add(ExternalMarketPlaceOrderIntegrationLog externalMarketPlaceOrderIntegrationLog);
        IDataResult<ExternalMarketPlaceOrderIntegrationLog> Edit(ExternalMarketPlaceOrderIntegrationLog externalMarketPlaceOrderIntegrationLog);
        IResult Delete(int externalMarketPlaceOrderIntegrationLogId);
        IDataResult<List<ExternalMarketPlaceOrderIntegrationLogViewModel>> GetAll();
    }
}
