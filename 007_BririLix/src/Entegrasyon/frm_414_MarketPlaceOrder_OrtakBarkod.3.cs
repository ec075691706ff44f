/*
 * These handlers on a market-place order labelling form do four jobs. They reprint cargo labels
 * for the ticked rows of the print grid, open the report designer for ticked rows of the
 * multi-line and single-order grids, keep the ribbon page matched to the selected tab, and print
 * every summary group left by the current filter. A reprint takes one of two routes for each row.
 * One route builds a label from barcode detail fetched through _mdl and sends it to the Zebra
 * printer named on btnYazici. The other prints a report from a DataSet that _mdl.Yazdir returns as
 * JSON. The handlers share the grid-bound lists _dsCargo, _dsCokluSatir and _ds, the FYazidrma and
 * TYazidrma flags, and the printer chosen on btnYazici.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using BririLix.Sistem.PrintOptions;
using BririLix.SharedForms;
using ZallaNix.Entegrasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using ZPLDotNet;
using static ZallaNix.Entegrasyon.mdl_414_MarketPlaceOrder_OrtakBarkod;

namespace BririLix.Entegrasyon
{
    public partial class frm_414_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        /// <summary>
        /// Reprints a label for each ticked row of _dsCargo, stamping each copy with a copy banner,
        /// then clears all ticks. Any early return inside the loop skips that clearing step, so
        /// every tick, including those on rows already printed, stays set.
        /// </summary>
        private void btnTekrarYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits a checkbox edit still open in the grid, so a tick the user just clicked is
            // counted by the sec filter below.
            gridViewPrint.PostEditor();
            foreach (var row in _dsCargo.Where(x => x.sec == true))
            {
                // The label route runs only when the reference id starts with none of the four
                // listed prefixes, the row has barcode text and the market place is not PTTAvm.
                // Any other row, for example one whose reference starts with "728", goes to the
                // report route in the else branch, even if it has barcodes.
                if (!row.ReferenceId.StartsWith("728") && !row.ReferenceId.StartsWith("888") && !row.ReferenceId.StartsWith("625") && !row.ReferenceId.StartsWith("727") && Tools.getstring(row.BarcodesValue) != "" && row.MarketPlaceType != (byte)MarketPlaceTypes.PTTAvm)
                {
                    // Fetches package detail with its order lines for this row. On failure the
                    // warning is shown and the whole handler returns, so later ticked rows are not
                    // printed and no ticks are cleared.
                    var barkodSonuc = _mdl.CargoBarkodDetay(row.OrderNumber, row.PackageNumber, row.MarketPlaceSettingId, row.ReferenceId);
                    if (!barkodSonuc.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, barkodSonuc.Message);
                        return;
                    }

                    var ds = barkodSonuc.Data;
                    List<MarketPlaceOrderOrtakBarkod> _res = new List<MarketPlaceOrderOrtakBarkod>();
                    List<MarketPlaceOrderOrtakBarkod> _resCoklu = new List<MarketPlaceOrderOrtakBarkod>();
                    // Each package with exactly one order line becomes one flat record. Line
                    // fields come from OrderLines[0] and order fields from the package header,
                    // while depot, package flag, desi, byte type and date go through the Tools
                    // converters.
                    _res = ds.Where(x => x.OrderLines.Count == 1).Select(x => new MarketPlaceOrderOrtakBarkod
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

                    // If any single-line package came back, only the first such record feeds the
                    // label. The multi-line mapping is then skipped, and _resCoklu stays empty, so
                    // this row neither gets a multi-line label nor writes a reprint record.
                    if (_res.Count > 0)
                    {
                        // The label is built from the row's barcodes and reference id, plus the
                        // first record's merchant SKU, short stock name, whole-number quantity and
                        // market-place name, with the copy banner text and the row's store.
                        var _resulta = SetEtiketTekli(row.BarcodesValue, _res[0].MerchantSku, _res[0].StokKisaIsmi, Tools.Tamsayi(_res[0].Quantity), row.ReferenceId, Tools.getstring(_res[0].Pazaryeri), "!!! ETİKET KOPYA !!!"
                            , "", false, row.Magaza
                        );
                        // Sends the built label to the printer whose name is the text shown on
                        // btnYazici.
                        ZebraPrinterUtil.PrintWithDRV(_resulta, btnYazici.Text, true);
                    }
                    else
                    {
                        // Reached only when no package has exactly one line. Each line of every
                        // multi-line package becomes its own record, and SatirSayisi holds that
                        // package's line count: a package with three lines adds three records,
                        // each with SatirSayisi 3. Packages with no lines add nothing.
                        List<MarketPlaceOrderOrtakBarkod> _res2 = new List<MarketPlaceOrderOrtakBarkod>();
                        foreach (var x in ds.Where(x => x.OrderLines.Count > 1))
                        {
                            List<MarketPlaceOrderOrtakBarkodCokluDetay> _rows = new List<MarketPlaceOrderOrtakBarkodCokluDetay>();
                            foreach (var y in x.OrderLines)
                            {
                                // Unlike the single-line mapping, the market-place type, its name
                                // and the setting id here come from the grid row, not from the
                                // package.
                                _res2.Add(new MarketPlaceOrderOrtakBarkod
                                {
                                    MerchantSku = y.MerchantSku,
                                    Barcode = y.Barcode,
                                    ProductSize = y.ProductSize,
                                    StokKisaIsmi = y.StokKisaIsmi,
                                    SKU = y.SKU,
                                    Quantity = y.Quantity,
                                    ProductCode = y.ProductCode,
                                    ItemId = y.ItemId,
                                    UnitPrice = y.UnitPrice,
                                    ProductName = y.ProductName,
                                    Discount = y.Discount,
                                    MarketPlaceDiscount = y.MarketPlaceDiscount,
                                    ProductColor = y.ProductColor,
                                    VatRate = y.VatRate,
                                    PaketMi = y.Paket,
                                    VatPrice = y.VatPrice,
                                    OrderNumber = x.OrderNumber,
                                    PackageNumber = x.PackageNumber,
                                    OrderCreatedDate = x.OrderCreatedDate,
                                    Yer = y.Depo,
                                    OrderCreatedDatetime = x.OrderCreatedDate,
                                    CustomerName = x.CustomerName,
                                    SatirSayisi = Tools.Tamsayi(x.OrderLines.Count()),
                                    DeliveryAddress = x.DeliveryAddress,
                                    DeliveryAddressCity = x.DeliveryAddressCity,
                                    DeliveryAddressCountry = x.DeliveryAddressCountry,
                                    DeliveryAddressDistrict = x.DeliveryAddressDistrict,
                                    DeliveryAddressCounty = x.DeliveryAddressCounty,
                                    CargoTrackingNumber = x.CargoTrackingNumber,
                                    CargoProviderName = x.CargoProviderName,
                                    Pazaryeri = (MarketPlaceTypes)row.MarketPlaceType,
                                    MarketPlaceSettingId = row.MarketPlaceSettingId,
                                    MarketPlaceType = Tools.getbyte(row.MarketPlaceType),
                                    Firma = x.Title,
                                    AgreedDeliveryDate = Tools.getdate(x.AgreedDeliveryDate),
                                    ApiKey = x.ApiKey,
                                    MicroExport = x.MicroExport,
                                    ApiSecret = x.ApiSecret,
                                    MerchantId = x.MerchantId,
                                    Desi = y.Desi,
                                    SiparisDesi = x.SiparisDesi

                                });
                            }
                        }
                        _resCoklu = _res2;
                    }

                    // The multi-line label uses only records whose CargoTrackingNumber equals the
                    // row's reference id. The market-place name is read from the first of those
                    // records.
                    if (_resCoklu.Count() > 0)
                    {
                        var _resultb = SetEtiketCoklu(
                            row.BarcodesValue, Tools.getstring(row.ReferenceId), Tools.getstring(_resCoklu.Where(x => x.CargoTrackingNumber == row.ReferenceId).FirstOrDefault().Pazaryeri)
                            , _resCoklu.Where(x => x.CargoTrackingNumber == row.ReferenceId).ToList(), "!!! ETİKET KOPYA !!!"
                            , false, row.Magaza);
                        ZebraPrinterUtil.PrintWithDRV(_resultb, btnYazici.Text, true);
                        // After printing, the reprint record goes in through _mdl314 inside a
                        // TransactionScope. The scope is completed whatever Success the call
                        // reports.
                        using (TransactionScope scope = new TransactionScope())
                        {
                            // The upsert model names the package by order number, package number
                            // and reference id, which is carried as the cargo tracking number,
                            // together with the setting id and the market-place type.
                            MarketPlaceOrdersCargoResultsUpsertDto model = new MarketPlaceOrdersCargoResultsUpsertDto();
                            model.MarketPlaceOrder = new MarketPlaceOrderListDto();
                            model.MarketPlaceOrder.OrderNumber = row.OrderNumber;
                            model.MarketPlaceOrder.PackageNumber = row.PackageNumber;
                            model.MarketPlaceOrder.CargoTrackingNumber = row.ReferenceId;
                            model.MarketPlaceSettingId = row.MarketPlaceSettingId;
                            model.MarketPlaceType = (MarketPlaceTypes)(byte)row.MarketPlaceType;
                            var resultUpdate = _mdl314.AddMarketPlaceOrdersPrintLabelAgain(model);
                            if (!resultUpdate.Success)
                            {
                            }

                            scope.Complete();
                        }
                    }
                }
                else
                {
                    // Report route. On success Yazdir's Sonuc holds the JSON of a DataSet; on
                    // failure it holds the message shown below.
                    var yazdirSonuc = _mdl.Yazdir(row.OrderNumber, row.PackageNumber, row.MarketPlaceSettingId);
                    if (!yazdirSonuc.Basarili)
                    {
                        // The form is disabled while the message box is up and enabled again after
                        // it. The return also skips the tick clearing at the end of the handler.
                        Loading.Close();
                        Enabled = false;
                        _tl.MesajGoster(this.Text, yazdirSonuc.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }

                    Loading.Close();
                    // Turns the returned JSON into the DataSet the report form binds to.
                    var ds = JsonConvert.DeserializeObject<DataSet>(yazdirSonuc.Sonuc);
                    PrintFunctions tf = new PrintFunctions();
                    // The profile prints the KARGO_TRN report straight to the printer selected on
                    // btnYazici, and the form's Tag supplies the menu number.
                    PrintProfile pr = new PrintProfile()
                    {
                        exp = enumarations.exportoptions.pdf,
                        filename = string.Empty,
                        formsecme = enumarations.PrintFormSec.sifirdanmenusuztum,
                        menuno = Tools.Tamsayi(Tag),
                        printname = "",
                        PrinterName = Tools.getstring(btnYazici.EditValue),
                        RepxFormName = "KARGO_TRN",
                        printtype = enumarations.PrintType.yazici,
                        printerSecimi = enumarations.PrinterSecimi.Varsayilan
                    };
                    // Reference ids starting with "734" use the PTT variant of the report form
                    // instead.
                    if (row.ReferenceId.StartsWith("734"))
                    {
                        pr.RepxFormName = "KARGO_TRN_PTT";
                    }
                    // Prints the report once, then writes the same reprint record as the label
                    // route.
                    tf.FormYazdir(Utilities.Oturum.o, pr, ds, this, 1);
                    using (TransactionScope scope = new TransactionScope())
                    {
                        MarketPlaceOrdersCargoResultsUpsertDto model = new MarketPlaceOrdersCargoResultsUpsertDto();
                        model.MarketPlaceOrder = new MarketPlaceOrderListDto();
                        model.MarketPlaceOrder.OrderNumber = row.OrderNumber;
                        model.MarketPlaceOrder.PackageNumber = row.PackageNumber;
                        model.MarketPlaceOrder.CargoTrackingNumber = row.ReferenceId;
                        model.MarketPlaceSettingId = row.MarketPlaceSettingId;
                        model.MarketPlaceType = (MarketPlaceTypes)(byte)row.MarketPlaceType;
                        var resultUpdate = _mdl314.AddMarketPlaceOrdersPrintLabelAgain(model);
                        if (!resultUpdate.Success)
                        {
                        }

                        scope.Complete();
                    }
                }

            }
            // Reached only if no row failed. Clearing the ticks and refreshing the grid stops the
            // next reprint from repeating these rows.
            foreach (var item in _dsCargo.Where(x => x.sec == true))
            {
                item.sec = false;
            }
            gridViewPrint.RefreshData();
        }
        /// <summary>
        /// For each ticked row of _dsCokluSatir, fetches print data with Yazdir and opens the
        /// report designer for this form's menu number, taken from Tag. A failure result stops the
        /// loop with a warning. Any exception is caught: the form is re-enabled, Loading is closed
        /// and the full exception text is shown.
        /// </summary>
        private void btnTasarla_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Commits a pending checkbox edit so the latest tick is included.
                gridViewCokluSatir.PostEditor();
                foreach (var row in _dsCokluSatir.Where(x => x.sec == true))
                {
                    var sonuc = _mdl.Yazdir(row.OrderNumber, row.PackageNumber, row.MarketPlaceSettingId);
                    if (!sonuc.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;
                        _tl.MesajGoster(this.Text, sonuc.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }

                    var ds = JsonConvert.DeserializeObject<DataSet>(sonuc.Sonuc);
                    PrintFunctions tf = new PrintFunctions();
                    sonuc = tf.FormTasarla(Utilities.Oturum.o, Tools.Tamsayi(Tag), "", ds, this);
                }
            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Does the same as the multi-line designer handler, but over the ticked rows of _ds shown
        /// in gridViewMarketOrder.
        /// </summary>
        private void btnTekTasarla_ItemClick(object sender, ItemClickEventArgs e)
        {
            {
                try
                {
                    // Commits a pending checkbox edit in the order grid before filtering on sec.
                    gridViewMarketOrder.PostEditor();
                    foreach (var row in _ds.Where(x => x.sec == true))
                    {
                        var sonuc = _mdl.Yazdir(row.OrderNumber, row.PackageNumber, row.MarketPlaceSettingId);
                        if (!sonuc.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(this.Text, sonuc.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }

                        var ds = JsonConvert.DeserializeObject<DataSet>(sonuc.Sonuc);
                        PrintFunctions tf = new PrintFunctions();
                        sonuc = tf.FormTasarla(Utilities.Oturum.o, Tools.Tamsayi(Tag), "", ds, this);
                    }
                }
                catch (Exception ex)
                {
                    Enabled = true;
                    Loading.Close();
                    _tl.MesajGoster(this.Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// The multi-line, multi-line row and multi-line summary tabs show ribbonPage2, while the
        /// single-order and printed tabs show ribbonPage1. Any other tab leaves the ribbon page as
        /// it is.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageCoklu)
            {
                ribbon.SelectedPage = ribbonPage2;
            }
            else if (xtraTabControl1.SelectedTabPage == pageTekli)
            {
                ribbon.SelectedPage = ribbonPage1;
            }
            else if (xtraTabControl1.SelectedTabPage == pageYazdirilanlar)
            {
                ribbon.SelectedPage = ribbonPage1;
            }
            else if (xtraTabControl1.SelectedTabPage == pageCokluSatir)
            {
                ribbon.SelectedPage = ribbonPage2;
            }
            else if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                ribbon.SelectedPage = ribbonPage2;
            }
        }
        /// <summary>
        /// After a Yes to the confirmation, walks each row gridViewOzet currently shows, so the
        /// active filter decides which summary groups print. For each group it ticks every detail
        /// line, checks package data, then prints.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult result = XtraMessageBox.Show("Özet Kısmında Filitrede Olan Hersey Yazdırılsın Mı?" + Environment.NewLine, this.Text, MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // Sets the flags for the length of the batch. Both are reset to false at the end,
                // also when the user answers No, but the early return below skips that reset and
                // leaves TYazidrma true.
                FYazidrma = false;
                TYazidrma = true;
                for (int i = 0; i < gridViewOzet.RowCount; i++)
                {
                    Ozet order = (Ozet)gridViewOzet.GetRow(i);
                    foreach (var carg in order.Detay)
                    {
                        carg.sec = true;
                    }
                    // Focuses the group and calls the focus-change handler directly with null
                    // arguments, running the same code a user's row change would before the
                    // package check and print.
                    gridViewOzet.FocusedRowHandle = i;
                    gridViewOzet_FocusedRowChanged(null, null);
                    // Any ticked detail marked as a package but with empty Paket text halts the
                    // batch. The warning is shown, the package-info handler opens, and the method
                    // returns, so this group and all later groups stay unprinted.
                    if (order.Detay.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == "").Count() > 0)
                    {
                        Loading.Close();
                        Enabled = false;
                        _tl.MesajGoster(this.Text, "Paket Seçiniz", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        Enabled = true;
                        btnPaketBilgisi_ItemClick(null, null);
                        return;
                    }else
                        btnYazdir_ItemClick(null, null);
                }
            }
            FYazidrma = false;
            TYazidrma = false;
        }
    }
}
