/*
 * Declares the Trendyol marketplace contract: orders and cancellations, account statements, cargo
 * provider changes, package split and update, stock and price updates, products, invoice links,
 * categories, brands, and stock creation with its status check. The aliases pin the product,
 * category, statement and response types to Reel.Entities.Dtos.MarketPlaces, so they keep meaning
 * the shared entity types even with the Trendyol DTO namespace imported.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces.Dtos.Trendyol;
using Category = Reel.Entities.Dtos.MarketPlaces.Category;
using CreateStockResponse = Reel.Entities.Dtos.MarketPlaces.CreateStockResponse;
using CreateStockStatusResponse = Reel.Entities.Dtos.MarketPlaces.CreateStockStatusResponse;
using CurrentAccountStatement = Reel.Entities.Dtos.MarketPlaces.CurrentAccountStatement;
using Product = Reel.Entities.Dtos.MarketPlaces.Product;
using UpdatePriceResponse = Reel.Entities.Dtos.MarketPlaces.UpdatePriceResponse;
using UpdateStockResponse = Reel.Entities.Dtos.MarketPlaces.UpdateStockResponse;

namespace Reel.Application.Interfaces
{
    public interface ITrendyolService
    {
        IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter);
        IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter);
        IDataResult<List<CurrentAccountStatement>> GetCurrentAccountStatement(CurrentAccountStatementParameter parameter);
        IResult ChangeCargoProvider(ChangeCargoProviderParameterDto parameter);
        /// <summary>
        /// Cancelled orders come from a parameter object alone, without the UserDto that the two
        /// order reads above take.
        /// </summary>
        IDataResult<List<MarketPlaceOrder>> GetCancelledOrders(GetCancelledOrderParameter parameter);
        IResult SplitPackage(SplitPackageParameterDto parameter);
        IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter);
        IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter);
        /// <summary>
        /// Returns a response object, while RemoveInvoiceLink reports only success or failure.
        /// </summary>
        IDataResult<SendInvoiceLinkResponse> SendInvoiceLink(SendInvoiceLinkRequest parameter);
        IResult RemoveInvoiceLink(RemoveInvoiceLinkRequest parameter);
        IResult UpdatePackage(UpdatePackageParameterDto parameter);
        IDataResult<List<Product>> GetProductDetail(GetProductDetailParameterDto parameter);
        IDataResult<UpdatePriceResponse> UpdatePrices(UpdatePriceParameterDto parameter);
        IDataResult<List<Category>> GetCategories(GetCategoryParameter parameter);
        IDataResult<List<CategoryDetail>> GetCategoryDetail(GetCategoryDetailParameter parameter);
        IDataResult<CreateStockResponse> CreateStocks(CreateStockParameterDto parameter);
        /// <summary>
        /// Takes its own parameter DTO and returns a CreateStockStatusResponse that is separate
        /// from the CreateStocks result.
        /// </summary>
        IDataResult<CreateStockStatusResponse> CreateStockStatus(CreateStockStatusParameterDto parameter);
        IDataResult<List<Brands>> GetBrands(GetBrandParameter parameter);
    }
}
