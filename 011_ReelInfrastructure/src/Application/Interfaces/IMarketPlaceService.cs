/*
 * Declares a minimal marketplace contract: one order or an order list for a UserDto, stock updates
 * and the full product list. The aliases keep Product and UpdateStockResponse on the shared entity
 * types even with the Trendyol DTO namespace imported.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces.Dtos.Trendyol;
using Product = Reel.Entities.Dtos.MarketPlaces.Product;
using UpdateStockResponse = Reel.Entities.Dtos.MarketPlaces.UpdateStockResponse;

namespace Reel.Application.Interfaces
{
    public interface IMarketPlaceService
    {
        IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter);
        IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter);
        IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter);
        IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter);
    }
}
