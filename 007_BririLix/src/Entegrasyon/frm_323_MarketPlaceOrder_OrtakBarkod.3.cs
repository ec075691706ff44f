/*
 * Reprints cargo labels, opens label designers, keeps the ribbon page matched to the selected tab,
 * and bulk-prints the summary grid on the marketplace order form. Reprint walks the checked rows
 * of _dsCargo. Some rows are fetched through _mdl.CargoBarkodDetay, rendered as ZPL by
 * SetEtiketTekli or SetEtiketCoklu and sent to the printer named by btnYazici; the other rows are
 * fetched through _mdl.Yazdir and printed as a DevExpress report form. Reprints on the multi-line
 * ZPL path and on the report path are then recorded through
 * _mdl314.AddMarketPlaceOrdersPrintLabelAgain inside a TransactionScope. The summary print sets
 * FYazidrma and TYazidrma, selects each summary row's detail lines, and then calls the existing
 * focus and print handlers one row at a time.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using BririLix.SharedForms;
using BririLix.Sistem.PrintOptions;
using ZallaNix.Entegrasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZPLDotNet;
using static ZallaNix.Entegrasyon.mdl_323_MarketPlaceOrder_OrtakBarkod;

namespace BririLix.Entegrasyon
{
    public partial class frm_323_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Reprints a label, stamped with a copy banner, for every checked row of the cargo grid. A
        /// failed fetch or a failed Yazdir call returns at once, so checked rows after it are not
        /// printed.
        /// </summary>
        private void btnTekrarYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits any pending checkbox edit in the grid so that the sec filter on the next
            // line sees the latest tick.
            gridViewPrint.PostEditor();
            foreach (var item in _dsCargo.Where(x=>x.sec))
            {

                    // Rows whose ReferenceId starts with 728, 625, 727 or 888, or whose Kargo
                    // contains DHL, take the ZPL path below. Every other row takes the report path
                    // in the else branch.
                    if (item.ReferenceId.StartsWith("728") || item.ReferenceId.StartsWith("625") || item.ReferenceId.StartsWith("727") || item.ReferenceId.StartsWith("888") || item.Kargo.Contains("DHL")) {
                    // Looks up the order detail by order number, package number, setting id and
                    // reference id. Success must be true before Data is used.
                    var listele = _mdl.CargoBarkodDetay(item.OrderNumber, item.PackageNumber, item.MarketPlaceSettingId,item.ReferenceId);
                    if (!listele.Success)
                    {
                        _tl.ShowWarningMessage(this, Text, listele.Message);
                        return;
                    }


                    List<MarketPlaceOrderListDto> marketPlaceOrders = listele.Data;

                    List<MarketPlaceOrderOrtakBarkod> lst = new List<MarketPlaceOrderOrtakBarkod>();
                    List<MarketPlaceOrderOrtakBarkod> lstnew = new List<MarketPlaceOrderOrtakBarkod>();
                    // Maps only orders that have exactly one order line, copying that line's
                    // fields together with the order-level fields. For example, if the lookup
                    // returns one order with three lines, lst stays empty and the multi-line else
                    // branch runs instead.
                    lst = marketPlaceOrders.Where(x => x.OrderLines.Count == 1).Select(x => new MarketPlaceOrderOrtakBarkod()
                    {
                        Barcode = x.OrderLines[0].Barcode,
                        ProductSize = x.OrderLines[0].ProductSize,
                        MerchantSku = x.OrderLines[0].MerchantSku,
                        StokKisaIsmi = x.OrderLines[0].StokKisaIsmi,
                        SKU = x.OrderLines[0].SKU,
                        Quantity = x.OrderLines[0].Quantity,
                        ProductCode = x.OrderLines[0].ProductCode,
                        ItemId = x.OrderLines[0].ItemId,
                        UnitPrice = x.OrderLines[0].UnitPrice,
                        ProductName = x.OrderLines[0].ProductName,
                        Discount = x.OrderLines[0].Discount,
                        MarketPlaceDiscount = x.OrderLines[0].MarketPlaceDiscount,
                        ProductColor = x.OrderLines[0].ProductColor,
                        VatRate = x.OrderLines[0].VatRate,
                        Yer = Tools.getstring(x.OrderLines[0].Depo),
                        PaketMi = Tools.getbool(x.OrderLines[0].Paket),
                        MicroExport = x.MicroExport,
                        VatPrice = x.OrderLines[0].VatPrice,
                        OrderNumber = x.OrderNumber,
                        PackageNumber = x.PackageNumber,
                        OrderCreatedDate = x.OrderCreatedDate,
                        OrderCreatedDatetime = x.OrderCreatedDate,
                        CustomerName = x.CustomerName,
                        Desi = Tools.getdeci(x.OrderLines[0].Desi),
                        SiparisDesi = x.SiparisDesi,
                        DeliveryAddress = x.DeliveryAddress,
                        DeliveryAddressCity = x.DeliveryAddressCity,
                        DeliveryAddressCountry = x.DeliveryAddressCountry,
                        DeliveryAddressDistrict = x.DeliveryAddressDistrict,
                        DeliveryAddressCounty = x.DeliveryAddressCounty,
                        CargoTrackingNumber = x.CargoTrackingNumber,
                        CargoProviderName = x.CargoProviderName,
                        Pazaryeri = (MarketPlaceTypes)x.MarketPlaceType,
                        Firma = x.Title,
                        MarketPlaceSettingId = x.MarketPlaceSettingId,
                        MarketPlaceType = Tools.getbyte(x.MarketPlaceType),
                        AgreedDeliveryDate = Tools.getdate(x.AgreedDeliveryDate),
                        ApiKey = x.ApiKey,
                        ApiSecret = x.ApiSecret,
                        MerchantId = x.MerchantId
                    }).ToList();


                    // Only lst[0] is printed, even if several single-line orders were returned.
                    // lstnew stays empty on this branch, so the print and record block that checks
                    // lstnew is skipped.
                    if (lst.Count() > 0)
                    {
                        // Quantity is converted with Tools.Tamsayi and the Pazaryeri enum is
                        // turned into text for the label. The barcode value and store both come
                        // from the selected grid row.
                        var PrintCargo =SetEtiketTekli(item.BarcodesValue, lst[0].MerchantSku, lst[0].StokKisaIsmi, Tools.Tamsayi(lst[0].Quantity), item.ReferenceId, Tools.getstring(lst[0].Pazaryeri), "!!! ETİKET KOPYA !!!",
                 "", false, item.Magaza);
                        ZPLDotNet.ZebraPrinterUtil.PrintWithDRV(PrintCargo, btnYazici.Text, true);
                    }
                    else
                    {
                        // This branch runs only when no single-line order came back. In that case,
                        // every line of every multi-line order is flattened into its own row.
                        List<MarketPlaceOrderOrtakBarkod> lstn = new List<MarketPlaceOrderOrtakBarkod>();
                        foreach (var item2 in marketPlaceOrders.Where(x => x.OrderLines.Count > 1))
                        {
                            List<MarketPlaceOrderOrtakBarkodCokluDetay> lst2 = new List<MarketPlaceOrderOrtakBarkodCokluDetay>();

                            foreach (var item3 in item2.OrderLines)
                            {

                                // Each line keeps its order's fields, and SatirSayisi holds that
                                // order's line count. For example, a three-line order yields three
                                // rows, each with SatirSayisi 3. Pazaryeri, MarketPlaceSettingId
                                // and MarketPlaceType are taken from the selected grid row, not
                                // from the fetched order.
                                lstn.Add(new MarketPlaceOrderOrtakBarkod()
                                {
                                    MerchantSku = item3.MerchantSku,
                                    Barcode = item3.Barcode,
                                    ProductSize = item3.ProductSize,
                                    StokKisaIsmi = item3.StokKisaIsmi,
                                    SKU = item3.SKU,
                                    Quantity = item3.Quantity,
                                    ProductCode = item3.ProductCode,
                                    ItemId = item3.ItemId,
                                    UnitPrice = item3.UnitPrice,
                                    ProductName = item3.ProductName,
                                    Discount = item3.Discount,
                                    MarketPlaceDiscount = item3.MarketPlaceDiscount,
                                    ProductColor = item3.ProductColor,
                                    VatRate = item3.VatRate,
                                    PaketMi = item3.Paket,
                                    VatPrice = item3.VatPrice,
                                    OrderNumber = item2.OrderNumber,
                                    PackageNumber = item2.PackageNumber,
                                    OrderCreatedDate = item2.OrderCreatedDate,
                                    Yer = item3.Depo,
                                    OrderCreatedDatetime = item2.OrderCreatedDate,
                                    CustomerName = item2.CustomerName,
                                    SatirSayisi = Tools.Tamsayi(item2.OrderLines.Count()),
                                    DeliveryAddress = item2.DeliveryAddress,
                                    DeliveryAddressCity = item2.DeliveryAddressCity,
                                    DeliveryAddressCountry = item2.DeliveryAddressCountry,
                                    DeliveryAddressDistrict = item2.DeliveryAddressDistrict,
                                    DeliveryAddressCounty = item2.DeliveryAddressCounty,
                                    CargoTrackingNumber = item2.CargoTrackingNumber,
                                    CargoProviderName = item2.CargoProviderName,
                                    Pazaryeri = (MarketPlaceTypes)item.MarketPlaceType,
                                    MarketPlaceSettingId = item.MarketPlaceSettingId,
                                    MarketPlaceType = Tools.getbyte(item.MarketPlaceType),
                                    Firma = item2.Title,
                                    AgreedDeliveryDate = Tools.getdate(item2.AgreedDeliveryDate),
                                    ApiKey = item2.ApiKey,
                                    MicroExport = item2.MicroExport,
                                    ApiSecret = item2.ApiSecret,
                                    MerchantId = item2.MerchantId,
                                    Desi = item3.Desi,
                                    SiparisDesi = item2.SiparisDesi
                                });
                            }
                        }
                        lstnew = lstn;
                    }

                    if (lstnew.Count() > 0)
                    {

                        // Only rows whose CargoTrackingNumber equals the selected ReferenceId are
                        // passed to the label builder. The marketplace text comes from the first
                        // such row; if no row matches, null is handed to Tools.getstring.
                        var PrintCargo = SetEtiketCoklu(item.BarcodesValue, Tools.getstring(item.ReferenceId), Tools.getstring((lstnew.Where(x => x.CargoTrackingNumber == item.ReferenceId).FirstOrDefault()?.Pazaryeri)),
                  lstnew.Where(x => x.CargoTrackingNumber == item.ReferenceId).ToList(), "!!! ETİKET KOPYA !!!", false, item.Magaza);
                        ZPLDotNet.ZebraPrinterUtil.PrintWithDRV(PrintCargo, btnYazici.Text, true);
                        // The reprint is recorded only after the ZPL has been handed to the
                        // printer. Complete is called once the record call returns, whatever its
                        // Success value.
                        using (var transaction = new System.Transactions.TransactionScope())
                        {
                            // Builds a minimal upsert DTO: order and package number, ReferenceId
                            // as the tracking number, the setting id and the marketplace type.
                            MarketPlaceOrdersCargoResultsUpsertDto x3 = new MarketPlaceOrdersCargoResultsUpsertDto();
                            x3.MarketPlaceOrder = new MarketPlaceOrderListDto();
                            x3.MarketPlaceOrder.OrderNumber = item.OrderNumber;
                            x3.MarketPlaceOrder.PackageNumber = item.PackageNumber;
                            x3.MarketPlaceOrder.CargoTrackingNumber = item.ReferenceId;
                            x3.MarketPlaceSettingId = item.MarketPlaceSettingId;
                            x3.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;

                            var sonuc7 = _mdl314.AddMarketPlaceOrdersPrintLabelAgain(x3);
                            if (!sonuc7.Success)
                            {
                            }
                            transaction.Complete();
                        }
                    }


                }
                else
                {
                    // On the report path, Yazdir returns a DefaultReturn whose Sonuc holds the
                    // error text when Basarili is false, and JSON for a DataSet when it is true.
                    DefaultReturn result = _mdl.Yazdir(item.OrderNumber, item.PackageNumber, item.MarketPlaceSettingId);
                    if (!result.Basarili)
                    {
                        // The loading screen is closed, and the form is disabled while the warning
                        // is shown, then re-enabled.
                        SharedForms.Loading.Close();
                        Enabled = false;
                        _tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    Loading.Close();

                    // Json.NET rebuilds the DataSet from Sonuc, and the print form is filled from
                    // this DataSet.
                    DataSet cokluDS = JsonConvert.DeserializeObject<DataSet>(result.Sonuc);
                    PrintFunctions pfx = new PrintFunctions();

                    string yazdirFormAdi = "KARGO_TRN";
                    // The report form KARGO_TRN_PTT is used only when ReferenceId starts with 734
                    // and ShipmentId is not empty; otherwise KARGO_TRN is used.
                    if (item.ReferenceId.StartsWith("734") && item.ShipmentId != "")
                    {
                        yazdirFormAdi = "KARGO_TRN_PTT";
                    }

                    // The profile prints one form directly, with no export, through the DevExpress
                    // printer choice. The printer comes from btnYazici.EditValue and the menu
                    // number from the form's Tag.
                    TeldaRia.PrintProfile pp = new TeldaRia.PrintProfile()
                    {
                        exp = enumarations.exportoptions.None,
                        filename = string.Empty,
                        formsecme = enumarations.PrintFormSec.Tekli,
                        menuno = Tools.Tamsayi(Tag),
                        printname = "",
                        PrinterName = Tools.getstring(btnYazici.EditValue),
                        RepxFormName = yazdirFormAdi,
                        printtype = enumarations.PrintType.Print,
                        printerSecimi = enumarations.PrinterSecimi.Devexpress
                    };

                    // The print result overwrites result, and the reprint record below is written
                    // without checking it.
                    result = pfx.FormYazdir(TeldaRia.Utilities.Oturum.o, pp, cokluDS, this, 1);

                    // Records the reprint in the same way as the multi-line ZPL path, again
                    // completing the scope whatever sonuc7 reports.
                    using (var transaction = new System.Transactions.TransactionScope())
                    {
                        MarketPlaceOrdersCargoResultsUpsertDto x3 = new MarketPlaceOrdersCargoResultsUpsertDto();
                        x3.MarketPlaceOrder = new MarketPlaceOrderListDto();
                        x3.MarketPlaceOrder.OrderNumber = item.OrderNumber;
                        x3.MarketPlaceOrder.PackageNumber = item.PackageNumber;
                        x3.MarketPlaceOrder.CargoTrackingNumber = item.ReferenceId;
                        x3.MarketPlaceSettingId = item.MarketPlaceSettingId;
                        x3.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;

                        var sonuc7 = _mdl314.AddMarketPlaceOrdersPrintLabelAgain(x3);
                        if (!sonuc7.Success)
                        {
                        }
                        transaction.Complete();
                    }
                }

            }
        }

        /// <summary>
        /// Opens the form designer once for each checked row of the multi-line grid, in turn, using
        /// the same print data that Yazdir returns. Any exception re-enables the form, closes the
        /// loading screen and shows the full exception text.
        /// </summary>
        private void btnTasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits a pending checkbox edit before _dsCokluSatir is filtered on sec.
                gridViewCokluSatir.PostEditor();

                foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluSatir.Where(x => x.sec))
                {
                    // A failed fetch stops the loop, so designers for later checked rows are not
                    // opened.
                    DefaultReturn result = _mdl.Yazdir(item.OrderNumber, item.PackageNumber, item.MarketPlaceSettingId);
                    if (!result.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        _tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }

                    DataSet cokluDS = JsonConvert.DeserializeObject<DataSet>(result.Sonuc);
                    PrintFunctions pfx = new PrintFunctions();
                    // The menu number is taken from the form's Tag, in the same way as in the
                    // print profile on the reprint path.
                    result = pfx.FormTasarla(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(Tag), "", cokluDS, this);
                }
            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Works like the multi-line designer button, but reads the checked rows of _ds through
        /// gridViewMarketOrder.
        /// </summary>
        private void btnTekTasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits a pending checkbox edit so that rows ticked just before the click are
                // included.
                gridViewMarketOrder.PostEditor();

                foreach (MarketPlaceOrderOrtakBarkod item in _ds.Where(x => x.sec))
                {
                    DefaultReturn result = _mdl.Yazdir(item.OrderNumber, item.PackageNumber, item.MarketPlaceSettingId);
                    if (!result.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        _tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }

                    DataSet cokluDS = JsonConvert.DeserializeObject<DataSet>(result.Sonuc);
                    PrintFunctions pfx = new PrintFunctions();
                    result = pfx.FormTasarla(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(Tag), "", cokluDS, this);
                }
            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps the ribbon on the page that holds the matching buttons. The multi, multi-line and
        /// summary tabs show ribbonPage2; the single and printed tabs show ribbonPage1; any other
        /// tab leaves the ribbon unchanged.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {

          
            if (xtraTabControl1.SelectedTabPage == pageCoklu)
                ribbon.SelectedPage = ribbonPage2;
            else if (xtraTabControl1.SelectedTabPage == pageTekli)
                ribbon.SelectedPage = ribbonPage1;
            else if (xtraTabControl1.SelectedTabPage == pageYazdirilanlar)
                ribbon.SelectedPage = ribbonPage1;
            else if (xtraTabControl1.SelectedTabPage == pageCokluSatir)
                ribbon.SelectedPage = ribbonPage2;
            else if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            ribbon.SelectedPage = ribbonPage2;
           
        }

        /// <summary>
        /// After a Yes/No confirmation, prints the detail lines behind every summary row, one
        /// summary row at a time. Answering No only resets the two flags.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            DialogResult dialog = DevExpress.XtraEditors.XtraMessageBox.Show("Özet Kısmında Filitrede Olan Hersey Yazdırılsın Mı?" + Environment.NewLine + "", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialog == System.Windows.Forms.DialogResult.Yes)
            {
                // These flag values stay in place for the whole loop, so the handlers called below
                // see them. Both flags are cleared again when the method reaches its end.
                FYazidrma = false;
                TYazidrma = true;
                // RowCount and GetRow walk the rows as the view currently shows them, so summary
                // rows hidden by the filter are not printed.
                for (int i = 0; i < gridViewOzet.RowCount; i++)
                {
                    Ozet o =(Ozet)gridViewOzet.GetRow(i);

                    // Every detail line of the summary row is checked, so the print handler picks
                    // up all of them.
                    foreach (MarketPlaceOrderOrtakBarkod item in o.Detay)
                    {
                        item.sec = true;
                    }

                    // Focuses the row and then calls the focus handler directly with null
                    // arguments. That handler must therefore accept a null sender and null event
                    // args.
                    gridViewOzet.FocusedRowHandle = i;
                    gridViewOzet_FocusedRowChanged(null,null);

                    // If any checked line is flagged PaketMi but its Paket is empty, the user is
                    // warned and the package dialog opens. The loop then stops, so later summary
                    // rows are not printed. For example, one such line in row two leaves rows two
                    // onward unprinted.
                    if (o.Detay.Where(x => x.sec  && x.PaketMi && Tools.getstring(x.Paket) == "").Count() > 0)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        _tl.MesajGoster(this.Text, "Paket Seçiniz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        btnPaketBilgisi_ItemClick(null, null);
                        return;
                    }
                    // Calls the main print handler with null arguments for this summary row, after
                    // its lines have been selected and focused.
                    btnYazdir_ItemClick(null, null);
                }
                
            }
            FYazidrma = false;
            TYazidrma = false;
        }
    }
}
