/*
 * Routes each marketplace operation to the client service for the marketplace named in the
 * request. These operations cover order lookups and lists, catalog queries, stock and price
 * changes, package changes and invoice links. The constructor receives one service per marketplace
 * and keeps them in fields. Every public method then switches on the request's MarketPlaceType,
 * forwards the request or parts of it to the matching service, and returns that service's result
 * unchanged. No state changes after construction and no call order is required; a type a method
 * does not route yields null, except where a method returns an empty success list or throws.
 */
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces
{
    /// <summary>
    /// Acts purely as a dispatcher. It holds nothing but the injected services and adds no checks,
    /// retries or mapping, so for a given marketplace type a method behaves exactly like the
    /// service it selects.
    /// </summary>
    public class MarketPlaceManagementService : IMarketPlaceManagementService
    {
        /// <summary>
        /// Each service field is set once in the constructor and only read afterwards. Which
        /// methods use a field depends on the switch sections below; for example, the last field is
        /// read only by GetOrders.
        /// </summary>
        private IHepsiBuradaService _hepsiBuradaService;
        private ITrendyolService _trendyolService;

        private IN11Service _n11Service;
        private IPazaramaService _pazaramaService;
        private IIdeaSoftService _ideaSoftService;
        private ICicekSepetiService _ciceksepetiService;
        private IShopifyService _shopiyfService;
        private IIkasService _ikasService;
        private IIdefixService _idefixService;
        private IKoctasService _koctasService;
        private IPttAvmService _pttavmService;


        /// <summary>
        /// Stores the eleven injected services as given, with no null checks. A null argument
        /// therefore only shows up later, as a NullReferenceException when a method dispatches to
        /// that service.
        /// </summary>
        public MarketPlaceManagementService(
            IHepsiBuradaService hepsiBuradaService,
            ITrendyolService trendyolService,
            IN11Service n11Service,
            IPazaramaService pazaramaService,
            IIdeaSoftService ideaSoftService,
            ICicekSepetiService ciceksepetiService,
            IShopifyService shopiyfService,
            IIkasService ikasService,
            IIdefixService idefixService,
            IKoctasService koctasService,
            IPttAvmService pttavmService
            )
        {
            _hepsiBuradaService = hepsiBuradaService;
            _trendyolService = trendyolService;
            _n11Service = n11Service;
            _pazaramaService = pazaramaService;
            _ideaSoftService = ideaSoftService;
            _ciceksepetiService = ciceksepetiService;
            _shopiyfService = shopiyfService;
            _ikasService = ikasService;
            _idefixService = idefixService;
            _koctasService = koctasService;
            _pttavmService = pttavmService;
        }


        /// <summary>
        /// Unlike the other dispatch methods, this one has a default section, so an unsupported
        /// type raises an exception instead of returning null.
        /// </summary>
        public IResult ChangeCargoProvider(ChangeCargoProviderParameterDto parameter)
        {
            IResult result = null;
            // Only two marketplace types are routed here, and both receive the whole parameter
            // object.
            switch (parameter.MarketPlaceType)
            {
                case MarketPlaceTypes.Trendyol:
                    result = _trendyolService.ChangeCargoProvider(parameter);
                    break;

                case MarketPlaceTypes.Hepsiburada:
                    result = _hepsiBuradaService.ChangeCargoProvider(parameter);
                    break;
                // Any other MarketPlaceType, including values the enum may gain later, ends here
                // with NotImplementedException, so callers must catch it or limit themselves to
                // the two routed types.
                default:
                    throw new NotImplementedException();
            }

            return result;
        }

        /// <summary>
        /// Looks up a single order by number for one marketplace. Ten types call a service; the
        /// rest return null.
        /// </summary>
        public IDataResult<MarketPlaceOrder> GetByOrderNumber(GetByOrderNumberParameter parameter)
        {
            // Starts as null and stays null for every type whose section only breaks and for every
            // type with no section, because there is no default. Callers receive null rather than
            // a failed result and must test for it before use.
            IDataResult<MarketPlaceOrder> result = null;
            switch (parameter.MarketPlaceType)
            {
                case MarketPlaceTypes.Amazon:
                    break;
                case MarketPlaceTypes.Trendyol:
                    // This method unpacks the request and passes User and OrderParameter as two
                    // arguments. Each routed service here is therefore called with the same
                    // two-argument signature rather than the whole parameter object.
                    result = _trendyolService.GetByOrderNumber(parameter.User, parameter.OrderParameter);
                    break;
                case MarketPlaceTypes.N11:
                    result = _n11Service.GetByOrderNumber(parameter.User, parameter.OrderParameter);
                    break;
                case MarketPlaceTypes.Hepsiburada:
                    result = _hepsiBuradaService.GetByOrderNumber(parameter.User, parameter.OrderParameter);
                    break;
                case MarketPlaceTypes.IdeaSoft:
                    result = _ideaSoftService.GetByOrderNumber(parameter.User, parameter.OrderParameter);
                    break;
                case MarketPlaceTypes.Pazarama:
                    result = _pazaramaService.GetByOrderNumber(parameter.User, parameter.OrderParameter);
                    break;    
                case MarketPlaceTypes.Shopify:
                    result = _shopiyfService.GetByOrderNumber(parameter.User, parameter.OrderParameter);
                    break;

                case MarketPlaceTypes.CicekSepeti:
                    result = _ciceksepetiService.GetByOrderNumber(parameter.User, parameter.OrderParameter);
                    break;
                case MarketPlaceTypes.Idefix:
                    result = _idefixService.GetByOrderNumber(parameter.User, parameter.OrderParameter);
                    break;
                case MarketPlaceTypes.Koctaş:
                    result = _koctasService.GetByOrderNumber(parameter.User, parameter.OrderParameter);
                    break;
                case MarketPlaceTypes.Ikas:
                    result = _ikasService.GetByOrderNumber(parameter.User, parameter.OrderParameter);
                    break;

                case MarketPlaceTypes.Gittigidiyor:

                    break;
                case MarketPlaceTypes.ArtiTaksit:
                    break;
                case MarketPlaceTypes.Morhipo:
                    break;
                case MarketPlaceTypes.PTTAvm:
                    break;
                case MarketPlaceTypes.Woocommerce:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns delivered orders, but only one marketplace type is routed; every other type,
        /// listed or not, returns null.
        /// </summary>
        public IDataResult<List<DeliveredOrder>> GetDeliveredOrders(GetDeliveredOrderParameter parameter)
        {
            IDataResult<List<DeliveredOrder>> result = null;
            // The three break-only sections behave exactly like an unlisted type: result stays
            // null.
            switch (parameter.MarketPlaceType)
            {
                case MarketPlaceTypes.Amazon:
                    break;
                case MarketPlaceTypes.Trendyol:
                    break;
                case MarketPlaceTypes.N11:
                    break;
                case MarketPlaceTypes.Hepsiburada:
                    result = _hepsiBuradaService.GetDeliveredOrders(parameter);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Fetches order lists. This is the only query method that falls back to an empty success
        /// for unlisted types, so callers get null only for the one listed section that just
        /// breaks.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetOrders(GetOrderParameter parameter)
        {
            IDataResult<List<MarketPlaceOrder>> result = null;
            switch (parameter.MarketPlaceType)
            {
                case MarketPlaceTypes.Amazon:
                    break;
                case MarketPlaceTypes.Trendyol:
                    // As in GetByOrderNumber, the user and the list parameter are passed
                    // separately rather than as the whole request.
                    result = _trendyolService.GetOrders(parameter.User, parameter.OrderListParameter);
                    break;
                case MarketPlaceTypes.N11:
                    result = _n11Service.GetOrders(parameter.User, parameter.OrderListParameter);
                    break;
                case MarketPlaceTypes.Hepsiburada:
                    result = _hepsiBuradaService.GetOrders(parameter.User, parameter.OrderListParameter);
                    break;
                case MarketPlaceTypes.Pazarama:
                    result = _pazaramaService.GetOrders(parameter.User, parameter.OrderListParameter);
                    break;
                case MarketPlaceTypes.IdeaSoft:
                    result = _ideaSoftService.GetOrders(parameter.User, parameter.OrderListParameter);
                    break;
                // Demo never contacts a service. A new empty list is wrapped in SuccessDataResult,
                // so a caller sees success with zero orders.
                case MarketPlaceTypes.Demo:
                    // The resultList variable declared here is in scope for the whole switch
                    // block, because all case sections share one scope. That is why the default
                    // section below can assign it without declaring it again.
                    var resultList = new List<MarketPlaceOrder>();
                    result = new SuccessDataResult<List<MarketPlaceOrder>>(resultList);
                    break;

                case MarketPlaceTypes.CicekSepeti:
                    result = _ciceksepetiService.GetOrders(parameter.User, parameter.OrderListParameter);
                    break;
                case MarketPlaceTypes.Ikas:
                    result = _ikasService.GetOrders(parameter.User, parameter.OrderListParameter);
                    break;
                case MarketPlaceTypes.Idefix:
                    result = _idefixService.GetOrders(parameter.User, parameter.OrderListParameter);
                    break;
                case MarketPlaceTypes.Koctaş:
                    result = _koctasService.GetOrders(parameter.User, parameter.OrderListParameter);
                    break;
                case MarketPlaceTypes.PTTAvm:
                    result = _pttavmService.GetOrders(parameter.User, parameter.OrderListParameter);
                    break;

                // Any type without its own section, for example one that only GetByOrderNumber
                // lists, lands here. It gets the same empty success result as Demo: success with
                // zero orders, never null.
                default:
                    // The assignment is required before use, because resultList is only definitely
                    // assigned on the Demo path. Reading it here without assigning would not
                    // compile.
                    resultList = new List<MarketPlaceOrder>();
                    result = new SuccessDataResult<List<MarketPlaceOrder>>(resultList);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Returns a marketplace's category list. Three types call a service and pass the whole
        /// parameter; all other types return null.
        /// </summary>
        public IDataResult<List<Category>> GetCategories(GetCategoryParameter parameter)
        {
            IDataResult<List<Category>> result = null;
            switch (parameter.MarketPlaceType)
            {
                case MarketPlaceTypes.Amazon:
                    break;
                case MarketPlaceTypes.Trendyol:
                    result = _trendyolService.GetCategories(parameter);
                    break;
                case MarketPlaceTypes.N11:
                    break;
                case MarketPlaceTypes.Hepsiburada:
                    result = _hepsiBuradaService.GetCategories(parameter);
                    break;
                case MarketPlaceTypes.Pazarama:
                    result = _pazaramaService.GetCategories(parameter);
                    break;
            }

            return result;
        }
        /// <summary>
        /// Returns brands for two marketplace types. Every other type, including the two break-only
        /// sections, returns null.
        /// </summary>
        public IDataResult<List<Brands>> GetBrands(GetBrandParameter parameter)
        {
            IDataResult<List<Brands>> result = null;
            switch (parameter.MarketPlaceType)
            {
                case MarketPlaceTypes.Amazon:
                    break;
                case MarketPlaceTypes.Trendyol:
                    result = _trendyolService.GetBrands(parameter);
                    break;
                case MarketPlaceTypes.N11:
                    break;
                case MarketPlaceTypes.Pazarama:
                    result = _pazaramaService.GetBrands(parameter);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns category details, meaning the attributes of a category as defined by each
        /// service. Three types are routed, each receiving the whole parameter unchanged.
        /// </summary>
        public IDataResult<List<CategoryDetail>> GetCategoryDetail(GetCategoryDetailParameter parameter)
        {
            IDataResult<List<CategoryDetail>> result = null;
            switch (parameter.MarketPlaceType)
            {
                case MarketPlaceTypes.Amazon:
                    break;
                case MarketPlaceTypes.Trendyol:
                    result = _trendyolService.GetCategoryDetail(parameter);
                    break;
                case MarketPlaceTypes.N11:
                    break;
                case MarketPlaceTypes.Hepsiburada:
                    result = _hepsiBuradaService.GetCategoryDetail(parameter);
                    break;
                case MarketPlaceTypes.Pazarama:
                    result = _pazaramaService.GetCategoryDetail(parameter);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Fetches account statement lines from three marketplaces. Any other type returns null,
        /// not an empty list, so a null check is needed before iterating.
        /// </summary>
        public IDataResult<List<CurrentAccountStatement>> GetCurrentAccountStatement(CurrentAccountStatementParameter parameter)
        {
            IDataResult<List<CurrentAccountStatement>> result = null;
            switch (parameter.MarketPlaceType)
            {
                case MarketPlaceTypes.Amazon:
                    break;
                case MarketPlaceTypes.Trendyol:
                    result = _trendyolService.GetCurrentAccountStatement(parameter);
                    break;
                case MarketPlaceTypes.N11:
                    break;
                case MarketPlaceTypes.Hepsiburada:
                    result = _hepsiBuradaService.GetCurrentAccountStatement(parameter);
                    break;
                case MarketPlaceTypes.Pazarama:
                    result = _pazaramaService.GetCurrentAccountStatement(parameter);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Returns cancelled orders for three types. The same parameter type is also accepted by
        /// GetUnpackList, so one request object can be sent to both methods.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetCancelledOrders(GetCancelledOrderParameter parameter)
        {
            IDataResult<List<MarketPlaceOrder>> result = null;
            switch (parameter.MarketPlaceType)
            {
                case MarketPlaceTypes.Amazon:
                    break;
                case MarketPlaceTypes.Trendyol:
                    result = _trendyolService.GetCancelledOrders(parameter);
                    break;
                case MarketPlaceTypes.N11:
                    result = _n11Service.GetCancelledOrders(parameter);
                    break;
                case MarketPlaceTypes.Hepsiburada:
                    result = _hepsiBuradaService.GetCancelledOrders(parameter);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Splits a package through six routed services, the widest routing among the package
        /// operations. The result is a plain IResult with no data; null means the type was not
        /// routed.
        /// </summary>
        public IResult SplitPackage(SplitPackageParameterDto parameter)
        {
            IResult result = null;

            switch (parameter.MarketPlaceType)
            {
                case MarketPlaceTypes.Amazon:
                    break;
                case MarketPlaceTypes.Trendyol:
                    result = _trendyolService.SplitPackage(parameter);
                    break;
                case MarketPlaceTypes.N11:
                    break;

                case MarketPlaceTypes.Hepsiburada:
                    result = _hepsiBuradaService.SplitPackage(parameter);
                    break;

                case MarketPlaceTypes.CicekSepeti:
                    result = _ciceksepetiService.SplitPackage(parameter);
                    break;

                case MarketPlaceTypes.Ikas:
                    result = _ikasService.SplitPackage(parameter);
                    break;

                case MarketPlaceTypes.Idefix:
                    result = _idefixService.SplitPackage(parameter);
                    break;

                case MarketPlaceTypes.Koctaş:
                    result = _koctasService.SplitPackage(parameter);
                    break;
            }
            return result;
        }



        /// <summary>
        /// Sends an invoice link for three marketplace types and passes the request object through
        /// untouched. Any other type returns null, which a caller cannot tell apart from a service
        /// that returned null.
        /// </summary>
        public IDataResult<SendInvoiceLinkResponse> SendInvoiceLink(SendInvoiceLinkRequest request)
        {
            IDataResult<SendInvoiceLinkResponse> result = null;
            switch (request.MarketPlaceType)
            {
                case MarketPlaceTypes.Amazon:
                    break;
                case MarketPlaceTypes.Trendyol:
                    result = _trendyolService.SendInvoiceLink(request);
                    break;
                case MarketPlaceTypes.N11:
                    break;
                case MarketPlaceTypes.Hepsiburada:
                    result = _hepsiBuradaService.SendInvoiceLink(request);
                    break;
                case MarketPlaceTypes.Pazarama:
                    result = _pazaramaService.SendInvoiceLink(request);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Takes a GetCancelledOrderParameter and routes a single type. For any other
        /// MarketPlaceType the method returns null without calling a service.
        /// </summary>
        public IDataResult<List<UnpackList>> GetUnpackList(GetCancelledOrderParameter parameter)
        {
            IDataResult<List<UnpackList>> result = null;
            switch (parameter.MarketPlaceType)
            {
                case MarketPlaceTypes.Hepsiburada:
                    result = _hepsiBuradaService.GetUnpackList(parameter);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Dispatches package updates to three services. The service method called is
        /// UpdatePackage, so searches for this public name will not find the service side.
        /// </summary>
        public IResult UpdatedPackage(UpdatePackageParameterDto parameter)
        {
            IResult result = null;
            switch (parameter.MarketPlaceType)
            {
                case MarketPlaceTypes.Amazon:
                    break;
                case MarketPlaceTypes.Trendyol:
                    result = _trendyolService.UpdatePackage(parameter);
                    break;
                case MarketPlaceTypes.N11:
                    result = _n11Service.UpdatePackage(parameter);
                    break;

                case MarketPlaceTypes.Koctaş:
                    result = _koctasService.UpdatePackage(parameter);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Creates stock records for three marketplace types. Callers get back a
        /// CreateStockResponse wrapped in the service's result, or null for unrouted types.
        /// </summary>
        public IDataResult<CreateStockResponse> CreateStocks(CreateStockParameterDto parameter)
        {
            IDataResult<CreateStockResponse> result = null;
            switch (parameter.MarketPlaceType)
            {
                case MarketPlaceTypes.Amazon:
                    break;
                case MarketPlaceTypes.Trendyol:
                    result = _trendyolService.CreateStocks(parameter);
                    break;
                case MarketPlaceTypes.N11:
                    break;
                case MarketPlaceTypes.Hepsiburada:
                    result = _hepsiBuradaService.CreateStocks(parameter);
                    break;
                case MarketPlaceTypes.Pazarama:
                    result = _pazaramaService.CreateStocks(parameter);
                    break;
            }

            return result;
        }
        /// <summary>
        /// Queries the status of a stock creation for two types. Only these two can be polled here,
        /// while CreateStocks routes three, so a stock created through the third type has no status
        /// route in this class.
        /// </summary>
        public IDataResult<CreateStockStatusResponse> CreateStockStatus(CreateStockStatusParameterDto parameter)
        {
            IDataResult<CreateStockStatusResponse> result = null;
            switch (parameter.MarketPlaceType)
            {
                case MarketPlaceTypes.Amazon:
                    break;
                case MarketPlaceTypes.Trendyol:
                    result = _trendyolService.CreateStockStatus(parameter);
                    break;
                case MarketPlaceTypes.N11:
                    break;
                case MarketPlaceTypes.Hepsiburada:
                    result = _hepsiBuradaService.CreateStockStatus(parameter);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Updates stock for four routed types, including one that CreateStocks does not route. Any
        /// other type returns null without contacting a service.
        /// </summary>
        public IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter)
        {
            IDataResult<UpdateStockResponse> result = null;
            switch (parameter.MarketPlaceType)
            {
                case MarketPlaceTypes.Amazon:
                    break;
                case MarketPlaceTypes.Trendyol:
                    result = _trendyolService.UpdateStocks(parameter);
                    break;
                case MarketPlaceTypes.Hepsiburada:
                    result = _hepsiBuradaService.UpdateStocks(parameter);
                    break;
                case MarketPlaceTypes.N11:
                    result = _n11Service.UpdateStocks(parameter);
                    break;

                case MarketPlaceTypes.Pazarama:
                    result = _pazaramaService.UpdateStocks(parameter);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Updates prices for three types. The break-only sections and unlisted types both give
        /// null, and the parameter is forwarded unchanged.
        /// </summary>
        public IDataResult<UpdatePriceResponse> UpdatePrices(UpdatePriceParameterDto parameter)
        {
            IDataResult<UpdatePriceResponse> result = null;
            switch (parameter.MarketPlaceType)
            {
                case MarketPlaceTypes.Amazon:
                    break;
                case MarketPlaceTypes.Trendyol:
                    result = _trendyolService.UpdatePrices(parameter);
                    break;
                case MarketPlaceTypes.Hepsiburada:
                    result = _hepsiBuradaService.UpdatePrices(parameter);
                    break;
                case MarketPlaceTypes.N11:
                    break;
                case MarketPlaceTypes.Pazarama:
                    result = _pazaramaService.UpdatePrices(parameter);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns product details as a list from three routed services. For example, a request
        /// whose MarketPlaceType has no section here passes through the switch untouched, and the
        /// method returns the initial null.
        /// </summary>
        public IDataResult<List<Product>> GetProductDetail(GetProductDetailParameterDto parameter)
        {
            IDataResult<List<Product>> result = null;

            switch (parameter.MarketPlaceType)
            {
                case MarketPlaceTypes.Amazon:
                    break;
                case MarketPlaceTypes.Trendyol:
                    result = _trendyolService.GetProductDetail(parameter);
                    break;
                case MarketPlaceTypes.N11:
                    result = _n11Service.GetProductDetail(parameter);
                    break;
                case MarketPlaceTypes.Hepsiburada:
                    result = _hepsiBuradaService.GetProductDetail(parameter);
                    break;
            }

            return result;
        }
    }
}
