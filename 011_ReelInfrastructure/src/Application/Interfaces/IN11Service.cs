/*
 * Declares the N11 client contract: single and listed orders, cancelled orders, package updates,
 * stock updates and product detail, each wrapped in IResult or IDataResult.
 */
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;

namespace Reel.Application.Interfaces
{
    /// <summary>
    /// The N11 marketplace client, as MarketPlaceManagementService calls it.
    /// </summary>
    public interface IN11Service
    {
        /// <summary>
        /// Only the two order reads take a UserDto; the other members carry everything in one
        /// parameter DTO.
        /// </summary>
        IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter);
        IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter);
        IDataResult<List<MarketPlaceOrder>> GetCancelledOrders(GetCancelledOrderParameter parameter);
        IResult UpdatePackage(UpdatePackageParameterDto parameter);
        IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter);
        IDataResult<List<Product>> GetProductDetail(GetProductDetailParameterDto parameter);
    }
}
