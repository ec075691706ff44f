/*
 * Declares the Pazarama marketplace contract: products, orders, stock and price updates, invoice
 * links, categories, brands, category detail, stock creation and account statements. The aliases
 * name the shared entity types in Reel.Entities.Dtos.MarketPlaces explicitly for the product and
 * response types.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using CategoryDetail = Reel.Entities.Dtos.MarketPlaces.CategoryDetail;
using CreateStockResponse = Reel.Entities.Dtos.MarketPlaces.CreateStockResponse;
using Product = Reel.Entities.Dtos.MarketPlaces.Product;
using UpdatePriceResponse = Reel.Entities.Dtos.MarketPlaces.UpdatePriceResponse;
using UpdateStockResponse = Reel.Entities.Dtos.MarketPlaces.UpdateStockResponse;

namespace Reel.Application.Interfaces
{
    public interface IPazaramaService
    {
        IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter);
        /// <summary>
        /// The order reads take a UserDto along with their parameter, while the other members take
        /// one DTO each.
        /// </summary>
        IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter);
        IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter);
        IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter);
        IDataResult<UpdatePriceResponse> UpdatePrices(UpdatePriceParameterDto parameter);
        /// <summary>
        /// Reports only success or failure, while SendInvoiceLink returns a
        /// SendInvoiceLinkResponse.
        /// </summary>
        IResult InvoiceLinkSend(UserDto user, MarketPlaceInvoiceLink parameter);
        IDataResult<SendInvoiceLinkResponse> SendInvoiceLink(SendInvoiceLinkRequest parameter);
        IDataResult<List<Category>> GetCategories(GetCategoryParameter parameter);
        IDataResult<List<Brands>> GetBrands(GetBrandParameter parameter);
        IDataResult<List<CategoryDetail>> GetCategoryDetail(GetCategoryDetailParameter parameter);
        IDataResult<CreateStockResponse> CreateStocks(CreateStockParameterDto parameter);
        IDataResult<List<CurrentAccountStatement>> GetCurrentAccountStatement(CurrentAccountStatementParameter parameter);
    }
}
