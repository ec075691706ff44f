/*
 * Handles the send command for the selected marketplace order rows: each row is checked, a cargo
 * label is prepared and printed, a cargo result record is saved, and optionally the package stock
 * contents are recorded. Cargo company settings are loaded once and matched to each row by
 * provider code. Rows whose tracking number starts with "734" on Hepsiburada or "624" on PTTAvm
 * get a PTT barcode from PTTKargoService and print the KARGO_TRN_PTT form; all other rows print
 * KARGO_TRN and store an empty barcode record. Hepsiburada rows are fetched again from the
 * marketplace and checked before printing, and their package is moved to Picking afterwards.
 * Problems with a single row are written to item.Sonuc and that row is skipped, while a failed
 * _mdl call shows a message and stops the run.
 */
using AutoUpdaterDotNET;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using MideBex.Concrete;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.Cargos.Services;
using Reel.Infrastructure.MarketPlaces;
using BririLix.SharedForms;
using BririLix.Sistem.PrintOptions;
using static ZallaNix.Entegrasyon.mdl_314_MarketPlaceOrders;
using static ZallaNix.Entegrasyon.mdl_456_MarketPlaceOrder_OrtakBarkod;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security;
using System.Transactions;
using System.Windows.Forms;
using System.Drawing.Printing;
using Newtonsoft.Json.Linq;
using ReelClassLibrary;
using Newtonsoft.Json.Serialization;
using DevExpress.XtraReports.Native.Binding;

namespace BririLix.Entegrasyon
{
    public partial class frm_456_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        /// <summary>
        /// The loop runs one selected row at a time, in order, and the steps inside a row depend on
        /// each other. The barcode is created, then the order is updated with the returned ids,
        /// then the print data is fetched, printed, and saved. A return inside the loop leaves rows
        /// already handled in their finished state. The grid fit and auto refresh at the end are
        /// also skipped.
        /// </summary>
        private async void btnGonder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reassigned for each row from item.SiparisDesi. It is then used for the piece line's
            // Desi and for the saved cargo result record.
            int seciliadet = 0;
            int kg = 0;
            // Commits a cell edit that is still open, so the sec, Paket and other values read from
            // _ds below include the user's last change.
            gridViewMarketOrder.PostEditor();

            // With no printer chosen, nothing is processed. The printer name from
            // btnYazici.EditValue is later passed to the print profile.
            if (TeldaRia.Tools.isNullorEmpty(btnYazici.Text))
            {
                _tl.ShowWarningMessage(this, Text, "Lütfen Yazıcı Seciniz!");
                btnYazici.Focus();
                return;
            }

            // A selected row marked PaketMi with an empty Paket blocks the whole run. The user is
            // told to pick a package, the package dialog is opened, and the method returns before
            // any row is processed.
            if (_ds.Where(x => x.sec && x.PaketMi && TeldaRia.Tools.getstring(x.Paket) == "").Count() > 0)
            {
                Loading.Close();
                // Disabling the form while the message box is shown, and enabling it again
                // afterwards, is the same pattern used before every error message in this method.
                Enabled = false;

                _tl.MesajGoster(Text, "Paket Seçiniz", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                Enabled = true;

                // Opens the package selection through the same handler as its ribbon button. It
                // passes null for sender and event arguments, so that handler must not depend on
                // them.
                btnPaketBilgisi_ItemClick(null, null);

                return;
            }

            // Passed to every PaketIcerikOlustur call below. It is never changed in this method.
            string tekliveyakli = "TEKLI";


            // One empty response object is made here and set as the Token of every PTT
            // CreateBarcode request in this run.
            var loginModel = new LoginModelResponse();
            var pttKargoService = new PTTKargoService();

            // Fetched once, before the loop. On success Sonuc holds a JSON list of cargo company
            // settings, and on failure it holds the message that is shown before returning.
            var respCargoSettings = _mdl.GetAllCargoCompanySettings();
            if (respCargoSettings.Basarili == false)
            {
                Loading.Close();
                Enabled = false;

                _tl.MesajGoster(Text, respCargoSettings.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                Enabled = true;

                return;
            }

            // Every row looks up its cargo customer code, password and Id in this list.
            var DataSetCargoFirma = JsonConvert.DeserializeObject<List<ZallaNix.Entegrasyon.mdl_314_MarketPlaceOrders.CargoCompanySettingsList>>(respCargoSettings.Sonuc);

            // Only rows with sec set are handled, sorted by ProductName and then by Quantity. Rows
            // that share a product are therefore printed together, smallest quantity first.
            foreach (var item in _ds.Where(x => x.sec).OrderBy(x => x.ProductName).ThenBy(x => x.Quantity))
            {
                // CargoName, TrackingUrl and TrackingNumber are form-level values. They are reset
                // for each row, so they hold the current row's provider when the row is being
                // handled.
                CargoName = item.CargoProviderName;
                TrackingUrl = string.Empty;
                TrackingNumber = string.Empty;

                // Settings are matched by the provider name, upper-cased and passed through
                // TurkishCharacterToEnglish. DataSetCargo is read below with no null check, so every
                // selected row's provider needs a settings entry with that code.
                var DataSetCargo = DataSetCargoFirma.Where(x => x.CargoCompanyCode == item.CargoProviderName.ToUpper().TurkishCharacterToEnglish()).FirstOrDefault();

                var _mngkargo = new MngKargoService();
                var _sukargo = new SuratKargoService();
                LoginModelRequest login = new LoginModelRequest();
                login.IdentityType = 1;
                login.ClientId = "YOUR_CLIENT_ID";
                login.ClientSecret = "YOUR_CLIENT_SECRET";
                login.CustomerNumber = DataSetCargo.CargoCustomerCode;
                login.Password = DataSetCargo.CargoUserPassword;

                // Checks whether this package may be printed. A failure shows the message and uses
                // break, not return. The remaining rows are skipped, but BestFitColumns and the
                // optional refresh at the end still run.
                var verCargo=_mdl.YazdirKontrol(item.CargoTrackingNumber, item.OrderNumber, item.PackageNumber, item.MarketPlaceSettingId);
                if (verCargo.Basarili == false)
                {
                    Loading.Close();
                    Enabled = false;

                    _tl.MesajGoster(Text, verCargo.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    Enabled = true;

                    break;

                }

                // && binds tighter than ||. For example, "734…" on Hepsiburada or "624…" on PTTAvm
                // takes the PTT path, while "734…" on PTTAvm or any number on another marketplace
                // takes the else path.
                if (item.CargoTrackingNumber.StartsWith("734") && item.MarketPlaceType == (byte)MarketPlaceTypes.Hepsiburada
                    || item.CargoTrackingNumber.StartsWith("624") && item.MarketPlaceType == (byte)MarketPlaceTypes.PTTAvm)
                {
                    // Only Hepsiburada rows are fetched and checked again here. PTTAvm rows on
                    // this path go straight to barcode creation.
                    if (item.MarketPlaceType == (byte)MarketPlaceTypes.Hepsiburada)
                    {
                        var _HepsiBuradaService = new HepsiBuradaService();
                        var _TrendyolWService = new TrendyolService();
                        var _N11rWService = new N11Service();
                        var _PazaramaService = new PazaramaService();
                        var _IdeaSoftWService = new IdeaSoftService();
                        var _CicekSepetiService = new CicekSepetiService();
                        var _ShopifyService = new ShopifyService();
                        var _IkasService = new IkasService();
                        var _IdefixService = new IdefixService();
                        var _KoctasService = new KoctasService();
                        var _PttAvmService = new PttAvmService();
                        // The manager receives one instance of every marketplace service. It uses
                        // the MarketPlaceType in the parameter to pick which one answers
                        // GetByOrderNumber.
                        var _marketPlaceManagementService = new MarketPlaceManagementManager(_HepsiBuradaService, _TrendyolWService, _N11rWService, _PazaramaService, _IdeaSoftWService, _CicekSepetiService, _ShopifyService, _IkasService, _IdefixService, _KoctasService, _PttAvmService);

                        GetByOrderNumberParameter getByOrderNumberParameter = new GetByOrderNumberParameter();
                        getByOrderNumberParameter.MarketPlaceType = (MarketPlaceTypes)(int)item.MarketPlaceType;
                        // The order is identified by order number, package number and order id,
                        // and the row's own API credentials are sent in User.
                        getByOrderNumberParameter.OrderParameter = new OrderParameter { OrderNumber = item.OrderNumber, PaketNumber = item.PackageNumber, OrderId = item.OrderId };
                        getByOrderNumberParameter.User = new UserDto { MerchantId = item.MerchantId, ApiKey = item.ApiKey, ApiSecret = item.ApiSecret };

                        IDataResult<MarketPlaceOrder> getMarketPlaceOrderResult = _marketPlaceManagementService.GetByOrderNumber(getByOrderNumberParameter);
                        if (!getMarketPlaceOrderResult.Success)
                        {
                            // The marketplace's message is appended to the row's result text, and
                            // the loop moves on to the next row.
                            item.Sonuc = "Siparis  Bilgileri Cekilemedi" + getMarketPlaceOrderResult.Message;
                            continue;
                        }

                        var GetorderInfo = getMarketPlaceOrderResult.Data;
                        // A micro-export order is held back while the marketplace returns no
                        // invoice link. Other orders pass this check whether or not an invoice
                        // link exists.
                        if (TeldaRia.Tools.getstring(GetorderInfo.InvoiceLink) == string.Empty && item.MicroExport)
                        {
                            item.Sonuc = "Yurt Dışı Siparis Faturası Henüz Kesilmemiştir. Daha Sonra Tekrar Deneyiniz.";
                            continue;
                        }

                        // If the marketplace now reports a different tracking number, the fetched
                        // order is sent to UpdateMarketPlaceOrderCargoTrackingNumber and the row
                        // is skipped. The row keeps its "changed" message unless that update
                        // fails, and in that case the whole run stops.
                        if (GetorderInfo.CargoTrackingNumber != item.CargoTrackingNumber)
                        {
                            item.Sonuc = "Siparis Cargo Kodu Değiştirilmiştir. Güncelleme Beklemektedir. Daha Sonra Tekrar Deneyiniz..";

                            var trackingUpdateData = new MarketPlaceOrderUpsertDto();
                            trackingUpdateData.MarketPlaceOrder = GetorderInfo;
                            trackingUpdateData.MarketPlaceSettingId = item.MarketPlaceSettingId;
                            trackingUpdateData.MarketPlaceType = (MarketPlaceTypes)(int)(item.MarketPlaceType);

                            var trackingUpdateResult = _mdl.UpdateMarketPlaceOrderCargoTrackingNumber(trackingUpdateData);
                            if (!trackingUpdateResult.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;

                                _tl.MesajGoster(Text, trackingUpdateResult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                Enabled = true;

                                return;
                            }

                            continue;
                        }

                        // Only these three statuses let the row continue. The literals use the
                        // dotted capital İ, so "picking" matches only where ToUpper with the
                        // current culture produces that letter, as Turkish culture does.
                        if (GetorderInfo.Statu.ToUpper() != "CREATED" && GetorderInfo.Statu.ToUpper() != "PİCKİNG" && GetorderInfo.Statu.ToUpper() != "INVOİCED")
                        {
                            item.Sonuc = "Sipariş Bilgileri Aktif Değil.";
                            continue;
                        }

                        // Compares the row's MerchantSku with the first order line's MerchantSku
                        // only. Both sides go through getstring, so null and empty count as equal.
                        if (TeldaRia.Tools.getstring(item.MerchantSku) != TeldaRia.Tools.getstring(GetorderInfo.OrderLines.Select(x => x.MerchantSku).FirstOrDefault()))
                        {
                            item.Sonuc = "Bir Sorun Var Lütfen Yazılıma Bildiriniz.. Daha Sonra Tekrar Deneyiniz.";
                            continue;
                        }

                        _HepsiBuradaService = null;
                        _TrendyolWService = null;
                        _N11rWService = null;
                        _PazaramaService = null;
                        _IdeaSoftWService = null;
                        _CicekSepetiService = null;
                        _ShopifyService = null;
                        _IkasService = null;
                        _IdefixService = null;
                        _KoctasService = null;
                        _PttAvmService = null;
                        _marketPlaceManagementService = null;
                        getByOrderNumberParameter = null;
                        getMarketPlaceOrderResult = null;
                        GetorderInfo = null;
                    }

                    // Desi and weight are converted with Tamsayi before being sent as the piece's
                    // Desi and Kg.
                    seciliadet = TeldaRia.Tools.Tamsayi(item.SiparisDesi);
                    kg = TeldaRia.Tools.Tamsayi(item.SiparisKG);

                    var request = new CreateBarcodeRequest();
                    request.Token = loginModel;
                    // The cargo account comes from the settings entry matched by provider code,
                    // not from the marketplace row.
                    request.CargoUser = new CargoUserDto { CustomerCode = DataSetCargo.CargoCustomerCode, UserPassword = DataSetCargo.CargoUserPassword };
                    request.Recipient = new Recipient();
                    // Escapes XML special characters in the address, for example "A & B" becomes
                    // "A &amp; B".
                    var customeradress = SecurityElement.Escape(item.DeliveryAddress);
                    request.Recipient.Address = customeradress;
                    request.Recipient.FullName = item.DeliveryAddressName;
                    // If the delivery address has no name, the customer's name is used as the
                    // recipient.
                    if (item.DeliveryAddressName.isNullorEmpty())
                        request.Recipient.FullName = item.CustomerName;

                    request.Recipient.CityName = item.DeliveryAddressCity;
                    request.Recipient.DistrictName = item.DeliveryAddressDistrict;

                    // Each of these three marketplace types gets its own short code. Any other
                    // type leaves MarketPlaceShortCode as the request created it.
                    if (item.MarketPlaceType == (byte)MarketPlaceTypes.Hepsiburada)
                        request.Order.MarketPlaceShortCode = "12";
                    else if (item.MarketPlaceType == (byte)MarketPlaceTypes.PTTAvm)
                        request.Order.MarketPlaceShortCode = "13";
                    else if (item.MarketPlaceType == (byte)MarketPlaceTypes.Shopify)
                        request.Order.MarketPlaceShortCode = "14";

                    // The marketplace tracking number is sent both as the reference id and as the
                    // first additional content.
                    request.ReferenceId = item.CargoTrackingNumber;
                    request.AdditionalContent1 = item.CargoTrackingNumber;

                    request.Supplier = new ShipperDto();
                    request.Supplier.fullName = item.Firma;
                    request.Supplier.address = "ORNEK MAH. DENEME CAD. NO:1 MERKEZ";
                    request.Supplier.cityName = "İSTANBUL";
                    request.Supplier.districtName = "MERKEZ";

                    // Asks _mdl for the base PTT barcode for this package. A failure stops the
                    // whole run, before anything is sent to the cargo service for this row.
                    var pttBarkod = _mdl.PttBarkodVer(item.OrderNumber, item.PackageNumber, item.CargoTrackingNumber, item.MarketPlaceSettingId);
                    if (!pttBarkod.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;

                        _tl.MesajGoster(Text, pttBarkod.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        Enabled = true;

                        return;
                    }

                    var barkod = pttBarkod.Sonuc.ToString();
                    // The second additional content is the base barcode followed by the text of
                    // CalculateCheckDigit's result for that barcode.
                    string checkDigit = CalculateCheckDigit(barkod).ToString();
                    request.AdditionalContent2 = barkod + checkDigit;

                    // Prefix plus the first character of Firma; for example Firma "Kent" gives
                    // "TEKLİ-K". Substring(0, 1) throws if Firma is empty, and it throws a null
                    // reference exception if Firma is null.
                    request.BillOfLandingId = "TEKLİ-" + TeldaRia.Tools.getstring(item.Firma.Substring(0, 1));

                    request.OrderPieceLists = new List<OrderPieceListDto>();
                    // Each package is sent as exactly one piece: the row's SKU, with the whole
                    // desi and kg, and the product name as its content.
                    request.OrderPieceLists.Add(new OrderPieceListDto { Barcode = item.SKU, Desi = seciliadet, Kg = kg, Content = item.ProductName });

                    // A failed barcode creation only affects this row. Its message and Basarili =
                    // false are stored on the row, and the loop moves on without printing.
                    var result = pttKargoService.CreateBarcode(request);
                    if (!result.Success)
                    {

                        item.Sonuc = result.Message;
                        item.Basarili = false;
                        continue;
                    }

                    var resultData = result.Data;



                    var updateData = new MarketPlaceOrderUpsertDto();


                    updateData.MarketPlaceOrder = new MarketPlaceOrder();
                    updateData.MarketPlaceOrder.OrderNumber = item.OrderNumber;
                    updateData.MarketPlaceOrder.PackageNumber = item.PackageNumber;
                    // The PTT response's InvoiceId is stored as the order's CargoTrackingLink, and
                    // its ShipmentId as CargoSenderNumber.
                    updateData.MarketPlaceOrder.CargoTrackingLink = resultData.InvoiceId;
                    updateData.MarketPlaceOrder.CargoSenderNumber = resultData.ShipmentId;
                    updateData.MarketPlaceSettingId = item.MarketPlaceSettingId;
                    updateData.MarketPlaceType = (MarketPlaceTypes)(int)(item.MarketPlaceType);

                    // A failure stops the run after the barcode has already been created at PTT,
                    // and before anything is printed.
                    var updateResult = _mdl.UpdateMarketPlaceOrderCargoSenderNumberLink(updateData);
                    if (!updateResult.Basarili)
                    {



                        Loading.Close();
                        Enabled = false;

                        _tl.MesajGoster(Text, updateResult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        Enabled = true;

                        return;
                    }



                    // Fetches the label data for this package. On success Sonuc is JSON that is
                    // turned into a DataSet for the report.
                    var veriminta = _mdl.Yazdir(item.OrderNumber, item.PackageNumber, item.MarketPlaceSettingId);
                    if (!veriminta.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;

                        _tl.MesajGoster(Text, veriminta.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        Enabled = true;

                        return;
                    }

                    // The loading indicator is closed before printing, so the print call's own UI
                    // is not covered by it.
                    Loading.Close();


                    var ds = JsonConvert.DeserializeObject<DataSet>(veriminta.Sonuc);


                    PrintFunctions print = new PrintFunctions();
                    // The report is a fixed form, KARGO_TRN_PTT, sent to the chosen printer.
                    // menuno comes from the form's Tag through Tamsayi.
                    PrintProfile profile = new PrintProfile()
                    {
                        exp = enumarations.exportoptions.none,
                        filename = string.Empty,
                        formsecme = enumarations.PrintFormSec.sabit_form,
                        menuno = TeldaRia.Tools.Tamsayi(Tag),
                        printname = "",
                        PrinterName = TeldaRia.Tools.getstring(btnYazici.EditValue),
                        RepxFormName = $"KARGO_TRN_PTT",
                        printtype = enumarations.PrintType.pdf,
                        printerSecimi = enumarations.PrinterSecimi.win_default,

                    };

                    // The print result replaces veriminta, and the row is marked successful after
                    // this call.
                    veriminta = print.FormYazdir(TeldaRia.Utilities.Oturum.o, profile, ds, this, 1);

                    item.Basarili = true;

                    // Disposing the scope without Complete, as the return below does, aborts the
                    // ambient transaction. Any work enlisted in it by
                    // MarketPlaceOrdersCargoResultsAdd is then rolled back.
                    using (var scope = new TransactionScope())
                    {
                        var yenidata = new MarketPlaceOrdersCargoResultsUpsertDto();
                        yenidata.MarketPlaceOrder = new MarketPlaceOrderListDto();
                        yenidata.MarketPlaceOrder.OrderNumber = item.OrderNumber;
                        yenidata.MarketPlaceOrder.PackageNumber = item.PackageNumber;
                        yenidata.MarketPlaceOrder.CargoTrackingNumber = item.CargoTrackingNumber;
                        // The whole CreateBarcode response is stored with the cargo result,
                        // including its barcodes, InvoiceId and ShipmentId.
                        yenidata.CargoBarkod = result.Data;
                        yenidata.Yazdirilan = "";
                        yenidata.MarketPlaceSettingId = item.MarketPlaceSettingId;
                        // Links the result to the cargo settings entry matched for this row.
                        yenidata.CargoCompanySettingId = TeldaRia.Tools.Tamsayi(DataSetCargo.Id);
                        yenidata.Desi = seciliadet;
                        yenidata.MarketPlaceType = (MarketPlaceTypes)(int)(item.MarketPlaceType);

                        var sonuc = _mdl.MarketPlaceOrdersCargoResultsAdd(yenidata);
                        if (!sonuc.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;

                            _tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            Enabled = true;

                            return;
                        }


                        scope.Complete();
                        yenidata = null;
                        sonuc = null;
                    }

                    // Package contents are recorded only when StokKontrol is set. This happens
                    // after the print and the cargo result save, so a failure here leaves the
                    // label printed and the result saved.
                    if (StokKontrol)
                    {
                        // If no package is chosen (empty Paket and a PaketQuantity of zero), the
                        // row's own MerchantSku and Quantity are recorded with the flag false.
                        // Otherwise the chosen Paket and PaketQuantity are recorded with the flag
                        // true.
                        if (TeldaRia.Tools.getstring(item.Paket) == string.Empty && TeldaRia.Tools.Tamsayi(item.PaketQuantity) == 0)
                        {

                            veriminta = _mdl.PaketIcerikOlustur(false, item.MerchantSku, item.Quantity, item.Barcode, item.CargoTrackingNumber, item.OrderNumber, item.PackageNumber, tekliveyakli);


                            if (!veriminta.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;

                                _tl.MesajGoster(Text, veriminta.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                Enabled = true;

                                return;
                            }
                        }
                        else
                        {
                            veriminta = _mdl.PaketIcerikOlustur(true, item.Paket, item.PaketQuantity, item.Barcode, item.CargoTrackingNumber, item.OrderNumber, item.PackageNumber, tekliveyakli);


                            if (!veriminta.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;

                                _tl.MesajGoster(Text, veriminta.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                Enabled = true;

                                return;
                            }
                        }
                    }

                    request = null;
                    customeradress = null;
                    pttBarkod = null;
                    barkod = null;
                    result = null;
                    resultData = null;
                    updateData = null;
                    updateResult = null;
                    veriminta = null;
                    ds = null;
                    print = null;
                    profile = null;
                }
                else
                {
                    // In the else path, Hepsiburada rows are checked again as in the PTT path,
                    // without the MerchantSku comparison.
                    if (item.MarketPlaceType == (byte)MarketPlaceTypes.Hepsiburada)
                    {
                        var _HepsiBuradaService = new HepsiBuradaService();
                        var _TrendyolWService = new TrendyolService();
                        var _N11rWService = new N11Service();
                        var _PazaramaService = new PazaramaService();
                        var _IdeaSoftWService = new IdeaSoftService();
                        var _CicekSepetiService = new CicekSepetiService();
                        var _ShopifyService = new ShopifyService();
                        var _IkasService = new IkasService();
                        var _IdefixService = new IdefixService();
                        var _KoctasService = new KoctasService();
                        var _PttAvmService = new PttAvmService();
                        var _marketPlaceManagementService = new MarketPlaceManagementManager(_HepsiBuradaService, _TrendyolWService, _N11rWService, _PazaramaService, _IdeaSoftWService, _CicekSepetiService, _ShopifyService, _IkasService, _IdefixService, _KoctasService, _PttAvmService);

                        GetByOrderNumberParameter getByOrderNumberParameter = new GetByOrderNumberParameter();
                        getByOrderNumberParameter.MarketPlaceType = (MarketPlaceTypes)(int)item.MarketPlaceType;
                        getByOrderNumberParameter.OrderParameter = new OrderParameter { OrderNumber = item.OrderNumber, PaketNumber = item.PackageNumber, OrderId = item.OrderId };
                        getByOrderNumberParameter.User = new UserDto { MerchantId = item.MerchantId, ApiKey = item.ApiKey, ApiSecret = item.ApiSecret };

                        IDataResult<MarketPlaceOrder> getMarketPlaceOrderResult = _marketPlaceManagementService.GetByOrderNumber(getByOrderNumberParameter);

                        // Here a failed fetch skips the row without writing anything to
                        // item.Sonuc. The row keeps whatever result text it already had.
                        if (!getMarketPlaceOrderResult.Success)
                            continue;

                        var GetorderInfo = getMarketPlaceOrderResult.Data;
                        if (TeldaRia.Tools.getstring(GetorderInfo.InvoiceLink) == string.Empty && item.MicroExport)
                        {
                            item.Sonuc = "Yurt Dışı Siparis Faturası Henüz Kesilmemiştir. Daha Sonra Tekrar Deneyiniz.";
                            continue;
                        }

                        // As in the PTT path: the fetched order is stored, the row is skipped, and
                        // a failed update stops the run.
                        if (GetorderInfo.CargoTrackingNumber != item.CargoTrackingNumber)
                        {
                            item.Sonuc = "Siparis Cargo Kodu Değiştirilmiştir. Güncelleme Beklemektedir. Daha Sonra Tekrar Deneyiniz..";

                            var updateData = new MarketPlaceOrderUpsertDto();
                            updateData.MarketPlaceOrder = GetorderInfo;
                            updateData.MarketPlaceSettingId = item.MarketPlaceSettingId;
                            updateData.MarketPlaceType = (MarketPlaceTypes)(int)(item.MarketPlaceType);

                            var updateResult = _mdl.UpdateMarketPlaceOrderCargoTrackingNumber(updateData);
                            if (!updateResult.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;

                                _tl.MesajGoster(Text, updateResult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                Enabled = true;

                                return;
                            }

                            continue;
                        }

                        if (GetorderInfo.Statu.ToUpper() != "CREATED" && GetorderInfo.Statu.ToUpper() != "PİCKİNG" && GetorderInfo.Statu.ToUpper() != "INVOİCED")
                        {
                            item.Sonuc = "Sipariş Bilgileri Aktif Değil.";
                            continue;
                        }

                        _HepsiBuradaService = null;
                        _TrendyolWService = null;
                        _N11rWService = null;
                        _PazaramaService = null;
                        _IdeaSoftWService = null;
                        _CicekSepetiService = null;
                        _ShopifyService = null;
                        _IkasService = null;
                        _IdefixService = null;
                        _KoctasService = null;
                        _PttAvmService = null;
                        _marketPlaceManagementService = null;
                        getByOrderNumberParameter = null;
                        getMarketPlaceOrderResult = null;
                        GetorderInfo = null;

                    }

                    // No barcode is created on this path. Desi is only saved with the cargo
                    // result, and kg is computed but not sent anywhere.
                    seciliadet = TeldaRia.Tools.Tamsayi(item.SiparisDesi);
                    kg = TeldaRia.Tools.Tamsayi(item.SiparisKG);


                    // The label printed here comes straight from the stored order, with the
                    // KARGO_TRN form, and no cargo service call is made first.
                    var veriminta = _mdl.Yazdir(item.OrderNumber, item.PackageNumber, item.MarketPlaceSettingId);
                    if (!veriminta.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;

                        _tl.MesajGoster(Text, veriminta.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        Enabled = true;

                        return;
                    }

                    Loading.Close();


                    var ds = JsonConvert.DeserializeObject<DataSet>(veriminta.Sonuc);


                    PrintFunctions print = new PrintFunctions();
                    PrintProfile profile = new PrintProfile()
                    {
                        exp = enumarations.exportoptions.none,
                        filename = string.Empty,
                        formsecme = enumarations.PrintFormSec.sabit_form,
                        menuno = TeldaRia.Tools.Tamsayi(Tag),
                        printname = "",
                        PrinterName = TeldaRia.Tools.getstring(btnYazici.EditValue),
                        RepxFormName = $"KARGO_TRN",
                        printtype = enumarations.PrintType.pdf,
                        printerSecimi = enumarations.PrinterSecimi.win_default,

                    };

                    veriminta = print.FormYazdir(TeldaRia.Utilities.Oturum.o, profile, ds, this, 1);

                    item.Basarili = true;

                    using (var scope = new TransactionScope())
                    {
                        var yenidata = new MarketPlaceOrdersCargoResultsUpsertDto();
                        yenidata.MarketPlaceOrder = new MarketPlaceOrderListDto();
                        yenidata.MarketPlaceOrder.OrderNumber = item.OrderNumber;
                        yenidata.MarketPlaceOrder.PackageNumber = item.PackageNumber;
                        yenidata.MarketPlaceOrder.CargoTrackingNumber = item.CargoTrackingNumber;
                        // No real barcode exists on this path, so the record holds one piece
                        // numbered 0 with an empty value and empty InvoiceId and ShipmentId. The
                        // tracking number is stored as ReferenceId.
                        yenidata.CargoBarkod = new CreateBarcodeResponse();
                        yenidata.CargoBarkod.Barcodes = new List<BarcodeDto> { new BarcodeDto { PieceNumber = 0, Value = "" } };
                        yenidata.CargoBarkod.InvoiceId = "";
                        yenidata.CargoBarkod.ShipmentId = "";
                        yenidata.CargoBarkod.ReferenceId = item.CargoTrackingNumber;
                        yenidata.MarketPlaceSettingId = item.MarketPlaceSettingId;
                        yenidata.CargoCompanySettingId = TeldaRia.Tools.Tamsayi(DataSetCargo.Id);
                        yenidata.MarketPlaceType = (MarketPlaceTypes)(int)(item.MarketPlaceType);
                        yenidata.Desi = seciliadet;

                        // A failure leaves the scope without Complete and stops the run, after the
                        // label has already been printed.
                        var sonuc = _mdl.MarketPlaceOrdersCargoResultsAdd(yenidata);
                        if (!sonuc.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;

                            _tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            Enabled = true;

                            return;
                        }

                        scope.Complete();
                        yenidata = null;
                        sonuc = null;
                    }

                    // The same package-content rule as in the PTT path: the row's SKU and quantity
                    // when no package is chosen, otherwise the chosen package.
                    if (StokKontrol)
                    {
                        if (TeldaRia.Tools.getstring(item.Paket) == string.Empty && TeldaRia.Tools.Tamsayi(item.PaketQuantity) == 0)
                        {

                            veriminta = _mdl.PaketIcerikOlustur(false, item.MerchantSku, item.Quantity, item.Barcode, item.CargoTrackingNumber, item.OrderNumber, item.PackageNumber, tekliveyakli);


                            if (!veriminta.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;

                                _tl.MesajGoster(Text, veriminta.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                Enabled = true;

                                return;
                            }
                        }
                        else
                        {
                            veriminta = _mdl.PaketIcerikOlustur(true, item.Paket, item.PaketQuantity, item.Barcode, item.CargoTrackingNumber, item.OrderNumber, item.PackageNumber, tekliveyakli);


                            if (!veriminta.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;

                                _tl.MesajGoster(Text, veriminta.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                Enabled = true;

                                return;
                            }
                        }
                    }

                    veriminta = null;
                    ds = null;
                    print = null;
                    profile = null;

                }




                // Reached by Hepsiburada rows on either path that were not skipped by a continue.
                // After printing, their package is moved to Picking on the marketplace.
                if (item.MarketPlaceType == (byte)MarketPlaceTypes.Hepsiburada)
                {
                    var _HepsiBuradaService = new HepsiBuradaService();
                    var _TrendyolWService = new TrendyolService();
                    var _N11rWService = new N11Service();
                    var _PazaramaService = new PazaramaService();
                    var _IdeaSoftWService = new IdeaSoftService();
                    var _CicekSepetiService = new CicekSepetiService();
                    var _ShopifyService = new ShopifyService();
                    var _IkasService = new IkasService();
                    var _IdefixService = new IdefixService();
                    var _KoctasService = new KoctasService();
                    var _PttAvmService = new PttAvmService();

                    // This uses MarketPlaceManagementService for the status update, while the
                    // order lookups above use MarketPlaceManagementManager. Both are given the
                    // same set of services.
                    MarketPlaceManagementService _marketPlaceService = new MarketPlaceManagementService(_HepsiBuradaService, _TrendyolWService, _N11rWService, _PazaramaService, _IdeaSoftWService, _CicekSepetiService, _ShopifyService, _IkasService, _IdefixService, _KoctasService, _PttAvmService);


                    var UpdatePackageParameter = new UpdatePackageParameterDto();
                    UpdatePackageParameter.User = new UserDto();
                    UpdatePackageParameter.User.ApiKey = item.ApiKey;
                    UpdatePackageParameter.User.ApiSecret = item.ApiSecret;
                    UpdatePackageParameter.User.MerchantId = item.MerchantId;
                    // The marketplace here comes from item.Pazaryeri, not from the MarketPlaceType
                    // byte used everywhere else.
                    UpdatePackageParameter.MarketPlaceType = item.Pazaryeri;
                    UpdatePackageParameter.PackageNumber = item.PackageNumber;
                    UpdatePackageParameter.Details = new List<PickingLine>();
                    // The status is sent as the enum member's name, taken from
                    // MarketPlaceStatuTypes.Picking.ToString().
                    UpdatePackageParameter.Status = MarketPlaceStatuTypes.Picking.ToString();
                    PickingLine data = new PickingLine();
                    // ItemId goes through Convert.ToInt64 and back to a string; for example
                    // "00123" becomes "123". A value that is not numeric throws here.
                    long dataLineId = Convert.ToInt64(item.ItemId);
                    data.LineId = dataLineId.ToString();
                    // The single picking line asks for the row's full quantity, cast to int.
                    data.Quantity = (int)item.Quantity;
                    UpdatePackageParameter.Details.Add(data);
                    // The update result is kept in sonuc, and the loop goes on to the next row.
                    var sonuc = _marketPlaceService.UpdatedPackage(UpdatePackageParameter);


                    _HepsiBuradaService = null;
                    _TrendyolWService = null;
                    _N11rWService = null;
                    _PazaramaService = null;
                    _IdeaSoftWService = null;
                    _CicekSepetiService = null;
                    _ShopifyService = null;
                    _IkasService = null;
                    _IdefixService = null;
                    _KoctasService = null;
                    _PttAvmService = null;
                    _marketPlaceService = null;
                    UpdatePackageParameter = null;
                    data = null;
                    sonuc = null;
                }



                DataSetCargo = null;


                _mngkargo = null;
                _sukargo = null;
                login = null;
                verCargo = null;
            }

            // Runs after the loop, including after a break from YazdirKontrol, so the result
            // columns are sized to the messages just written.
            gridViewMarketOrder.BestFitColumns();

            // With auto refresh checked, the list is reloaded through the list button's handler,
            // which is passed null for sender and event arguments.
            if (chcOtomatikYenile.Checked)
            {
                btnListele_ItemClick(null, null);
            }
        }

    }
}
