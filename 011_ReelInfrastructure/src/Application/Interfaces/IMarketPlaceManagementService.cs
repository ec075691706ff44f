/*
 * Declares one contract spanning marketplace operations: orders, deliveries, cancellations,
 * package split and update, invoice links, stock, price and product detail, categories, brands and
 * account statements. Unlike the per-marketplace interfaces here, order lookups take a single
 * parameter object, GetByOrderNumberParameter or GetOrderParameter, with no separate UserDto.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;

namespace Reel.Application.Interfaces
{
    public interface IMarketPlaceManagementService
    {
        IResult ChangeCargoProvider(ChangeCargoProviderParameterDto parameter);
        IDataResult<MarketPlaceOrder> GetByOrderNumber(GetByOrderNumberParameter parameter);
        IDataResult<List<DeliveredOrder>> GetDeliveredOrders(GetDeliveredOrderParameter parameter);
        IDataResult<List<MarketPlaceOrder>> GetOrders(GetOrderParameter parameter);
        IDataResult<List<Category>> GetCategories(GetCategoryParameter parameter);
        IDataResult<List<Brands>> GetBrands(GetBrandParameter parameter);
        IDataResult<List<CategoryDetail>> GetCategoryDetail(GetCategoryDetailParameter parameter);
        IDataResult<List<CurrentAccountStatement>> GetCurrentAccountStatement(CurrentAccountStatementParameter parameter);
        IDataResult<List<MarketPlaceOrder>> GetCancelledOrders(GetCancelledOrderParameter parameter);
        /// <summary>
        /// Like ChangeCargoProvider, reports only success or failure.
        /// </summary>
        IResult SplitPackage(SplitPackageParameterDto parameter);
        IDataResult<SendInvoiceLinkResponse> SendInvoiceLink(SendInvoiceLinkRequest request);
        IDataResult<List<UnpackList>> GetUnpackList(GetCancelledOrderParameter parameter);
        /// <summary>
        /// Named UpdatedPackage here, though it takes the same UpdatePackageParameterDto as the
        /// per-marketplace UpdatePackage methods.
        /// </summary>
        IResult UpdatedPackage(UpdatePackageParameterDto parameter);
        IDataResult<CreateStockResponse> CreateStocks(CreateStockParameterDto parameter);
        IDataResult<CreateStockStatusResponse> CreateStockStatus(CreateStockStatusParameterDto parameter);
        IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter);
        IDataResult<UpdatePriceResponse> UpdatePrices(UpdatePriceParameterDto parameter);
        IDataResult<List<Product>> GetProductDetail(GetProductDetailParameterDto parameter);
    }
}
