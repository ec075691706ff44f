/*
 * Exposes marketplace operations through one facade: cargo provider and package changes, stock,
 * stock-status and price updates, invoice links, order lookups, categories, brands and account
 * statements. Eleven marketplace service interfaces are injected and kept as fields. Each method
 * builds a new MarketPlaceManagementService from all of them and forwards its parameter object
 * unchanged. The result comes back exactly as that service returns it. No exception handling
 * happens here, so failures inside the service reach the caller as exceptions rather than as error
 * results.
 */
using System.Collections.Generic;
using MarketPlaceInvoiceLink;
using Reel.Application.Interfaces;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces;
using TeldaRia;

namespace MideBex.Concrete
{
    public class MarketPlaceManagementManager : Abstract.IMarketPlaceManagementService
    {
        /// <summary>
        /// All eleven service fields are assigned only in the constructor and only read afterwards;
        /// every method passes the full set on, whatever marketplace the parameter targets.
        /// </summary>
        IHepsiBuradaService _hepsiBuradaService;
        ITrendyolService _trendyolService;
        IN11Service _n11Service;
        IPazaramaService _pazaramaService;
        IIdeaSoftService _ideasoftService;
        ICicekSepetiService _ciceksepetiSevice;
        IShopifyService _shopifyService;
        IIkasService _ikasService;
        IIdefixService _idefixServis;
        IKoctasService _koctasService;
        IPttAvmService _pttavmService;


        /// <summary>
        /// Each injected service is stored as given with no null check, so this class adds no
        /// validation of its dependencies.
        /// </summary>
        public MarketPlaceManagementManager(IHepsiBuradaService hepsiBuradaService, ITrendyolService trendyolService, IN11Service n11Service, IPazaramaService pazaramaService, IIdeaSoftService ideasoftService, ICicekSepetiService cicekspepetiService, IShopifyService shopifyService, IIkasService ikasService, IIdefixService idefixServis, IKoctasService koctasService, IPttAvmService pttavmService)
        {
            _hepsiBuradaService = hepsiBuradaService;
            _trendyolService = trendyolService;
            _n11Service = n11Service;
            _pazaramaService = pazaramaService;
            _ideasoftService = ideasoftService;
            _ciceksepetiSevice = cicekspepetiService;
            _shopifyService = shopifyService;
            _ikasService = ikasService;
            _idefixServis = idefixServis;
            _koctasService = koctasService;
            _pttavmService = pttavmService;
        }

        public IResult ChangeCargoProvider(ChangeCargoProviderParameterDto parameter)
        {
            // A fresh instance per call means nothing carries over between calls through it. The
            // eleven arguments are positional and appear in the same order in all fourteen
            // methods, so any change to that constructor must be repeated in each one.
            MarketPlaceManagementService marketPlaceManagementService = new MarketPlaceManagementService(_hepsiBuradaService, _trendyolService, _n11Service, _pazaramaService, _ideasoftService, _ciceksepetiSevice, _shopifyService, _ikasService, _idefixServis, _koctasService, _pttavmService);
            // The service's IResult is returned as is; there is no try/catch, so an exception
            // thrown while constructing or calling it propagates out of this method.
            return marketPlaceManagementService.ChangeCargoProvider(parameter);
        }

        /// <summary>
        /// Returns only a success or error result with no data payload; the update logic itself
        /// lives entirely in the created service.
        /// </summary>
        public IResult UpdatedPackage(UpdatePackageParameterDto parameter)
        {
            MarketPlaceManagementService marketPlaceManagementService = new MarketPlaceManagementService(_hepsiBuradaService, _trendyolService, _n11Service, _pazaramaService, _ideasoftService, _ciceksepetiSevice, _shopifyService, _ikasService, _idefixServis, _koctasService, _pttavmService);
            return marketPlaceManagementService.UpdatedPackage(parameter);
        }

        public IDataResult<CreateStockResponse> CreateStocks(CreateStockParameterDto parameter)
        {
            MarketPlaceManagementService marketPlaceManagementService = new MarketPlaceManagementService(_hepsiBuradaService, _trendyolService, _n11Service, _pazaramaService,_ideasoftService, _ciceksepetiSevice, _shopifyService, _ikasService, _idefixServis, _koctasService, _pttavmService);
           // The CreateStockResponse inside the result is whatever the service produced; nothing
           // is checked or changed on the way out.
           return marketPlaceManagementService.CreateStocks(parameter);
        }

        public IDataResult<CreateStockStatusResponse> CreateStockStatus(CreateStockStatusParameterDto parameter)
        {
            MarketPlaceManagementService marketPlaceManagementService = new MarketPlaceManagementService(_hepsiBuradaService, _trendyolService, _n11Service, _pazaramaService, _ideasoftService, _ciceksepetiSevice,_shopifyService, _ikasService,_idefixServis,_koctasService,_pttavmService);
            // Forwards the stock-status request the same way and returns the service's
            // CreateStockStatusResponse result unchanged.
            return marketPlaceManagementService.CreateStockStatus(parameter);
        }

        public IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter)
        {
            MarketPlaceManagementService marketPlaceManagementService = new MarketPlaceManagementService(_hepsiBuradaService, _trendyolService, _n11Service, _pazaramaService, _ideasoftService, _ciceksepetiSevice, _shopifyService, _ikasService, _idefixServis, _koctasService, _pttavmService);
            // Stock updates go through the same per-call instance, so two concurrent calls never
            // share a MarketPlaceManagementService object.
            return marketPlaceManagementService.UpdateStocks(parameter);
        }

        public IDataResult<UpdatePriceResponse> UpdatePrices(UpdatePriceParameterDto parameter)
        {
            MarketPlaceManagementService marketPlaceManagementService = new MarketPlaceManagementService(_hepsiBuradaService, _trendyolService, _n11Service, _pazaramaService,_ideasoftService, _ciceksepetiSevice, _shopifyService,_ikasService,_idefixServis,_koctasService,_pttavmService);
            // Price updates are forwarded as is; any per-marketplace routing depends on the
            // parameter and happens inside the service.
            return marketPlaceManagementService.UpdatePrices(parameter);
        }

        public IResult SendInvoiceLink(SendInvoiceLinkRequest parameter)
        {
            MarketPlaceManagementService marketPlaceManagementService = new MarketPlaceManagementService(_hepsiBuradaService, _trendyolService, _n11Service, _pazaramaService, _ideasoftService, _ciceksepetiSevice, _shopifyService, _ikasService, _idefixServis, _koctasService, _pttavmService);
            // Takes the invoice-link request type directly rather than a Dto, and returns the
            // service's plain IResult.
            return marketPlaceManagementService.SendInvoiceLink(parameter);
        }

        public IDataResult<MarketPlaceOrder> GetByOrderNumber(GetByOrderNumberParameter parameter)
        {
            MarketPlaceManagementService marketPlaceManagementService = new MarketPlaceManagementService(_hepsiBuradaService, _trendyolService, _n11Service, _pazaramaService,_ideasoftService, _ciceksepetiSevice, _shopifyService,_ikasService,_idefixServis,_koctasService,_pttavmService);
            // Returns a single MarketPlaceOrder wrapped in a data result; how a missing order is
            // reported is decided by the service.
            return marketPlaceManagementService.GetByOrderNumber(parameter);
        }

        public IDataResult<List<DeliveredOrder>> GetDeliveredOrders(GetDeliveredOrderParameter parameter)
        {
            MarketPlaceManagementService marketPlaceManagementService = new MarketPlaceManagementService(_hepsiBuradaService, _trendyolService, _n11Service, _pazaramaService, _ideasoftService, _ciceksepetiSevice, _shopifyService, _ikasService, _idefixServis, _koctasService, _pttavmService);
            // Returns the delivered-order list exactly as built by the service, with no filtering
            // or sorting here.
            return marketPlaceManagementService.GetDeliveredOrders(parameter);
        }

        public IDataResult<List<MarketPlaceOrder>> GetOrders(GetOrderParameter parameter)
        {
            MarketPlaceManagementService marketPlaceManagementService = new MarketPlaceManagementService(_hepsiBuradaService, _trendyolService, _n11Service, _pazaramaService, _ideasoftService, _ciceksepetiSevice, _shopifyService, _ikasService, _idefixServis, _koctasService, _pttavmService);
            // The order list is passed through untouched, so paging, filtering and empty-list
            // handling all belong to the service.
            return marketPlaceManagementService.GetOrders(parameter);
        }

        public IDataResult<List<Category>> GetCategories(GetCategoryParameter parameter)
        {
            MarketPlaceManagementService marketPlaceManagementService = new MarketPlaceManagementService(_hepsiBuradaService, _trendyolService, _n11Service, _pazaramaService, _ideasoftService,_ciceksepetiSevice, _shopifyService, _ikasService, _idefixServis, _koctasService, _pttavmService);
            // Category, brand and category-detail lookups below follow the same pattern: new
            // instance, forward the parameter, return the list result.
            return marketPlaceManagementService.GetCategories(parameter);
        }

        public IDataResult<List<Brands>> GetBrands(GetBrandParameter parameter)
        {
            MarketPlaceManagementService marketPlaceManagementService = new MarketPlaceManagementService(_hepsiBuradaService, _trendyolService, _n11Service, _pazaramaService,_ideasoftService, _ciceksepetiSevice, _shopifyService, _ikasService, _idefixServis, _koctasService, _pttavmService);
            return marketPlaceManagementService.GetBrands(parameter);
        }

        public IDataResult<List<CategoryDetail>> GetCategoryDetail(GetCategoryDetailParameter parameter)
        {
            MarketPlaceManagementService marketPlaceManagementService = new MarketPlaceManagementService(_hepsiBuradaService, _trendyolService, _n11Service, _pazaramaService, _ideasoftService, _ciceksepetiSevice, _shopifyService, _ikasService, _idefixServis, _koctasService, _pttavmService);
            return marketPlaceManagementService.GetCategoryDetail(parameter);
        }

        public IDataResult<List<CurrentAccountStatement>> GetCurrentAccountStatement(CurrentAccountStatementParameter parameter)
        {
            MarketPlaceManagementService marketPlaceManagementService = new MarketPlaceManagementService(_hepsiBuradaService, _trendyolService, _n11Service, _pazaramaService, _ideasoftService, _ciceksepetiSevice, _shopifyService, _ikasService, _idefixServis, _koctasService, _pttavmService);
            // Account statement lines come back as the service's list result with no
            // transformation.
            return marketPlaceManagementService.GetCurrentAccountStatement(parameter);
        }
    }
}
