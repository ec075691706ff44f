/*
 * Prints one cargo label per selected marketplace order and records each result. The click handler
 * walks the selected items in order; for each it finds the matching cargo company setting, runs
 * the _mdl checks, then picks one path by provider name, tracking-number prefix and marketplace
 * type: serviceMng, servicePTT, serviceSurat, or a local report print. Successful paths print,
 * write the cargo result inside a TransactionScope, store package contents, then push a status
 * update to Trendyol or Ikas. tokenResponse and myDate carry the MNG token across items, and
 * CargoName, TrackingNumber and TrackingUrl carry carrier data into the status step.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Transactions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;
using Reel.Application.Interfaces;
using MideBex.Concrete;
using Reel.Core.Utilities.Results;
using Reel.Entities;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.Cargos.Services;
using Reel.Infrastructure.MarketPlaces;
using Reel.Infrastructure.MarketPlaces.Dtos.Ikas;
using BririLix.SharedForms;
using static ZallaNix.Entegrasyon.mdl_314_MarketPlaceOrders;
using static ZallaNix.Entegrasyon.mdl_323_MarketPlaceOrder_OrtakBarkod;
using TeldaRia;
using ZPLDotNet;
using static TeldaRia.Tools;

namespace BririLix.Entegrasyon
{
    public partial class frm_323_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Handler for the print button. An item-level problem, such as a carrier rejection or a
        /// changed order, writes item.Sonuc and moves to the next item with continue. A setting
        /// fetch, validation, desi, record or package-content failure ends the whole run with
        /// return and leaves later selected items untouched. Only a failed YazdirKontrol uses
        /// break, so that case alone still reaches the column fit and auto refresh at the end.
        /// </summary>
        private async void btnYaz_ItemClick(object sender, ItemClickEventArgs e)
        {
            // PostEditor commits the value still held by the active grid editor, so a checkbox the
            // user has just ticked counts in the sec filters below. Without it the last edit could
            // be left out of this run.
            gridViewMarketOrder.PostEditor();
            // A printer is required before anything else because every label path prints to the
            // printer chosen in btnYazici. With none chosen the handler stops and moves focus to
            // the printer picker.
            if (Tools.isNullorEmpty(btnYazici.Text))
            {
                _tl.ShowWarningMessage(this, Text, "Lütfen Yazıcı Seciniz!");
                btnYazici.Focus();
                return;
            }

            // myDate starts at the start of today, so the first MNG item always passes the myDate
            // <= today test and fetches a token. After that fetch it holds the refresh token
            // expiry, which decides whether later MNG items fetch again.
            DateTime myDate = DateTime.Now.Date;
            // Any item with sec set, PaketMi true and an empty Paket value cannot be labelled, so
            // the run stops before any carrier call and opens the package dialog. One such item is
            // enough, because the Count only has to exceed 0.
            if (_ds.Count(x => x.sec && x.PaketMi == true && Tools.getstring(x.Paket) == "") > 0)
            { 
                // This sequence is used before every user-facing stop in this handler: Loading is
                // closed, the form is disabled while the message is up, and it is enabled again
                // afterwards.
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, "Paket Seçiniz", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Enabled = true;
                // The package dialog handler is called directly with null sender and arguments,
                // the same way the list handler is called at the end.
                btnPaketBilgisi_ItemClick(null, null);
                return;
            }
            // report is passed unchanged to every PaketIcerikOlustur call below, so every item
            // printed by this handler stores its package contents under the TEKLI kind.
            string report = "TEKLI";
            // tokenResponse lives outside the loop so that an MNG token fetched for one item is
            // reused by later items. The PTT branch also copies it into its request, so there it
            // holds whatever the last MNG fetch stored, or this empty response if no MNG item came
            // first.
            LoginModelResponse tokenResponse = new LoginModelResponse();
            // Items are handled one at a time in the order the query yields them. A return
            // anywhere inside ends the run, so the remaining selected items keep whatever Sonuc
            // and Basarili they had before.
            foreach (var item in _ds.Where(x => x.sec))
            {
                // The full list of cargo company settings is fetched again for every item. If the
                // fetch fails the handler returns with no message, and the items after this one
                // are not processed.
                var cargoCompanySettings = _mdl314.GetAllCargoCompanySettings();
                if (!cargoCompanySettings.Success)
                {
                    return;
                }

                // A setting matches when its display name equals item.CargoProviderName. The
                // display name is CargoProvidersName alone when MarketPlaceSettingId is 0, and
                // otherwise "CargoProvidersName - MarketPlaceSettingName". For example, provider X
                // with setting Store matches only an item whose provider name is "X - Store". Only
                // the setting side is trimmed, settings created by "Sistem Admin" are excluded,
                // and FirstOrDefault takes the first of several matches.
                var cargoCompanySetting = cargoCompanySettings.Data
                    .Where(x =>
                        Tools.getstring(item.CargoProviderName) == Tools.getstring(
                                x.MarketPlaceSettingId == 0
                                    ? x.CargoProvidersName
                                    : x.CargoProvidersName + " - " + x.MarketPlaceSettingName
                            )
                            .Trim() &&
                        x.CreatedByUserName != "Sistem Admin")
                    .FirstOrDefault();
                // An item with no matching setting is skipped silently. Its Sonuc and Basarili
                // keep their old values, so the grid gives no sign that it was passed over.
                if (cargoCompanySetting == null)
                {
                    continue;
                }

                // These form members carry carrier data from the label branch to the Ikas status
                // step. They are reset for every item so that one item's tracking data cannot leak
                // into the next. Only the Ikas label branch sets TrackingNumber, and nothing in
                // this handler sets TrackingUrl, so the Ikas tracking update always receives an
                // empty link.
                CargoName = item.CargoProviderName;
                TrackingUrl = string.Empty;
                TrackingNumber = string.Empty;

                // New carrier service instances are created for every item and dropped at the end
                // of the loop body. Only the branch chosen below uses one of them.
                var servicePTT = new PTTKargoService();
                var serviceSurat = new SuratKargoService();
                var serviceMng = new MngKargoService();

                // The login request starts with the setting's customer code and password. The MNG
                // branch then adds its identity type and client fields before calling GetToken.
                var loginModelRequest = new LoginModelRequest();
                loginModelRequest.CustomerNumber = cargoCompanySetting.CargoCustomerCode;
                loginModelRequest.Password = cargoCompanySetting.CargoUserPassword;

                // YazdirKontrol checks the item's tracking, order and package numbers against its
                // marketplace setting before anything is sent. On failure its Sonuc text is shown
                // and break leaves the loop. Unlike the return used by the other checks, this
                // still lets the column fit and auto refresh at the end run.
                var provinceErr =  _mdl.YazdirKontrol(item.CargoTrackingNumber, item.OrderNumber,
                    item.PackageNumber, item.MarketPlaceSettingId);
                if (!provinceErr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, provinceErr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    break;
                }

                // BarkodKontrol and then MiktarKontrol validate the item's SKU, package and
                // quantity fields, and either failure ends the run with its Sonuc text. Both take
                // the same arguments, so their order only decides which message the user sees
                // first.
                var invalidSku = _mdl.BarkodKontrol(item.MerchantSku, item.ProductName, item.PaketMi, item.Paket,
                    item.Barcode, item.Quantity, item.PaketQuantity);
                if (!invalidSku.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, invalidSku.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                var invalidQuantity = _mdl.MiktarKontrol(item.MerchantSku, item.ProductName, item.PaketMi, item.Paket,
                    item.Barcode, item.Quantity, item.PaketQuantity);
                if (!invalidQuantity.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, invalidQuantity.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                // The branch is chosen in this order. First comes Sendeo on Trendyol. Next are
                // tracking numbers starting with 728 or 625, or a DHL provider, which use
                // serviceMng. Then 734 on Trendyol uses servicePTT, 727 uses serviceSurat, any
                // remaining Ikas item is handled next, and everything else gets a local report
                // print. Order matters: an Ikas item whose tracking number starts with 727 takes
                // the prefix branch, not the Ikas one.
                int siparisDesi;
                // A Sendeo Trendyol item only gets a fixed desi of 3. No label is requested,
                // printed or recorded in this branch, and execution moves straight on to the
                // Trendyol Picking update in the status region.
                if (item.CargoProviderName.Contains("Sendeo") &&
                    item.MarketPlaceType == (int)MarketPlaceTypes.Trendyol)
                {
                    // Sendeo Trendyol
                    siparisDesi = 3;
                }
                else
                if (item.CargoTrackingNumber.StartsWith("728") || item.CargoTrackingNumber.StartsWith("625") ||
                    item.CargoProviderName.StartsWith("DHL"))
                {
                    //MNG
                    loginModelRequest.IdentityType = 1;
                    // IdentityType 1 and the client fields complete the MNG login request that
                    // GetToken uses below.
                    loginModelRequest.ClientId = "YOUR_MNG_CLIENT_ID";
                    loginModelRequest.ClientSecret =
                        "YOUR_MNG_CLIENT_SECRET";

                    // A token is fetched only while myDate is on or before the start of today.
                    // After the first fetch myDate holds the refresh token expiry, including its
                    // time. Any expiry later than midnight today therefore makes later MNG items
                    // skip GetToken and reuse tokenResponse, while an earlier expiry makes the
                    // next MNG item fetch again.
                    if (myDate <= DateTime.Now.Date)
                    {
                        // A failed token fetch ends the whole run with the carrier's message.
                        // Items already finished keep their results.
                        var resultToken = serviceMng.GetToken(loginModelRequest);
                        if (!resultToken.Success)
                        {
                            _tl.MesajGoster(Text, resultToken.Message, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        tokenResponse = resultToken.Data;

                        // The refresh token expiry must arrive exactly as "dd.MM.yyyy HH:mm:ss".
                        // ParseExact with the invariant culture throws FormatException for any
                        // other shape, and nothing in this handler catches it.
                        myDate = DateTime.ParseExact(tokenResponse.RefreshTokenExpireDate, "dd.MM.yyyy HH:mm:ss",
                            System.Globalization.CultureInfo.InvariantCulture);
                        resultToken = null;
                    }

                    // For Trendyol items the live order is fetched again before a label is
                    // requested. Four gates can skip the item with a reason in Sonuc: the fetch
                    // fails, a micro-export order has no invoice link yet, the marketplace now
                    // reports a different cargo tracking number, or the first order line's
                    // MerchantSku differs from the item's.
                    if (item.MarketPlaceType == (int)MarketPlaceTypes.Trendyol)
                    {
                        #region MarketPlaces MI ?

                        var marketPlaceManagementService = new MarketPlaceManagementService(
                            new HepsiBuradaService(),
                            new TrendyolService(),
                            new N11Service(),
                            new PazaramaService(),
                            new IdeaSoftService(),
                            new CicekSepetiService(),
                            new ShopifyService(),
                            new IkasService(),
                            new IdefixService(),
                            new KoctasService(),
                            new PttAvmService()
                        );

                        // The lookup key is the order number, package number and order id, sent
                        // together with the item's merchant id and API key pair.
                        var paramMarketPlace = new GetByOrderNumberParameter();
                        paramMarketPlace.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;
                        paramMarketPlace.OrderParameter = new OrderParameter()
                        {
                            OrderNumber = item.OrderNumber,
                            PaketNumber = item.PackageNumber,
                            OrderId = item.OrderId
                        };
                        paramMarketPlace.User = new UserDto()
                        {
                            MerchantId = item.MerchantId,
                            ApiKey = item.ApiKey,
                            ApiSecret = item.ApiSecret
                        };
                        var marketPlaceOrderLiistResult = marketPlaceManagementService.GetByOrderNumber(paramMarketPlace);
                        // A failed fetch appends the service message directly to the fixed text
                        // with no separator, and the item moves on without any carrier call.
                        if (!marketPlaceOrderLiistResult.Success)
                        {
                            item.Sonuc = "Siparis  Bilgileri Cekilemedi" + marketPlaceOrderLiistResult.Message;

                            continue;
                        }

                        var marketPlaceOrderLiist = marketPlaceOrderLiistResult.Data;

                        // A micro-export order needs its invoice before shipping. While
                        // InvoiceLink is empty the item is skipped with a retry message and
                        // nothing is sent to the carrier.
                        if (Tools.getstring(marketPlaceOrderLiist.InvoiceLink) == string.Empty && item.MicroExport == true)
                        {
                            item.Sonuc = "Yurt Dışı Siparis Faturası Henüz Kesilmemiştir. Daha Sonra Tekrar Deneyiniz.";
                            continue;
                        }

                        // When the marketplace has reassigned the cargo tracking number, the
                        // fetched order is written back through
                        // UpdateMarketPlaceOrderCargoTrackingNumber and the item is skipped. The
                        // write result is not checked. A later run on a refreshed list uses the
                        // new number.
                        if (marketPlaceOrderLiist.CargoTrackingNumber != item.CargoTrackingNumber)
                        {
                            item.Sonuc = "Siparis Cargo Kodu Değiştirilmiştir. Güncelleme Beklemektedir. Daha Sonra Tekrar Deneyiniz..";
                            var marketPlaceOrderUpsert = new MarketPlaceOrderUpsertDto();
                            marketPlaceOrderUpsert.MarketPlaceOrder = marketPlaceOrderLiist;
                            marketPlaceOrderUpsert.MarketPlaceSettingId = item.MarketPlaceSettingId;
                            marketPlaceOrderUpsert.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;
                            var MarketPlaceOrderResult = _mdl314.UpdateMarketPlaceOrderCargoTrackingNumber(marketPlaceOrderUpsert);

                            continue;
                        }


                        // Only the first order line is compared. For example, an item for SKU B on
                        // an order whose lines are A then B is skipped here with the generic
                        // problem message.
                        if (Tools.getstring(item.MerchantSku) != Tools.getstring(
                            marketPlaceOrderLiist.OrderLines.Select(x => x.MerchantSku).FirstOrDefault()))
                        {
                            item.Sonuc = "Bir Sorun Var Lütfen Yazılıma Bildiriniz.. Daha Sonra Tekrar Deneyiniz.";

                            continue;
                        }

                        marketPlaceManagementService = null;
                        paramMarketPlace = null;
                        marketPlaceOrderLiistResult = null;
                        marketPlaceOrderLiist = null;

                        #endregion
                    }



                    siparisDesi = Tools.Tamsayi(item.SiparisDesi);

                    // The desi comes from DesiKontrol, whose Sonuc is converted with Tools.Tamsayi
                    // and replaces the item's SiparisDesi. When Tools.getbool on Paket is true,
                    // the check uses the package code and package quantity; otherwise it uses the
                    // SKU and item quantity. A failing check ends the run.
                    if (Tools.getbool(item.Paket))
                    {
                        var kontrolDesi = _mdl.DesiKontrol(item.OrderNumber, item.PackageNumber,
                            item.CargoTrackingNumber, item.Paket, item.PaketQuantity, item.Barcode);
                        if (!kontrolDesi.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, kontrolDesi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            return;
                        }

                        siparisDesi = Tools.Tamsayi(kontrolDesi.Sonuc);
                        kontrolDesi = null;
                    }
                    else
                    {
                        var kontrolDesi = _mdl.DesiKontrol(item.OrderNumber, item.PackageNumber,
                            item.CargoTrackingNumber, item.MerchantSku, item.Quantity, item.Barcode);
                        if (!kontrolDesi.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, kontrolDesi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            return;
                        }

                        siparisDesi = Tools.Tamsayi(kontrolDesi.Sonuc);
                        kontrolDesi = null;
                    }

                    // The MNG barcode request identifies the order by its cargo tracking number,
                    // used as both ReferenceId and AdditionalContent1, and carries the shared
                    // tokenResponse.
                    var createBarcodeRequest = new CreateBarcodeRequest();

                    createBarcodeRequest.Token = tokenResponse;
                    createBarcodeRequest.ReferenceId = item.CargoTrackingNumber;
                    createBarcodeRequest.AdditionalContent1 = item.CargoTrackingNumber;
                    // BillOfLandingId is "TEKLİ-" followed by the first character of Firma, so
                    // Firma "Kuzey" gives "TEKLİ-K". Every branch that builds a carrier request
                    // uses the same rule.
                    createBarcodeRequest.BillOfLandingId = "TEKLİ-" + Tools.getstring(item.Firma.Substring(0, 1));

                    createBarcodeRequest.OrderPieceLists = new List<OrderPieceListDto>();
                    // Each item is sent as one piece: the SKU as the piece barcode, the desi from
                    // DesiKontrol, a fixed weight of 1 kg, and the product name as content.
                    createBarcodeRequest.OrderPieceLists.Add(new OrderPieceListDto
                    {
                        Barcode = item.SKU,
                        Desi = siparisDesi,
                        Kg = 1,
                        Content = item.ProductName
                    });
                    // The outcome of CreateBarcode decides what follows. On success the first
                    // returned barcode is printed and recorded. On failure the message text
                    // selects one of three recovery cases, and the item is marked failed either
                    // way.
                    var cargoResult = serviceMng.CreateBarcode(createBarcodeRequest);

                    // Barkod(Kargo Kodu) Kesilmemiş ise Sipariş Oluştur...

                    if (!cargoResult.Success)
                    {
                        // An MNG order is created only when both conditions hold. The message must
                        // say no record exists for the order number or contain the database error
                        // text. The tracking number must also start with 728, or the item must be
                        // N11. Matching is on exact substrings, so any other wording falls
                        // straight through to the plain failure marking.
                        if ((cargoResult.Message.Contains("BU SİPARİS NUMARASINA AİT KAYIT BULUNAMADI") ||
                             cargoResult.Message.Contains("One or more errors occurred. (Database Error)")) &&
                            (item.CargoTrackingNumber.StartsWith("728") || item.MarketPlaceType == (int)MarketPlaceTypes.N11))
                        {
                            // Even when the order is created, this pass still ends with the item
                            // marked failed with the barcode error, and CreateOrder's result is
                            // not inspected. The label is requested again on a later run, when
                            // CreateBarcode can find the new order.
                            var createOrderRequest = new CreateOrderRequest();

                            createOrderRequest.Token = tokenResponse;
                            createOrderRequest.Order = new OrderDto();
                            createOrderRequest.Order.ReferenceId = item.CargoTrackingNumber;
                            createOrderRequest.Order.Barcode = item.CargoTrackingNumber;
                            createOrderRequest.Order.BillOfLandingId =
                                "TEKLİ-" + Tools.getstring(item.Firma.Substring(0, 1));

                            // The order is sent without cash on delivery, with standard service,
                            // bag packaging, credit card payment, address delivery and only the
                            // first SMS preference set.
                            createOrderRequest.Order.IsCOD = 0;
                            createOrderRequest.Order.CodAmount = 0;
                            createOrderRequest.Order.ShipmentServiceType = (int)ShipmentServiceType.StandartTeslimat;

                            createOrderRequest.Order.PackagingType = (int)PackagingType.Poset;

                            // Content is the quantity and SKU joined by " - ", so quantity 2 of
                            // SKU AB-1 gives "2 - AB-1".
                            createOrderRequest.Order.Content =
                                Tools.Tamsayi(item.Quantity) + " - " + Tools.getstring(item.MerchantSku);
                            createOrderRequest.Order.SmsPreference1 = 1;
                            createOrderRequest.Order.SmsPreference2 = 0;
                            createOrderRequest.Order.SmsPreference3 = 0;
                            createOrderRequest.Order.PaymentType = (int)PaymentType.KrediKarti;
                            createOrderRequest.Order.DeliveryType = (int)DeliveryType.Adrese_Teslim;
                            createOrderRequest.Order.Description = "AÇIKLAMA";
                            // The short code is "N11" for N11 items and "TRND" for any other
                            // marketplace type that reaches this point. The sale code is the cargo
                            // tracking number.
                            if (item.MarketPlaceType == (int)MarketPlaceTypes.N11)
                                createOrderRequest.Order.MarketPlaceShortCode = "N11";
                            else
                                createOrderRequest.Order.MarketPlaceShortCode = "TRND";
                            createOrderRequest.Order.MarketPlaceSaleCode =  item.CargoTrackingNumber;
                            createOrderRequest.Order.PudoId = string.Empty;

                            createOrderRequest.OrderPieceLists = new List<OrderPieceListDto>();
                            createOrderRequest.OrderPieceLists.Add(new OrderPieceListDto
                            {
                                Barcode = item.SKU,
                                Desi = siparisDesi,
                                Kg = 1,
                                Content = item.ProductName
                            });
                            // City and district are sent as names with both codes left at 0. The
                            // district name is taken from DeliveryAddressCounty.
                            createOrderRequest.Recipient = new Recipient();
                            createOrderRequest.Recipient.CustomerId = string.Empty;
                            createOrderRequest.Recipient.RefCustomerId = string.Empty;
                            createOrderRequest.Recipient.CityName = item.DeliveryAddressCity;
                            createOrderRequest.Recipient.DistrictName = item.DeliveryAddressCounty;
                            createOrderRequest.Recipient.CityCode = 0;
                            createOrderRequest.Recipient.DistrictCode = 0;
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
                            // An empty delivery phone is replaced with the fixed number
                            // "900000000000", so the recipient always has a mobile number.
                            if (Tools.getstring(item.DeliveryAddressPhoneNumber) == "")
                            {
                                createOrderRequest.Recipient.MobilePhoneNumber = "900000000000";
                            }

                            var createOrderResult = serviceMng.CreateOrder(createOrderRequest);

                            createOrderRequest = null;
                            createOrderResult = null;
                        }
                        else if (cargoResult.Message.Contains("DAHA ÖNCE KESİLMİŞ"))
                        {
                            // The write runs inside a TransactionScope, and Complete is reached
                            // only after AddMarketPlaceOrder succeeds. On failure the scope is
                            // disposed without Complete, so any work enlisted in it rolls back
                            // before the handler returns.
                            using (TransactionScope trans = new TransactionScope())
                            {
                                var marketPlaceParameter = new MarketPlaceOrdersCargoResultsUpsertDto();
                                marketPlaceParameter.MarketPlaceOrder = new MarketPlaceOrderListDto();
                                marketPlaceParameter.MarketPlaceOrder.OrderNumber = item.OrderNumber;
                                marketPlaceParameter.MarketPlaceOrder.PackageNumber = item.PackageNumber;
                                marketPlaceParameter.MarketPlaceOrder.CargoTrackingNumber = item.CargoTrackingNumber;
                                marketPlaceParameter.CargoBarkod = new CreateBarcodeResponse();
                                marketPlaceParameter.CargoBarkod.Barcodes = new List<BarcodeDto>();
                                marketPlaceParameter.CargoBarkod.Barcodes.Add(new BarcodeDto
                                {
                                    PieceNumber = 0,
                                    Value = ""
                                });
                                marketPlaceParameter.CargoBarkod.InvoiceId = "";
                                marketPlaceParameter.CargoBarkod.ShipmentId = "";
                                marketPlaceParameter.CargoBarkod.ReferenceId = item.CargoTrackingNumber;
                                marketPlaceParameter.Message = "DAHA ÖNCE KESİLMİŞ";
                                marketPlaceParameter.MarketPlaceSettingId = item.MarketPlaceSettingId;
                                marketPlaceParameter.CargoCompanySettingId = Tools.Tamsayi(cargoCompanySetting.Id);
                                marketPlaceParameter.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;
                                
                                var marketResult = _mdl.AddMarketPlaceOrder(marketPlaceParameter);
                                if (!marketResult.Success)
                                {
                                    Loading.Close();
                                    Enabled = false;
                                    _tl.MesajGoster(Text, marketResult.Message.ToString(), MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);
                                    Enabled = true;
                                    return;
                                }

                                trans.Complete();
                                marketPlaceParameter = null;
                                marketResult = null;
                            }
                        }
                        else if (cargoResult.Message.Contains("UYGUN STATUDE DEGIL"))
                        {
                            using (TransactionScope trans = new TransactionScope())
                            {
                                var marketPlaceParameter = new MarketPlaceOrdersCargoResultsUpsertDto();
                                marketPlaceParameter.MarketPlaceOrder = new MarketPlaceOrderListDto();
                                marketPlaceParameter.MarketPlaceOrder.OrderNumber = item.OrderNumber;
                                marketPlaceParameter.MarketPlaceOrder.PackageNumber = item.PackageNumber;
                                marketPlaceParameter.MarketPlaceOrder.CargoTrackingNumber = item.CargoTrackingNumber;
                                marketPlaceParameter.CargoBarkod = new CreateBarcodeResponse();
                                marketPlaceParameter.CargoBarkod.Barcodes = new List<BarcodeDto>();
                                marketPlaceParameter.CargoBarkod.Barcodes.Add(new BarcodeDto
                                {
                                    PieceNumber = 0,
                                    Value = ""
                                });
                                marketPlaceParameter.CargoBarkod.InvoiceId = "";
                                marketPlaceParameter.CargoBarkod.ShipmentId = "";
                                marketPlaceParameter.CargoBarkod.ReferenceId = item.CargoTrackingNumber;

                                marketPlaceParameter.Message = "UYGUN STATUDE DEGIL";
                                marketPlaceParameter.MarketPlaceSettingId = item.MarketPlaceSettingId;
                                marketPlaceParameter.CargoCompanySettingId = Tools.Tamsayi(cargoCompanySetting.Id);
                                marketPlaceParameter.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;
                                var marketResult = _mdl.AddMarketPlaceOrder(marketPlaceParameter);
                                if (!marketResult.Success)
                                {
                                    Loading.Close();
                                    Enabled = false;
                                    _tl.MesajGoster(Text, marketResult.Message.ToString(), MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);
                                    Enabled = true;
                                    return;
                                }

                                trans.Complete();
                                marketPlaceParameter = null;
                                marketResult = null;
                            }
                        }

                        // Every failure case ends here, including those that created an order or
                        // stored a placeholder. The carrier message becomes the item's Sonuc,
                        // Basarili becomes false, and continue skips the status step for this
                        // item.
                        item.Sonuc = cargoResult.Message;
                        item.Basarili = false;
                        continue;
                    }

                    // Only the first barcode is handled, because the break at the end of the loop
                    // body exits after one pass. An empty Barcodes list prints and records
                    // nothing, and the item goes straight on to the status step.
                    var createBarcodeResponse = cargoResult.Data;
                    foreach (var cargoResultItemBarcode in createBarcodeResponse.Barcodes)
                    {
                        var cargoBarkod = cargoResultItemBarcode.Value;

                        // An item with no package code and a package quantity of 0 is a single
                        // product, and its label shows the SKU and item quantity. Otherwise the
                        // label shows the package code and package quantity, with DOKME rewritten
                        // as "(DOKME) " plus the SKU, for example "(DOKME) AB-1".
                        if (Tools.getstring(item.Paket) == string.Empty && Tools.Tamsayi(item.PaketQuantity) == 0)
                        {
                            // SetEtiketTekli takes the carrier's label text and the item fields
                            // and returns the text that is actually printed. That returned text is
                            // also what Yazdirilan stores below.
                            cargoBarkod = SetEtiketTekli(cargoBarkod, Tools.getstring(item.MerchantSku),
                              Tools.getstring(item.StokKisaIsmi), Tools.Tamsayi(item.Quantity),
                                item.CargoTrackingNumber,
                                Tools.getstring(item.Pazaryeri), string.Empty, item.Mensei, item.MicroExport,
                                item.Magaza);
                        }
                        else
                        {
                            string paket = "";
                            if (Tools.getstring(item.Paket) == "DOKME")
                            {
                                paket = "(DOKME) " + Tools.getstring(item.MerchantSku);
                            }
                            else
                            {
                                paket = Tools.getstring(item.Paket);
                            }

                            cargoBarkod = SetEtiketTekli(cargoBarkod, paket, Tools.getstring(item.StokKisaIsmi),
                                Tools.Tamsayi(
                                    item.PaketQuantity), item.CargoTrackingNumber, Tools.getstring(item.Pazaryeri),
                                string.Empty, item.Mensei, item.MicroExport, item.Magaza);
                        }

                        // The label is printed to the printer named in btnYazici.Text before the
                        // cargo result is written. If AddMarketPlaceOrder then fails, the label
                        // exists on paper with no stored record. Basarili is set to true right
                        // after this call without reading its return value.
                        ZebraPrinterUtil.PrintWithDRV(cargoBarkod, Tools.getstring(btnYazici.Text), true);

                        item.Basarili = true;
                        // The record carries the full carrier response, the printed text, both
                        // setting ids, the desi and the marketplace type. It commits only when
                        // Complete is reached.
                        using (TransactionScope trans = new TransactionScope())
                        {
                            var marketPlaceParameter = new MarketPlaceOrdersCargoResultsUpsertDto();
                            marketPlaceParameter.MarketPlaceOrder = new MarketPlaceOrderListDto();
                            marketPlaceParameter.MarketPlaceOrder.OrderNumber = item.OrderNumber;
                            marketPlaceParameter.MarketPlaceOrder.PackageNumber = item.PackageNumber;
                            marketPlaceParameter.MarketPlaceOrder.CargoTrackingNumber = item.CargoTrackingNumber;
                            marketPlaceParameter.CargoBarkod = cargoResult.Data;
                            marketPlaceParameter.Yazdirilan = cargoBarkod;
                            marketPlaceParameter.MarketPlaceSettingId = item.MarketPlaceSettingId;
                            marketPlaceParameter.CargoCompanySettingId = Tools.Tamsayi(cargoCompanySetting.Id);
                            marketPlaceParameter.Desi = siparisDesi;                       
                            marketPlaceParameter.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;
                            var marketResult = _mdl.AddMarketPlaceOrder(marketPlaceParameter);
                            if (!marketResult.Success)
                            {
                                Loading.Close();
                                Enabled = false;
                                _tl.MesajGoster(Text, marketResult.Message.ToString(), MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                                Enabled = true;
                                return;
                            }

                            trans.Complete();
                            marketPlaceParameter = null;
                            marketResult = null;
                        }

                        // Package contents are stored after the transaction has committed and
                        // outside it. A failure here therefore ends the run with the cargo result
                        // already stored and the label printed. Single products pass false with
                        // the SKU and quantity; packages pass true with the package code and
                        // package quantity.
                        if (Tools.getstring(item.Paket) == string.Empty && Tools.Tamsayi(item.PaketQuantity) == 0)
                        {
                            var paketSonuc = _mdl.PaketIcerikOlustur(false, item.MerchantSku,
                                item.Quantity, item.Barcode, item.CargoTrackingNumber, item.OrderNumber,
                                item.PackageNumber,
                                report);
                            if (!paketSonuc.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;
                                _tl.MesajGoster(Text, paketSonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                Enabled = true;
                                return;
                            }

                            paketSonuc = null;
                        }
                        else
                        {
                            var paketSonuc = _mdl.PaketIcerikOlustur(true, item.Paket,
                                item.PaketQuantity, item.Barcode, item.CargoTrackingNumber, item.OrderNumber,
                                item.PackageNumber,
                                report);
                            if (!paketSonuc.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;
                                _tl.MesajGoster(Text, paketSonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                Enabled = true;
                                return;
                            }

                            paketSonuc = null;
                        }

                        break;
                    }

                    createBarcodeRequest = null;
                    cargoResult = null;
                    createBarcodeResponse = null;
                }
                else if (item.CargoTrackingNumber.StartsWith("734") && item.MarketPlaceType == (int)MarketPlaceTypes.Trendyol)
                {
                    // The same live-order gates as in the MNG branch apply here, each writing its
                    // reason into Sonuc before skipping the item.
                    if (item.MarketPlaceType == (int)MarketPlaceTypes.Trendyol)
                    {
                        #region MarketPlaces MI ?

                        var marketPlaceManagementService = new MarketPlaceManagementManager(
                            new HepsiBuradaService(),
                            new TrendyolService(),
                            new N11Service(),
                            new PazaramaService(),
                            new IdeaSoftService(),
                            new CicekSepetiService(),
                            new ShopifyService(),
                            new IkasService(),
                            new IdefixService(),
                            new KoctasService(),
                            new PttAvmService()
                        );

                        var paramMarketPlace = new GetByOrderNumberParameter();
                        paramMarketPlace.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;
                        paramMarketPlace.OrderParameter = new OrderParameter()
                        {
                            OrderNumber = item.OrderNumber,
                            PaketNumber = item.PackageNumber,
                            OrderId = item.OrderId
                        };
                        paramMarketPlace.User = new UserDto()
                        {
                            MerchantId = item.MerchantId,
                            ApiKey = item.ApiKey,
                            ApiSecret = item.ApiSecret
                        };
                        var marketPlaceOrderLiistResult = marketPlaceManagementService.GetByOrderNumber(paramMarketPlace);
                        if (!marketPlaceOrderLiistResult.Success)
                        {
                            item.Sonuc = "Siparis  Bilgileri Cekilemedi" + marketPlaceOrderLiistResult.Message;

                            continue;
                        }

                        var marketPlaceOrderLiist = marketPlaceOrderLiistResult.Data;

                        if (Tools.getstring(marketPlaceOrderLiist.InvoiceLink) == string.Empty && item.MicroExport == true)
                        {
                            item.Sonuc = "Yurt Dışı Siparis Faturası Henüz Kesilmemiştir. Daha Sonra Tekrar Deneyiniz.";
                            continue;
                        }

                        // A changed tracking number is written back and the item skipped, exactly
                        // as in the MNG branch.
                        if (marketPlaceOrderLiist.CargoTrackingNumber != item.CargoTrackingNumber)
                        {
                            item.Sonuc = "Siparis Cargo Kodu Değiştirilmiştir. Güncelleme Beklemektedir. Daha Sonra Tekrar Deneyiniz..";
                            var marketPlaceOrderUpsert = new MarketPlaceOrderUpsertDto();
                            marketPlaceOrderUpsert.MarketPlaceOrder = marketPlaceOrderLiist;
                            marketPlaceOrderUpsert.MarketPlaceSettingId = item.MarketPlaceSettingId;
                            marketPlaceOrderUpsert.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;
                            var MarketPlaceOrderResult = _mdl314.UpdateMarketPlaceOrderCargoTrackingNumber(marketPlaceOrderUpsert);

                            continue;
                        }


                        if (Tools.getstring(item.MerchantSku) != Tools.getstring(
                            marketPlaceOrderLiist.OrderLines.Select(x => x.MerchantSku).FirstOrDefault()))
                        {
                            item.Sonuc = "Bir Sorun Var Lütfen Yazılıma Bildiriniz.. Daha Sonra Tekrar Deneyiniz.";

                            continue;
                        }

                        marketPlaceManagementService = null;
                        paramMarketPlace = null;
                        marketPlaceOrderLiistResult = null;
                        marketPlaceOrderLiist = null;



                        #endregion
                    }

                    siparisDesi = Tools.Tamsayi(item.SiparisDesi);

                    // The desi is derived exactly as in the MNG branch, and a failed DesiKontrol
                    // ends the run.
                    if (Tools.getbool(item.Paket))
                    {
                        var kontrolDesi = _mdl.DesiKontrol(item.OrderNumber, item.PackageNumber,
                            item.CargoTrackingNumber, item.Paket, item.PaketQuantity, item.Barcode);
                        if (!kontrolDesi.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, kontrolDesi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            return;
                        }

                        siparisDesi = Tools.Tamsayi(kontrolDesi.Sonuc);
                        kontrolDesi = null;
                    }
                    else
                    {
                        var kontrolDesi = _mdl.DesiKontrol(item.OrderNumber, item.PackageNumber,
                            item.CargoTrackingNumber, item.MerchantSku, item.Quantity, item.Barcode);
                        if (!kontrolDesi.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, kontrolDesi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            return;
                        }

                        siparisDesi = Tools.Tamsayi(kontrolDesi.Sonuc);
                        kontrolDesi = null;
                    }

                    // Unlike the MNG request, this one also carries CargoUser credentials from the
                    // setting and a recipient block, along with the shared tokenResponse.
                    var createBarcodeRequest = new CreateBarcodeRequest();

                    createBarcodeRequest.Token = tokenResponse;
                    createBarcodeRequest.CargoUser = new CargoUserDto();
                    createBarcodeRequest.CargoUser.CustomerCode = cargoCompanySetting.CargoCustomerCode;
                    createBarcodeRequest.CargoUser.UserPassword = cargoCompanySetting.CargoUserPassword;
                    createBarcodeRequest.Recipient = new Recipient();
                    // The address is XML-escaped before sending. For example, "A & B <2>" becomes
                    // "A &amp; B &lt;2&gt;". Only this path escapes the address.
                    string ReceiverAddress = SecurityElement.Escape(item.DeliveryAddress);
                    createBarcodeRequest.Recipient.Address = ReceiverAddress;
                    // The delivery address name is preferred. When Tools.isNullorEmpty reports it
                    // empty, the customer name is used instead.
                    createBarcodeRequest.Recipient.FullName = item.DeliveryAddressName;
                    if (Tools.isNullorEmpty(createBarcodeRequest.Recipient.FullName))
                    {
                        createBarcodeRequest.Recipient.FullName = item.CustomerName;
                    }

                    createBarcodeRequest.Recipient.CityName = item.DeliveryAddressCity;
                    createBarcodeRequest.Recipient.DistrictName = item.DeliveryAddressDistrict;
                    // MarketPlaceType 1, 3 and 2 map to the short codes "12", "13" and "14". Any
                    // other type leaves the short code unset.
                    if (item.MarketPlaceType == 1)
                    {
                        createBarcodeRequest.Order.MarketPlaceShortCode = "12";
                    }
                    else
                    if (item.MarketPlaceType == 3)
                    {
                        createBarcodeRequest.Order.MarketPlaceShortCode = "13";
                    }
                    else
                    if (item.MarketPlaceType == 2)
                    {
                        createBarcodeRequest.Order.MarketPlaceShortCode = "14";
                    }
                    createBarcodeRequest.ReferenceId = item.CargoTrackingNumber;
                    createBarcodeRequest.AdditionalContent1 = item.CargoTrackingNumber;
                    // The sender block is fixed literal text in this handler and is not read from
                    // the cargo company setting.
                    createBarcodeRequest.Supplier = new ShipperDto();
                    createBarcodeRequest.Supplier.fullName = "ELVEVIO ELEKTRONİK HİZMETLER TİCARET LTD. ŞTİ.";
                    createBarcodeRequest.Supplier.address = "ÖRNEK MAH. DEMO CAD. NO:1 BEYLİKDÜZÜ";
                    createBarcodeRequest.Supplier.cityName = "İSTANBUL";
                    createBarcodeRequest.Supplier.districtName = "BEYLİKDÜZÜ";
                    // PttBarkodVer supplies the base number for AdditionalContent2 from the order,
                    // package, tracking number and setting. A failure ends the run before any
                    // carrier call.
                    var pttBarkodVer = _mdl.PttBarkodVer(item.OrderNumber, item.PackageNumber,
                    item.CargoTrackingNumber, item.MarketPlaceSettingId);
                    if (!pttBarkodVer.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;
                        _tl.MesajGoster(Text, pttBarkodVer.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Enabled = true;
                        return;
                    }
                    string pttBarkod = pttBarkodVer.Sonuc.ToString();
                    // AdditionalContent2 is the base number followed by the digit from
                    // CalculateCheckDigit, so a base of 1234 with check digit 7 is sent as 12347.
                    string barkodEK2 = CalculateCheckDigit(pttBarkod).ToString();
                    createBarcodeRequest.AdditionalContent2 = pttBarkod + barkodEK2;

                    createBarcodeRequest.BillOfLandingId = "TEKLİ-" + Tools.getstring(item.Firma.Substring(0, 1));

                    createBarcodeRequest.OrderPieceLists = new List<OrderPieceListDto>();
                    createBarcodeRequest.OrderPieceLists.Add(new OrderPieceListDto
                    {
                        Barcode = item.SKU,
                        Desi = siparisDesi,
                        Kg = 1,
                        Content = item.ProductName
                    });
                    // A PTT failure marks the item with the carrier message and moves to the next
                    // item before anything is printed, stored or sent as a status update.
                    var cargoResult = servicePTT.CreateBarcode(createBarcodeRequest);
                    if (!cargoResult.Success)
                    {
                        item.Sonuc = cargoResult.Message;
                        item.Basarili = false;
                        continue;
                    }


                    // The response's InvoiceId is stored as the order's CargoTrackingLink and its
                    // ShipmentId as its CargoSenderNumber. This update runs before printing, and
                    // its result is not checked.
                    var sonuc = cargoResult.Data;
                    var marketPlaceOrderUpsertDto = new MarketPlaceOrderUpsertDto();
                    marketPlaceOrderUpsertDto.MarketPlaceOrder = new MarketPlaceOrder();
                    marketPlaceOrderUpsertDto.MarketPlaceOrder.OrderNumber = item.OrderNumber;
                    marketPlaceOrderUpsertDto.MarketPlaceOrder.PackageNumber = item.PackageNumber;
                    marketPlaceOrderUpsertDto.MarketPlaceOrder.CargoTrackingLink = sonuc.InvoiceId;
                    marketPlaceOrderUpsertDto.MarketPlaceOrder.CargoSenderNumber = sonuc.ShipmentId;
                    marketPlaceOrderUpsertDto.MarketPlaceSettingId = item.MarketPlaceSettingId;
                    marketPlaceOrderUpsertDto.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;
                    var marketPlaceOrderUpsertResult = _mdl314.UpdateMarketPlaceOrderCargoSenderNumberLink(marketPlaceOrderUpsertDto);

                    /* Yazdir */
                    var yazdirSonuc = _mdl.Yazdir(item.OrderNumber, item.PackageNumber,
                        item.MarketPlaceSettingId);
                    if (!yazdirSonuc.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;
                        _tl.MesajGoster(Text, yazdirSonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Enabled = true;
                        return;
                    }

                    Loading.Close();
                    DataSet dsReport = JsonConvert.DeserializeObject<DataSet>(yazdirSonuc.Sonuc);
                    BririLix.Sistem.PrintOptions.PrintFunctions pf =
                        new Sistem.PrintOptions.PrintFunctions();
                    // The print profile sends the form straight to the printer held in
                    // btnYazici.EditValue, while the raw label paths use btnYazici.Text. menuno is
                    // taken from the form's Tag.
                    PrintProfile vt = new PrintProfile
                    {
                        exp = enumarations.exportoptions.Pdf,
                        filename = string.Empty,
                        formsecme = enumarations.PrintFormSec.Form,
                        menuno = Tools.Tamsayi(Tag),
                        printname = "",
                        PrinterName = Tools.getstring(btnYazici.EditValue),
                        RepxFormName = "KARGO_TRN_PTT",
                        printtype = enumarations.PrintType.Yazici,
                        printerSecimi = enumarations.PrinterSecimi.Devexpress
                    };

                    // The FormYazdir result is not read, so Basarili becomes true on the next line
                    // whatever the print outcome.
                    var print = pf.FormYazdir(Utilities.Oturum.o, vt, dsReport, this, 1);
                    /* Yazdir */

                    item.Basarili = true;
                    using (TransactionScope trans = new TransactionScope())
                    {
                        var marketPlaceParameter = new MarketPlaceOrdersCargoResultsUpsertDto();
                        marketPlaceParameter.MarketPlaceOrder = new MarketPlaceOrderListDto();
                        marketPlaceParameter.MarketPlaceOrder.OrderNumber = item.OrderNumber;
                        marketPlaceParameter.MarketPlaceOrder.PackageNumber = item.PackageNumber;
                        marketPlaceParameter.MarketPlaceOrder.CargoTrackingNumber = item.CargoTrackingNumber;
                        marketPlaceParameter.CargoBarkod = cargoResult.Data;
                        // Yazdirilan is empty here because no label text was produced, while the
                        // carrier response is still stored in full.
                        marketPlaceParameter.Yazdirilan = "";
                        marketPlaceParameter.MarketPlaceSettingId = item.MarketPlaceSettingId;
                        marketPlaceParameter.CargoCompanySettingId = Tools.Tamsayi(cargoCompanySetting.Id);
                        marketPlaceParameter.Desi = siparisDesi;
                        marketPlaceParameter.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;
                        var marketResult = _mdl.AddMarketPlaceOrder(marketPlaceParameter);
                        if (!marketResult.Success)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, marketResult.Message.ToString(), MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                            Enabled = true;
                            return;
                        }

                        trans.Complete();
                        marketPlaceParameter = null;
                        marketResult = null;
                    }

                    // Package contents are stored after the commit, as in the MNG branch, with the
                    // same single-product and package split.
                    if (Tools.getstring(item.Paket) == string.Empty && Tools.Tamsayi(item.PaketQuantity) == 0)
                    {
                        var paketSonuc = _mdl.PaketIcerikOlustur(false, item.MerchantSku,
                            item.Quantity, item.Barcode, item.CargoTrackingNumber, item.OrderNumber,
                            item.PackageNumber,
                            report);
                        if (!paketSonuc.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, paketSonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            return;
                        }

                        paketSonuc = null;
                    }
                    else
                    {
                        var paketSonuc = _mdl.PaketIcerikOlustur(true, item.Paket,
                            item.PaketQuantity, item.Barcode, item.CargoTrackingNumber, item.OrderNumber,
                            item.PackageNumber,
                            report);
                        if (!paketSonuc.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, paketSonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            return;
                        }

                        paketSonuc = null;
                    }
                }
                else
                if (item.CargoTrackingNumber.StartsWith("727"))
                {
                    // The Trendyol gates match those of the MNG branch, including the write-back
                    // of a changed tracking number.
                    if (item.MarketPlaceType == (int)MarketPlaceTypes.Trendyol)
                    {
                        #region MarketPlaces MI ?

                        var marketPlaceManagementService = new MarketPlaceManagementService(
                            new HepsiBuradaService(),
                            new TrendyolService(),
                            new N11Service(),
                            new PazaramaService(),
                            new IdeaSoftService(),
                            new CicekSepetiService(),
                            new ShopifyService(),
                            new IkasService(),
                            new IdefixService(),
                            new KoctasService(),
                            new PttAvmService()
                        );

                        var paramMarketPlace = new GetByOrderNumberParameter();
                        paramMarketPlace.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;
                        paramMarketPlace.OrderParameter = new OrderParameter()
                        {
                            OrderNumber = item.OrderNumber,
                            PaketNumber = item.PackageNumber,
                            OrderId = item.OrderId
                        };
                        paramMarketPlace.User = new UserDto()
                        {
                            MerchantId = item.MerchantId,
                            ApiKey = item.ApiKey,
                            ApiSecret = item.ApiSecret
                        };
                        var marketPlaceOrderLiistResult = marketPlaceManagementService.GetByOrderNumber(paramMarketPlace);
                        if (!marketPlaceOrderLiistResult.Success)
                        {
                            item.Sonuc = "Siparis  Bilgileri Cekilemedi" + marketPlaceOrderLiistResult.Message;

                            continue;
                        }

                        var marketPlaceOrderLiist = marketPlaceOrderLiistResult.Data;

                        if (Tools.getstring(marketPlaceOrderLiist.InvoiceLink) == string.Empty && item.MicroExport == true)
                        {
                            item.Sonuc = "Yurt Dışı Siparis Faturası Henüz Kesilmemiştir. Daha Sonra Tekrar Deneyiniz.";
                            continue;
                        }

                        if (marketPlaceOrderLiist.CargoTrackingNumber != item.CargoTrackingNumber)
                        {
                            item.Sonuc = "Siparis Cargo Kodu Değiştirilmiştir. Güncelleme Beklemektedir. Daha Sonra Tekrar Deneyiniz..";
                            var marketPlaceOrderUpsert = new MarketPlaceOrderUpsertDto();
                            marketPlaceOrderUpsert.MarketPlaceOrder = marketPlaceOrderLiist;
                            marketPlaceOrderUpsert.MarketPlaceSettingId = item.MarketPlaceSettingId;
                            marketPlaceOrderUpsert.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;
                            var MarketPlaceOrderResult = _mdl314.UpdateMarketPlaceOrderCargoTrackingNumber(marketPlaceOrderUpsert);

                            continue;
                        }


                        if (Tools.getstring(item.MerchantSku) != Tools.getstring(
                            marketPlaceOrderLiist.OrderLines.Select(x => x.MerchantSku).FirstOrDefault()))
                        {
                            item.Sonuc = "Bir Sorun Var Lütfen Yazılıma Bildiriniz.. Daha Sonra Tekrar Deneyiniz.";

                            continue;
                        }

                        marketPlaceManagementService = null;
                        paramMarketPlace = null;
                        marketPlaceOrderLiistResult = null;
                        marketPlaceOrderLiist = null;



                        #endregion
                    }

                    siparisDesi = Tools.Tamsayi(item.SiparisDesi);

                    // The desi is derived exactly as in the other carrier branches.
                    if (Tools.getbool(item.Paket))
                    {
                        var kontrolDesi = _mdl.DesiKontrol(item.OrderNumber, item.PackageNumber,
                            item.CargoTrackingNumber, item.Paket, item.PaketQuantity, item.Barcode);
                        if (!kontrolDesi.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, kontrolDesi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            return;
                        }

                        siparisDesi = Tools.Tamsayi(kontrolDesi.Sonuc);
                        kontrolDesi = null;
                    }
                    else
                    {
                        var kontrolDesi = _mdl.DesiKontrol(item.OrderNumber, item.PackageNumber,
                            item.CargoTrackingNumber, item.MerchantSku, item.Quantity, item.Barcode);
                        if (!kontrolDesi.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, kontrolDesi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            return;
                        }

                        siparisDesi = Tools.Tamsayi(kontrolDesi.Sonuc);
                        kontrolDesi = null;
                    }

                    var createBarcodeRequest = new CreateBarcodeRequest();


                    // The Surat token fields are filled from the setting's customer code and
                    // password, not from tokenResponse.
                    createBarcodeRequest.Token.ClientId = cargoCompanySetting.CargoCustomerCode;
                    createBarcodeRequest.Token.ClientSecret = cargoCompanySetting.CargoUserPassword;
                    createBarcodeRequest.ReferenceId = item.CargoTrackingNumber;

                    // This CreateOrderRequest is only a container. Its Order, Recipient and piece
                    // list are attached to the barcode request by reference, and no separate order
                    // call is made in this branch.
                    var createOrderRequest = new CreateOrderRequest();

                    createOrderRequest.Order = new OrderDto();
                    createOrderRequest.Order.ReferenceId = item.CargoTrackingNumber;
                    createOrderRequest.Order.Barcode = item.CargoTrackingNumber;
                    createOrderRequest.Order.BillOfLandingId =
                        "TEKLİ-" + Tools.getstring(item.Firma.Substring(0, 1));

                    createOrderRequest.Order.IsCOD = 0;
                    createOrderRequest.Order.CodAmount = 0;
                    createOrderRequest.Order.ShipmentServiceType = (int)ShipmentServiceType.StandartTeslimat;

                    // Packaging is box here, whereas the MNG order uses bag.
                    createOrderRequest.Order.PackagingType = (int)PackagingType.Kutu;

                    createOrderRequest.Order.Content = Tools.Tamsayi(item.Quantity) + " - " +
                                                       Tools.getstring(item.MerchantSku);
                    createOrderRequest.Order.SmsPreference1 = 1;
                    createOrderRequest.Order.SmsPreference2 = 0;
                    createOrderRequest.Order.SmsPreference3 = 0;
                    createOrderRequest.Order.PaymentType = (int)PaymentType.KrediKarti;
                    createOrderRequest.Order.DeliveryType = (int)DeliveryType.Adrese_Teslim;
                    createOrderRequest.Order.Description = "AÇIKLAMA";
                    // The short code is the marketplace name for N11, Trendyol and Hepsiburada.
                    // Any other type leaves it unset.
                    if (item.MarketPlaceType == (int)MarketPlaceTypes.N11)
                        createOrderRequest.Order.MarketPlaceShortCode = "N11";
                    else
                    if (item.MarketPlaceType == (int)MarketPlaceTypes.Trendyol)
                        createOrderRequest.Order.MarketPlaceShortCode = "Trendyol";
                    else 
                    if (item.MarketPlaceType == (int)MarketPlaceTypes.Hepsiburada)
                        createOrderRequest.Order.MarketPlaceShortCode = "Hepsiburada";
                    createOrderRequest.Order.MarketPlaceSaleCode = item.CargoTrackingNumber;
                    createOrderRequest.Order.PudoId = string.Empty;

                    createOrderRequest.OrderPieceLists = new List<OrderPieceListDto>();
                    createOrderRequest.OrderPieceLists.Add(new OrderPieceListDto
                    {
                        Barcode = item.SKU,
                        Desi = siparisDesi,
                        Kg = 1,
                        Content = item.ProductName
                    });
                    createOrderRequest.Recipient = new Recipient();
                    createOrderRequest.Recipient.CustomerId = string.Empty;
                    createOrderRequest.Recipient.RefCustomerId = string.Empty;
                    createOrderRequest.Recipient.CityName = item.DeliveryAddressCity;
                    createOrderRequest.Recipient.DistrictName = item.DeliveryAddressCounty;
                    createOrderRequest.Recipient.CityCode = 0;
                    createOrderRequest.Recipient.DistrictCode = 0;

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
                    if (Tools.getstring(item.DeliveryAddressPhoneNumber) == "")
                    {
                        createOrderRequest.Recipient.MobilePhoneNumber = "900000000000";
                    }

                    // The three parts are shared references, so any change to createOrderRequest
                    // after this point also changes what CreateBarcode sends.
                    createBarcodeRequest.Recipient = createOrderRequest.Recipient;
                    createBarcodeRequest.Order = createOrderRequest.Order;
                    createBarcodeRequest.OrderPieceLists = createOrderRequest.OrderPieceLists;

                    // A Surat failure marks the item with the carrier message and skips it before
                    // any printing or status step.
                    var cargoResult = serviceSurat.CreateBarcode(createBarcodeRequest);
                    if (!cargoResult.Success)
                    {
                        item.Sonuc = cargoResult.Message;
                        item.Basarili = false;
                        continue;
                    }

                    var createBarcodeResponse = cargoResult.Data;

                    // Each barcode gets at most one pass. A successful print, record and content
                    // store ends the loop with break, while a failed print moves to the next
                    // barcode of the same response with continue. When no barcodes remain, the
                    // loop ends and the item still goes on to the status step.
                    foreach (var cargoResultItemBarcode in createBarcodeResponse.Barcodes)
                    {
                        var cargoBarkod = cargoResultItemBarcode.Value;

                        if (Tools.getstring(item.Paket) == string.Empty && Tools.Tamsayi(item.PaketQuantity) == 0)
                        {
                            cargoBarkod = SetEtiketTekli(cargoBarkod, Tools.getstring(item.MerchantSku),
                                Tools.getstring(item.StokKisaIsmi), Tools.Tamsayi(item.Quantity),
                                item.CargoTrackingNumber,
                                Tools.getstring(item.Pazaryeri), string.Empty, item.Mensei, item.MicroExport,
                                item.Magaza);
                        }
                        else
                        {
                            string paket = "";
                            if (Tools.getstring(item.Paket) == "DOKME")
                            {
                                paket = "(DOKME) " + Tools.getstring(item.MerchantSku);
                            }
                            else
                            {
                                paket = Tools.getstring(item.Paket);
                            }

                            cargoBarkod = SetEtiketTekli(cargoBarkod, paket, Tools.getstring(item.StokKisaIsmi),
                                Tools.Tamsayi(
                                    item.PaketQuantity), item.CargoTrackingNumber, Tools.getstring(item.Pazaryeri),
                                string.Empty, item.Mensei, item.MicroExport, item.Magaza);
                        }


                        // A print can fail in two ways. If PrintWithDRV returns false, a fixed
                        // failure text is stored. If it throws, the full exception text is stored
                        // in Sonuc. Either way nothing is recorded for that barcode.
                        try
                        {
                            bool zebraSuccess = ZebraPrinterUtil.PrintWithDRV(cargoBarkod, Tools.getstring(btnYazici.Text), true);

                            if (zebraSuccess)
                            {
                                item.Basarili = true;
                            }
                            else
                            {
                                item.Sonuc = "❌ Yazdırma Başarısız — Yazıcıya Gönderilemedi.";
                                item.Basarili = false;
                                continue;
                            }
                        }
                        catch (Exception exs)
                        {
                            item.Sonuc = exs.ToString();
                            item.Basarili = false;
                            continue;
                        }



                        // The record and the package-content step below work as in the MNG branch.
                        // The printed text is stored as Yazdirilan, and a failed write rolls back
                        // and ends the run.
                        using (TransactionScope trans = new TransactionScope())
                        {
                            var marketPlaceParameter = new MarketPlaceOrdersCargoResultsUpsertDto();
                            marketPlaceParameter.MarketPlaceOrder = new MarketPlaceOrderListDto();
                            marketPlaceParameter.MarketPlaceOrder.OrderNumber = item.OrderNumber;
                            marketPlaceParameter.MarketPlaceOrder.PackageNumber = item.PackageNumber;
                            marketPlaceParameter.MarketPlaceOrder.CargoTrackingNumber = item.CargoTrackingNumber;
                            marketPlaceParameter.CargoBarkod = cargoResult.Data;
                            marketPlaceParameter.Yazdirilan = cargoBarkod;
                            marketPlaceParameter.MarketPlaceSettingId = item.MarketPlaceSettingId;
                            marketPlaceParameter.CargoCompanySettingId = Tools.Tamsayi(cargoCompanySetting.Id);
                            marketPlaceParameter.CargoCompanySettingId = Tools.Tamsayi(cargoCompanySetting.Id);
                            marketPlaceParameter.Desi = siparisDesi;
                            marketPlaceParameter.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;
                            var marketResult = _mdl.AddMarketPlaceOrder(marketPlaceParameter);
                            if (!marketResult.Success)
                            {
                                Loading.Close();
                                Enabled = false;
                                _tl.MesajGoster(Text, marketResult.Message.ToString(), MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                                Enabled = true;
                                return;
                            }

                            trans.Complete();
                            marketPlaceParameter = null;
                            marketResult = null;
                        }


                        if (Tools.getstring(item.Paket) == string.Empty && Tools.Tamsayi(item.PaketQuantity) == 0)
                        {
                            var paketSonuc = _mdl.PaketIcerikOlustur(false, item.MerchantSku,
                                item.Quantity, item.Barcode, item.CargoTrackingNumber, item.OrderNumber,
                                item.PackageNumber,
                                report);
                            if (!paketSonuc.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;
                                _tl.MesajGoster(Text, paketSonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                Enabled = true;
                                return;
                            }

                            paketSonuc = null;
                        }
                        else
                        {
                            var paketSonuc = _mdl.PaketIcerikOlustur(true, item.Paket,
                                item.PaketQuantity, item.Barcode, item.CargoTrackingNumber, item.OrderNumber,
                                item.PackageNumber,
                                report);
                            if (!paketSonuc.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;
                                _tl.MesajGoster(Text, paketSonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                Enabled = true;
                                return;
                            }

                            paketSonuc = null;
                        }

                        break;
                    }

                    createBarcodeRequest = null;
                    createOrderRequest = null;
                    cargoResult = null;
                    createBarcodeResponse = null;
                }
                else
                if (item.MarketPlaceType == (int)MarketPlaceTypes.Ikas)
                {
                    // Ikas orders are labelled only through a setting of cargo type CargoCompanyTypes.SURAT.
                    // Any other setting shows a message containing the MarketPlaceSettingId and
                    // ends the run.
                    if (cargoCompanySetting.CargoCompanyType == (int)CargoCompanyTypes.SURAT)
                    {
                        // The desi is derived exactly as in the other carrier branches.
                        siparisDesi = Tools.Tamsayi(item.SiparisDesi);

                        if (Tools.getbool(item.Paket))
                        {
                            var kontrolDesi = _mdl.DesiKontrol(item.OrderNumber, item.PackageNumber,
                                item.CargoTrackingNumber, item.Paket, item.PaketQuantity, item.Barcode);
                            if (!kontrolDesi.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;
                                _tl.MesajGoster(Text, kontrolDesi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                Enabled = true;
                                return;
                            }

                            siparisDesi = Tools.Tamsayi(kontrolDesi.Sonuc);
                            kontrolDesi = null;
                        }
                        else
                        {
                            var kontrolDesi = _mdl.DesiKontrol(item.OrderNumber, item.PackageNumber,
                                item.CargoTrackingNumber, item.MerchantSku, item.Quantity, item.Barcode);
                            if (!kontrolDesi.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;
                                _tl.MesajGoster(Text, kontrolDesi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                Enabled = true;
                                return;
                            }

                            siparisDesi = Tools.Tamsayi(kontrolDesi.Sonuc);
                            kontrolDesi = null;
                        }

                        // The request is built as in the Surat prefix branch, with token fields
                        // taken from the setting and order parts shared by reference.
                        var createBarcodeRequest = new CreateBarcodeRequest();

                        createBarcodeRequest.Token.ClientId = cargoCompanySetting.CargoCustomerCode;
                        createBarcodeRequest.Token.ClientSecret = cargoCompanySetting.CargoUserPassword;
                        createBarcodeRequest.ReferenceId = item.CargoTrackingNumber;

                        var createOrderRequest = new CreateOrderRequest();

                        createOrderRequest.Order = new OrderDto();
                        createOrderRequest.Order.ReferenceId = item.CargoTrackingNumber;
                        createOrderRequest.Order.Barcode = item.CargoTrackingNumber;
                        createOrderRequest.Order.BillOfLandingId =
                            "TEKLİ-" + Tools.getstring(item.Firma.Substring(0, 1));

                        createOrderRequest.Order.IsCOD = 0;
                        createOrderRequest.Order.CodAmount = 0;
                        createOrderRequest.Order.ShipmentServiceType = (int)ShipmentServiceType.StandartTeslimat;

                        createOrderRequest.Order.PackagingType = (int)PackagingType.Kutu;

                        createOrderRequest.Order.Content = Tools.Tamsayi(item.Quantity) + " - " +
                                                           Tools.getstring(item.MerchantSku);
                        createOrderRequest.Order.SmsPreference1 = 1;
                        createOrderRequest.Order.SmsPreference2 = 0;
                        createOrderRequest.Order.SmsPreference3 = 0;
                        createOrderRequest.Order.PaymentType = (int)PaymentType.KrediKarti;
                        createOrderRequest.Order.DeliveryType = (int)DeliveryType.Adrese_Teslim;
                        createOrderRequest.Order.Description = "AÇIKLAMA";
                        // Ikas items send an empty marketplace short code.
                        createOrderRequest.Order.MarketPlaceShortCode = "";
                        createOrderRequest.Order.MarketPlaceSaleCode = item.CargoTrackingNumber;
                        createOrderRequest.Order.PudoId = string.Empty;

                        createOrderRequest.OrderPieceLists = new List<OrderPieceListDto>();
                        createOrderRequest.OrderPieceLists.Add(new OrderPieceListDto
                        {
                            Barcode = item.SKU,
                            Desi = siparisDesi,
                            Kg = 1,
                            Content = item.ProductName
                        });
                        createOrderRequest.Recipient = new Recipient();
                        createOrderRequest.Recipient.CustomerId = string.Empty;
                        createOrderRequest.Recipient.RefCustomerId = string.Empty;
                        createOrderRequest.Recipient.CityName = item.DeliveryAddressCity;
                        // The district comes from DeliveryAddressDistrict here, while the Surat
                        // prefix branch uses DeliveryAddressCounty.
                        createOrderRequest.Recipient.DistrictName = item.DeliveryAddressDistrict;
                        createOrderRequest.Recipient.CityCode = 0;
                        createOrderRequest.Recipient.DistrictCode = 0;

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
                        if (Tools.getstring(item.DeliveryAddressPhoneNumber) == "")
                        {
                            createOrderRequest.Recipient.MobilePhoneNumber = "900000000000";
                        }

                        createBarcodeRequest.Recipient = createOrderRequest.Recipient;
                        createBarcodeRequest.Order = createOrderRequest.Order;
                        createBarcodeRequest.OrderPieceLists = createOrderRequest.OrderPieceLists;

                        var cargoResult = serviceSurat.CreateBarcode(createBarcodeRequest);
                        if (!cargoResult.Success)
                        {
                            item.Sonuc = cargoResult.Message;
                            item.Basarili = false;
                            continue;
                        }

                        // TrackingNumber takes the response's InvoiceId, and the Ikas status step
                        // sends it as the shipment tracking number. If this branch fails earlier,
                        // TrackingNumber stays at the empty value set at the start of the item.
                        TrackingNumber = cargoResult.Data.InvoiceId;
                        var createBarcodeResponse = cargoResult.Data;

                        foreach (var cargoResultItemBarcode in createBarcodeResponse.Barcodes)
                        {
                            var cargoBarkod = cargoResultItemBarcode.Value;

                            if (Tools.getstring(item.Paket) == string.Empty && Tools.Tamsayi(item.PaketQuantity) == 0)
                            {
                                cargoBarkod = SetEtiketTekli(cargoBarkod, Tools.getstring(item.MerchantSku),
                                    Tools.getstring(item.StokKisaIsmi), Tools.Tamsayi(item.Quantity),
                                    item.CargoTrackingNumber,
                                    Tools.getstring(item.Pazaryeri), string.Empty, item.Mensei, item.MicroExport,
                                    item.Magaza);
                            }
                            else
                            {
                                string paket = "";
                                if (Tools.getstring(item.Paket) == "DOKME")
                                {
                                    paket = "(DOKME) " + Tools.getstring(item.MerchantSku);
                                }
                                else
                                {
                                    paket = Tools.getstring(item.Paket);
                                }

                                cargoBarkod = SetEtiketTekli(cargoBarkod, paket, Tools.getstring(item.StokKisaIsmi),
                                    Tools.Tamsayi(
                                        item.PaketQuantity), item.CargoTrackingNumber, Tools.getstring(item.Pazaryeri),
                                    string.Empty, item.Mensei, item.MicroExport, item.Magaza);
                            }

                            // Print failures are handled as in the Surat prefix branch: the result
                            // is stored in Sonuc and the next barcode of the same response is
                            // tried.
                            try
                            {
                                bool zebraSuccess = ZebraPrinterUtil.PrintWithDRV(cargoBarkod, Tools.getstring(btnYazici.Text), true);

                                if (zebraSuccess)
                                {
                                    item.Basarili = true;
                                }
                                else
                                {
                                    item.Sonuc = "❌ Yazdırma Başarısız — Yazıcıya Gönderilemedi.";
                                    item.Basarili = false;
                                    continue;
                                }
                            }
                            catch (Exception exs)
                            {
                                item.Sonuc = exs.ToString();
                                item.Basarili = false;
                                continue;
                            }

                            // The record, its transaction and the package-content step work as in
                            // the other raw label paths.
                            using (TransactionScope trans = new TransactionScope())
                            {
                                var marketPlaceParameter = new MarketPlaceOrdersCargoResultsUpsertDto();
                                marketPlaceParameter.MarketPlaceOrder = new MarketPlaceOrderListDto();
                                marketPlaceParameter.MarketPlaceOrder.OrderNumber = item.OrderNumber;
                                marketPlaceParameter.MarketPlaceOrder.PackageNumber = item.PackageNumber;
                                marketPlaceParameter.MarketPlaceOrder.CargoTrackingNumber = item.CargoTrackingNumber;
                                marketPlaceParameter.CargoBarkod = cargoResult.Data;
                                marketPlaceParameter.Yazdirilan = cargoBarkod;
                                marketPlaceParameter.MarketPlaceSettingId = item.MarketPlaceSettingId;
                                marketPlaceParameter.CargoCompanySettingId = Tools.Tamsayi(cargoCompanySetting.Id);
                                marketPlaceParameter.Desi = siparisDesi;
                                marketPlaceParameter.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;
                                var marketResult = _mdl.AddMarketPlaceOrder(marketPlaceParameter);
                                if (!marketResult.Success)
                                {
                                    Loading.Close();
                                    Enabled = false;
                                    _tl.MesajGoster(Text, marketResult.Message.ToString(), MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);
                                    Enabled = true;
                                    return;
                                }

                                trans.Complete();
                                marketPlaceParameter = null;
                                marketResult = null;
                            }

                            if (Tools.getstring(item.Paket) == string.Empty && Tools.Tamsayi(item.PaketQuantity) == 0)
                            {
                                var paketSonuc = _mdl.PaketIcerikOlustur(false, item.MerchantSku,
                                    item.Quantity, item.Barcode, item.CargoTrackingNumber, item.OrderNumber,
                                    item.PackageNumber,
                                    report);
                                if (!paketSonuc.Basarili)
                                {
                                    Loading.Close();
                                    Enabled = false;
                                    _tl.MesajGoster(Text, paketSonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    Enabled = true;
                                    return;
                                }

                                paketSonuc = null;
                            }
                            else
                            {
                                var paketSonuc = _mdl.PaketIcerikOlustur(true, item.Paket,
                                    item.PaketQuantity, item.Barcode, item.CargoTrackingNumber, item.OrderNumber,
                                    item.PackageNumber,
                                    report);
                                if (!paketSonuc.Basarili)
                                {
                                    Loading.Close();
                                    Enabled = false;
                                    _tl.MesajGoster(Text, paketSonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    Enabled = true;
                                    return;
                                }

                                paketSonuc = null;
                            }

                            break;
                        }

                        createBarcodeRequest = null;
                        createOrderRequest = null;
                        cargoResult = null;
                        createBarcodeResponse = null;
                    }
                    else
                    {
                        // The message has the MarketPlaceSettingId appended with no separator, so
                        // setting 5 gives "...Yapılmamıştır.5". The run then ends.
                        Loading.Close();
                        Enabled = false;
                        _tl.MesajGoster(Text, "İlgili Kargonun Tanımlaması Yapılmamıştır." + item.MarketPlaceSettingId,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Enabled = true;
                        return;
                    }
                }
                else
                {
                    // This is the default path for every remaining item. Its Trendyol gates differ
                    // from the others: a failed fetch or a missing invoice skips the item without
                    // touching Sonuc, and there is no SKU comparison.
                    if (item.MarketPlaceType == (int)MarketPlaceTypes.Trendyol)
                    {
                        #region MarketPlaces MI ?

                        var marketPlaceManagementService = new MarketPlaceManagementService(
                            new HepsiBuradaService(),
                            new TrendyolService(),
                            new N11Service(),
                            new PazaramaService(),
                            new IdeaSoftService(),
                            new CicekSepetiService(),
                            new ShopifyService(),
                            new IkasService(),
                            new IdefixService(),
                            new KoctasService(),
                            new PttAvmService()
                        );

                        var paramMarketPlace = new GetByOrderNumberParameter();
                        paramMarketPlace.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;
                        paramMarketPlace.OrderParameter = new OrderParameter()
                        {
                            OrderNumber = item.OrderNumber,
                            PaketNumber = item.PackageNumber,
                            OrderId = item.OrderId
                        };
                        paramMarketPlace.User = new UserDto()
                        {
                            MerchantId = item.MerchantId,
                            ApiKey = item.ApiKey,
                            ApiSecret = item.ApiSecret
                        };
                        var marketPlaceOrderLiistResult = marketPlaceManagementService.GetByOrderNumber(paramMarketPlace);
                        if (!marketPlaceOrderLiistResult.Success)
                        {
                            continue;
                        }

                        var marketPlaceOrderLiist = marketPlaceOrderLiistResult.Data;

                        if (Tools.getstring(marketPlaceOrderLiist.InvoiceLink) == string.Empty && item.MicroExport == true)
                        {
                            continue;
                        }

                        if (marketPlaceOrderLiist.CargoTrackingNumber != item.CargoTrackingNumber)
                        {
                            item.Sonuc = "Siparis Cargo Kodu Değiştirilmiştir. Güncelleme Beklemektedir. Daha Sonra Tekrar Deneyiniz..";
                            var marketPlaceOrderUpsert = new MarketPlaceOrderUpsertDto();
                            marketPlaceOrderUpsert.MarketPlaceOrder = marketPlaceOrderLiist;
                            marketPlaceOrderUpsert.MarketPlaceSettingId = item.MarketPlaceSettingId;
                            marketPlaceOrderUpsert.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;
                            var MarketPlaceOrderResult = _mdl314.UpdateMarketPlaceOrderCargoTrackingNumber(marketPlaceOrderUpsert);

                            continue;
                        }

                        marketPlaceManagementService = null;
                        paramMarketPlace = null;
                        marketPlaceOrderLiistResult = null;
                        marketPlaceOrderLiist = null;

                        #endregion
                    }

                    // The desi is derived exactly as in the carrier branches, even though no
                    // carrier is called here.
                    siparisDesi = Tools.Tamsayi(item.SiparisDesi);

                    if (Tools.getbool(item.Paket))
                    {
                        var kontrolDesi = _mdl.DesiKontrol(item.OrderNumber, item.PackageNumber,
                            item.CargoTrackingNumber, item.Paket, item.PaketQuantity, item.Barcode);
                        if (!kontrolDesi.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, kontrolDesi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            return;
                        }

                        siparisDesi = Tools.Tamsayi(kontrolDesi.Sonuc);
                        kontrolDesi = null;
                    }
                    else
                    {
                        var kontrolDesi = _mdl.DesiKontrol(item.OrderNumber, item.PackageNumber,
                            item.CargoTrackingNumber, item.MerchantSku, item.Quantity, item.Barcode);
                        if (!kontrolDesi.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, kontrolDesi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            return;
                        }

                        siparisDesi = Tools.Tamsayi(kontrolDesi.Sonuc);
                        kontrolDesi = null;
                    }

                    // No carrier is contacted. Yazdir's report data is printed with the KARGO_TRN
                    // form on the printer chosen in btnYazici.EditValue.
                    var yazdirSonuc = _mdl.Yazdir(item.OrderNumber, item.PackageNumber,
                        item.MarketPlaceSettingId);
                    if (!yazdirSonuc.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;
                        _tl.MesajGoster(Text, yazdirSonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Enabled = true;
                        return;
                    }

                    Loading.Close();
                    DataSet dsReport = JsonConvert.DeserializeObject<DataSet>(yazdirSonuc.Sonuc);
                    BririLix.Sistem.PrintOptions.PrintFunctions pf =
                        new Sistem.PrintOptions.PrintFunctions();
                    PrintProfile vt = new PrintProfile
                    {
                        exp = enumarations.exportoptions.Pdf,
                        filename = string.Empty,
                        formsecme = enumarations.PrintFormSec.Form,
                        menuno = Tools.Tamsayi(Tag),
                        printname = "",
                        PrinterName = Tools.getstring(btnYazici.EditValue),
                        RepxFormName = "KARGO_TRN",
                        printtype = enumarations.PrintType.Yazici,
                        printerSecimi = enumarations.PrinterSecimi.Devexpress
                    };

                    var print = pf.FormYazdir(Utilities.Oturum.o, vt, dsReport, this, 1);

                    // Basarili is set to true before the record is written, and the FormYazdir
                    // result is not read.
                    item.Basarili = true;
                    using (TransactionScope trans = new TransactionScope())
                    {
                        var marketPlaceParameter = new MarketPlaceOrdersCargoResultsUpsertDto();
                        marketPlaceParameter.MarketPlaceOrder = new MarketPlaceOrderListDto();
                        marketPlaceParameter.MarketPlaceOrder.OrderNumber = item.OrderNumber;
                        marketPlaceParameter.MarketPlaceOrder.PackageNumber = item.PackageNumber;
                        marketPlaceParameter.MarketPlaceOrder.CargoTrackingNumber = item.CargoTrackingNumber;
                        // The stored cargo result is a placeholder with one empty barcode and
                        // empty invoice and shipment ids, together with the desi. No message is
                        // stored.
                        marketPlaceParameter.CargoBarkod = new CreateBarcodeResponse();
                        marketPlaceParameter.CargoBarkod.Barcodes = new List<BarcodeDto>();
                        marketPlaceParameter.CargoBarkod.Barcodes.Add(new BarcodeDto
                        {
                            PieceNumber = 0,
                            Value = ""
                        });
                        marketPlaceParameter.CargoBarkod.InvoiceId = "";
                        marketPlaceParameter.CargoBarkod.ShipmentId = "";
                        marketPlaceParameter.CargoBarkod.ReferenceId = item.CargoTrackingNumber;
                        marketPlaceParameter.MarketPlaceSettingId = item.MarketPlaceSettingId;
                        marketPlaceParameter.CargoCompanySettingId = Tools.Tamsayi(cargoCompanySetting.Id);
                        marketPlaceParameter.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;
                        marketPlaceParameter.Desi = siparisDesi;
                        var marketResult = _mdl.AddMarketPlaceOrder(marketPlaceParameter);
                        if (!marketResult.Success)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, marketResult.Message.ToString(), MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                            Enabled = true;
                            return;
                        }

                        trans.Complete();
                        marketPlaceParameter = null;
                        marketResult = null;
                    }

                    // Package contents are stored after the commit, as in the other paths.
                    if (Tools.getstring(item.Paket) == string.Empty && Tools.Tamsayi(item.PaketQuantity) == 0)
                    {
                        var paketSonuc = _mdl.PaketIcerikOlustur(false, item.MerchantSku,
                            item.Quantity, item.Barcode, item.CargoTrackingNumber, item.OrderNumber,
                            item.PackageNumber,
                            report);
                        if (!paketSonuc.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, paketSonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            return;
                        }

                        paketSonuc = null;
                    }
                    else
                    {
                        var paketSonuc = _mdl.PaketIcerikOlustur(true, item.Paket,
                            item.PaketQuantity, item.Barcode, item.CargoTrackingNumber, item.OrderNumber,
                            item.PackageNumber,
                            report);
                        if (!paketSonuc.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, paketSonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            return;
                        }

                        paketSonuc = null;
                    }


                    dsReport = null;
                    pf = null;
                    vt = null;
                    print = null;
                }

                #region Status Picking

                // The status region runs for every item that reaches it without continue or
                // return. This includes Sendeo items and items whose Surat print failed on every
                // barcode. Trendyol packages are set to Picking for the item's single line and
                // quantity, and the UpdatedPackage result is not checked.
                if (item.MarketPlaceType == (int)MarketPlaceTypes.Trendyol)
                {
                    var marketPlaceManagementService = new MarketPlaceManagementService(
                        new HepsiBuradaService(),
                        new TrendyolService(),
                        new N11Service(),
                        new PazaramaService(),
                        new IdeaSoftService(),
                        new CicekSepetiService(),
                        new ShopifyService(),
                        new IkasService(),
                        new IdefixService(),
                        new KoctasService(),
                        new PttAvmService()
                    );
                    var packing = new UpdatePackageParameterDto();
                    packing.User = new UserDto()
                    {
                        ApiKey = item.ApiKey,
                        ApiSecret = item.ApiSecret,
                        MerchantId = item.MerchantId
                    };
                    // MarketPlaceType on the status parameter is the Pazaryeri text, not the
                    // numeric type.
                    packing.MarketPlaceType = item.Pazaryeri;
                    packing.PackageNumber = item.PackageNumber;
                    packing.Details = new List<PickingLine>();
                    packing.Status = MarketPlaceStatuTypes.Picking.ToString();
                    var detailLine = new PickingLine();
                    // ItemId passes through Int64 before being sent, so a text value such as 00123
                    // is sent as 123. A value that cannot be converted throws, and nothing here
                    // catches it.
                    var lineId = Convert.ToInt64(item.ItemId);
                    detailLine.LineId = lineId.ToString();
                    detailLine.Quantity = (int)item.Quantity;
                    packing.Details.Add(detailLine);
                    var status = marketPlaceManagementService.UpdatedPackage(packing);

                    marketPlaceManagementService = null;
                    packing = null;
                    detailLine = null;
                    status = null;
                }
                else
                if (item.MarketPlaceType == (int)MarketPlaceTypes.Ikas)
                {
                    var ikasService = new IkasService();
                    // The Ikas token request reuses IdeaSoftAuthDto, with the item's ApiKey as
                    // client_id and its ApiSecret as client_secret.
                    var tokenRequest = new IdeaSoftAuthDto();
                    tokenRequest.client_secret = item.ApiSecret;
                    tokenRequest.client_id = item.ApiKey;
                    var token = ikasService.GetToken(tokenRequest);

                    if (!token.Success)
                    {
                        _tl.ShowWarningMessage(this, Text, "ikas Token Alınamadı");
                        continue;
                    }

                    var packing = new UpdatePackageParameterIkasDto();
                    packing.User = new UserDto()
                    {
                        ApiKey = item.ApiKey, ApiSecret = item.ApiSecret, MerchantId = item.MerchantId
                    };
                    packing.User.IdeaSoftAuth.accessToken = token.Data.access_token;
                    packing.MarketPlaceType = item.Pazaryeri;
                    // Ikas orders are addressed by OrderId, not by package number, in both the
                    // fulfilment call and the tracking update.
                    packing.PackageNumber = item.OrderId;
                    packing.Details = new List<PickingLineDto>();
                    packing.Status = "FULFILLED";
                    var detailLine = new PickingLineDto();
                    detailLine.LineId = item.ItemId;
                    detailLine.Quantity = (int)item.Quantity;
                    packing.Details.Add(detailLine);
                    var status = ikasService.UpdatePackageReadytoShip(packing);
                    if (!status.Success)
                    {
                        _tl.ShowWarningMessage(this, Text, Tools.getstring(status.Message));
                        continue;
                    }

                    var trackingInfo = new UpdateTrackingInfoParameterDto();
                    trackingInfo.User = new UserDto()
                    {
                        ApiKey = item.ApiKey, ApiSecret = item.ApiSecret, MerchantId = item.MerchantId
                    };
                    trackingInfo.User.IdeaSoftAuth.accessToken = token.Data.access_token;
                    trackingInfo.MarketPlaceType = item.Pazaryeri;
                    trackingInfo.OrderNumber = item.OrderId;
                    // The package number for the tracking update is the Message text returned by
                    // the fulfilment call.
                    trackingInfo.PackageNumber = status.Message
                        .ToString();
                    trackingInfo.Status = "FULFILLED";
                    // The tracking data uses the cargo tracking number as the barcode and
                    // CargoName, which is the item's provider name, as the company. TrackingNumber
                    // was set by the Ikas label branch, and the link is always empty. A customer
                    // notification is requested.
                    trackingInfo.TrackingInfo = new TrackingInfoDto()
                    {
                        Barcode = item.CargoTrackingNumber,
                        CargoCompany = CargoName,
                        IsSendNotification = true,
                        TrackingNumber = TrackingNumber,
                        TrackingLink = TrackingUrl
                    };
                    var cargo = ikasService.UpdatePackageCargo(trackingInfo);
                    if (!cargo.Success)
                    {
                        _tl.ShowWarningMessage(this, Text, Tools.getstring(cargo.Message));
                        continue;
                    }

                    // The local order is marked Shipped with the same cargo name, link and
                    // tracking number. If that write fails, the item's Sonuc reports it and the
                    // loop moves on.
                    var marketPlaceOrderUpsertDto = new MarketPlaceOrderUpsertDto();
                    marketPlaceOrderUpsertDto.MarketPlaceOrder = new MarketPlaceOrder();
                    marketPlaceOrderUpsertDto.MarketPlaceOrder.CargoProviderName = CargoName;
                    marketPlaceOrderUpsertDto.MarketPlaceOrder.CargoTrackingLink = TrackingUrl;
                    marketPlaceOrderUpsertDto.MarketPlaceOrder.CargoSenderNumber = TrackingNumber;
                    marketPlaceOrderUpsertDto.MarketPlaceOrder.Statu = "Shipped";
                    marketPlaceOrderUpsertDto.MarketPlaceOrder.OrderNumber = item.OrderNumber;
                    marketPlaceOrderUpsertDto.MarketPlaceOrder.PackageNumber = item.PackageNumber;
                    marketPlaceOrderUpsertDto.MarketPlaceOrder.CargoTrackingNumber = item.CargoTrackingNumber;
                    marketPlaceOrderUpsertDto.MarketPlaceSettingId = item.MarketPlaceSettingId;
                    marketPlaceOrderUpsertDto.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;
                    var marketPlaceOrderUpsertResult =
                        _mdl.UpdateMarketPlaceOrderCargoStatu(marketPlaceOrderUpsertDto);
                    if (!marketPlaceOrderUpsertResult.Success)
                    {
                        item.Sonuc = "Siparis  Cargo Bilgileri  Değiştirelemedi";
                        continue;
                    }

                    ikasService = null;
                    tokenRequest = null;
                    token = null;
                    packing = null;
                    detailLine = null;
                    status = null;
                    trackingInfo = null;
                    cargo = null;
                    marketPlaceOrderUpsertDto = null;
                    marketPlaceOrderUpsertResult = null;
                }

                #endregion

                cargoCompanySettings = null;
                cargoCompanySetting = null;
                servicePTT = null;
                serviceSurat = null;
                serviceMng = null;
                loginModelRequest = null;
                provinceErr = null;
                invalidSku = null;
                invalidQuantity = null;
            }


            // Execution reaches this point only when the loop ends normally or through the
            // YazdirKontrol break. Any return inside the loop skips both the column fit and the
            // auto refresh.
            gridViewMarketOrder.BestFitColumns();

            // With chcOtomatikYenile ticked, the list is reloaded through btnListele_ItemClick
            // with null arguments once all items are done.
            if (chcOtomatikYenile.Checked == true)
            {
                btnListele_ItemClick(null, null);
            }
        }
    }
}
