/*
 * Reprints cargo labels for selected marketplace orders, prints every filtered summary row in one
 * pass, opens the report designer for selected orders, and keeps the ribbon page in step with the
 * open tab. Reprinting takes one of two paths. One builds a Zebra label from the cargo barcode
 * detail and sends it to the printer, marked as a copy. The other fetches print data as JSON,
 * turns it into a DataSet and prints it through a named report form. After a reprint is sent, it
 * is recorded through _mdl314 inside a TransactionScope. Each handler reads the row selection from
 * the sec flag of the grid-bound lists (_dsCargo, _ds, _dsCokluSatir, the summary Detay rows), so
 * pending grid edits are posted first.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ReelClassLibrary.Entegrasyon;
using BririLix.Sistem.PrintOptions;
using ZallaNix.Entegrasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using BririLix.SharedForms;
using static TeldaRia.enumarations;
using ZPLDotNet;
using DevExpress.XtraEditors.Controls;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Newtonsoft.Json.Linq;


namespace BririLix.Entegrasyon
{
    public partial class frm_460_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        /// <summary>
        /// Reprints the label of every checked row in the printed-cargo grid, marked as a copy. The
        /// reference prefix and carrier name choose between a Zebra label and a report form.
        /// </summary>
        private void btnTekrarYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits any in-cell edit still open in the grid, so a checkbox the user just clicked
            // is already in the sec values read by the loop below.
            gridViewPrint.PostEditor();
            // Rows are handled one at a time. A failure on any row returns at once, so rows after
            // it are not reprinted.
            foreach (var item in _dsCargo.Where(x => x.sec))
            {
                // The double negation reduces to: the reference starts with 728, 625, 727 or 888,
                // or the carrier name contains DHL or Sürat. For example, reference "7281..." or
                // carrier "DHL" takes the Zebra label path. Reference "7341..." with another
                // carrier takes the report-form path in the else branch.
                if (!(!item.ReferenceId.StartsWith("728")  && !item.ReferenceId.StartsWith("625")&& !item.ReferenceId.StartsWith("727")
                    && !item.ReferenceId.StartsWith("888")) || item.Kargo.Contains("DHL")||item.Kargo.Contains("Sürat"))
                {
                    // Fetches the package and order-line detail needed to rebuild the label, keyed
                    // by order, package, marketplace setting and reference.
                    var cargo = _mdl.CargoBarkodDetay(item.OrderNumber, item.PackageNumber, item.MarketPlaceSettingId, item.ReferenceId);
                    // On failure the warning shows the model's message, and the handler stops
                    // without printing this row or any later ones.
                    if (!cargo.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, cargo.Message);
                        return;
                    }
                    var parca = cargo.Data;
                    // ObjToshow holds packages that have a single order line. Objtoshow2 holds
                    // every line of packages that have several lines.
                    List<mdl_460_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod> ObjToshow = new List<mdl_460_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod>();
                    List<mdl_460_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod> Objtoshow2 = new List<mdl_460_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod>();
                    // Flattens each single-line package into one row, taking product fields from
                    // its only line and order, address and credential fields from the package.
                    // Depo, Paket, Desi and AgreedDeliveryDate pass through the Tools converters.
                    ObjToshow = parca.Where(x => x.OrderLines.Count == 1).Select(x => new mdl_460_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod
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
                        MerchantId = x.MerchantId,
                    }).ToList();
                    // If there is at least one single-line package, the multi-line branch is
                    // skipped entirely, so Objtoshow2 stays empty and only this single label is
                    // printed.
                    if (ObjToshow.Count() > 0)
                    {
                        // Only the first single-line package supplies the SKU, short stock name,
                        // quantity and marketplace for the label. The quantity is converted to an
                        // integer with Tools.Tamsayi. The copy text is printed on the label so it
                        // can be told apart from the first print.
                        var data = SetEtiketTekli(item.BarcodesValue, ObjToshow[0].MerchantSku, ObjToshow[0].StokKisaIsmi, Tools.Tamsayi(ObjToshow[0].Quantity), item.ReferenceId, TeldaRia.Tools.getstring(ObjToshow[0].Pazaryeri), "!!! ETİKET KOPYA !!!", "", false,item.Magaza);
                        // Sends the label data to the printer named by the printer button's text.
                        ZebraPrinterUtil.PrintWithDRV(data, this.btnYazici.Text, true);
                    }
                    else
                    {
                        // Reached only when no package has exactly one line. Each line of every
                        // multi-line package becomes its own row, carrying its package's order
                        // data.
                        foreach (var parca1 in parca.Where(x => x.OrderLines.Count > 1))
                        {
                            foreach (var ortak in parca1.OrderLines)
                            {
                                // Marketplace type and setting come from the grid row rather than
                                // the package. SatirSayisi stores how many lines the package has.
                                Objtoshow2.Add(new mdl_460_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod
                                {
                                    MerchantSku = ortak.MerchantSku,
                                    Barcode = ortak.Barcode,
                                    ProductSize = ortak.ProductSize,
                                    StokKisaIsmi = ortak.StokKisaIsmi,
                                    SKU = ortak.SKU,
                                    Quantity = ortak.Quantity,
                                    ProductCode = ortak.ProductCode,
                                    ItemId = ortak.ItemId,
                                    UnitPrice = ortak.UnitPrice,
                                    ProductName = ortak.ProductName,
                                    Discount = ortak.Discount,
                                    MarketPlaceDiscount = ortak.MarketPlaceDiscount,
                                    ProductColor = ortak.ProductColor,
                                    VatRate = ortak.VatRate,
                                    PaketMi = ortak.Paket,
                                    VatPrice = ortak.VatPrice,
                                    OrderNumber = parca1.OrderNumber,
                                    PackageNumber = parca1.PackageNumber,
                                    OrderCreatedDate = parca1.OrderCreatedDate,
                                    Yer = ortak.Depo,
                                    OrderCreatedDatetime = parca1.OrderCreatedDate,
                                    CustomerName = parca1.CustomerName,
                                    SatirSayisi = Tools.Tamsayi( parca1.OrderLines.Count()),
                                    DeliveryAddress = parca1.DeliveryAddress,
                                    DeliveryAddressCity = parca1.DeliveryAddressCity,
                                    DeliveryAddressCountry = parca1.DeliveryAddressCountry,
                                    DeliveryAddressDistrict = parca1.DeliveryAddressDistrict,
                                    DeliveryAddressCounty = parca1.DeliveryAddressCounty,
                                    CargoTrackingNumber = parca1.CargoTrackingNumber,
                                    CargoProviderName = parca1.CargoProviderName,
                                    Pazaryeri = (MarketPlaceTypes)item.MarketPlaceType,
                                    MarketPlaceSettingId = item.MarketPlaceSettingId,
                                    MarketPlaceType = Tools.getbyte(item.MarketPlaceType),
                                    Firma = parca1.Title,
                                    AgreedDeliveryDate = Tools.getdate(parca1.AgreedDeliveryDate),
                                    ApiKey = parca1.ApiKey,
                                    MicroExport= parca1.MicroExport,
                                    ApiSecret = parca1.ApiSecret,
                                    MerchantId = parca1.MerchantId,
                                    Desi = ortak.Desi,
                                    SiparisDesi = parca1.SiparisDesi,
                                });
                            }

                        }
                    }
                    // Empty here unless the multi-line branch above produced rows.
                    if (Objtoshow2.Count() > 0)
                    {
                        // Only lines whose cargo tracking number equals the row's reference go on
                        // the label. The marketplace name is taken from the first of those lines.
                        var data = SetEtiketCoklu(item.BarcodesValue, Tools.getstring(item.ReferenceId), TeldaRia.Tools.getstring(Objtoshow2.Where(x => x.CargoTrackingNumber == item.ReferenceId).FirstOrDefault().Pazaryeri), Objtoshow2.Where(x => x.CargoTrackingNumber == item.ReferenceId).ToList(), "!!! ETİKET KOPYA !!!", false,item.Magaza);
                        ZebraPrinterUtil.PrintWithDRV(data, this.btnYazici.Text, true);
                        // The reprint is recorded after the label has been sent. Without
                        // scope.Complete() the scope would roll back any transactional work done
                        // by the record call when it is disposed.
                        using (var scope = new TransactionScope())
                        {
                            // The DTO identifies the reprinted package by order number, package
                            // number, tracking number (the row's reference), marketplace setting
                            // and type.
                            var parca1r = new MarketPlaceOrdersCargoResultsUpsertDto();
                            parca1r.MarketPlaceOrder = new MarketPlaceOrderListDto();
                            parca1r.MarketPlaceOrder.OrderNumber = item.OrderNumber;
                            parca1r.MarketPlaceOrder.PackageNumber = item.PackageNumber;
                            parca1r.MarketPlaceOrder.CargoTrackingNumber = item.ReferenceId;
                            parca1r.MarketPlaceSettingId = item.MarketPlaceSettingId;
                            parca1r.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;
                            var parca12 = _mdl314.AddMarketPlaceOrdersPrintLabelAgain(parca1r);

                            scope.Complete();
                        }

                    }
                }
                else
                {
                    // Report-form path: fetches the print data for the order and package as a JSON
                    // string in Sonuc.
                    TeldaRia.DefaultReturn sonuc = _mdl.Yazdir(item.OrderNumber, item.PackageNumber, item.MarketPlaceSettingId);
                    // On failure the loading overlay is closed and the form is disabled while the
                    // message box shows. The handler then returns, leaving later rows unprinted.
                    if (!sonuc.Basarili)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    SharedForms.Loading.Close();

                    // The JSON returned by Yazdir is turned into a DataSet, which is the data
                    // source for the report form.
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(sonuc.Sonuc);
                    PrintFunctions olustur = new PrintFunctions();
                    var FormName = "KARGO_TRN";
                    // PTT shipments use a separate layout. For example, reference "7341..." with a
                    // non-empty ShipmentId prints with KARGO_TRN_PTT, and any other reference here
                    // prints with KARGO_TRN.
                    if (item.ReferenceId.StartsWith("734") && item.ShipmentId != "")
                        FormName = "KARGO_TRN_PTT";
                        // The form is chosen by name. The menu number comes from the form's Tag,
                        // and the printer comes from the printer button's EditValue, not its Text
                        // as on the Zebra path.
                        PrintProfile pro = new PrintProfile
                    {
                        exp = TeldaRia.enumarations.exportoptions.notpdf,
                        filename = string.Empty,
                        formsecme = PrintFormSec.ByName,
                        menuno = TeldaRia.Tools.Tamsayi(this.Tag),
                        printname = "",
                        PrinterName = TeldaRia.Tools.getstring(this.btnYazici.EditValue),//yazıcı ismi
                        RepxFormName = FormName,
                        printtype = TeldaRia.enumarations.PrintType.YazdirAyarlari,
                        printerSecimi = TeldaRia.enumarations.PrinterSecimi.Istekli
                    };
                    // Prints the DataSet with the chosen form. The result overwrites sonuc and is
                    // not checked before the reprint is recorded.
                    sonuc = olustur.FormYazdir(TeldaRia.Utilities.Oturum.o, pro, ds, this, 1);
                    // Records the reprint the same way as the Zebra path, committing through
                    // scope.Complete().
                    using (var scope = new TransactionScope())
                    {
                        var parca1 = new MarketPlaceOrdersCargoResultsUpsertDto();
                        parca1.MarketPlaceOrder = new MarketPlaceOrderListDto();
                        parca1.MarketPlaceOrder.OrderNumber = item.OrderNumber;
                        parca1.MarketPlaceOrder.PackageNumber = item.PackageNumber;
                        parca1.MarketPlaceOrder.CargoTrackingNumber = item.ReferenceId;
                        parca1.MarketPlaceSettingId = item.MarketPlaceSettingId;
                        parca1.MarketPlaceType = (MarketPlaceTypes)item.MarketPlaceType;
                        var dsparca = _mdl314.AddMarketPlaceOrdersPrintLabelAgain(parca1);

                        scope.Complete();
                    }


                }
            }
        }
        /// <summary>
        /// After confirmation, prints every row currently visible in the summary grid by selecting
        /// all of its details and running the normal print handler for each row.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult drs = DevExpress.XtraEditors.XtraMessageBox.Show("Özet Kısmında Filitrede Olan Hersey Yazdırılsın Mı?" + Environment.NewLine ??
                "".ToString(), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (drs == DialogResult.Yes)
            {
                // TYazidrma stays true and FYazidrma false while the loop runs, then both are
                // cleared at the end. Other handlers of this form read these flags.
                FYazidrma = false;
                TYazidrma = true;
                // RowCount counts only the rows the grid currently shows, so the active filter
                // limits which summary rows are printed.
                for (int i = 0; i < gridViewOzet.RowCount; i++)
                {
                    var row = (mdl_460_MarketPlaceOrder_OrtakBarkod.Ozet)gridViewOzet.GetRow(i);
                    // Checks every detail row of this summary row, so the print handler treats all
                    // of them as selected.
                    foreach (var item in row.Detay)
                    {
                        item.sec = true;
                    }
                    // Focuses the row, then calls the focus-changed handler directly, so the work
                    // that handler does for the newly focused row runs before printing.
                    gridViewOzet.FocusedRowHandle = i;
                    gridViewOzet_FocusedRowChanged(null, null);
                    // A detail marked as a package item but with no package chosen stops the whole
                    // bulk run: a "select package" message is shown, the package information
                    // screen opens, and later rows are not printed.
                    if (row.Detay.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == "").Count() > 0)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, "Paket Seçiniz", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        btnPaketBilgisi_ItemClick(null, null);
                        return;
                    }
                    // Prints the focused summary row through the same handler as the print button.
                    btnYazdir_ItemClick(null, null);

                }
            }
            FYazidrma = false;
            TYazidrma = false;
        }

        /// <summary>
        /// For each checked row in the multi-line grid, fetches its print data and opens the report
        /// designer on it. Any exception closes the loading overlay and shows the full exception
        /// text.
        /// </summary>
        private void btnTasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                gridViewCokluSatir.PostEditor();
                foreach (var item in _dsCokluSatir.Where(x => x.sec))
                {
                    // A failed fetch shows its message and ends the loop, so later rows are not
                    // opened in the designer.
                    TeldaRia.DefaultReturn sonuc = _mdl.Yazdir(item.OrderNumber, item.PackageNumber, item.MarketPlaceSettingId);
                    if (!sonuc.Basarili)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(sonuc.Sonuc);
                    PrintFunctions olustur = new PrintFunctions();
                    // FormTasarla gets the session, the menu number from Tag, an empty form name
                    // and the DataSet, so designing uses the same data as printing.
                    sonuc = olustur.FormTasarla(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(this.Tag), "", ds, this);
                }
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same designer flow as the multi-line version, but over the checked rows of the
        /// single-order grid.
        /// </summary>
        private void btnTekTasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits the open cell edit so the sec values used below include the latest
                // checkbox change.
                gridViewMarketOrder.PostEditor();
                foreach (var item in _ds.Where(x => x.sec))
                {
                    TeldaRia.DefaultReturn sonuc = _mdl.Yazdir(item.OrderNumber, item.PackageNumber, item.MarketPlaceSettingId);
                    if (!sonuc.Basarili)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    // The JSON from Yazdir becomes the DataSet handed to the designer.
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(sonuc.Sonuc);
                    PrintFunctions olustur = new PrintFunctions();
                    sonuc = olustur.FormTasarla(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(this.Tag), "", ds, this);
                }
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the ribbon page that fits the open tab: the multi-line, multi-line rows and
        /// multi-line summary tabs show ribbonPage2, and the single and printed tabs show
        /// ribbonPage1.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Any other tab leaves the ribbon page unchanged, because no branch matches it.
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
    }
}
