/*
 * Declares the Ikas client contract, covering tokens, products, orders, stock updates and package
 * status changes from ready-to-ship through cargo to delivered. Every member returns an IResult or
 * IDataResult wrapper. The Product alias selects the shared entity type over the Ikas DTO
 * namespace.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces.Dtos.Ikas;
using Product = Reel.Entities.Dtos.MarketPlaces.Product;

namespace Reel.Application.Interfaces
{
    public interface IIkasService
    {
        IDataResult<IkasAuthResponse> GetToken(IdeaSoftAuthDto user);
        IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter);
        IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter);
        IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter);
        /// <summary>
        /// Has the same signature as GetOrders, so only the name tells the two apart.
        /// </summary>
        IDataResult<List<MarketPlaceOrder>> GetOrdersIkas(UserDto user, OrderListParameter parameter);
        IResult UpdatePackageDELIVERED(UpdateTrackingInfoParameterDto parameter);
        IResult UpdatePackageCargo(UpdateTrackingInfoParameterDto parameter);
        /// <summary>
        /// Takes UpdatePackageParameterIkasDto, while the cargo and delivered updates take
        /// UpdateTrackingInfoParameterDto.
        /// </summary>
        IResult UpdatePackageReadytoShip(UpdatePackageParameterIkasDto parameter);
        IResult GetOrdersPacketNumber(string Token, string OrderNumber);
        IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter);
        IResult SplitPackage(SplitPackageParameterDto parameter);
    }
}
