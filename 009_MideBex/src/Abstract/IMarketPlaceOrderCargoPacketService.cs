/*
 * Declares lookup by id, add, edit and delete for MarketPlaceOrderCargoPacket entities, with
 * GetAll returning MarketPlaceOrderCargoPacketViewModel items.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceOrderCargoPacketViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IMarketPlaceOrderCargoPacketService
    {
        IDataResult<MarketPlaceOrderCargoPacket> GetById(int marketPlaceOrderCargoPacketId);
        IDataResult<MarketPlaceOrderCargoPacket> Add(MarketPlaceOrderCargoPacket marketPlaceOrderCargoPacket);
        IDataResult<MarketPlaceOrderCargoPacket> Edit(MarketPlaceOrderCargoPacket marketPlaceOrderCargoPacket);
        /// <summary>
        /// Delete returns a plain IResult, unlike add and edit, which return the entity.
        /// </summary>
        IResult Delete(int marketPlaceOrderCargoPacketId);
        IDataResult<List<MarketPlaceOrderCargoPacketViewModel>> GetAll();
    }
}
