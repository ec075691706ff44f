/*
 * Declares marketplace order operations that work only on DTOs from the MarketPlaces namespace:
 * listing orders, listing delivered orders, fetching one order by number, and changing the cargo
 * provider.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IMarketPlaceManagementService
    {
        IDataResult<List<MarketPlaceOrder>> GetOrders(GetOrderParameter parameter);
        IDataResult<List<DeliveredOrder>> GetDeliveredOrders(GetDeliveredOrderParameter parameter);
        IDataResult<MarketPlaceOrder> GetByOrderNumber(GetByOrderNumberParameter parameter);
        IResult ChangeCargoProvider(ChangeCargoProviderParameterDto parameter);
    }
}
