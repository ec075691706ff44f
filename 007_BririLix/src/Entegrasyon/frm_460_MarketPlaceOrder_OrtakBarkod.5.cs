/*
 * Splits one marketplace package into another using the quantities entered for its lines, then
 * brings the local order records in line with the marketplace. The selected tab picks the grid
 * whose focused row supplies the order, package number and API credentials. A
 * MarketPlaceManagementService built from the per-marketplace services receives the split request,
 * which is built from the _dsPaket lines. When the split succeeds, the local order is marked as
 * split inside a TransactionScope. Only the multi-line tab then re-reads the order from the
 * marketplace, saves each returned package, checks its desi, may switch the Trendyol cargo
 * provider and registers cargo packets. Reaching the end of the try block reloads the order list.
 */
using DevExpress.XtraBars.Docking;
using ZallaNix.Entegrasyon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.MarketPlaceOrderCargoPacketViewModels;
using Reel.Infrastructure.MarketPlaces;

namespace BririLix.Entegrasyon
{
    public partial class frm_460_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Each of the three tab branches repeats the same split request and local update. An
        /// exception thrown anywhere in the handler goes to the catch block at the end. An example
        /// is a null focused row, a null CargoProviderName or a null CargoTrackingNumber.
        /// </summary>
        private void btnPaketiBöl_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime tarih = System.DateTime.Now.Date;
                Reel.Entities.Dtos.CargoManagements.LoginModelResponse loginResponseMng = new Reel.Entities.Dtos.CargoManagements.LoginModelResponse();

                // Commits any value still open in gridViewLine's cell editor before the quantities
                // in _dsPaket are read below.
                gridViewLine.PostEditor();
                // The tab page name decides which grid provides the row. If the selected page
                // matches none of the three names, no split is sent and control goes straight to
                // the list reload.
                if (xtraTabControl1.SelectedTabPage.Name == "pageCokluSatir")
                {
                    // GetFocusedRow gives null when no row is focused. In that case the first read
                    // of row.ApiKey below throws and control passes to the catch block.
                    var row = (mdl_460_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetFocusedRow();

                    var hmanager = new HepsiBuradaService();
                    var tmanager = new TrendyolService();
                    var nmanager = new N11Service();
                    var paZManager = new PazaramaService();
                    var iManager = new IdeaSoftService();
                    var cManager = new CicekSepetiService();
                    var sManager = new ShopifyService();
                    var ikManager = new IkasService();
                    var ifManager = new IdefixService();
                    var khManager = new KoctasService();
                    var ptManager = new PttAvmService();
                    // The service gets one instance for each supported marketplace. Every call
                    // below passes row.Pazaryeri as MarketPlaceType, together with the row's
                    // ApiKey, ApiSecret and MerchantId.
                    MarketPlaceManagementService mpManager = new MarketPlaceManagementService(hmanager, tmanager, nmanager, paZManager, iManager, cManager, sManager, ikManager, ifManager, khManager, ptManager);

                    // The split request names the package to split. Details holds only the lines
                    // and quantities that move to the new package.
                    var pars = new Reel.Entities.Dtos.MarketPlaces.SplitPackageParameterDto()
                    {
                        User = new Reel.Entities.Dtos.MarketPlaces.UserDto() { ApiKey = row.ApiKey, ApiSecret = row.ApiSecret, MerchantId = row.MerchantId },
                        MarketPlaceType = row.Pazaryeri,
                        PackageNumber = row.PackageNumber,
                        Details = new List<Reel.Entities.Dtos.MarketPlaces.PackageDetail>()
                    };
                    // Lines whose YeniMiktar is zero or negative are left out. For example, lines
                    // with YeniMiktar 2, 0 and 1 produce two details with quantities 2 and 1. If
                    // no line has a positive value, the request is sent with an empty Details
                    // list.
                    foreach (var item in _dsPaket.Where(x => x.YeniMiktar > 0))
                    {
                        var row1 = new Reel.Entities.Dtos.MarketPlaces.PackageDetail()
                        {
                            OrderLineId = item.OrderLineId,
                            Quantity = item.YeniMiktar
                        };
                        pars.Details.Add(row1);
                    }

                    // The marketplace's answer decides the whole flow. If it fails, nothing local
                    // is changed and the branch returns from the else block below.
                    var result = mpManager.SplitPackage(pars);
                    if (result.Success)
                    {
                        // Local writes made inside the scope are committed only when Complete is
                        // reached. Leaving the scope through an exception before that disposes it
                        // without committing.
                        using (TransactionScope trans = new TransactionScope())
                        {
                            var parameter = new Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrderUpsertDto();
                            parameter.MarketPlaceOrder = new Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrder();
                            parameter.MarketPlaceType = row.Pazaryeri;
                            parameter.MarketPlaceOrder.OrderNumber = row.OrderNumber;
                            parameter.MarketPlaceSettingId = row.MarketPlaceSettingId;
                            parameter.MarketPlaceOrder.PackageNumber = row.PackageNumber;
                            // Records the split against the order and package. The order object
                            // sent here carries only OrderNumber and PackageNumber.
                            var response = _mdl.UpdateMarketPlaceOrderPackageSplit(parameter);

                            if (response.Success == false)
                            {
                            }

                            trans.Complete();
                        }
                        // After the split, the order is fetched again by its order number. This
                        // lets the packages, as the marketplace now reports them, be saved locally
                        // one by one.
                        var getOrderPar = new Reel.Entities.Dtos.MarketPlaces.GetOrderParameter
                        {
                            User = new Reel.Entities.Dtos.MarketPlaces.UserDto { MerchantId = row.MerchantId, ApiKey = row.ApiKey, ApiSecret = row.ApiSecret },
                            MarketPlaceType = row.Pazaryeri,
                            OrderListParameter = new Reel.Entities.Dtos.MarketPlaces.OrderListParameter { OrderNumber = row.OrderNumber }
                        };
                        var resultmanager = mpManager.GetOrders(getOrderPar);
                        if (!resultmanager.Success)
                        {
                            // When the fetch fails, its message is shown and the handler returns.
                            // This skips the success message, the dock hiding and the list reload.
                            _tl.MesajGoster(this.Text, resultmanager.Message, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // The cargo company settings are loaded here. If loading fails, the
                        // handler returns without a message.
                        var results = _mdl314.GetAllCargoCompanySettings();
                        if (!results.Success)
                        {
                            return;
                        }

                        var cargo = results.Data.Where(x => x.Id == row.CargoCompanySettingId).FirstOrDefault();
                        var orders = resultmanager.Data;
                        // Each returned package goes through four steps in order: it is saved
                        // locally, its desi is checked, the Trendyol cargo provider may be
                        // switched, and the cargo packet may be registered.
                        foreach (var item in orders)
                        {
                            bool kargoDegistir = false;
                            using (TransactionScope trans = new TransactionScope())
                            {
                                var parameter = new Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrderUpsertDto();
                                parameter.MarketPlaceOrder = item;
                                parameter.MarketPlaceSettingId = row.MarketPlaceSettingId;
                                parameter.MarketPlaceType = row.Pazaryeri;
                                IResult response;

                                // Repeats AddMarketPlaceOrder, pausing 10 ms between attempts. The
                                // loop is left only when the call reports success.
                                while (true)
                                {
                                    response = _mdl314.AddMarketPlaceOrder(parameter);

                                    if (response.Success)
                                    {
                                        break;
                                    }

                                    Thread.Sleep(10);
                                }

                                // The insert is committed before the 100 ms pause and before the
                                // desi check that follows.
                                trans.Complete();
                                Thread.Sleep(100);
                                if (response.Message == "IsExist")
                                {
                                    kargoDegistir = true;
                                }
                                else
                                {

                                }
                            }
                            // DesiKontrol gets the package's order number, package number and
                            // tracking number with the fixed arguments "CARGO", 0 and an empty
                            // string. On success its Sonuc text is read as the desi value on the
                            // next line.
                            var deResult = _mdl.DesiKontrol(item.OrderNumber, item.PackageNumber, item.CargoTrackingNumber, "CARGO", 0, "");
                            if (deResult.Basarili == false)
                            {
                                // A failed check closes the loading form and shows Sonuc as a
                                // warning. It then returns, which leaves the remaining packages
                                // unprocessed and skips the list reload.
                                BririLix.SharedForms.Loading.Close();
                                // The form stays disabled while the warning is on screen and is
                                // enabled again once the message box closes.
                                this.Enabled = false;
                                _tl.MesajGoster(this.Text, deResult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.Enabled = true;
                                return;
                            }
                            // Converts Sonuc to an integer so it can be compared with TrendyolDesi
                            // below.
                            int desi = TeldaRia.Tools.Tamsayi(deResult.Sonuc);
                            // Applies to a Trendyol package priced below TrendyolBarem whose
                            // provider name lacks "Trendyol" and whose desi is at most
                            // TrendyolDesi. Such a package is moved to TrendyolExpress. For
                            // example, with TrendyolBarem 300 and TrendyolDesi 10, a package at
                            // 250 with desi 4 qualifies, but one at 250 with desi 12 does not.
                            if (item.TotalPrice < TrendyolBarem && row.Pazaryeri == MarketPlaceTypes.Trendyol && !item.CargoProviderName.Contains("Trendyol") && desi <= TrendyolDesi)
                            {
                                var updateParameter = new Reel.Entities.Dtos.MarketPlaces.ChangeCargoProviderParameterDto();
                                updateParameter.User = new Reel.Entities.Dtos.MarketPlaces.UserDto()
                                {
                                    MerchantId = row.MerchantId,
                                    ApiKey = row.ApiKey,
                                    ApiSecret = row.ApiSecret
                                };
                                updateParameter.MarketPlaceType = MarketPlaceTypes.Trendyol;
                                updateParameter.CargoCompanyType = CargoCompanyTypes.TrendyolExpress;
                                updateParameter.PackageNumber = item.PackageNumber;

                                // A failed provider change leaves the package as it is and moves
                                // on to the next checks. A successful one is followed by
                                // re-reading the package.
                                var kargo = mpManager.ChangeCargoProvider(updateParameter);
                                if (!kargo.Success)
                                {
                                }
                                else
                                {
                                    // The package is read back by order number and package number
                                    // to get the tracking number and provider name that the change
                                    // produced.
                                    var getPar = new Reel.Entities.Dtos.MarketPlaces.GetByOrderNumberParameter();
                                    getPar.MarketPlaceType = row.Pazaryeri;
                                    getPar.OrderParameter = new OrderParameter() { OrderNumber = item.OrderNumber, PaketNumber = item.PackageNumber };
                                    getPar.User = new Reel.Entities.Dtos.MarketPlaces.UserDto()
                                    {
                                        MerchantId = row.MerchantId,
                                        ApiKey = row.ApiKey,
                                        ApiSecret = row.ApiSecret
                                    };
                                    IDataResult<Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrder> result1 = mpManager.GetByOrderNumber(getPar);
                                    if (!result1.Success)
                                    {
                                        // If the read fails, the rest of this package's steps are
                                        // skipped, including the cargo packet registration, and
                                        // the loop moves to the next package.
                                        continue;
                                    }
                                    Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrder marketPlaceOrder = result1.Data;
                                    using (var trans = new TransactionScope())
                                    {
                                        var par = new Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrderUpsertDto();
                                        par.MarketPlaceOrder = marketPlaceOrder;
                                        par.MarketPlaceSettingId = row.Id;
                                        par.MarketPlaceType = row.Pazaryeri;
                                        // Saves the re-read tracking number and provider locally
                                        // inside its own transaction scope.
                                        var response = _mdl314.UpdateMarketPlaceOrderCargoTrackingNumber(par);

                                        if (response.Success == false)
                                        {
                                        }

                                        trans.Complete();
                                    }

                                    // Copies the new tracking number and provider onto item, so
                                    // the provider check and the tracking-number check below see
                                    // the switched values.
                                    item.CargoTrackingNumber = marketPlaceOrder.CargoTrackingNumber;
                                    item.CargoProviderName = marketPlaceOrder.CargoProviderName;
                                }
                            }
                            // Applies to a Trendyol package priced at or above TrendyolBarem whose
                            // provider name lacks "DHL"; such a package is moved to
                            // CargoCompanyTypes.Trendyol. The price tests here and above are < and
                            // >=, so at most one of the two switches runs for a package.
                            if (item.TotalPrice >= TrendyolBarem && row.Pazaryeri == MarketPlaceTypes.Trendyol && !item.CargoProviderName.Contains("DHL"))
                            {
                                var updateParameter = new Reel.Entities.Dtos.MarketPlaces.ChangeCargoProviderParameterDto();
                                updateParameter.User = new Reel.Entities.Dtos.MarketPlaces.UserDto()
                                {
                                    MerchantId = row.MerchantId,
                                    ApiKey = row.ApiKey,
                                    ApiSecret = row.ApiSecret
                                };
                                updateParameter.MarketPlaceType = MarketPlaceTypes.Trendyol;
                                updateParameter.CargoCompanyType = CargoCompanyTypes.Trendyol;
                                updateParameter.PackageNumber = item.PackageNumber;

                                // As in the branch above, a failed change is passed over. A
                                // successful change is followed by re-reading and saving the
                                // package.
                                var kargo = mpManager.ChangeCargoProvider(updateParameter);
                                if (!kargo.Success)
                                {
                                }
                                else
                                {
                                    var getPar = new Reel.Entities.Dtos.MarketPlaces.GetByOrderNumberParameter();
                                    getPar.MarketPlaceType = row.Pazaryeri;
                                    getPar.OrderParameter = new OrderParameter() { OrderNumber = item.OrderNumber, PaketNumber = item.PackageNumber };
                                    getPar.User = new Reel.Entities.Dtos.MarketPlaces.UserDto()
                                    {
                                        MerchantId = row.MerchantId,
                                        ApiKey = row.ApiKey,
                                        ApiSecret = row.ApiSecret
                                    };
                                    IDataResult<Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrder> result1 = mpManager.GetByOrderNumber(getPar);
                                    if (!result1.Success)
                                    {
                                        // A failed re-read skips the cargo packet step for this
                                        // package and continues with the next one.
                                        continue;
                                    }
                                    Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrder marketPlaceOrder = result1.Data;
                                    using (var trans = new TransactionScope())
                                    {
                                        var par = new Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrderUpsertDto();
                                        par.MarketPlaceOrder = marketPlaceOrder;
                                        par.MarketPlaceSettingId = row.MarketPlaceSettingId;
                                        par.MarketPlaceType = row.Pazaryeri;
                                        // This scope's write passes row.MarketPlaceSettingId as
                                        // MarketPlaceSettingId.
                                        var response = _mdl314.UpdateMarketPlaceOrderCargoTrackingNumber(par);

                                        if (response.Success == false)
                                        {
                                        }

                                        trans.Complete();
                                    }

                                    // Updates item in place so the tracking-number test on the
                                    // next check uses the values after the switch.
                                    item.CargoTrackingNumber = marketPlaceOrder.CargoTrackingNumber;
                                    item.CargoProviderName = marketPlaceOrder.CargoProviderName;
                                }
                            }
                            // A cargo packet record is made when the tracking number begins with
                            // "728" or the provider name begins with "MNG" or "DHL". A package
                            // that matches none of these gets no record.
                            if (item.CargoTrackingNumber.StartsWith("728") || item.CargoProviderName.StartsWith("MNG") || item.CargoProviderName.StartsWith("DHL"))
                            {
                                // The request ties the package's tracking number to the row's
                                // CargoCompanySettingId. Both flags are set to false.
                                var updateParameter = new MarketPlaceOrderCargoPacketRequest()
                                {
                                    IsSend = false, // gönderilmediğinde false değeri gönderilmeli
                                    CargoTrackingNumber = item.CargoTrackingNumber, //kargo takip numarası zorunlu gönderilmeli
                                    CargoCompanySettingsId = row.CargoCompanySettingId, //kargo şirketinin tanımlı gelen bilgisi gönderilmeli
                                    IsSuccess = false, //gönderilmediğinde false değeri gönderilmeli
                                    Description = string.Empty
                                };
                                // The result of the registration is not checked further, so the
                                // loop goes on to the next package either way.
                                var rr = _mdl314.MarketPlaceOrderCargoPacket(updateParameter);
                                if (rr.Success == false)
                                {
                                }
                            }
                        }

                        // The success message and dock hiding run only after every returned
                        // package has been handled without an early return. Control then falls
                        // through to the list reload.
                        _tl.MesajGoster(this.Text, "Paket Bölme İşlemi Tamamlandı.!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dockPaketBöl.Visibility = DockVisibility.Hidden;
                    }
                    else
                    {
                        // The marketplace's message is appended to the failure text through
                        // getstring. The return skips the list reload.
                        _tl.MesajGoster(this.Text, "Paket Bölme İşlemi Yapılamadı.!" + TeldaRia.Tools.getstring(result.Message), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dockPaketBöl.Visibility = DockVisibility.Hidden;
                        return;
                    }
                }
                else if (xtraTabControl1.SelectedTabPage.Name == "pageTekli")
                {
                    // The single-order tab takes its row from gridViewMarketOrder. It sends the
                    // same split and local update, but the order is not re-read and no cargo steps
                    // are run.
                    var row = (mdl_460_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod)gridViewMarketOrder.GetFocusedRow();

                    var hmanager = new HepsiBuradaService();
                    var tmanager = new TrendyolService();
                    var nmanager = new N11Service();
                    var paZManager = new PazaramaService();
                    var iManager = new IdeaSoftService();
                    var cManager = new CicekSepetiService();
                    var sManager = new ShopifyService();
                    var ikManager = new IkasService();
                    var ifManager = new IdefixService();
                    var khManager = new KoctasService();
                    var ptManager = new PttAvmService();
                    // A separate service instance is built for this branch, with the same
                    // per-marketplace services as in the multi-line branch.
                    MarketPlaceManagementService mpManager = new MarketPlaceManagementService(hmanager, tmanager, nmanager, paZManager, iManager, cManager, sManager, ikManager, ifManager, khManager, ptManager);

                    var pars = new Reel.Entities.Dtos.MarketPlaces.SplitPackageParameterDto()
                    {
                        User = new Reel.Entities.Dtos.MarketPlaces.UserDto() { ApiKey = row.ApiKey, ApiSecret = row.ApiSecret, MerchantId = row.MerchantId },
                        MarketPlaceType = row.Pazaryeri,
                        PackageNumber = row.PackageNumber,
                        Details = new List<Reel.Entities.Dtos.MarketPlaces.PackageDetail>()
                    };
                    // Uses the same filter as the multi-line branch, so only lines with a positive
                    // YeniMiktar are sent.
                    foreach (var item in _dsPaket.Where(x => x.YeniMiktar > 0))
                    {
                        var row1 = new Reel.Entities.Dtos.MarketPlaces.PackageDetail()
                        {
                            OrderLineId = item.OrderLineId,
                            Quantity = item.YeniMiktar
                        };
                        pars.Details.Add(row1);
                    }

                    // The marketplace answer decides between updating locally and showing the
                    // failure message.
                    var result = mpManager.SplitPackage(pars);
                    if (result.Success)
                    {
                        using (TransactionScope trans = new TransactionScope())
                        {
                            var parameter = new Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrderUpsertDto();
                            parameter.MarketPlaceOrder = new Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrder();
                            parameter.MarketPlaceType = row.Pazaryeri;
                            parameter.MarketPlaceOrder.OrderNumber = row.OrderNumber;
                            parameter.MarketPlaceSettingId = row.MarketPlaceSettingId;
                            parameter.MarketPlaceOrder.PackageNumber = row.PackageNumber;
                            // Marks the order and package as split locally. It is committed by
                            // Complete below.
                            var response = _mdl.UpdateMarketPlaceOrderPackageSplit(parameter);

                            if (response.Success == false)
                            {
                            }

                            trans.Complete();
                        }

                        // After the success message, the dock is hidden and control falls through
                        // to the list reload.
                        _tl.MesajGoster(this.Text, "Paket Bölme İşlemi Tamamlandı.!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dockPaketBöl.Visibility = DockVisibility.Hidden;
                    }
                    else
                    {
                        // On failure, the dock is hidden and the handler returns without reloading
                        // the list.
                        _tl.MesajGoster(this.Text, "Paket Bölme İşlemi Yapılamadı.!" + TeldaRia.Tools.getstring(result.Message), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dockPaketBöl.Visibility = DockVisibility.Hidden;
                        return;
                    }
                }
                else if (xtraTabControl1.SelectedTabPage.Name == "pageCokluOzet")
                {
                    // The summary tab takes its row from gridView2 and otherwise follows the same
                    // steps as the single-order branch.
                    var row = (mdl_460_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod)gridView2.GetFocusedRow();

                    var hmanager = new HepsiBuradaService();
                    var tmanager = new TrendyolService();
                    var nmanager = new N11Service();
                    var paZManager = new PazaramaService();
                    var iManager = new IdeaSoftService();
                    var cManager = new CicekSepetiService();
                    var sManager = new ShopifyService();
                    var ikManager = new IkasService();
                    var ifManager = new IdefixService();
                    var khManager = new KoctasService();
                    var ptManager = new PttAvmService();
                    MarketPlaceManagementService mpManager = new MarketPlaceManagementService(hmanager, tmanager, nmanager, paZManager, iManager, cManager, sManager, ikManager, ifManager, khManager, ptManager);

                    var pars = new Reel.Entities.Dtos.MarketPlaces.SplitPackageParameterDto()
                    {
                        User = new Reel.Entities.Dtos.MarketPlaces.UserDto() { ApiKey = row.ApiKey, ApiSecret = row.ApiSecret, MerchantId = row.MerchantId },
                        MarketPlaceType = row.Pazaryeri,
                        PackageNumber = row.PackageNumber,
                        Details = new List<Reel.Entities.Dtos.MarketPlaces.PackageDetail>()
                    };
                    // Only lines with a positive YeniMiktar become package details.
                    foreach (var item in _dsPaket.Where(x => x.YeniMiktar > 0))
                    {
                        var row1 = new Reel.Entities.Dtos.MarketPlaces.PackageDetail()
                        {
                            OrderLineId = item.OrderLineId,
                            Quantity = item.YeniMiktar
                        };
                        pars.Details.Add(row1);
                    }

                    // Sends the split for the package of the focused summary row.
                    var result = mpManager.SplitPackage(pars);
                    if (result.Success)
                    {
                        using (TransactionScope trans = new TransactionScope())
                        {
                            var parameter = new Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrderUpsertDto();
                            parameter.MarketPlaceOrder = new Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrder();
                            parameter.MarketPlaceType = row.Pazaryeri;
                            parameter.MarketPlaceOrder.OrderNumber = row.OrderNumber;
                            parameter.MarketPlaceSettingId = row.MarketPlaceSettingId;
                            parameter.MarketPlaceOrder.PackageNumber = row.PackageNumber;
                            // Marks the split locally inside the transaction scope.
                            var response = _mdl.UpdateMarketPlaceOrderPackageSplit(parameter);

                            if (response.Success == false)
                            {
                            }

                            trans.Complete();
                        }

                        // After the success message, the dock is hidden and control falls through
                        // to the list reload.
                        _tl.MesajGoster(this.Text, "Paket Bölme İşlemi Tamamlandı.!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dockPaketBöl.Visibility = DockVisibility.Hidden;
                    }
                    else
                    {
                        // The failure text includes the marketplace's message, and the return
                        // skips the reload.
                        _tl.MesajGoster(this.Text, "Paket Bölme İşlemi Yapılamadı.!" + TeldaRia.Tools.getstring(result.Message), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dockPaketBöl.Visibility = DockVisibility.Hidden;
                        return;
                    }
                }

                // Reloads the order list by calling the toolbar handler with null arguments. It
                // runs after a successful split in any branch, or when the selected tab matched
                // none of the three names.
                btnListele_ItemClick(null, null);
            }
            catch (Exception ex)
            {

            }
        }
    }
}
