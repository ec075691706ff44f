/*
 * Wraps the market place order line data-access object so that callers get result objects instead
 * of exceptions. Each method forwards to the injected data-access object, and any exception it
 * throws becomes an error result holding the exception's full text. Add, Edit and GetById wrap the
 * returned entity in a success result, Delete passes on the data-access object's own result, and
 * GetAll returns view models rather than entities.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceOrderLineViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class MarketPlaceOrderLineManager : IMarketPlaceOrderLineService
    {
        /// <summary>
        /// The only state here, set once by the constructor and shared by every method.
        /// </summary>
        IMarketPlaceOrderLineDal _marketPlaceOrderLineDal;

        public MarketPlaceOrderLineManager(IMarketPlaceOrderLineDal marketPlaceOrderLineDal)
        {
            _marketPlaceOrderLineDal = marketPlaceOrderLineDal;
        }
        public IDataResult<MarketPlaceOrderLine> Add(MarketPlaceOrderLine marketPlaceOrderLine)
        {
            try
            {
                return new SuccessDataResult<MarketPlaceOrderLine>(_marketPlaceOrderLineDal.Add(marketPlaceOrderLine));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<MarketPlaceOrderLine>(ex.ToString());
            }
        }

        public IResult Delete(int marketPlaceOrderLineId)
        {
            try
            {
                // The data-access object's result is returned as is, so it alone decides whether a
                // delete counts as success.
                return _marketPlaceOrderLineDal.Delete(marketPlaceOrderLineId);
            }
            catch (Exception ex)
            {
                // ToString includes the exception type, message and stack trace, not only the
                // message.
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<MarketPlaceOrderLine> Edit(MarketPlaceOrderLine marketPlaceOrderLine)
        {
            try
            {
                return new SuccessDataResult<MarketPlaceOrderLine>(_marketPlaceOrderLineDal.Update(marketPlaceOrderLine));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<MarketPlaceOrderLine>(ex.ToString());
            }
        }

        public IDataResult<MarketPlaceOrderLine> GetById(int marketPlaceOrderLineId)
        {
            try
            {
                // The returned entity is wrapped without any check, so a success result carries
                // whatever the data-access object returns.
                return new SuccessDataResult<MarketPlaceOrderLine>(_marketPlaceOrderLineDal.GetById(marketPlaceOrderLineId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<MarketPlaceOrderLine>(ex.ToString());
            }
        }

        public IDataResult<List<MarketPlaceOrderLineViewModel>> GetAll()
        {
            try
            {
                // ToList enumerates inside the try, so a failure while reading becomes an error
                // result here instead of surfacing later.
                return new SuccessDataResult<List<MarketPlaceOrderLineViewModel>>(_marketPlaceOrderLineDal.GetAll(null).ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<MarketPlaceOrderLineViewModel>>(ex.ToString());
            }
        }
    }
}
