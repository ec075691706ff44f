/*
 * Declares the IdeaSoft client contract: getting a token from IdeaSoftAuthDto credentials, reading
 * products and orders, updating orders and pushing stock levels. The alias keeps
 * UpdateStockResponse on the shared entity type even with the IdeaSoft DTO namespace imported.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces.Dtos.IdeaSoft;
using UpdateStockResponse = Reel.Entities.Dtos.MarketPlaces.UpdateStockResponse;

namespace Reel.Application.Interfaces
{
    public interface IIdeaSoftService
    {
        IDataResult<IdeaSoftAuthResponse> GetToken(IdeaSoftAuthDto user);
        IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter);
        IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter);
        IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter);
        /// <summary>
        /// Takes one order and returns a list of orders.
        /// </summary>
        IDataResult<List<MarketPlaceOrder>> UpdateOrders(UserDto user, MarketPlaceOrder parameter);
        IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter);
    }
}
