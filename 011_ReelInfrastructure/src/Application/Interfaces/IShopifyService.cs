/*
 * Declares the Shopify client contract: getting a UserDto from IdeaSoftAuthDto credentials,
 * reading products and orders, updating stock and stock prices, and moving packages through
 * ready-to-ship, cargo and delivered states. GetToken returns the same UserDto type that
 * GetByOrderNumber and GetOrders take.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces.Dtos.Shopify;
using Product = Reel.Entities.Dtos.MarketPlaces.Product;
using UpdateStockPriceResponse = Reel.Entities.Dtos.MarketPlaces.UpdateStockPriceResponse;
using UpdateStockResponse = Reel.Entities.Dtos.MarketPlaces.UpdateStockResponse;

namespace Reel.Application.Interfaces
{
    public interface IShopifyService
    {
        IDataResult<UserDto> GetToken(IdeaSoftAuthDto user);
        IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter);
        IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter);
        IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user,OrderListParameter parameter);
        IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter);
        IDataResult<UpdateStockPriceResponse> UpdateStockPrices(UpdateStockPriceParameterDto parameter);
        /// <summary>
        /// All three package status updates take the same UpdateTrackingInfoParameterDto.
        /// </summary>
        IResult UpdatePackageReadytoShip(UpdateTrackingInfoParameterDto parameter);
        IResult UpdatePackageCargo(UpdateTrackingInfoParameterDto parameter);
        IResult UpdatePackageDELIVERED(UpdateTrackingInfoParameterDto parameter);
    }
}
