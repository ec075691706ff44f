/*
 * Contract for a marketplace client that lists products, orders and cancelled orders and pushes
 * stock updates. Each call wraps its data or its failure in an IDataResult.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;

namespace Reel.Application.Interfaces
{
    public interface IBeymenService
    {
        IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter);
        IDataResult<List<MarketPlaceOrder>> GetCancelledOrders(GetCancelledOrderParameter parameter);
        IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter);
        IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter);
    }
}
