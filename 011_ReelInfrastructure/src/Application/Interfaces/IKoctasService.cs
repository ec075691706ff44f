/*
 * Declares the Koctas marketplace contract, with the same members as IJalretoGlobalService plus
 * UpdatePackageCargo. It spans order queries, package splitting and updates, cargo provider
 * changes, invoice links, product detail, stock and price changes, categories, brands and account
 * statements. Each member returns an IResult or IDataResult wrapper.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;

namespace Reel.Application.Interfaces
{
    public interface IKoctasService
    {
        IResult ChangeCargoProvider(ChangeCargoProviderParameterDto parameter);
        IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter);
        IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter);
        IDataResult<List<MarketPlaceOrder>> GetCancelledOrders(GetCancelledOrderParameter parameter);
        IDataResult<List<CurrentAccountStatement>> GetCurrentAccountStatement(CurrentAccountStatementParameter parameter);
        IDataResult<List<DeliveredOrder>> GetDeliveredOrders(GetDeliveredOrderParameter parameter);
        IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter);
        IDataResult<PackageNumberResponse> GetPackageNumber(GetPackageNumberParameter parameter);
        /// <summary>
        /// Takes a UserDto and a MarketPlaceInvoiceLink and reports only success or failure, while
        /// SendInvoiceLink returns a response object.
        /// </summary>
        IResult InvoiceLinkSend(UserDto user, MarketPlaceInvoiceLink parameter);
        IResult RemoveInvoiceLink(RemoveInvoiceLinkRequest parameter);
        IDataResult<SendInvoiceLinkResponse> SendInvoiceLink(SendInvoiceLinkRequest parameter);
        IResult SplitPackage(SplitPackageParameterDto parameter);
        IDataResult<TaskDetailResponse> TaskDetails(TaskDetailParametreDto parameter);
        IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter);
        /// <summary>
        /// Takes the GetCancelledOrderParameter type that GetCancelledOrders also uses.
        /// </summary>
        IDataResult<List<UnpackList>> GetUnpackList(GetCancelledOrderParameter parameter);
        IResult UpdatePackage(UpdatePackageParameterDto parameter);
        IDataResult<List<Product>> GetProductDetail(GetProductDetailParameterDto parameter);
        IDataResult<UpdatePriceResponse> UpdatePrices(UpdatePriceParameterDto parameter);
        IDataResult<List<Category>> GetCategories(GetCategoryParameter parameter);
        IDataResult<List<CategoryDetail>> GetCategoryDetail(GetCategoryDetailParameter parameter);
        IDataResult<CreateStockResponse> CreateStocks(CreateStockParameterDto parameter);
        IDataResult<CreateStockStatusResponse> CreateStockStatus(CreateStockStatusParameterDto parameter);
        IDataResult<List<Brands>> GetBrands(GetBrandParameter parameter);
        /// <summary>
        /// Takes UpdateTrackingInfoParameterDto, the type the Ikas and Shopify cargo updates also
        /// take, rather than UpdatePackageParameterDto.
        /// </summary>
        IResult UpdatePackageCargo(UpdateTrackingInfoParameterDto parameter);
        /// <summary>
        /// Has the same inputs as GetByOrderNumber but returns a list.
        /// </summary>
        IDataResult<List<MarketPlaceOrder>> GetAllByOrderNumber(UserDto user, OrderParameter parameter);
    }
}
