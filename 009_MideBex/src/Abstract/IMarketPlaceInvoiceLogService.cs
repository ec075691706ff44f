/*
 * Declares lookup by id, add, edit and delete for MarketPlaceInvoiceLog entries, plus a GetAll
 * returning MarketPlaceInvoiceLogViewModel items. Add and edit return the entity inside an
 * IDataResult.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceInvoiceLogViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IMarketPlaceInvoiceLogService
    {
        IDataResult<MarketPlaceInvoiceLog> GetById(int marketPlaceInvoiceLogId);
        IDataResult<MarketPlaceInvoiceLog> Add(MarketPlaceInvoiceLog marketPlaceInvoiceLog);
        IDataResult<MarketPlaceInvoiceLog> Edit(MarketPlaceInvoiceLog marketPlaceInvoiceLog);
        IResult Delete(int marketPlaceInvoiceLogId);
        IDataResult<List<MarketPlaceInvoiceLogViewModel>> GetAll();
    }
}
