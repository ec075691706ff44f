/*
 * Stores and reads marketplace order invoice records through a data-access object and reports
 * every outcome as a result object. Add, Edit and GetById wrap the data layer's returned entity as
 * a success. Delete forwards the data layer's result, and GetAll copies the view-model sequence
 * into a list. Any exception inside a method is caught there and returned as an error result with
 * the exception's full text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceOrderInvoiceViewModels;

namespace MideBex.Concrete
{
    public class MarketPlaceOrderInvoiceManager : IMarketPlaceOrderInvoiceService
    {
        /// <summary>
        /// Set in the constructor and used by all five methods; no other state is held.
        /// </summary>
        IMarketPlaceOrderInvoiceDal _marketPlaceOrderInvoiceDal;

        public MarketPlaceOrderInvoiceManager(IMarketPlaceOrderInvoiceDal marketPlaceOrderInvoiceDal)
        {
            _marketPlaceOrderInvoiceDal = marketPlaceOrderInvoiceDal;
        }

        public IDataResult<MarketPlaceOrderInvoice> Add(MarketPlaceOrderInvoice marketPlaceOrderInvoice)
        {
            try
            {
                // Returns the entity Add gives back wrapped as success; a thrown exception goes to
                // the catch below instead.
                return new SuccessDataResult<MarketPlaceOrderInvoice>(_marketPlaceOrderInvoiceDal.Add(marketPlaceOrderInvoice));
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<MarketPlaceOrderInvoice>(ex.ToString());
            }
        }

        public IResult Delete(int marketPlaceOrderInvoiceId)
        {
            try
            {
                // The data layer's own IResult comes back unchanged, so its message reaches the
                // caller as written there.
                return _marketPlaceOrderInvoiceDal.Delete(marketPlaceOrderInvoiceId);
            }
            catch (Exception ex)
            {

                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<MarketPlaceOrderInvoice> Edit(MarketPlaceOrderInvoice marketPlaceOrderInvoice)
        {
            try
            {
                // Edit is implemented by the data layer's Update; its returned entity becomes the
                // payload.
                return new SuccessDataResult<MarketPlaceOrderInvoice>(_marketPlaceOrderInvoiceDal.Update(marketPlaceOrderInvoice));
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<MarketPlaceOrderInvoice>(ex.ToString());
            }
        }

        public IDataResult<MarketPlaceOrderInvoice> GetById(int marketPlaceOrderInvoiceId)
        {
            try
            {
                // Whatever GetById returns, including a value that marks a missing record, is
                // reported as success; only an exception gives an error.
                return new SuccessDataResult<MarketPlaceOrderInvoice>(_marketPlaceOrderInvoiceDal.GetById(marketPlaceOrderInvoiceId));
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<MarketPlaceOrderInvoice>(ex.ToString());
            }
        }

        public IDataResult<List<MarketPlaceOrderInvoiceViewModel>> GetAll()
        {
            try
            {
                // The list copy runs inside the try, so errors from enumerating a deferred query
                // are caught, and an empty source gives an empty successful list.
                return new SuccessDataResult<List<MarketPlaceOrderInvoiceViewModel>>(_marketPlaceOrderInvoiceDal.GetAll().ToList());
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<MarketPlaceOrderInvoiceViewModel>>(ex.ToString());
            }
        }
    }
}
