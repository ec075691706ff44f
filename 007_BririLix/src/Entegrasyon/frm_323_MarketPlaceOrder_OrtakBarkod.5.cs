/*
 * Splits the selected marketplace package into a new package through the marketplace API, then
 * stores the resulting packages locally and adjusts their cargo providers. The handler reads the
 * focused order row from one of two tabs, builds split details from the positive YeniMiktar values
 * in _dsPaket, and sends them through a MarketPlaceManagementService. After a successful split it
 * marks the original package as split, fetches all packages of the order again, and inserts each
 * one in its own TransactionScope. For the Trendyol marketplace type it then changes the cargo
 * provider according to TotalPrice, TrendyolBarem and a desi value from _mdl.DesiKontrol. Packages
 * whose tracking number or provider name matches given prefixes are recorded as cargo packets, and
 * the order list is reloaded at the end.
 */
#region using

using DevExpress.Pdf.Native;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.MarketPlaceOrderCargoPacketViewModels;
using Reel.Infrastructure.MarketPlaces;
using ReelClassLibrary;
using BririLix.SharedForms;
using static ZallaNix.Entegrasyon.mdl_314_MarketPlaceOrders;
using static ZallaNix.Entegrasyon.mdl_323_MarketPlaceOrder_OrtakBarkod;
using JalmeRia;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;

#endregion using

namespace BririLix.Entegrasyon
{
    public partial class frm_323_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region ButtonPaneles

        #region btnPaketiBöl

        /// <summary>
        /// Both tab branches follow the same sequence: split, mark the original package, refetch
        /// the order, then insert, check desi, change provider and register cargo for each package.
        /// They differ in the grid the row comes from and in the first provider-change rule.
        /// </summary>
        private void btnPaketiBöl_Click(object sender, EventArgs e)
        {
            try
            {
                var _gtr = DateTime.Now.Date;
                LoginModelResponse teslimat = new LoginModelResponse();

                // Commits the value still being edited in gridViewLine, so the YeniMiktar
                // quantities read from _dsPaket below include the last keystroke. Without it, the
                // cell the user is typing in would keep its old value.
                gridViewLine.PostEditor();

                // The active tab page decides which grid supplies the order row. If neither
                // "pageCokluSatir" nor "pageTekli" is selected, no split is sent and only the list
                // reload at the end runs.
                if (xtraTabControl1.SelectedTabPage.Name == "pageCokluSatir")
                {
                    // The focused row supplies the API credentials, marketplace type, package and
                    // order numbers, and setting ids that every later call in this branch reuses.
                    var row = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetFocusedRow();

                    // One instance of each marketplace service is built so
                    // MarketPlaceManagementService can pick the right one from MarketPlaceType.
                    // These instances exist only for the duration of this click.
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
                    // This single management service object carries every remote call in the
                    // branch: split, order refetch, cargo provider change and single-order lookup.
                    MarketPlaceManagementService marketPlaceManagementService = new MarketPlaceManagementService(hepsiBuradaService, trendyolService, n11Service, pazaramaService, ideaSoftService, cicekSepetiService, shopifyService, ikasService, idefixService, koctasService, pttAvmService);

                    // The split request names the package to split by PackageNumber. Details
                    // starts empty and is filled below with one entry per line being moved.
                    SplitPackageParameterDto splitPackageParameterDto = new SplitPackageParameterDto
                    {
                        User = new UserDto
                        {
                            ApiKey = row.ApiKey,
                            ApiSecret = row.ApiSecret,
                            MerchantId = row.MerchantId,
                        },
                        MarketPlaceType = row.Pazaryeri,
                        PackageNumber = row.PackageNumber,
                        Details = new List<PackageDetail>()
                    };

                    // Only lines with a positive YeniMiktar go into the new package. For example,
                    // _dsPaket rows with YeniMiktar 0, 2 and 1 produce two PackageDetail entries,
                    // with quantities 2 and 1, keyed by their OrderLineId.
                    var liste = _dsPaket.Where(x => x.YeniMiktar > 0).ToList();
                    foreach (var item in liste)
                    {
                        PackageDetail packageDetail = new PackageDetail
                        {
                            OrderLineId = item.OrderLineId,
                            Quantity = item.YeniMiktar
                        };

                        splitPackageParameterDto.Details.Add(packageDetail);
                    }

                    // A single remote call performs the split. Everything after it depends on its
                    // Success flag, and nothing is written locally before this point.
                    IResult splitPackageResult = marketPlaceManagementService.SplitPackage(splitPackageParameterDto);

                    // On success the local database is brought in line with the marketplace. On
                    // failure the user sees the service message, the split panel is hidden, and
                    // the method returns without reloading the list.
                    if (splitPackageResult.Success)
                    {
                        // --- Paket Bölme Başarılı -------------

                        using (var scope = new TransactionScope()) // Transaction Scope Baþla
                        {
                            // Only the order number, package number, setting id and marketplace
                            // type are set, which is enough to identify the original package that
                            // UpdateMarketPlaceOrderPackageSplit updates.
                            MarketPlaceOrderUpsertDto marketPlaceOrderUpsertDto = new MarketPlaceOrderUpsertDto() { MarketPlaceOrder = new Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrder() };
                            marketPlaceOrderUpsertDto.MarketPlaceType = row.Pazaryeri;
                            marketPlaceOrderUpsertDto.MarketPlaceOrder.OrderNumber = row.OrderNumber;
                            marketPlaceOrderUpsertDto.MarketPlaceSettingId = row.MarketPlaceSettingId;
                            marketPlaceOrderUpsertDto.MarketPlaceOrder.PackageNumber = row.PackageNumber;
                            IResult result = _mdl.UpdateMarketPlaceOrderPackageSplit(marketPlaceOrderUpsertDto);
                            if (!result.Success)
                            {
                                // if not successed
                            }

                            // Complete commits the work done inside the scope. If it were skipped,
                            // disposing the scope would roll the package-split update back.
                            scope.Complete();
                        }

                        // The refetch is filtered by OrderNumber only, so it returns every package
                        // of the order, both the original and the newly created one, with their
                        // current tracking data.
                        GetOrderParameter request = new GetOrderParameter
                        {
                            User = new UserDto
                            {
                                MerchantId = row.MerchantId,
                                ApiKey = row.ApiKey,
                                ApiSecret = row.ApiSecret,
                            },
                            MarketPlaceType = row.Pazaryeri,
                            OrderListParameter = new OrderListParameter
                            {
                                OrderNumber = row.OrderNumber,
                            }
                        };
                        // If the refetch fails, its message is shown and the method returns. The
                        // marketplace has already split the package at this point, but no local
                        // insert or provider change happens.
                        IDataResult<List<MarketPlaceOrder>> getOrdersResult = marketPlaceManagementService.GetOrders(request);
                        if (!getOrdersResult.Success)
                        {
                            _tl.MesajGoster(Text, mesaj: getOrdersResult.Message,
                                btnmessage: MessageBoxButtons.OK, iconmessage: MessageBoxIcon.Asterisk);
                            return;
                        }
                        // A failed cargo-settings load ends the handler with no message and skips
                        // the per-package loop.
                        var CargoCompanyList = _mdl314.GetAllCargoCompanySettings();
                        if (!CargoCompanyList.Success)
                        {
                            return;
                        }
                        CargoCompanySettingsList CargoCompanySetting = CargoCompanyList.Data.Where(x => x.Id == row.CargoCompanySettingId).FirstOrDefault();

                        // Paket Bölünmesi Baþarýlý.
                        // Yeni Paketi Kayýt atacaðýz.
                        List<MarketPlaceOrder> AllOrderPackets = getOrdersResult.Data;
                        // Each package returned for the order is processed in turn. A failed desi
                        // check returns from the whole handler, and a failed order lookup after a
                        // provider change moves on to the next package.
                        foreach (MarketPlaceOrder item in AllOrderPackets)
                        {
                            bool CheckOrder = false;
                            // Yeni Sipariþ Ayarlarý Kaydet
                            using (var scope = new TransactionScope())
                            {
                                // Every refetched package is sent to AddMarketPlaceOrder. The
                                // "IsExist" message checked below marks a package that was already
                                // stored, such as the original one.
                                MarketPlaceOrderUpsertDto marketPlaceOrderUpsertDto = new MarketPlaceOrderUpsertDto();
                                marketPlaceOrderUpsertDto.MarketPlaceOrder = item;
                                marketPlaceOrderUpsertDto.MarketPlaceSettingId = row.MarketPlaceSettingId;
                                marketPlaceOrderUpsertDto.MarketPlaceType = row.Pazaryeri;
                                IResult result;
                                // AddMarketPlaceOrder is called again every 10 ms until it reports
                                // Success, all inside the same TransactionScope. The loop exits
                                // only on success.
                                while (true)
                                {
                                    result = _mdl314.AddMarketPlaceOrder(marketPlaceOrderUpsertDto);
                                    if (result.Success) break;
                                    Thread.Sleep(10);
                                }

                                // The scope is completed and the thread pauses 100 ms before the
                                // scope is disposed at the end of the using block.
                                scope.Complete();
                                Thread.Sleep(100);
                                // CheckOrder becomes true when the insert result carries the
                                // "IsExist" message.
                                if (result.Message == "IsExist")
                                {
                                    CheckOrder = true;
                                }
                            }

                            // Desi Kontrolü
                            var deskontrol = _mdl.DesiKontrol(item.OrderNumber, item.PackageNumber, item.CargoTrackingNumber, "CARGO", decimal.Zero, "");
                            // DesiKontrol is called with the "CARGO" mode, zero and an empty
                            // string for this package. When it fails, the loading screen is
                            // closed, the form is disabled while its message is shown, and the
                            // handler returns. Any remaining packages are left unprocessed and the
                            // list is not reloaded.
                            if (!deskontrol.Basarili)
                            {
                                Loading.Close();
                                base.Enabled = false;
                                _tl.MesajGoster(Text, deskontrol.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                base.Enabled = true;
                                return;
                            }
                            // On success, Sonuc carries the desi value as text and Tools.Tamsayi
                            // turns it into an int for comparison with TrendyolDesi.
                            int desi = Tools.Tamsayi(deskontrol.Sonuc);

                            // This branch switches a Trendyol package to the Trendyol cargo type
                            // only when four things hold: TotalPrice is below TrendyolBarem, the
                            // current provider name does not contain "Trendyol", and desi is at
                            // most TrendyolDesi. Because the DHL rule below needs TotalPrice at or
                            // above TrendyolBarem, at most one of the two rules fires for a
                            // package.
                            if (item.TotalPrice < TrendyolBarem && row.Pazaryeri == MarketPlaceTypes.Trendyol && !item.CargoProviderName.Contains("Trendyol") && desi <= TrendyolDesi)
                            {
                                // The request uses the row's credentials but the package number of
                                // the current item, so each split package is changed on its own.
                                ChangeCargoProviderParameterDto changeCargoProviderParameterDto = new ChangeCargoProviderParameterDto();
                                changeCargoProviderParameterDto.User = new UserDto
                                {
                                    MerchantId = row.MerchantId,
                                    ApiKey = row.ApiKey,
                                    ApiSecret = row.ApiSecret
                                };
                                changeCargoProviderParameterDto.MarketPlaceType = MarketPlaceTypes.Trendyol;
                                changeCargoProviderParameterDto.CargoCompanyType = CargoCompanyTypes.Trendyol;
                                changeCargoProviderParameterDto.PackageNumber = item.PackageNumber;

                                // If the provider change fails, nothing else happens in this
                                // block, and the item keeps its old tracking number and provider
                                // name for the cargo-packet check below.
                                IResult changeStatus = marketPlaceManagementService.ChangeCargoProvider(changeCargoProviderParameterDto);
                                if (!changeStatus.Success)
                                {
                                }
                                else
                                {
                                    // After a successful change the package is read back by order
                                    // and package number, because the new tracking number and
                                    // provider name are assigned by the marketplace.
                                    GetByOrderNumberParameter paramget = new GetByOrderNumberParameter();
                                    paramget.MarketPlaceType = row.Pazaryeri;
                                    paramget.OrderParameter = new OrderParameter
                                    {
                                        OrderNumber = item.OrderNumber,
                                        PaketNumber = item.PackageNumber
                                    };
                                    paramget.User = new UserDto
                                    {
                                        MerchantId = row.MerchantId,
                                        ApiKey = row.ApiKey,
                                        ApiSecret = row.ApiSecret
                                    };

                                    IDataResult<MarketPlaceOrder> changeResult = marketPlaceManagementService.GetByOrderNumber(paramget);
                                    if (!changeResult.Success)
                                    {
                                        // If the lookup fails, the loop moves to the next package,
                                        // skipping the DHL rule and cargo-packet registration for
                                        // this one.
                                        continue;
                                    }
                                    MarketPlaceOrder marketPlaceOrder = changeResult.Data;

                                    // Sipariþ Ayarlarý Kaydet
                                    using (var scope = new TransactionScope())
                                    {
                                        // The refreshed order is written through
                                        // UpdateMarketPlaceOrderCargoTrackingNumber, with row.Id
                                        // passed as MarketPlaceSettingId.
                                        MarketPlaceOrderUpsertDto marketPlaceOrderUpsertDto = new MarketPlaceOrderUpsertDto();
                                        marketPlaceOrderUpsertDto.MarketPlaceOrder = marketPlaceOrder;
                                        marketPlaceOrderUpsertDto.MarketPlaceSettingId = row.Id;
                                        marketPlaceOrderUpsertDto.MarketPlaceType = row.Pazaryeri;
                                        IResult result2 = _mdl314.UpdateMarketPlaceOrderCargoTrackingNumber(marketPlaceOrderUpsertDto);
                                        if (!result2.Success)
                                        {
                                            // if not successed
                                        }

                                        scope.Complete();
                                    }

                                    // Copying the refreshed values into item lets the following
                                    // DHL rule and the cargo-packet prefix check see the new
                                    // provider and tracking number.
                                    item.CargoTrackingNumber = marketPlaceOrder.CargoTrackingNumber;
                                    item.CargoProviderName = marketPlaceOrder.CargoProviderName;
                                }
                            }
                            // Packages priced at or above TrendyolBarem on the Trendyol
                            // marketplace type are moved to DHL unless their provider name already
                            // contains "DHL". Desi plays no part in this rule.
                            if (item.TotalPrice >= TrendyolBarem && row.Pazaryeri == MarketPlaceTypes.Trendyol && !item.CargoProviderName.Contains("DHL"))
                            {
                                ChangeCargoProviderParameterDto changeCargoProviderParameterDto = new ChangeCargoProviderParameterDto();
                                changeCargoProviderParameterDto.User = new UserDto
                                {
                                    MerchantId = row.MerchantId,
                                    ApiKey = row.ApiKey,
                                    ApiSecret = row.ApiSecret
                                };
                                changeCargoProviderParameterDto.MarketPlaceType = MarketPlaceTypes.Trendyol;
                                // The flow below matches the previous block: change the provider,
                                // read the package back, save the new tracking data, and copy it
                                // into item. Here the setting id comes from
                                // row.MarketPlaceSettingId.
                                changeCargoProviderParameterDto.CargoCompanyType = CargoCompanyTypes.DHL;
                                changeCargoProviderParameterDto.PackageNumber = item.PackageNumber;

                                IResult changeStatus = marketPlaceManagementService.ChangeCargoProvider(changeCargoProviderParameterDto);
                                if (!changeStatus.Success)
                                {
                                }
                                else
                                {
                                    GetByOrderNumberParameter paramget = new GetByOrderNumberParameter();
                                    paramget.MarketPlaceType = row.Pazaryeri;
                                    paramget.OrderParameter = new OrderParameter
                                    {
                                        OrderNumber = item.OrderNumber,
                                        PaketNumber = item.PackageNumber
                                    };
                                    paramget.User = new UserDto
                                    {
                                        MerchantId = row.MerchantId,
                                        ApiKey = row.ApiKey,
                                        ApiSecret = row.ApiSecret
                                    };

                                    IDataResult<MarketPlaceOrder> changeResult = marketPlaceManagementService.GetByOrderNumber(paramget);
                                    if (!changeResult.Success)
                                    {
                                        continue;
                                    }
                                    MarketPlaceOrder marketPlaceOrder = changeResult.Data;

                                    // Sipariþ Ayarlarý Kaydet
                                    using (var scope = new TransactionScope())
                                    {
                                        MarketPlaceOrderUpsertDto marketPlaceOrderUpsertDto = new MarketPlaceOrderUpsertDto();
                                        marketPlaceOrderUpsertDto.MarketPlaceOrder = marketPlaceOrder;
                                        marketPlaceOrderUpsertDto.MarketPlaceSettingId = row.MarketPlaceSettingId;
                                        marketPlaceOrderUpsertDto.MarketPlaceType = row.Pazaryeri;
                                        IResult result2 = _mdl314.UpdateMarketPlaceOrderCargoTrackingNumber(marketPlaceOrderUpsertDto);
                                        if (!result2.Success)
                                        {
                                            // if not successed
                                        }

                                        scope.Complete();
                                    }

                                    item.CargoTrackingNumber = marketPlaceOrder.CargoTrackingNumber;
                                    item.CargoProviderName = marketPlaceOrder.CargoProviderName;
                                }
                            }
                            // A package is registered as a cargo packet when its tracking number
                            // starts with "728" or its provider name starts with "MNG" or "DHL".
                            // For example, after a successful DHL switch the refreshed provider
                            // name starting with "DHL" qualifies the package.
                            if (item.CargoTrackingNumber.StartsWith("728") || item.CargoProviderName.StartsWith("MNG") || item.CargoProviderName.StartsWith("DHL"))
                            {
                                // New cargo packets start with IsSend and IsSuccess both false and
                                // an empty Description. They are linked to the row's
                                // CargoCompanySettingId rather than to a value taken from the
                                // package.
                                MarketPlaceOrderCargoPacketRequest _MarketPlaceOrderCargoPacketRequest = new MarketPlaceOrderCargoPacketRequest
                                {
                                    IsSend = false,
                                    CargoTrackingNumber = item.CargoTrackingNumber,
                                    CargoCompanySettingsId = row.CargoCompanySettingId,
                                    IsSuccess = false,
                                    Description = string.Empty,
                                };

                                // The cargo-packet insert result does not affect the flow, so the
                                // loop continues whatever it returns.
                                IResult CargoPacket = _mdl314.MarketPlaceOrderCargoPacket(_MarketPlaceOrderCargoPacketRequest);
                                if (!CargoPacket.Success)
                                {
                                }
                            }
                        }

                        // The completion message appears once, after every package has been
                        // processed. A return from the desi check or the refetch failure prevents
                        // it.
                        _tl.MesajGoster(Text, mesaj: "Paket Bölme İşlemi Tamamlandı.!",
                            btnmessage: MessageBoxButtons.OK, iconmessage: MessageBoxIcon.Asterisk);

                        // Hiding the split dock closes the split panel on both success and
                        // failure.
                        dockPaketBöl.Visibility = DockVisibility.Hidden;
                    }
                    else
                    {
                        // The failure text is the fixed prefix followed by the split service
                        // message, which is passed through Tools.getstring.
                        _tl.MesajGoster(Text, mesaj: "Paket Bölme İşlemi Yapılamadı.!" + Tools.getstring(splitPackageResult.Message),
                            btnmessage: MessageBoxButtons.OK, iconmessage: MessageBoxIcon.Asterisk);

                        dockPaketBöl.Visibility = DockVisibility.Hidden;
                        return;
                    }
                }
                else if (xtraTabControl1.SelectedTabPage.Name == "pageTekli")
                {
                    // Tek Siparis
                    var row = (MarketPlaceOrderOrtakBarkod)gridViewMarketOrder.GetFocusedRow();

                    // The single-order tab builds the same set of marketplace services. The row
                    // here comes from gridViewMarketOrder instead of gridViewCokluSatir.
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
                    // As in the other branch, this instance handles the split, refetch, provider
                    // change and lookup calls for this click only.
                    MarketPlaceManagementService marketPlaceManagementService = new MarketPlaceManagementService(hepsiBuradaService, trendyolService, n11Service, pazaramaService, ideaSoftService, cicekSepetiService, shopifyService, ikasService, idefixService, koctasService, pttAvmService);

                    SplitPackageParameterDto splitPackageParameterDto = new SplitPackageParameterDto
                    {
                        User = new UserDto
                        {
                            ApiKey = row.ApiKey,
                            ApiSecret = row.ApiSecret,
                            MerchantId = row.MerchantId,
                        },
                        MarketPlaceType = row.Pazaryeri,
                        PackageNumber = row.PackageNumber,
                        Details = new List<PackageDetail>()
                    };

                    // The split details are built from _dsPaket in the same way, keeping only
                    // lines whose YeniMiktar is greater than zero.
                    var liste = _dsPaket.Where(x => x.YeniMiktar > 0).ToList();
                    foreach (var item in liste)
                    {
                        PackageDetail packageDetail = new PackageDetail
                        {
                            OrderLineId = item.OrderLineId,
                            Quantity = item.YeniMiktar
                        };

                        splitPackageParameterDto.Details.Add(packageDetail);
                    }

                    // Local writes happen only after this remote split returns Success.
                    IResult splitPackageResult = marketPlaceManagementService.SplitPackage(splitPackageParameterDto);

                    if (splitPackageResult.Success)
                    {
                        // Paket Bölme Baþarýlý Durumu -------------------------------------------

                        using (var scope = new TransactionScope()) // Transaction Scope Baþla
                        {
                            // The original package is identified by order number, package number,
                            // setting id and marketplace type before it is marked as split.
                            MarketPlaceOrderUpsertDto marketPlaceOrderUpsertDto = new MarketPlaceOrderUpsertDto() { MarketPlaceOrder = new Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrder() };
                            marketPlaceOrderUpsertDto.MarketPlaceType = row.Pazaryeri;
                            marketPlaceOrderUpsertDto.MarketPlaceOrder.OrderNumber = row.OrderNumber;
                            marketPlaceOrderUpsertDto.MarketPlaceSettingId = row.MarketPlaceSettingId;
                            marketPlaceOrderUpsertDto.MarketPlaceOrder.PackageNumber = row.PackageNumber;
                            IResult result = _mdl.UpdateMarketPlaceOrderPackageSplit(marketPlaceOrderUpsertDto);
                            if (!result.Success)
                            {
                                // if not successed
                            }

                            scope.Complete();
                        }

                        GetOrderParameter request = new GetOrderParameter
                        {
                            User = new UserDto
                            {
                                MerchantId = row.MerchantId,
                                ApiKey = row.ApiKey,
                                ApiSecret = row.ApiSecret,
                            },
                            MarketPlaceType = row.Pazaryeri,
                            OrderListParameter = new OrderListParameter
                            {
                                OrderNumber = row.OrderNumber,
                            }
                        };
                        // The refetch by OrderNumber returns every package of the order, including
                        // the one created by the split.
                        IDataResult<List<MarketPlaceOrder>> getOrdersResult = marketPlaceManagementService.GetOrders(request);
                        if (!getOrdersResult.Success)
                        {
                            _tl.MesajGoster(Text, mesaj: getOrdersResult.Message,
                                btnmessage: MessageBoxButtons.OK, iconmessage: MessageBoxIcon.Asterisk);
                            return;
                        }
                        var CargoCompanyList = _mdl314.GetAllCargoCompanySettings();
                        if (!CargoCompanyList.Success)
                        {
                            return;
                        }
                        CargoCompanySettingsList CargoCompanySetting = CargoCompanyList.Data.Where(x => x.Id == row.CargoCompanySettingId).FirstOrDefault();

                        // Paket Bölünmesi Baþarýlý.
                        // Yeni Paketi Kayýt atacaðýz.
                        List<MarketPlaceOrder> AllOrderPackets = getOrdersResult.Data;
                        // The per-package steps match the other branch except for the first
                        // provider rule.
                        foreach (MarketPlaceOrder item in AllOrderPackets)
                        {
                            bool CheckOrder = false;
                            // Yeni Sipariþ Ayarlarý Kaydet
                            using (var scope = new TransactionScope())
                            {
                                MarketPlaceOrderUpsertDto marketPlaceOrderUpsertDto = new MarketPlaceOrderUpsertDto();
                                marketPlaceOrderUpsertDto.MarketPlaceOrder = item;
                                marketPlaceOrderUpsertDto.MarketPlaceSettingId = row.MarketPlaceSettingId;
                                marketPlaceOrderUpsertDto.MarketPlaceType = row.Pazaryeri;
                                IResult result;
                                // The insert is retried every 10 ms until it succeeds, inside the
                                // package's TransactionScope.
                                while (true)
                                {
                                    result = _mdl314.AddMarketPlaceOrder(marketPlaceOrderUpsertDto);
                                    if (result.Success) break;
                                    Thread.Sleep(10);
                                }

                                scope.Complete();
                                Thread.Sleep(100);
                                if (result.Message == "IsExist")
                                {
                                    CheckOrder = true;
                                }
                            }

                            // Desi Kontrolü
                            var deskontrol = _mdl.DesiKontrol(item.OrderNumber, item.PackageNumber, item.CargoTrackingNumber, "CARGO", decimal.Zero, "");
                            // A failed desi check closes the loading screen, shows Sonuc with the
                            // form disabled, and returns before the remaining packages and the
                            // list reload.
                            if (!deskontrol.Basarili)
                            {
                                Loading.Close();
                                base.Enabled = false;
                                _tl.MesajGoster(Text, deskontrol.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                base.Enabled = true;
                                return;
                            }
                            // The returned desi text becomes an int for the TrendyolDesi
                            // comparison below.
                            int desi = Tools.Tamsayi(deskontrol.Sonuc);

                            #region Yeni Barem Ayýrýnca Kargolarý Mng Yap Hatalýydý
                            // Unlike the multi-line tab, this rule fires when desi is greater than
                            // TrendyolDesi, and it switches the package to DHL rather than to the
                            // Trendyol cargo type. The other conditions are the same: a price
                            // below TrendyolBarem, the Trendyol marketplace type, and a provider
                            // name without "Trendyol".
                            if (item.TotalPrice < TrendyolBarem && row.Pazaryeri == MarketPlaceTypes.Trendyol && !item.CargoProviderName.Contains("Trendyol") && desi > TrendyolDesi)
                            {
                                ChangeCargoProviderParameterDto changeCargoProviderParameterDto = new ChangeCargoProviderParameterDto();
                                changeCargoProviderParameterDto.User = new UserDto
                                {
                                    MerchantId = row.MerchantId,
                                    ApiKey = row.ApiKey,
                                    ApiSecret = row.ApiSecret
                                };
                                changeCargoProviderParameterDto.MarketPlaceType = MarketPlaceTypes.Trendyol;
                                // With this rule and the one below, a Trendyol package in this tab
                                // can be moved to DHL either by a high desi under the price
                                // threshold or by a price at or above TrendyolBarem. The two rules
                                // are exclusive by price.
                                changeCargoProviderParameterDto.CargoCompanyType = CargoCompanyTypes.DHL;
                                changeCargoProviderParameterDto.PackageNumber = item.PackageNumber;

                                IResult changeStatus = marketPlaceManagementService.ChangeCargoProvider(changeCargoProviderParameterDto);
                                if (!changeStatus.Success)
                                {
                                }
                                else
                                {
                                    GetByOrderNumberParameter paramget = new GetByOrderNumberParameter();
                                    paramget.MarketPlaceType = row.Pazaryeri;
                                    paramget.OrderParameter = new OrderParameter
                                    {
                                        OrderNumber = item.OrderNumber,
                                        PaketNumber = item.PackageNumber
                                    };
                                    paramget.User = new UserDto
                                    {
                                        MerchantId = row.MerchantId,
                                        ApiKey = row.ApiKey,
                                        ApiSecret = row.ApiSecret
                                    };

                                    IDataResult<MarketPlaceOrder> changeResult = marketPlaceManagementService.GetByOrderNumber(paramget);
                                    if (!changeResult.Success)
                                    {
                                        continue;
                                    }
                                    MarketPlaceOrder marketPlaceOrder = changeResult.Data;

                                    // Sipariþ Ayarlarý Kaydet
                                    using (var scope = new TransactionScope())
                                    {
                                        MarketPlaceOrderUpsertDto marketPlaceOrderUpsertDto = new MarketPlaceOrderUpsertDto();
                                        marketPlaceOrderUpsertDto.MarketPlaceOrder = marketPlaceOrder;
                                        // As in the matching block of the other branch, row.Id is
                                        // passed here as MarketPlaceSettingId.
                                        marketPlaceOrderUpsertDto.MarketPlaceSettingId = row.Id;
                                        marketPlaceOrderUpsertDto.MarketPlaceType = row.Pazaryeri;
                                        IResult result2 = _mdl314.UpdateMarketPlaceOrderCargoTrackingNumber(marketPlaceOrderUpsertDto);
                                        if (!result2.Success)
                                        {
                                            // if not successed
                                        }

                                        scope.Complete();
                                    }

                                    // The refreshed tracking number and provider name replace the
                                    // item's values so the later checks use them.
                                    item.CargoTrackingNumber = marketPlaceOrder.CargoTrackingNumber;
                                    item.CargoProviderName = marketPlaceOrder.CargoProviderName;
                                }
                            }
                            #endregion
                            // At or above TrendyolBarem, a Trendyol package whose provider name
                            // lacks "DHL" is moved to DHL, whatever its desi.
                            if (item.TotalPrice >= TrendyolBarem && row.Pazaryeri == MarketPlaceTypes.Trendyol && !item.CargoProviderName.Contains("DHL"))
                            {
                                ChangeCargoProviderParameterDto changeCargoProviderParameterDto = new ChangeCargoProviderParameterDto();
                                changeCargoProviderParameterDto.User = new UserDto
                                {
                                    MerchantId = row.MerchantId,
                                    ApiKey = row.ApiKey,
                                    ApiSecret = row.ApiSecret
                                };
                                changeCargoProviderParameterDto.MarketPlaceType = MarketPlaceTypes.Trendyol;
                                changeCargoProviderParameterDto.CargoCompanyType = CargoCompanyTypes.DHL;
                                changeCargoProviderParameterDto.PackageNumber = item.PackageNumber;

                                IResult changeStatus = marketPlaceManagementService.ChangeCargoProvider(changeCargoProviderParameterDto);
                                if (!changeStatus.Success)
                                {
                                }
                                else
                                {
                                    GetByOrderNumberParameter paramget = new GetByOrderNumberParameter();
                                    paramget.MarketPlaceType = row.Pazaryeri;
                                    paramget.OrderParameter = new OrderParameter
                                    {
                                        OrderNumber = item.OrderNumber,
                                        PaketNumber = item.PackageNumber
                                    };
                                    paramget.User = new UserDto
                                    {
                                        MerchantId = row.MerchantId,
                                        ApiKey = row.ApiKey,
                                        ApiSecret = row.ApiSecret
                                    };

                                    IDataResult<MarketPlaceOrder> changeResult = marketPlaceManagementService.GetByOrderNumber(paramget);
                                    if (!changeResult.Success)
                                    {
                                        continue;
                                    }
                                    MarketPlaceOrder marketPlaceOrder = changeResult.Data;

                                    // Sipariþ Ayarlarý Kaydet
                                    using (var scope = new TransactionScope())
                                    {
                                        MarketPlaceOrderUpsertDto marketPlaceOrderUpsertDto = new MarketPlaceOrderUpsertDto();
                                        marketPlaceOrderUpsertDto.MarketPlaceOrder = marketPlaceOrder;
                                        marketPlaceOrderUpsertDto.MarketPlaceSettingId = row.MarketPlaceSettingId;
                                        marketPlaceOrderUpsertDto.MarketPlaceType = row.Pazaryeri;
                                        IResult result2 = _mdl314.UpdateMarketPlaceOrderCargoTrackingNumber(marketPlaceOrderUpsertDto);
                                        if (!result2.Success)
                                        {
                                            // if not successed
                                        }

                                        scope.Complete();
                                    }

                                    item.CargoTrackingNumber = marketPlaceOrder.CargoTrackingNumber;
                                    item.CargoProviderName = marketPlaceOrder.CargoProviderName;
                                }
                            }
                            // The same prefix rule decides cargo-packet registration: a tracking
                            // number starting with "728", or a provider name starting with "MNG"
                            // or "DHL".
                            if (item.CargoTrackingNumber.StartsWith("728") || item.CargoProviderName.StartsWith("MNG") || item.CargoProviderName.StartsWith("DHL"))
                            {
                                MarketPlaceOrderCargoPacketRequest _MarketPlaceOrderCargoPacketRequest = new MarketPlaceOrderCargoPacketRequest
                                {
                                    IsSend = false,
                                    CargoTrackingNumber = item.CargoTrackingNumber,
                                    CargoCompanySettingsId = row.CargoCompanySettingId,
                                    IsSuccess = false,
                                    Description = string.Empty,
                                };

                                IResult CargoPacket = _mdl314.MarketPlaceOrderCargoPacket(_MarketPlaceOrderCargoPacketRequest);
                                if (!CargoPacket.Success)
                                {
                                }
                            }
                        }

                        // Success is reported after the loop, once every refetched package has
                        // been handled.
                        _tl.MesajGoster(Text, mesaj: "Paket Bölme İşlemi Tamamlandı.!",
                            btnmessage: MessageBoxButtons.OK, iconmessage: MessageBoxIcon.Asterisk);

                        dockPaketBöl.Visibility = DockVisibility.Hidden;
                    }
                    else
                    {
                        // The failure message appends the service message, the panel is hidden,
                        // and the return skips the list reload.
                        _tl.MesajGoster(Text, mesaj: "Paket Bölme İşlemi Yapılamadı.!" + Tools.getstring(splitPackageResult.Message),
                            btnmessage: MessageBoxButtons.OK, iconmessage: MessageBoxIcon.Asterisk);

                        dockPaketBöl.Visibility = DockVisibility.Hidden;
                        return;
                    }
                }
                // Reached after a successful split in either tab, or when no known tab is
                // selected. It reloads the order list so the split packages and their new cargo
                // data appear.
                btnListele_ItemClick(null, null);
            }
            catch (Exception)
            {
            }
        }
            #endregion btnPaketiBöl

        #endregion ButtonPaneles
    }
}
