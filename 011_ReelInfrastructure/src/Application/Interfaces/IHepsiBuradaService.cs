/*
 * Contract for a marketplace client with most of ICicekSepetiService's calls, plus barcode
 * creation and shipping info updates and status checks. Four return types are written with the
 * Entities.Dtos.MarketPlaces path, which pins them to that namespace whatever the imported
 * HepsiBurada DTO namespace holds. Order reads take a UserDto with their parameter, and
 * status-only calls return IResult.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada;

namespace Reel.Application.Interfaces
{
    public interface IHepsiBuradaService
    {
        IResult ChangeCargoProvider(ChangeCargoProviderParameterDto parameter);
        IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter);
        /// <summary>
        /// Returns one order; GetAllByOrderNumber at the end returns a list for the same user and
        /// parameter.
        /// </summary>
        IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter);
        IDataResult<List<MarketPlaceOrder>> GetCancelledOrders(GetCancelledOrderParameter parameter);
        IDataResult<List<CurrentAccountStatement>> GetCurrentAccountStatement(CurrentAccountStatementParameter parameter);
        IDataResult<List<Entities.Dtos.MarketPlaces.DeliveredOrder>> GetDeliveredOrders(GetDeliveredOrderParameter parameter);
        IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter);
        IDataResult<List<Category>> GetCategories(GetCategoryParameter parameter);
        IDataResult<List<CategoryDetail>> GetCategoryDetail(GetCategoryDetailParameter parameter);
        IDataResult<Entities.Dtos.MarketPlaces.PackageNumberResponse> GetPackageNumber(GetPackageNumberParameter parameter);
        IDataResult<List<Entities.Dtos.MarketPlaces.UnpackList>> GetUnpackList(GetCancelledOrderParameter parameter);
        /// <summary>
        /// Takes the stored invoice link and the user and reports only success. SendInvoiceLink
        /// below takes a request type and returns response data.
        /// </summary>
        IResult InvoiceLinkSend(UserDto user, MarketPlaceInvoiceLink parameter);
        IDataResult<SendInvoiceLinkResponse> SendInvoiceLink(SendInvoiceLinkRequest parameter);
        IResult SplitPackage(SplitPackageParameterDto parameter);
        IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter);
        IDataResult<UpdatePriceResponse> UpdatePrices(UpdatePriceParameterDto parameter);
        IDataResult<List<Product>> GetProductDetail(GetProductDetailParameterDto parameter);
        /// <summary>
        /// Takes a barcode request and returns the created barcode data.
        /// </summary>
        IDataResult<CreateBarcodeResponse> CreateBarcode(CreateBarcodeRequest parameter);
        IDataResult<CreateStockResponse> CreateStocks(CreateStockParameterDto parameter);
        IDataResult<Entities.Dtos.MarketPlaces.CreateStockStatusResponse> CreateStockStatus(CreateStockStatusParameterDto parameter);
        /// <summary>
        /// Returns an IdResponse for a shipping info update; ShippingInfoStatus below takes a
        /// status parameter and returns a StatusResponse.
        /// </summary>
        IDataResult<IdResponse> ShippingInfoUpdates(ShippingInfoUploadsDto parameter);
        IDataResult<StatusResponse> ShippingInfoStatus(StatusParameterDto parameter);
        IDataResult<List<MarketPlaceOrder>> GetAllByOrderNumber(UserDto user, OrderParameter parameter);
    }
}
