/*
 * Handles marketplace invoices through the injected data access object, with the same shape for
 * every call: invoke the data layer, wrap what comes back in a success result, or return an error
 * result with the exception text if anything throws. Delete is the exception to wrapping, since it
 * returns the data layer's IResult directly. GetAll returns view models rather than entities,
 * built into a list while still inside the try block.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceInvoiceViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class MarketPlaceInvoiceManager : IMarketPlaceInvoiceService
    {
        /// <summary>
        /// Only the constructor sets this; every method depends on it being present.
        /// </summary>
        IMarketPlaceInvoiceDal _marketPlaceInvoiceDal;
        public MarketPlaceInvoiceManager(IMarketPlaceInvoiceDal marketPlaceInvoiceDal)
        {
            _marketPlaceInvoiceDal = marketPlaceInvoiceDal;
        }
        public IDataResult<MarketPlaceInvoice> Add(MarketPlaceInvoice marketPlaceInvoice)
        {
            try
            {
                return new SuccessDataResult<MarketPlaceInvoice>(_marketPlaceInvoiceDal.Add(marketPlaceInvoice));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<MarketPlaceInvoice>(e.ToString());
            }
        }

        public IResult Delete(int marketPlaceInvoiceId)
        {
            try
            {
                // Passed through unchanged, so a delete the data layer rejects without throwing
                // keeps its own status and message.
                return _marketPlaceInvoiceDal.Delete(marketPlaceInvoiceId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<MarketPlaceInvoice> Edit(MarketPlaceInvoice marketPlaceInvoice)
        {
            try
            {
                // Update's return value is wrapped directly; success here means only that no
                // exception was thrown.
                return new SuccessDataResult<MarketPlaceInvoice>(_marketPlaceInvoiceDal.Update(marketPlaceInvoice));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<MarketPlaceInvoice>(e.ToString());
            }
        }

        public IDataResult<MarketPlaceInvoice> GetById(int marketPlaceInvoiceId)
        {
            try
            {
                // An id with no match is not treated as an error here; the success result wraps
                // whatever the data layer returned.
                return new SuccessDataResult<MarketPlaceInvoice>(_marketPlaceInvoiceDal.GetById(marketPlaceInvoiceId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<MarketPlaceInvoice>(e.ToString());
            }
        }

        public IDataResult<List<MarketPlaceInvoiceViewModel>> GetAll()
        {
            try
            {
                // The sequence is materialised with ToList inside the try, so failures while it is
                // read are caught as well.
                return new SuccessDataResult<List<MarketPlaceInvoiceViewModel>>(_marketPlaceInvoiceDal.GetAll().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<MarketPlaceInvoiceViewModel>>(e.ToString());

            }
        }
    }
}
