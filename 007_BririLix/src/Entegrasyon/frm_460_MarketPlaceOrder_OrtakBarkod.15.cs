/*
 * Turns the marketplace orders the module returns for a date range and the termin choice into the
 * row lists behind the screen's grids, and prints cargo forms for the packages the user ticks.
 * btnListele_ItemClick splits orders by line count, builds summaries with Ozetle and per-line rows
 * with SatirlaraAyir, keeps every list in the form's fields and hands them all to RefreshGridView.
 * The print buttons read those same fields, filter on the sec flag and pass the rows to
 * SiparisleriYazdir, which prints once per package. The print buttons only work on rows the last
 * listing put into the fields.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Newtonsoft.Json;
using BririLix.Sistem.PrintOptions;
using BririLix.SharedForms;
using ZallaNix.Entegrasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using static ZallaNix.Entegrasyon.mdl_460_MarketPlaceOrder_OrtakBarkod;

namespace BririLix.Entegrasyon
{
    public partial class frm_460_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        /// <summary>
        /// Loads the orders of the date range (and the termin choice) and fills the lists the grids show:
        /// single-line orders grouped by product in the summary, multi-line orders in the multi-line lists,
        /// and the lines whose agreed delivery date has passed in the late list.
        /// </summary>
        private void btnListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The pickers are cut to midnight with .Date, so their time part is ignored. The
            // checkbox state goes to the module as a bool.
            var sonuc = _mdl.GetAllMarketPlaceOrder(dtilkTarih.DateTime.Date, dtSonTarih.DateTime.Date, chkTermin.Checked);
            // On failure Message is shown and the method stops, so every field keeps its previous
            // list.
            if (!sonuc.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, sonuc.Message);
                return;
            }
            // Data already arrives as a typed list. If it is null, the lists below come out empty.
            var siparisler = sonuc.Data ?? new List<MarketPlaceOrderListDto>();

            // These rows feed only the late list. They are new instances, separate from the rows
            // in _ds and _dsOzet, so their sec flags are independent. Orders with no lines match
            // neither Count == 1 nor Count > 1 and appear in no list.
            var tekli = siparisler.Where(x => x.OrderLines.Count == 1).SelectMany(SatirlaraAyir).ToList();
            _dsOzet = Ozetle(siparisler.Where(x => x.OrderLines.Count == 1));
            // Starts from the detail of the top summary row, the largest group. It is the same
            // List object as _dsOzet[0].Detay, so sec flags set through _ds land on that summary's
            // rows. With no single-line orders it is an empty list.
            _ds = _dsOzet.Count > 0 ? _dsOzet[0].Detay : new List<MarketPlaceOrderOrtakBarkod>();

            // Materialized once because it is enumerated three times below.
            var coklu = siparisler.Where(x => x.OrderLines.Count > 1).ToList();
            _dsCokluSatir = coklu.SelectMany(SatirlaraAyir).ToList();
            // Adds one header row per multi-line order. OrderCreatedDatetime gets the same value
            // as OrderCreatedDate, and SatirSayisi gets the line count.
            _dsCoklu = coklu.Select(x => new MarketPlaceOrderOrtakBarkodCoklu
            {
                OrderNumber = x.OrderNumber,
                PackageNumber = x.PackageNumber,
                OrderCreatedDate = x.OrderCreatedDate,
                OrderCreatedDatetime = x.OrderCreatedDate,
                AgreedDeliveryDate = x.AgreedDeliveryDate,
                CargoProviderName = x.CargoProviderName,
                CustomerName = x.CustomerName,
                Pazaryeri = (MarketPlaceTypes)x.MarketPlaceType,
                MarketPlaceSettingId = x.MarketPlaceSettingId,
                MarketPlaceType = Tools.getbyte(x.MarketPlaceType),
                CargoCompanySettingId = x.CargoCompanySettingId,
                SiparisDesi = x.SiparisDesi,
                Magaza = x.Magaza,
                SatirSayisi = x.OrderLines.Count
            }).ToList();
            // A multi-line order joins a summary only when store, marketplace, cargo provider and
            // its whole product text match. For example, "1 A, 2 B" and "1 A, 3 B" give two rows.
            _dsCokluOzet = Ozetle(coklu);
            // Follows the same rule as _ds: the top multi-line summary's detail, or an empty list.
            _dsCokluOzetSatir = _dsCokluOzet.Count > 0 ? _dsCokluOzet[0].Detay : new List<MarketPlaceOrderOrtakBarkod>();

            // Compares against DateTime.Now with its time of day, so an order due today at 14:00
            // counts as late from 14:00 on. The multi-line rows here are the same instances as in
            // _dsCokluSatir.
            _dsGecikenler = tekli.Concat(_dsCokluSatir).Where(x => x.AgreedDeliveryDate < DateTime.Now).ToList();

            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
        }

        /// <summary>Orders with the same store, marketplace, cargo and product text form one summary row.</summary>
        private List<Ozet> Ozetle(IEnumerable<MarketPlaceOrderListDto> siparisler)
        {
            // The key uses anonymous-type value equality, so strings must match exactly, case
            // included. Because Pazaryeri is in the key, the same store, cargo and products on two
            // marketplaces give two rows. Lines sort by StokKisaIsmi as quantity then name, so (2,
            // "B") and (1, "A") give "1 A, 2 B". Satir counts orders, not lines. The stable sort
            // keeps ties in first-seen order.
            return siparisler
                .GroupBy(o => new
                {
                    o.Magaza,
                    o.Pazaryeri,
                    o.CargoProviderName,
                    Stok = string.Join(", ", o.OrderLines.OrderBy(p => p.StokKisaIsmi).Select(p => $"{p.Quantity} {p.StokKisaIsmi}"))
                })
                .Select(g => new Ozet
                {
                    Magaza = g.Key.Magaza,
                    Pazaryeri = g.Key.Pazaryeri,
                    Cargo = g.Key.CargoProviderName,
                    Stok = g.Key.Stok,
                    Satir = g.Count(),
                    Detay = g.SelectMany(SatirlaraAyir).ToList()
                })
                .OrderByDescending(x => x.Satir)
                .ToList();
        }

        /// <summary>One grid row per order line.</summary>
        private IEnumerable<MarketPlaceOrderOrtakBarkod> SatirlaraAyir(MarketPlaceOrderListDto o)
        {
            // The Select is lazy and creates new objects on each enumeration, so callers turn it
            // into a list to keep the sec flags the grids set. Every line copies its order's
            // fields plus its own product fields. SatirSayisi is the order's line count, and
            // Pazaryeri is MarketPlaceType cast to the enum.
            return o.OrderLines.Select(d => new MarketPlaceOrderOrtakBarkod
            {
                OrderId = o.OrderId,
                OrderNumber = o.OrderNumber,
                PackageNumber = o.PackageNumber,
                OrderCreatedDate = o.OrderCreatedDate,
                OrderCreatedDatetime = o.OrderCreatedDate,
                AgreedDeliveryDate = o.AgreedDeliveryDate,
                TerminSüresi = o.Termin,
                MerchantSku = d.MerchantSku,
                Barcode = d.Barcode,
                ProductSize = d.ProductSize,
                StokKisaIsmi = d.StokKisaIsmi,
                SKU = d.SKU,
                Quantity = d.Quantity,
                ProductCode = d.ProductCode,
                ItemId = d.ItemId,
                UnitPrice = d.UnitPrice,
                ProductName = d.ProductName,
                Discount = d.Discount,
                MarketPlaceDiscount = d.MarketPlaceDiscount,
                ProductColor = d.ProductColor,
                VatRate = d.VatRate,
                VatPrice = d.VatPrice,
                PaketMi = d.Paket,
                Yer = d.Depo,
                Desi = d.Desi,
                CustomerName = o.CustomerName,
                SatirSayisi = o.OrderLines.Count,
                DeliveryAddress = o.DeliveryAddress,
                DeliveryAddressCity = o.DeliveryAddressCity,
                DeliveryAddressCountry = o.DeliveryAddressCountry,
                DeliveryAddressDistrict = o.DeliveryAddressDistrict,
                DeliveryAddressCounty = o.DeliveryAddressCounty,
                DeliveryAddressPostalCode = o.DeliveryAddressPostalCode,
                DeliveryAddressPhoneNumber = o.DeliveryAddressPhoneNumber,
                DeliveryAddressName = o.DeliveryAddressName,
                CargoTrackingNumber = o.CargoTrackingNumber,
                CargoProviderName = o.CargoProviderName,
                Pazaryeri = (MarketPlaceTypes)o.MarketPlaceType,
                MarketPlaceSettingId = o.MarketPlaceSettingId,
                MarketPlaceType = Tools.getbyte(o.MarketPlaceType),
                Magaza = o.Magaza,
                CargoCompanySettingId = o.CargoCompanySettingId,
                Firma = o.Title,
                ApiKey = o.ApiKey,
                ApiSecret = o.ApiSecret,
                MerchantId = o.MerchantId,
                MicroExport = o.MicroExport,
                SiparisDesi = o.SiparisDesi,
                Mensei = o.Mensei
            });
        }

        /// <summary>Prints the cargo form of each selected package of the single-line detail grid.</summary>
        private void btnYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // PostEditor commits a cell still being edited, so a tick the user just clicked
            // reaches sec before the filter reads it.
            gridViewMarketOrder.PostEditor();
            // Only rows in _ds are considered, not every single-line row.
            SiparisleriYazdir(_ds.Where(x => x.sec));
        }

        /// <summary>Prints the cargo form of each selected package of the multi-line grids.</summary>
        private void btnCokluYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits a pending edit for the same reason as the single-line button.
            gridViewCokluSatir.PostEditor();
            // The summary detail rows are separate instances from _dsCokluSatir, because Ozetle
            // builds them through SatirlaraAyir again. A package can therefore be ticked in both
            // lists, but SiparisleriYazdir prints it once.
            SiparisleriYazdir(_dsCokluSatir.Concat(_dsCokluOzetSatir).Where(x => x.sec));
        }

        /// <summary>
        /// Report-based print, as the reprint and design buttons do: the package's data comes from the
        /// module as JSON, goes into a DataSet and is printed with the cargo form on the chosen printer.
        /// </summary>
        private void SiparisleriYazdir(IEnumerable<MarketPlaceOrderOrtakBarkod> satirlar)
        {
            try
            {
                // Selected lines of one package collapse into one item keyed by order number,
                // package number and marketplace setting, so a three-line package ticked on every
                // line prints once. ToList fixes the list before any printing starts.
                foreach (var item in satirlar.GroupBy(x => new { x.OrderNumber, x.PackageNumber, x.MarketPlaceSettingId }).Select(g => g.First()).ToList())
                {
                    TeldaRia.DefaultReturn sonuc = _mdl.Yazdir(item.OrderNumber, item.PackageNumber, item.MarketPlaceSettingId);
                    // The first failing package ends the loop. Packages before it are already
                    // printed, and those after it are not tried.
                    if (!sonuc.Basarili)
                    {
                        SharedForms.Loading.Close();
                        // The form stays disabled while the message box is open and is enabled
                        // again after it closes.
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    // Newtonsoft reads the JSON object into a DataSet, one DataTable per property
                    // holding an array of rows.
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(sonuc.Sonuc);
                    PrintFunctions olustur = new PrintFunctions();
                    // The profile names the KARGO_TRN form with ByName selection, the
                    // YazdirAyarlari print type and Istekli printer choice. It passes the printer
                    // from btnYazici and the menu number from the form's Tag through Tamsayi.
                    PrintProfile pro = new PrintProfile
                    {
                        exp = TeldaRia.enumarations.exportoptions.notpdf,
                        filename = string.Empty,
                        formsecme = TeldaRia.enumarations.PrintFormSec.ByName,
                        menuno = TeldaRia.Tools.Tamsayi(this.Tag),
                        printname = "",
                        PrinterName = TeldaRia.Tools.getstring(this.btnYazici.EditValue),
                        RepxFormName = "KARGO_TRN",
                        printtype = TeldaRia.enumarations.PrintType.YazdirAyarlari,
                        printerSecimi = TeldaRia.enumarations.PrinterSecimi.Istekli
                    };
                    // Called once per package, so each package prints separately.
                    olustur.FormYazdir(TeldaRia.Utilities.Oturum.o, pro, ds, this, 1);
                }
            }
            catch (Exception ex)
            {
                // Any exception also ends the loop and skips later packages. The form is enabled
                // first in case the failure came while it was disabled.
                this.Enabled = true;
                SharedForms.Loading.Close();
                // ex.ToString() shows the exception type, message and stack trace.
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
