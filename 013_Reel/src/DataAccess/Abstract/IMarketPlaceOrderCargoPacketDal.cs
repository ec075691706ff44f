/*
 * Declares data access for marketplace order cargo packets: the generic repository plus a fetch by
 * integer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.MarketPlaceOrderCargoPacketViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IMarketPlaceOrderCargoPacketDal : IEntityRepository<MarketPlaceOrderCargoPacket, MarketPlaceOrderCargoPacketViewModel>
    {
        MarketPlaceOrderCargoPacket GetById(int id);

    }
}
