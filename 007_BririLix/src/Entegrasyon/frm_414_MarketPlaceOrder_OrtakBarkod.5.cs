/*
 * Splits a marketplace package into several packages using quantities entered per order line, then
 * re-imports the order and prepares cargo shipments for the resulting packages. The click handler
 * takes the focused order from one of two grids, chosen by the selected tab. It sends the split
 * through a MarketPlaceManagementService built over the marketplace clients, then marks the
 * package as split locally. Next it reloads the order from the marketplace and saves each returned
 * package. For each package it checks the desi, may move Trendyol packages to another cargo
 * provider, and may register a shipment through MngKargoService with a token fetched once per run.
 * Both tab branches run the same sequence over different grids, and the order list is refreshed at
 * the end unless a step returned early.
 */
using DevExpress.Office.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.Cargos.Services;
using Reel.Infrastructure.MarketPlaces;
using ZallaNix;
using static ZallaNix.Entegrasyon.mdl_314_MarketPlaceOrders;
using static ZallaNix.Entegrasyon.mdl_414_MarketPlaceOrder_OrtakBarkod;
using DalleDex;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using System.Transactions;

namespace BririLix.Entegrasyon
{
    public partial class frm_414_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Handles the split button for whichever order is focused in the active tab. When the
        /// active tab is neither of the two handled pages, only the list refresh at the bottom
        /// runs. Every early return inside a branch also skips that refresh.
        /// </summary>
        private void btnPaketiBöl_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits any value still held in an active cell editor of gridViewLine, so a
                // quantity the user is still typing is written back before the handler reads data.
                gridViewLine.PostEditor();
                // The multi-line tab takes its order from gridViewCokluSatir; the single tab
                // further down uses gridViewMarketOrder for the same steps.
                if (xtraTabControl1.SelectedTabPage.Name == "pageCokluSatir")
                {
                    // The focused row supplies everything the remote calls need: API credentials,
                    // merchant id, marketplace type, order number, package number and the cargo
                    // setting id. A null focused row would fail on the first property read.
                    MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetFocusedRow();

                    #region PaketiBölGet

                    // Each marketplace client is created new on every click and handed to the
                    // management service. The marketplace type set on each parameter object below
                    // tells that service which client a request concerns.
                    HepsiBuradaService hepsiBuradaService = new HepsiBuradaService();
                    TrendyolService trendyolService = new TrendyolService();
                    N11Service n11Service = new N11Service();
                    PazaramaService pazaramaService = new PazaramaService();
                    IdeaSoftService ideaSoftService = new IdeaSoftService();
                    CicekSepetiService cicekSepetiService = new CicekSepetiService();
                    ShopifyService shopifyService = new ShopifyService();
                    IkasService ikasService = new IkasService();
                    IdefixService idefixService = new IdefixService();
                    KoctasService koctasService = new KoctasService();
                    PttAvmService pttAvmService = new PttAvmService();
                    MarketPlaceManagementService marketPlaceManagementService = new MarketPlaceManagementService(hepsiBuradaService, trendyolService, n11Service, pazaramaService, ideaSoftService, cicekSepetiService, shopifyService, ikasService, idefixService, koctasService, pttAvmService);

                    // Split requests carry the seller's credentials copied from the focused row.
                    SplitPackageParameterDto splitPackageParameterDto = new SplitPackageParameterDto();
                    splitPackageParameterDto.User = new UserDto()
                    {
                        ApiKey = row.ApiKey,
                        ApiSecret = row.ApiSecret,
                        MerchantId = row.MerchantId
                    };

                    splitPackageParameterDto.MarketPlaceType = row.Pazaryeri;
                    // The package being split is identified by the row's PackageNumber; the
                    // details below say which order lines and how many units move.
                    splitPackageParameterDto.PackageNumber = row.PackageNumber;
                    splitPackageParameterDto.Details = new List<PackageDetail>();

                    // Only lines with a positive YeniMiktar become split details. For example,
                    // lines with new quantities 2, 0 and 1 produce two details, and the line with
                    // 0 is left out of the request entirely.
                    foreach (var item in _dsPaket.Where(x => x.YeniMiktar > 0))
                    {
                        PackageDetail Detail = new PackageDetail();
                        Detail.OrderLineId = item.OrderLineId;
                        Detail.Quantity = item.YeniMiktar;

                        splitPackageParameterDto.Details.Add(Detail);
                    }

                    // The remote split runs before anything is written locally, so when it fails
                    // the local data stays untouched and only the failure message is shown.
                    var result = marketPlaceManagementService.SplitPackage(splitPackageParameterDto);

                    #endregion PaketiBölGet
                    if (result.Success)
                    {
                        // The local split flag is written inside its own TransactionScope.
                        // Complete must run before the scope is disposed; otherwise the update is
                        // rolled back on dispose.
                        using (TransactionScope scope = new TransactionScope())
                        {
                            // Only OrderNumber and PackageNumber are set on the order object,
                            // which is enough to identify the package that was split.
                            MarketPlaceOrderUpsertDto upsertDtoSplit = new MarketPlaceOrderUpsertDto();
                            upsertDtoSplit.MarketPlaceOrder = new Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrder();
                            upsertDtoSplit.MarketPlaceType = row.Pazaryeri;
                            upsertDtoSplit.MarketPlaceOrder.OrderNumber = row.OrderNumber;
                            upsertDtoSplit.MarketPlaceSettingId = row.MarketPlaceSettingId;
                            upsertDtoSplit.MarketPlaceOrder.PackageNumber = row.PackageNumber;

                            _mdl.UpdateMarketPlaceOrderPackageSplit(upsertDtoSplit);

                            scope.Complete();
                        }

                        #region RiskliBarkodOlmaCheck

                        // After the split, the order is fetched again by its number so the loop
                        // below sees the packages as the marketplace now holds them, including any
                        // created by the split.
                        GetOrderParameter getOrderParameter = new GetOrderParameter();
                        getOrderParameter.User = new UserDto()
                        {
                            MerchantId = row.MerchantId,
                            ApiKey = row.ApiKey,
                            ApiSecret = row.ApiSecret
                        };
                        getOrderParameter.MarketPlaceType = row.Pazaryeri;
                        getOrderParameter.OrderListParameter = new OrderListParameter()
                        {
                            OrderNumber = row.OrderNumber
                        };

                        // A failed reload stops here with the marketplace's message. The split
                        // itself has already been done remotely and marked locally by this point.
                        var orders = marketPlaceManagementService.GetOrders(getOrderParameter);
                        if (!orders.Success)
                        {
                            _tl.MesajGoster(Text, orders.Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        // If the cargo settings cannot be read, the handler returns without
                        // showing a message.
                        var dataCargo = _mdl314.GetAllCargoCompanySettings();
                        if (!dataCargo.Success)
                        {
                            return;
                        }

                        // Picks the cargo company setting whose Id matches the row's
                        // CargoCompanySettingId; its customer code and password are used for the
                        // cargo login.
                        var list1 = dataCargo.Data.Where(x => x.Id == row.CargoCompanySettingId).FirstOrDefault();
                        var service = new MngKargoService();
                        // Login request for the cargo service, built from the matched setting's
                        // customer number and password plus fixed client values.
                        LoginModelRequest loginModelRequest = new LoginModelRequest()
                        {
                            IdentityType = 1,
                            ClientId = "YOUR_MNG_CLIENT_ID",
                            ClientSecret = "YOUR_MNG_CLIENT_SECRET",
                            CustomerNumber = list1.CargoCustomerCode,
                            Password = list1.CargoUserPassword
                        };

                        // The token is requested once, before the loop, and the same token is
                        // reused for every shipment created below. A login failure ends the
                        // handler before any package is saved.
                        var response = service.GetToken(loginModelRequest);
                        if (!response.Success)
                        {
                            _tl.MesajGoster(Text, response.Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        var responseToken = response.Data;

                        #endregion RiskliBarkodOlmaCheck

                        #region MarketPlaceOrderThisYear

                        // Each element is one package of the reloaded order; a split normally
                        // yields more than one.
                        var orderList = orders.Data;

                        foreach (var item in orderList)
                        {
                            // Set when the local store already holds this package, which later
                            // prevents creating a second cargo shipment for it.
                            bool isExist = false;
                            // Each package is saved in its own TransactionScope, so a failure on a
                            // later package does not undo packages already saved.
                            using (var scope = new TransactionScope())
                            {
                                MarketPlaceOrderUpsertDto upsertDto = new MarketPlaceOrderUpsertDto();
                                upsertDto.MarketPlaceOrder = item;
                                upsertDto.MarketPlaceSettingId = row.MarketPlaceSettingId;
                                upsertDto.MarketPlaceType = row.Pazaryeri;

                                IResult resultx;
                                // AddMarketPlaceOrder is called repeatedly until it reports
                                // success, with a 10 ms pause between attempts, and the loop only
                                // leaves on success.
                                while (true)
                                {
                                    resultx = _mdl314.AddMarketPlaceOrder(upsertDto);
                                    if (resultx.Success)
                                    {
                                        break;
                                    }
                                    Thread.Sleep(10);
                                }

                                // Complete commits the insert. The 100 ms pause that follows runs
                                // while the scope is still open, before it is disposed.
                                scope.Complete();
                                Thread.Sleep(100);

                                // A successful result whose message is exactly "IsExist" means the
                                // package was already stored. Any other message leaves isExist
                                // false.
                                if (resultx.Message == "IsExist")
                                {
                                    isExist = true;
                                }
                            }

                            #region Riskli ve Desi Check

                            // Asks the local module for the package's desi, passing the order
                            // number, package number, tracking number and the fixed arguments
                            // "CARGO", 0 and an empty string.
                            var desi = _mdl.DesiKontrol(item.OrderNumber, item.PackageNumber, item.CargoTrackingNumber, "CARGO", 0, "");
                            // A failed desi check ends the whole handler: remaining packages are
                            // not processed, already saved packages stay saved, and the list is
                            // not refreshed.
                            if (!desi.Basarili)
                            {
                                SharedForms.Loading.Close();
                                // The form is disabled while the warning is shown and re-enabled
                                // right after, so no other input reaches it during the message.
                                Enabled = false;
                                _tl.MesajGoster(Text, desi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }

                            // The desi result text is converted to an integer with Tools.Tamsayi
                            // so it can be compared with TrendyolDesi.
                            var nmxd = Tools.Tamsayi(desi.Sonuc);

                            // Applies to Trendyol packages at or below the TrendyolBarem price
                            // whose provider name does not contain "MNG" and whose desi exceeds
                            // TrendyolDesi. A package priced exactly at TrendyolBarem meets the
                            // price part of both this check and the one below.
                            if (item.TotalPrice <= TrendyolBarem && row.Pazaryeri == MarketPlaceTypes.Trendyol && !item.CargoProviderName.Contains("MNG") && nmxd > TrendyolDesi)
                            {
                                ChangeCargoProviderParameterDto changeCargoProviderParameterDto = new ChangeCargoProviderParameterDto();
                                changeCargoProviderParameterDto.User = new UserDto()
                                {
                                    MerchantId = row.MerchantId,
                                    ApiKey = row.ApiKey,
                                    ApiSecret = row.ApiSecret
                                };
                                changeCargoProviderParameterDto.MarketPlaceType = MarketPlaceTypes.Trendyol;
                                // The provider change always targets Trendyol with
                                // CargoCompanyTypes.CS, whatever marketplace the row names, though
                                // this block only runs for Trendyol rows.
                                changeCargoProviderParameterDto.CargoCompanyType = CargoCompanyTypes.CS;
                                changeCargoProviderParameterDto.PackageNumber = item.PackageNumber;

                                var resultChange = marketPlaceManagementService.ChangeCargoProvider(changeCargoProviderParameterDto);
                                if (resultChange.Success)
                                {
                                    // After a successful provider change, the package is fetched
                                    // again by order and package number to obtain the tracking
                                    // number and provider name the marketplace assigned.
                                    GetByOrderNumberParameter getByOrderNumberParameter = new GetByOrderNumberParameter();
                                    getByOrderNumberParameter.MarketPlaceType = row.Pazaryeri;
                                    getByOrderNumberParameter.OrderParameter = new OrderParameter()
                                    {
                                        OrderNumber = item.OrderNumber,
                                        PaketNumber = item.PackageNumber
                                    };
                                    getByOrderNumberParameter.User = new UserDto()
                                    {
                                        MerchantId = row.MerchantId,
                                        ApiKey = row.ApiKey,
                                        ApiSecret = row.ApiSecret
                                    };

                                    var resultGet = marketPlaceManagementService.GetByOrderNumber(getByOrderNumberParameter);
                                    // When the re-fetch fails, continue moves on to the next
                                    // package. This skips the second provider check and the
                                    // shipment creation for the current package, and the package
                                    // keeps its earlier tracking data.
                                    if (!resultGet.Success)
                                    {
                                        continue;
                                    }

                                    var itemNew = resultGet.Data;

                                    // The new tracking number is stored in a separate transaction,
                                    // committed by Complete.
                                    using (var scope7 = new TransactionScope())
                                    {
                                        MarketPlaceOrderUpsertDto upsertDtoNew2 = new MarketPlaceOrderUpsertDto();
                                        upsertDtoNew2.MarketPlaceOrder = itemNew;
                                        upsertDtoNew2.MarketPlaceSettingId = row.Id;
                                        upsertDtoNew2.MarketPlaceType = row.Pazaryeri;

                                        _mdl314.UpdateMarketPlaceOrderCargoTrackingNumber(upsertDtoNew2);

                                        scope7.Complete();
                                    }

                                    // Copying the new values onto the loop item lets the check
                                    // below and the shipment request see the updated tracking
                                    // number and provider name. If the new provider name contains
                                    // "MNG", the second check no longer applies.
                                    item.CargoTrackingNumber = itemNew.CargoTrackingNumber;
                                    item.CargoProviderName = itemNew.CargoProviderName;
                                }
                            }

                            // Applies to Trendyol packages priced at or above TrendyolBarem whose
                            // provider name does not contain "MNG", with no desi condition.
                            // Shipment creation is nested inside this block, so packages below the
                            // threshold never reach it.
                            if (item.TotalPrice >= TrendyolBarem && row.Pazaryeri == MarketPlaceTypes.Trendyol && !item.CargoProviderName.Contains("MNG"))
                            {
                                ChangeCargoProviderParameterDto changeCargoProviderParameterDto = new ChangeCargoProviderParameterDto();
                                changeCargoProviderParameterDto.User = new UserDto()
                                {
                                    MerchantId = row.MerchantId,
                                    ApiKey = row.ApiKey,
                                    ApiSecret = row.ApiSecret
                                };
                                changeCargoProviderParameterDto.MarketPlaceType = MarketPlaceTypes.Trendyol;
                                changeCargoProviderParameterDto.CargoCompanyType = CargoCompanyTypes.CS;
                                changeCargoProviderParameterDto.PackageNumber = item.PackageNumber;

                                // Same provider change as above, this time without the desi
                                // requirement.
                                var resultChange = marketPlaceManagementService.ChangeCargoProvider(changeCargoProviderParameterDto);
                                if (resultChange.Success)
                                {
                                    GetByOrderNumberParameter getByOrderNumberParameter = new GetByOrderNumberParameter();
                                    getByOrderNumberParameter.MarketPlaceType = row.Pazaryeri;
                                    getByOrderNumberParameter.OrderParameter = new OrderParameter()
                                    {
                                        OrderNumber = item.OrderNumber,
                                        PaketNumber = item.PackageNumber
                                    };
                                    getByOrderNumberParameter.User = new UserDto()
                                    {
                                        MerchantId = row.MerchantId,
                                        ApiKey = row.ApiKey,
                                        ApiSecret = row.ApiSecret
                                    };

                                    // A failed re-fetch skips the rest of this package, including
                                    // the shipment creation below.
                                    var resultGet = marketPlaceManagementService.GetByOrderNumber(getByOrderNumberParameter);
                                    if (!resultGet.Success)
                                    {
                                        continue;
                                    }

                                    var itemNew = resultGet.Data;

                                    using (var scope3 = new TransactionScope())
                                    {
                                        MarketPlaceOrderUpsertDto upsertDtoNew = new MarketPlaceOrderUpsertDto();
                                        upsertDtoNew.MarketPlaceOrder = itemNew;
                                        upsertDtoNew.MarketPlaceSettingId = row.MarketPlaceSettingId;
                                        upsertDtoNew.MarketPlaceType = row.Pazaryeri;

                                        _mdl314.UpdateMarketPlaceOrderCargoTrackingNumber(upsertDtoNew);

                                        scope3.Complete();
                                    }

                                    // The refreshed tracking number decides the prefix test just
                                    // below.
                                    item.CargoTrackingNumber = itemNew.CargoTrackingNumber;
                                    item.CargoProviderName = itemNew.CargoProviderName;
                                }

                                #region riskliBarkodOlanlaraBarkodCreate

                                // A cargo shipment is created only when the tracking number starts
                                // with "728" or the row's MarketPlaceType is 2, the package was
                                // not already stored, and it is not flagged MicroExport.
                                if ((item.CargoTrackingNumber.StartsWith("728") || row.MarketPlaceType == 2) && !isExist && !item.MicroExport)
                                {
                                    CreateOrderRequest createOrderRequest = new CreateOrderRequest();
                                    // Uses the single token obtained before the loop.
                                    createOrderRequest.Token = responseToken;
                                    createOrderRequest.Order = new OrderDto();
                                    // The marketplace tracking number serves as the shipment's
                                    // reference id, barcode and, further down, its sale code.
                                    createOrderRequest.Order.ReferenceId = item.CargoTrackingNumber;
                                    createOrderRequest.Order.Barcode = item.CargoTrackingNumber;

                                    // The bill-of-lading id depends on the line count: "ÇOKLU-"
                                    // for more than one order line, otherwise "TEKLİ-", followed
                                    // by the first character of row.Firma. For example, a firm
                                    // value beginning with "K" on a two-line package gives
                                    // "ÇOKLU-K". An empty Firma would make Substring throw.
                                    if (item.OrderLines.Count() > 1)
                                    {
                                        createOrderRequest.Order.BillOfLandingId = "ÇOKLU-" + row.Firma.Substring(0, 1);
                                    }
                                    else
                                    {
                                        createOrderRequest.Order.BillOfLandingId = "TEKLİ-" + row.Firma.Substring(0, 1);
                                    }

                                    // Fixed values sent with every shipment: no cash on delivery,
                                    // a zero collection amount, and constant service, packaging,
                                    // SMS, payment and delivery settings.
                                    createOrderRequest.Order.IsCOD = 0;
                                    createOrderRequest.Order.CodAmount = 0;
                                    createOrderRequest.Order.ShipmentServiceType = 1;
                                    createOrderRequest.Order.PackagingType = 4;
                                    // Content is the first line's quantity as an integer, a dash,
                                    // then its merchant SKU. For example, quantity 2 and SKU
                                    // "AB-1" give "2-AB-1". Only the first order line is used.
                                    createOrderRequest.Order.Content = Tools.Tamsayi(item.OrderLines[0].Quantity) + "-" + Tools.getstring(item.OrderLines[0].MerchantSku);
                                    createOrderRequest.Order.SmsPreference1 = 1;
                                    createOrderRequest.Order.SmsPreference2 = 0;
                                    createOrderRequest.Order.SmsPreference3 = 0;
                                    createOrderRequest.Order.PaymentType = 1;
                                    createOrderRequest.Order.DeliveryType = 1;
                                    createOrderRequest.Order.Description = "AÇIKLAMA";

                                    // N11 rows send "N11" and every other marketplace sends
                                    // "TRND", including rows that reach this point only through
                                    // MarketPlaceType 2.
                                    if (row.Pazaryeri == MarketPlaceTypes.N11)
                                    {
                                        createOrderRequest.Order.MarketPlaceShortCode = "N11";
                                    }
                                    else
                                    {
                                        createOrderRequest.Order.MarketPlaceShortCode = "TRND";
                                    }

                                    createOrderRequest.Order.MarketPlaceSaleCode = item.CargoTrackingNumber;
                                    createOrderRequest.Order.PudoId = string.Empty;

                                    // A single piece is sent, built from the first order line,
                                    // with fixed Desi 5 and Kg 1 whatever desi was measured above.
                                    createOrderRequest.OrderPieceLists = new List<OrderPieceListDto>();
                                    createOrderRequest.OrderPieceLists.Add(new OrderPieceListDto()
                                    {
                                        Barcode = item.OrderLines[0].SKU,
                                        Desi = 5,
                                        Kg = 1,
                                        Content = item.OrderLines[0].ProductName
                                    });

                                    // City and district are sent by name with zero codes, and the
                                    // id, tax and landline fields are left empty.
                                    createOrderRequest.Recipient = new Recipient();
                                    createOrderRequest.Recipient.CustomerId = string.Empty;
                                    createOrderRequest.Recipient.RefCustomerId = string.Empty;
                                    createOrderRequest.Recipient.CityName = item.DeliveryAddressCity;
                                    createOrderRequest.Recipient.DistrictName = item.DeliveryAddressCounty;
                                    createOrderRequest.Recipient.CityCode = 0;
                                    createOrderRequest.Recipient.DistrictCode = 0;

                                    // Addresses longer than 100 characters are cut to their first
                                    // 99. A 150-character address is sent as 99 characters, while
                                    // one of exactly 100 characters is sent unchanged.
                                    if (Tools.Tamsayi(item.DeliveryAddress.Length) > 100)
                                    {
                                        createOrderRequest.Recipient.Address = item.DeliveryAddress.Substring(0, 99);
                                    }
                                    else
                                    {
                                        createOrderRequest.Recipient.Address = item.DeliveryAddress;
                                    }

                                    createOrderRequest.Recipient.BussinessPhoneNumber = string.Empty;
                                    createOrderRequest.Recipient.Email = item.CustomerEmail;
                                    createOrderRequest.Recipient.TaxOffice = string.Empty;
                                    createOrderRequest.Recipient.TaxNumber = string.Empty;
                                    createOrderRequest.Recipient.FullName = item.CustomerName;
                                    createOrderRequest.Recipient.HomePhoneNumber = string.Empty;
                                    // Tools.getstring turns the phone into a string; when that
                                    // yields an empty string, the fixed number below is sent
                                    // instead.
                                    createOrderRequest.Recipient.MobilePhoneNumber = Tools.getstring(item.DeliveryAddressPhoneNumber);

                                    if (Tools.getstring(item.DeliveryAddressPhoneNumber) == "")
                                    {
                                        createOrderRequest.Recipient.MobilePhoneNumber = "900000000000";
                                    }

                                    // A failed shipment creation shows the service's message but
                                    // does not stop the loop; later packages are still processed.
                                    var dataCargoCreate = service.CreateOrder(createOrderRequest);

                                    if (!dataCargoCreate.Success)
                                    {
                                        _tl.MesajGoster(Text, dataCargoCreate.Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                }

                                #endregion riskliBarkodOlanlaraBarkodCreate
                            }

                            #endregion Riskli ve Desi Check
                        }

                        // Reached after every package has been handled. It confirms completion and
                        // hides the split panel.
                        _tl.MesajGoster(Text, "Paket Bölme İşlemi Tamamlandı.!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        dockPaketBöl.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                        #endregion MarketPlaceOrderThisYear
                    }
                    else
                    {
                        // Split failure: the marketplace's message is appended to the error text,
                        // the panel is hidden and the handler returns without refreshing the list.
                        _tl.MesajGoster(Text, "Paket Bölme İşlemi Yapılamadı.!" + Tools.getstring(result.Message), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        dockPaketBöl.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                        return;
                    }
                }
                else if (xtraTabControl1.SelectedTabPage.Name == "pageTekli")
                {
                    // Single-order tab: the order comes from gridViewMarketOrder, and the steps
                    // below match the multi-line branch.
                    MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridViewMarketOrder.GetFocusedRow();

                    #region PaketiBölGet

                    // Fresh marketplace clients for this click, wrapped by the management service
                    // exactly as in the other branch.
                    HepsiBuradaService hepsiBuradaService = new HepsiBuradaService();
                    TrendyolService trendyolService = new TrendyolService();
                    N11Service n11Service = new N11Service();
                    PazaramaService pazaramaService = new PazaramaService();
                    IdeaSoftService ideaSoftService = new IdeaSoftService();
                    CicekSepetiService cicekSepetiService = new CicekSepetiService();
                    ShopifyService shopifyService = new ShopifyService();
                    IkasService ikasService = new IkasService();
                    IdefixService idefixService = new IdefixService();
                    KoctasService koctasService = new KoctasService();
                    PttAvmService pttAvmService = new PttAvmService();
                    MarketPlaceManagementService marketPlaceManagementService = new MarketPlaceManagementService(hepsiBuradaService, trendyolService, n11Service, pazaramaService, ideaSoftService, cicekSepetiService, shopifyService, ikasService, idefixService, koctasService, pttAvmService);

                    // Credentials, marketplace and package number again come from the focused row.
                    SplitPackageParameterDto splitPackageParameterDto = new SplitPackageParameterDto();
                    splitPackageParameterDto.User = new UserDto()
                    {
                        ApiKey = row.ApiKey,
                        ApiSecret = row.ApiSecret,
                        MerchantId = row.MerchantId
                    };

                    splitPackageParameterDto.MarketPlaceType = row.Pazaryeri;
                    splitPackageParameterDto.PackageNumber = row.PackageNumber;
                    splitPackageParameterDto.Details = new List<PackageDetail>();

                    // Lines whose new quantity is zero or less are left out of the split request.
                    foreach (var item in _dsPaket.Where(x => x.YeniMiktar > 0))
                    {
                        PackageDetail Detail = new PackageDetail();
                        Detail.OrderLineId = item.OrderLineId;
                        Detail.Quantity = item.YeniMiktar;

                        splitPackageParameterDto.Details.Add(Detail);
                    }

                    // The remote split runs first; nothing is written locally unless it succeeds.
                    var result = marketPlaceManagementService.SplitPackage(splitPackageParameterDto);

                    #endregion PaketiBölGet

                    if (result.Success)
                    {
                        // Marks the package as split locally; the update is kept only because
                        // Complete is called before dispose.
                        using (TransactionScope scope = new TransactionScope())
                        {
                            MarketPlaceOrderUpsertDto upsertDtoSplit = new MarketPlaceOrderUpsertDto();
                            upsertDtoSplit.MarketPlaceOrder = new Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrder();
                            upsertDtoSplit.MarketPlaceType = row.Pazaryeri;
                            upsertDtoSplit.MarketPlaceOrder.OrderNumber = row.OrderNumber;
                            upsertDtoSplit.MarketPlaceSettingId = row.MarketPlaceSettingId;
                            upsertDtoSplit.MarketPlaceOrder.PackageNumber = row.PackageNumber;

                            _mdl.UpdateMarketPlaceOrderPackageSplit(upsertDtoSplit);

                            scope.Complete();
                        }

                        #region RiskliBarkodOlmaCheck

                        // Reloads the order by number so the packages produced by the split are
                        // included.
                        GetOrderParameter getOrderParameter = new GetOrderParameter();
                        getOrderParameter.User = new UserDto()
                        {
                            MerchantId = row.MerchantId,
                            ApiKey = row.ApiKey,
                            ApiSecret = row.ApiSecret
                        };
                        getOrderParameter.MarketPlaceType = row.Pazaryeri;
                        getOrderParameter.OrderListParameter = new OrderListParameter()
                        {
                            OrderNumber = row.OrderNumber
                        };

                        var orders = marketPlaceManagementService.GetOrders(getOrderParameter);
                        if (!orders.Success)
                        {
                            _tl.MesajGoster(Text, orders.Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        // A failed cargo-settings read returns silently, as in the other branch.
                        var dataCargo = _mdl314.GetAllCargoCompanySettings();
                        if (!dataCargo.Success)
                        {
                            return;
                        }

                        // Selects the cargo setting by the row's CargoCompanySettingId for the
                        // login below.
                        var list1 = dataCargo.Data.Where(x => x.Id == row.CargoCompanySettingId).FirstOrDefault();
                        var service = new MngKargoService();
                        LoginModelRequest loginModelRequest = new LoginModelRequest()
                        {
                            IdentityType = 1,
                            ClientId = "YOUR_MNG_CLIENT_ID",
                            ClientSecret = "YOUR_MNG_CLIENT_SECRET",
                            CustomerNumber = list1.CargoCustomerCode,
                            Password = list1.CargoUserPassword
                        };

                        // One token covers every shipment created in this run; a login failure
                        // returns before any package is saved.
                        var response = service.GetToken(loginModelRequest);
                        if (!response.Success)
                        {
                            _tl.MesajGoster(Text, response.Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        var responseToken = response.Data;

                        #endregion RiskliBarkodOlmaCheck

                        #region MarketPlaceOrderThisYear

                        var orderList = orders.Data;

                        foreach (var item in orderList)
                        {
                            bool isExist = false;
                            // Saves each package in its own committed transaction.
                            using (var scope = new TransactionScope())
                            {
                                MarketPlaceOrderUpsertDto upsertDto = new MarketPlaceOrderUpsertDto();
                                upsertDto.MarketPlaceOrder = item;
                                upsertDto.MarketPlaceSettingId = row.MarketPlaceSettingId;
                                upsertDto.MarketPlaceType = row.Pazaryeri;

                                IResult resultx;
                                // Repeats AddMarketPlaceOrder every 10 ms until it succeeds.
                                while (true)
                                {
                                    resultx = _mdl314.AddMarketPlaceOrder(upsertDto);
                                    if (resultx.Success)
                                    {
                                        break;
                                    }
                                    Thread.Sleep(10);
                                }

                                scope.Complete();
                                Thread.Sleep(100);

                                // "IsExist" marks a package that was already stored, which blocks
                                // a duplicate shipment later.
                                if (resultx.Message == "IsExist")
                                {
                                    isExist = true;
                                }
                            }

                            #region Riskli ve Desi Check

                            // Desi lookup for this package; a failure closes the loading form,
                            // warns and ends the handler.
                            var desi = _mdl.DesiKontrol(item.OrderNumber, item.PackageNumber, item.CargoTrackingNumber, "CARGO", 0, "");
                            if (!desi.Basarili)
                            {
                                SharedForms.Loading.Close();
                                Enabled = false;
                                _tl.MesajGoster(Text, desi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }

                            // Integer desi for the comparison with TrendyolDesi.
                            var nmxd = Tools.Tamsayi(desi.Sonuc);

                            // Low-price, high-desi Trendyol packages not on an "MNG" provider are
                            // moved to provider CS.
                            if (item.TotalPrice <= TrendyolBarem && row.Pazaryeri == MarketPlaceTypes.Trendyol && !item.CargoProviderName.Contains("MNG") && nmxd > TrendyolDesi)
                            {
                                ChangeCargoProviderParameterDto changeCargoProviderParameterDto = new ChangeCargoProviderParameterDto();
                                changeCargoProviderParameterDto.User = new UserDto()
                                {
                                    MerchantId = row.MerchantId,
                                    ApiKey = row.ApiKey,
                                    ApiSecret = row.ApiSecret
                                };
                                changeCargoProviderParameterDto.MarketPlaceType = MarketPlaceTypes.Trendyol;
                                changeCargoProviderParameterDto.CargoCompanyType = CargoCompanyTypes.CS;
                                changeCargoProviderParameterDto.PackageNumber = item.PackageNumber;

                                var resultChange = marketPlaceManagementService.ChangeCargoProvider(changeCargoProviderParameterDto);
                                if (resultChange.Success)
                                {
                                    GetByOrderNumberParameter getByOrderNumberParameter = new GetByOrderNumberParameter();
                                    getByOrderNumberParameter.MarketPlaceType = row.Pazaryeri;
                                    getByOrderNumberParameter.OrderParameter = new OrderParameter()
                                    {
                                        OrderNumber = item.OrderNumber,
                                        PaketNumber = item.PackageNumber
                                    };
                                    getByOrderNumberParameter.User = new UserDto()
                                    {
                                        MerchantId = row.MerchantId,
                                        ApiKey = row.ApiKey,
                                        ApiSecret = row.ApiSecret
                                    };

                                    // Re-fetches the package after the change; on failure the
                                    // package is skipped entirely.
                                    var resultGet = marketPlaceManagementService.GetByOrderNumber(getByOrderNumberParameter);
                                    if (!resultGet.Success)
                                    {
                                        continue;
                                    }

                                    var itemNew = resultGet.Data;

                                    using (var scope7 = new TransactionScope())
                                    {
                                        MarketPlaceOrderUpsertDto upsertDtoNew2 = new MarketPlaceOrderUpsertDto();
                                        upsertDtoNew2.MarketPlaceOrder = itemNew;
                                        upsertDtoNew2.MarketPlaceSettingId = row.Id;
                                        upsertDtoNew2.MarketPlaceType = row.Pazaryeri;

                                        _mdl314.UpdateMarketPlaceOrderCargoTrackingNumber(upsertDtoNew2);

                                        scope7.Complete();
                                    }

                                    // The updated tracking data on the item drives the next check
                                    // and the prefix test.
                                    item.CargoTrackingNumber = itemNew.CargoTrackingNumber;
                                    item.CargoProviderName = itemNew.CargoProviderName;
                                }
                            }

                            // Trendyol packages at or above TrendyolBarem not on an "MNG" provider
                            // are moved as well, and only these can go on to shipment creation.
                            if (item.TotalPrice >= TrendyolBarem && row.Pazaryeri == MarketPlaceTypes.Trendyol && !item.CargoProviderName.Contains("MNG"))
                            {
                                ChangeCargoProviderParameterDto changeCargoProviderParameterDto = new ChangeCargoProviderParameterDto();
                                changeCargoProviderParameterDto.User = new UserDto()
                                {
                                    MerchantId = row.MerchantId,
                                    ApiKey = row.ApiKey,
                                    ApiSecret = row.ApiSecret
                                };
                                changeCargoProviderParameterDto.MarketPlaceType = MarketPlaceTypes.Trendyol;
                                changeCargoProviderParameterDto.CargoCompanyType = CargoCompanyTypes.CS;
                                changeCargoProviderParameterDto.PackageNumber = item.PackageNumber;

                                var resultChange = marketPlaceManagementService.ChangeCargoProvider(changeCargoProviderParameterDto);
                                if (resultChange.Success)
                                {
                                    GetByOrderNumberParameter getByOrderNumberParameter = new GetByOrderNumberParameter();
                                    getByOrderNumberParameter.MarketPlaceType = row.Pazaryeri;
                                    getByOrderNumberParameter.OrderParameter = new OrderParameter()
                                    {
                                        OrderNumber = item.OrderNumber,
                                        PaketNumber = item.PackageNumber
                                    };
                                    getByOrderNumberParameter.User = new UserDto()
                                    {
                                        MerchantId = row.MerchantId,
                                        ApiKey = row.ApiKey,
                                        ApiSecret = row.ApiSecret
                                    };

                                    var resultGet = marketPlaceManagementService.GetByOrderNumber(getByOrderNumberParameter);
                                    if (!resultGet.Success)
                                    {
                                        continue;
                                    }

                                    var itemNew = resultGet.Data;

                                    using (var scope3 = new TransactionScope())
                                    {
                                        MarketPlaceOrderUpsertDto upsertDtoNew = new MarketPlaceOrderUpsertDto();
                                        upsertDtoNew.MarketPlaceOrder = itemNew;
                                        upsertDtoNew.MarketPlaceSettingId = row.MarketPlaceSettingId;
                                        upsertDtoNew.MarketPlaceType = row.Pazaryeri;

                                        _mdl314.UpdateMarketPlaceOrderCargoTrackingNumber(upsertDtoNew);

                                        scope3.Complete();
                                    }

                                    item.CargoTrackingNumber = itemNew.CargoTrackingNumber;
                                    item.CargoProviderName = itemNew.CargoProviderName;
                                }

                                #region riskliBarkodOlanlaraBarkodCreate

                                // Same shipment conditions: tracking prefix "728" or
                                // MarketPlaceType 2, not already stored, not MicroExport.
                                if ((item.CargoTrackingNumber.StartsWith("728") || row.MarketPlaceType == 2) && !isExist && !item.MicroExport)
                                {
                                    CreateOrderRequest createOrderRequest = new CreateOrderRequest();
                                    createOrderRequest.Token = responseToken;
                                    createOrderRequest.Order = new OrderDto();
                                    createOrderRequest.Order.ReferenceId = item.CargoTrackingNumber;
                                    createOrderRequest.Order.Barcode = item.CargoTrackingNumber;

                                    // "ÇOKLU-" or "TEKLİ-" by line count, plus the first character
                                    // of row.Firma.
                                    if (item.OrderLines.Count() > 1)
                                    {
                                        createOrderRequest.Order.BillOfLandingId = "ÇOKLU-" + row.Firma.Substring(0, 1);
                                    }
                                    else
                                    {
                                        createOrderRequest.Order.BillOfLandingId = "TEKLİ-" + row.Firma.Substring(0, 1);
                                    }

                                    createOrderRequest.Order.IsCOD = 0;
                                    createOrderRequest.Order.CodAmount = 0;
                                    createOrderRequest.Order.ShipmentServiceType = 1;
                                    createOrderRequest.Order.PackagingType = 4;
                                    // Quantity and merchant SKU of the first order line, joined by
                                    // a dash.
                                    createOrderRequest.Order.Content = Tools.Tamsayi(item.OrderLines[0].Quantity) + "-" + Tools.getstring(item.OrderLines[0].MerchantSku);
                                    createOrderRequest.Order.SmsPreference1 = 1;
                                    createOrderRequest.Order.SmsPreference2 = 0;
                                    createOrderRequest.Order.SmsPreference3 = 0;
                                    createOrderRequest.Order.PaymentType = 1;
                                    createOrderRequest.Order.DeliveryType = 1;
                                    createOrderRequest.Order.Description = "AÇIKLAMA";

                                    if (row.Pazaryeri == MarketPlaceTypes.N11)
                                    {
                                        createOrderRequest.Order.MarketPlaceShortCode = "N11";
                                    }
                                    else
                                    {
                                        createOrderRequest.Order.MarketPlaceShortCode = "TRND";
                                    }

                                    createOrderRequest.Order.MarketPlaceSaleCode = item.CargoTrackingNumber;
                                    createOrderRequest.Order.PudoId = string.Empty;

                                    createOrderRequest.OrderPieceLists = new List<OrderPieceListDto>();
                                    createOrderRequest.OrderPieceLists.Add(new OrderPieceListDto()
                                    {
                                        Barcode = item.OrderLines[0].SKU,
                                        Desi = 5,
                                        Kg = 1,
                                        Content = item.OrderLines[0].ProductName
                                    });

                                    createOrderRequest.Recipient = new Recipient();
                                    createOrderRequest.Recipient.CustomerId = string.Empty;
                                    createOrderRequest.Recipient.RefCustomerId = string.Empty;
                                    createOrderRequest.Recipient.CityName = item.DeliveryAddressCity;
                                    createOrderRequest.Recipient.DistrictName = item.DeliveryAddressCounty;
                                    createOrderRequest.Recipient.CityCode = 0;
                                    createOrderRequest.Recipient.DistrictCode = 0;

                                    // The recipient address is limited to its first 99 characters
                                    // when longer than 100.
                                    if (Tools.Tamsayi(item.DeliveryAddress.Length) > 100)
                                    {
                                        createOrderRequest.Recipient.Address = item.DeliveryAddress.Substring(0, 99);
                                    }
                                    else
                                    {
                                        createOrderRequest.Recipient.Address = item.DeliveryAddress;
                                    }

                                    createOrderRequest.Recipient.BussinessPhoneNumber = string.Empty;
                                    createOrderRequest.Recipient.Email = item.CustomerEmail;
                                    createOrderRequest.Recipient.TaxOffice = string.Empty;
                                    createOrderRequest.Recipient.TaxNumber = string.Empty;
                                    createOrderRequest.Recipient.FullName = item.CustomerName;
                                    createOrderRequest.Recipient.HomePhoneNumber = string.Empty;
                                    createOrderRequest.Recipient.MobilePhoneNumber = Tools.getstring(item.DeliveryAddressPhoneNumber);

                                    // An empty phone is replaced by the fixed fallback number.
                                    if (Tools.getstring(item.DeliveryAddressPhoneNumber) == "")
                                    {
                                        createOrderRequest.Recipient.MobilePhoneNumber = "900000000000";
                                    }

                                    // Shipment failures are reported and the loop carries on with
                                    // the next package.
                                    var dataCargoCreate = service.CreateOrder(createOrderRequest);

                                    if (!dataCargoCreate.Success)
                                    {
                                        _tl.MesajGoster(Text, dataCargoCreate.Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                }

                                #endregion riskliBarkodOlanlaraBarkodCreate
                            }

                            #endregion Riskli ve Desi Check
                        }

                        // Completion message, then the split panel is hidden.
                        _tl.MesajGoster(Text, "Paket Bölme İşlemi Tamamlandı.!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        dockPaketBöl.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                        #endregion MarketPlaceOrderThisYear
                    }
                    else
                    {
                        // Reports the split failure with the marketplace's message and returns
                        // before the refresh.
                        _tl.MesajGoster(Text, "Paket Bölme İşlemi Yapılamadı.!" + Tools.getstring(result.Message), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        dockPaketBöl.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                        return;
                    }
                }

                // Reloads the order list after either branch completes, so the split packages
                // appear in the grids.
                btnListele_ItemClick(null, null);
            }
            catch (Exception)
            {
            }
        }
    }
}
