/*
 * Keeps marketplace link records behind a data-access object and returns every outcome as a result
 * object instead of throwing. Add, Edit and GetById wrap whatever the data layer returns in a
 * SuccessDataResult. Delete passes the data layer's own result through. GetAll turns the data
 * layer's view-model sequence into a list. Any exception in any method becomes an error result
 * that carries the exception's full text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels;
using Reel.Entities.ViewModels.MarketPlaceLinkViewModels;

namespace MideBex.Concrete
{
    public class MarketPlaceLinkManager : IMarketPlaceLinkService
    {
        /// <summary>
        /// Set once in the constructor and only read afterwards; no other state is kept, so calls
        /// can come in any order.
        /// </summary>
        IMarketPlaceLinkDal _marketPlaceLinkDal;

        public MarketPlaceLinkManager(IMarketPlaceLinkDal marketPlaceLinkDal)
        {
            _marketPlaceLinkDal = marketPlaceLinkDal;
        }

        public IDataResult<MarketPlaceLink> Add(MarketPlaceLink marketPlaceLink)
        {
            try
            {
                return new SuccessDataResult<MarketPlaceLink>(_marketPlaceLinkDal.Add(marketPlaceLink));
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<MarketPlaceLink>(ex.ToString());
            }
        }

        public IResult Delete(int marketPlaceLinkId)
        {
            try
            {
                // The data layer builds this result itself, so its success flag and message reach
                // the caller unchanged; only an exception is turned into an ErrorResult here.
                return _marketPlaceLinkDal.Delete(marketPlaceLinkId);
            }
            catch (Exception ex)
            {

                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<MarketPlaceLink> Edit(MarketPlaceLink marketPlaceLink)
        {
            try
            {
                return new SuccessDataResult<MarketPlaceLink>(_marketPlaceLinkDal.Update(marketPlaceLink));
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<MarketPlaceLink>(ex.ToString());
            }
        }

        public IDataResult<MarketPlaceLink> GetById(int marketPlaceLinkId)
        {
            try
            {
                return new SuccessDataResult<MarketPlaceLink>(_marketPlaceLinkDal.GetById(marketPlaceLinkId));
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<MarketPlaceLink>(ex.ToString());
            }
        }

        public IDataResult<List<MarketPlaceLinkViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so if GetAll returns a deferred query, errors raised
                // while enumerating it are still caught; an empty source gives a successful empty
                // list.
                return new SuccessDataResult<List<MarketPlaceLinkViewModel>>(_marketPlaceLinkDal.GetAll().ToList());
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<MarketPlaceLinkViewModel>>(ex.ToString());
            }
        }
    }
}
