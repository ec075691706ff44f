/*
 * Wraps technical service work order detail data access in result objects, so every call returns
 * success or error data instead of throwing. Add, Edit, GetById and the list methods place what
 * the DAL returns in a SuccessDataResult. Delete and the stock quantity check return the DAL's own
 * IResult unchanged. Every catch turns the exception into an error result carrying its full
 * ToString text, stack trace included. The class holds no state beyond the injected DAL, so calls
 * need no set order.
 */
using AutoMapper;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TechnicalServiceWorkOrders;
using Reel.Entities.ViewModels.TechnicalServiceWorkOrderDetailViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class TechnicalServiceWorkOrderDetailManager : ITechnicalServiceWorkOrderDetailService
    {
        /// <summary>
        /// Injected once through the constructor; every method delegates to it.
        /// </summary>
        ITechnicalServiceWorkOrderDetailDal _technicalServiceWorkOrderDetailDal;
        public TechnicalServiceWorkOrderDetailManager(ITechnicalServiceWorkOrderDetailDal technicalServiceWorkOrderDetailDal)
        {
            _technicalServiceWorkOrderDetailDal = technicalServiceWorkOrderDetailDal;
        }

        public IDataResult<TechnicalServiceWorkOrderDetail> Add(TechnicalServiceWorkOrderDetail technicalServiceWorkOrderDetail)
        {
            try
            {

                return new SuccessDataResult<TechnicalServiceWorkOrderDetail>(_technicalServiceWorkOrderDetailDal.Add(technicalServiceWorkOrderDetail));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TechnicalServiceWorkOrderDetail>(e.ToString());
            }
        }

        /// <summary>
        /// The DAL's result, including any failure message it builds, passes through untouched;
        /// only an exception is wrapped.
        /// </summary>
        public IResult Delete(int technicalServiceWorkOrderDetailId)
        {
            try
            {
                return _technicalServiceWorkOrderDetailDal.Delete(technicalServiceWorkOrderDetailId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());

            }
        }

        public IDataResult<TechnicalServiceWorkOrderDetail> Edit(TechnicalServiceWorkOrderDetail technicalServiceWorkOrderDetail)
        {
            try
            {
                return new SuccessDataResult<TechnicalServiceWorkOrderDetail>(_technicalServiceWorkOrderDetailDal.Update(technicalServiceWorkOrderDetail));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TechnicalServiceWorkOrderDetail>(e.ToString());
            }
        }

        public IDataResult<TechnicalServiceWorkOrderDetail> GetById(int technicalServiceWorkOrderDetailId)
        {
            try
            {
                return new SuccessDataResult<TechnicalServiceWorkOrderDetail>(_technicalServiceWorkOrderDetailDal.GetById(technicalServiceWorkOrderDetailId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TechnicalServiceWorkOrderDetail>(e.ToString());
            }
        }

        public IDataResult<List<TechnicalServiceWorkOrderDetailViewModel>> GetAll()
        {
            try
            {
                // ToList forces the query to run inside the try, so errors raised while
                // enumerating are caught too.
                return new SuccessDataResult<List<TechnicalServiceWorkOrderDetailViewModel>>(_technicalServiceWorkOrderDetailDal.GetAll().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<TechnicalServiceWorkOrderDetailViewModel>>(e.ToString());
            }
        }

        /// <summary>
        /// The filter string goes to the DAL as given; how it narrows the stock codes, and what
        /// null or empty does, is decided there.
        /// </summary>
        public IDataResult<List<SelectStockCodeDto>> GetAllStocks(string filter)
        {
            try
            {
                return new SuccessDataResult<List<SelectStockCodeDto>>(_technicalServiceWorkOrderDetailDal.GetAllStocks(filter).ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<SelectStockCodeDto>>(e.ToString());
            }
        }

        /// <summary>
        /// Takes no parameters; the list comes straight from the DAL, materialised so failures
        /// surface inside the try.
        /// </summary>
        public IDataResult<List<ListPersonelDto>> GetAllPersonel()
        {
            try
            {
                return new SuccessDataResult<List<ListPersonelDto>>(_technicalServiceWorkOrderDetailDal.GetAllPersonel().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<ListPersonelDto>>(e.ToString());
            }
        }

        /// <summary>
        /// Validates a stock quantity for one detail row. The DAL's IResult is returned as it is,
        /// so Success and Message come from the DAL. Upsert in the work order manager uses the same
        /// DAL check and stops on a failed result.
        /// </summary>
        public IResult StokMiktarKontrol(int TechnicalServiceWorkOrderDetailId, string StockCode, decimal Quantity)
        {
            try
            {
                return _technicalServiceWorkOrderDetailDal.StokMiktarKontrol(TechnicalServiceWorkOrderDetailId, StockCode, Quantity);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }
    }
}
