/*
 * Manages marketplace invoice log records by sending each call to the injected data access object.
 * Each method turns a thrown exception into an error result with the exception's full text, so
 * none of them throw to the caller. Add, Edit and GetById wrap the entity the data layer returns
 * in a success result without checking it. Delete returns the data layer's own result, and GetAll
 * lists log view models from the data layer.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceInvoiceLogViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class MarketPlaceInvoiceLogManager : IMarketPlaceInvoiceLogService
    {
        /// <summary>
        /// Assigned only in the constructor and shared by all five methods.
        /// </summary>
        IMarketPlaceInvoiceLogDal _marketPlaceInvoiceLogDal;
        public MarketPlaceInvoiceLogManager(IMarketPlaceInvoiceLogDal marketPlaceInvoiceLogDal)
        {
            _marketPlaceInvoiceLogDal = marketPlaceInvoiceLogDal;
        }
        public IDataResult<MarketPlaceInvoiceLog> Add(MarketPlaceInvoiceLog marketPlaceInvoiceLog)
        {
            try
            {
                // The entity returned by the data layer's Add is wrapped as it is, so the caller
                // sees whatever values the data layer assigned or left.
                return new SuccessDataResult<MarketPlaceInvoiceLog>(_marketPlaceInvoiceLogDal.Add(marketPlaceInvoiceLog));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<MarketPlaceInvoiceLog>(e.ToString());
            }
        }

        public IResult Delete(int marketPlaceInvoiceLogId)
        {
            try
            {
                // Whatever success or failure the data layer reports here is returned unchanged.
                return _marketPlaceInvoiceLogDal.Delete(marketPlaceInvoiceLogId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<MarketPlaceInvoiceLog> Edit(MarketPlaceInvoiceLog marketPlaceInvoiceLog)
        {
            try
            {
                return new SuccessDataResult<MarketPlaceInvoiceLog>(_marketPlaceInvoiceLogDal.Update(marketPlaceInvoiceLog));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<MarketPlaceInvoiceLog>(e.ToString());
            }
        }

        public IDataResult<MarketPlaceInvoiceLog> GetById(int marketPlaceInvoiceLogId)
        {
            try
            {
                // No null check: an unknown id still gives a success result, so Data must be
                // checked.
                return new SuccessDataResult<MarketPlaceInvoiceLog>(_marketPlaceInvoiceLogDal.GetById(marketPlaceInvoiceLogId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<MarketPlaceInvoiceLog>(e.ToString());
            }
        }

        public IDataResult<List<MarketPlaceInvoiceLogViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so an error while reading the sequence also becomes
                // an error result.
                return new SuccessDataResult<List<MarketPlaceInvoiceLogViewModel>>(_marketPlaceInvoiceLogDal.GetAll().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<MarketPlaceInvoiceLogViewModel>>(e.ToString());

            }
        }
    }
}
