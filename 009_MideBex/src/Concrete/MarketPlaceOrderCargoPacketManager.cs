/*
 * Manages cargo packet records for marketplace orders by delegating to a data-access object and
 * reporting every outcome as a result object. Add, Edit and GetById wrap the entity the data layer
 * returns as a success. Delete returns the data layer's own result. GetAll copies the data layer's
 * view models into a list. Exceptions never leave these methods; each one is caught and returned
 * as an error result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceOrderCargoPacketViewModels;

namespace MideBex.Concrete
{
    public class MarketPlaceOrderCargoPacketManager : IMarketPlaceOrderCargoPacketService
    {
        /// <summary>
        /// The only state of this class, assigned in the constructor and shared by all methods.
        /// </summary>
        IMarketPlaceOrderCargoPacketDal _marketPlaceOrderCargoPacketDal;

        public MarketPlaceOrderCargoPacketManager(IMarketPlaceOrderCargoPacketDal marketPlaceOrderCargoPacketDal)
        {
            _marketPlaceOrderCargoPacketDal = marketPlaceOrderCargoPacketDal;
        }

        public IDataResult<MarketPlaceOrderCargoPacket> Add(MarketPlaceOrderCargoPacket marketPlaceOrderCargoPacket)
        {
            try
            {
                // The returned entity is wrapped without inspection, so any value the data layer
                // gives back counts as success.
                return new SuccessDataResult<MarketPlaceOrderCargoPacket>(_marketPlaceOrderCargoPacketDal.Add(marketPlaceOrderCargoPacket));
            }
            catch (Exception ex)
            {

                // ex.ToString() includes the exception type, message, stack trace and any inner
                // exceptions, so the error result carries the full diagnostic text.
                return new ErrorDataResult<MarketPlaceOrderCargoPacket>(ex.ToString());
            }
        }

        public IResult Delete(int marketPlaceOrderCargoPacketId)
        {
            try
            {
                // Not wrapped in a new result: whether a delete of a missing id is a success or an
                // error depends on the data layer's returned IResult.
                return _marketPlaceOrderCargoPacketDal.Delete(marketPlaceOrderCargoPacketId);
            }
            catch (Exception ex)
            {

                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<MarketPlaceOrderCargoPacket> Edit(MarketPlaceOrderCargoPacket marketPlaceOrderCargoPacket)
        {
            try
            {
                // Edit maps to the data layer's Update and returns the entity Update gives back,
                // not the argument that was passed in.
                return new SuccessDataResult<MarketPlaceOrderCargoPacket>(_marketPlaceOrderCargoPacketDal.Update(marketPlaceOrderCargoPacket));
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<MarketPlaceOrderCargoPacket>(ex.ToString());
            }
        }

        public IDataResult<MarketPlaceOrderCargoPacket> GetById(int marketPlaceOrderCargoPacketId)
        {
            try
            {
                // No null check is made on the looked-up entity; it is placed in a
                // SuccessDataResult exactly as returned.
                return new SuccessDataResult<MarketPlaceOrderCargoPacket>(_marketPlaceOrderCargoPacketDal.GetById(marketPlaceOrderCargoPacketId));
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<MarketPlaceOrderCargoPacket>(ex.ToString());
            }
        }

        public IDataResult<List<MarketPlaceOrderCargoPacketViewModel>> GetAll()
        {
            try
            {
                // Enumeration happens inside the try through ToList, so failures while reading the
                // records are reported as an ErrorDataResult too.
                return new SuccessDataResult<List<MarketPlaceOrderCargoPacketViewModel>>(_marketPlaceOrderCargoPacketDal.GetAll().ToList());
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<MarketPlaceOrderCargoPacketViewModel>>(ex.ToString());
            }
        }
    }
}
