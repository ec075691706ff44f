/*
 * Manages MarketPlaceSetting records with add, delete, edit, get-by-id and list calls, each a
 * direct pass-through to the injected data-access object. Each call sits in its own try/catch: a
 * normal return is wrapped as a success result, and any exception becomes an error result carrying
 * the full exception text. The data-access reference is the only state, so the methods can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceSettingViewModels;

namespace MideBex.Concrete
{
    public class MarketPlaceSettingManager : IMarketPlaceSettingService
    {
        /// <summary>
        /// Set once by the constructor and never checked for null; a missing DAL surfaces as an
        /// error result on the first call.
        /// </summary>
        IMarketPlaceSettingDal _marketPlaceSettingDal;

        public MarketPlaceSettingManager(IMarketPlaceSettingDal marketPlaceSettingDal)
        {
            _marketPlaceSettingDal = marketPlaceSettingDal;
        }

      

        public IDataResult<MarketPlaceSetting> Add(MarketPlaceSetting marketPlaceSetting)
        {
            try
            {
                return new SuccessDataResult<MarketPlaceSetting>(_marketPlaceSettingDal.Add(marketPlaceSetting));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<MarketPlaceSetting>(e.ToString());
            }
        }

        public IResult Delete(int marketPlaceSettingId)
        {
            try
            {
                // Returns the DAL's IResult as is rather than building a new success result, so a
                // failed delete that the DAL reports without throwing keeps its own message.
                return _marketPlaceSettingDal.Delete(marketPlaceSettingId);
            }
            catch (Exception e)
            {

                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<MarketPlaceSetting> Edit(MarketPlaceSetting marketPlaceSetting)
        {
            try
            {
                return new SuccessDataResult<MarketPlaceSetting>(_marketPlaceSettingDal.Update(marketPlaceSetting));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<MarketPlaceSetting>(e.ToString());
            }
        }

        public IDataResult<MarketPlaceSetting> GetById(int marketPlaceSettingId)
        {
            try
            {
                // No null check is made: if the DAL returns null for an unknown id, the caller
                // still gets a success result with null data.
                return new SuccessDataResult<MarketPlaceSetting>(_marketPlaceSettingDal.GetById(marketPlaceSettingId));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<MarketPlaceSetting>(e.ToString());
            }
        }

        public IDataResult<List<MarketPlaceSettingViewModel>> GetAll()
        {
            try
            {
                // Materialising with ToList inside the try keeps enumeration errors inside this
                // method's error handling.
                return new SuccessDataResult<List<MarketPlaceSettingViewModel>>(_marketPlaceSettingDal.GetAll().ToList());
            }
            catch (Exception e)
            {

                return new ErrorDataResult<List<MarketPlaceSettingViewModel>>(e.ToString());
            }
        }
    }
}
