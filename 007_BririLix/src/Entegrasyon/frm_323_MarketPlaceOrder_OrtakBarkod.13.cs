/*
 * Builds two summaries of the selected store's marketplace orders: one for orders with several
 * lines and one for orders with a single line. Orders are fetched once, split by line count, and
 * grouped on a text key built from each order's quantities and short stock names plus cargo
 * fields. Each group becomes an Ozet holding the key text, the number of orders in it and its
 * order lines flattened into MarketPlaceOrderOrtakBarkod rows. Both results are sorted so groups
 * with the most orders come first, and they replace list2 and list3.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using ReelClassLibrary.Entegrasyon;
using static ZallaNix.Entegrasyon.mdl_323_MarketPlaceOrder_OrtakBarkod;
using static JalmeRia.Params;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Entegrasyon
{
    public partial class frm_323_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Builds new lists on every call, so the earlier contents of list2 and list3 are dropped.
        /// Which orders are summarised depends only on the Guid taken from selectedStore.
        /// </summary>
        private void OzetTab()
        {
            // Both groupings below use this one fetch, so both summaries come from the same set of
            // orders.
            var ordersList = CommonManager.GetMarketPlaceOrders(selectedStore.GetGuid());

            // Only orders with more than one line go here. An order whose OrderLines is empty
            // passes neither this filter nor the single-line one, so it appears in no summary.
            var cargoOrderList = ordersList
                .Where(o => o.OrderLines.Count > 1)
                .ToList();

            // The text part of the key sorts lines by StokKisaIsmi before joining them, so line
            // order inside an order does not matter. For example, an order with lines "1 B" then
            // "2 A" and another with "2 A" then "1 B" both give "2 A, 1 B". They fall into one
            // group when Magaza and CargoProviderName also match, because anonymous types compare
            // equal only when all their members match.
            var cargoOrderGroups = cargoOrderList
                .GroupBy(o => new
                {
                    ProductDetails = string.Join(", ", o.OrderLines
                        .OrderBy(p => p.StokKisaIsmi)
                        .Select(p => $"{p.Quantity} {p.StokKisaIsmi}")),
                    o.Magaza,
                    CargoFirmasi = o.CargoProviderName
                });

            // Satir counts orders in the group, while Detay holds one row per order line. A group
            // of three orders with two lines each therefore has Satir 3 and six Detay rows. Cargo
            // takes the CargoProviderName value used in the key. Each row repeats its order's
            // header data, such as addresses, cargo, marketplace settings and credentials, and
            // sets SatirSayisi from that order's line count. OrderByDescending is stable, so
            // groups with equal Satir keep the order in which GroupBy first met them.
            list2 = new List<Ozet>(cargoOrderGroups.Select(g => new Ozet
            {
                Stok = g.Key.ProductDetails,
                Satir = g.Count(),
                Cargo = g.Key.CargoFirmasi,
                Detay = g.SelectMany(o => o.OrderLines.Select(d => new MarketPlaceOrderOrtakBarkod
                {
                    OrderId             = o.OrderId,
                    MerchantSku         = d.MerchantSku,
                    Barcode             = d.Barcode,
                    ProductSize         = d.ProductSize,
                    StokKisaIsmi        = d.StokKisaIsmi,
                    SKU                 = d.SKU,
                    Quantity            = d.Quantity,
                    ProductCode         = d.ProductCode,
                    ItemId              = d.ItemId,
                    UnitPrice           = d.UnitPrice,
                    ProductName         = d.ProductName,
                    Discount            = d.Discount,
                    MarketPlaceDiscount = d.MarketPlaceDiscount,
                    ProductColor        = d.ProductColor,
                    VatRate             = d.VatRate,
                    PaketMi             = d.Paket,
                    VatPrice            = d.VatPrice,
                    OrderNumber         = o.OrderNumber,
                    PackageNumber       = o.PackageNumber,
                    OrderCreatedDate    = o.OrderCreatedDate,
                    Yer                 = d.Depo,
                    OrderCreatedDatetime= o.OrderCreatedDate,
                    CustomerName        = o.CustomerName,
                    SatirSayisi         = Tools.Tamsayi(o.OrderLines.Count()),
                    DeliveryAddress     = o.DeliveryAddress,
                    DeliveryAddressCity = o.DeliveryAddressCity,
                    DeliveryAddressCountry= o.DeliveryAddressCountry,
                    DeliveryAddressDistrict= o.DeliveryAddressDistrict,
                    DeliveryAddressCounty = o.DeliveryAddressCounty,
                    CargoTrackingNumber   = o.CargoTrackingNumber,
                    CargoProviderName     = o.CargoProviderName,
                    Pazaryeri             = (MarketPlaceTypes)o.MarketPlaceType,
                    MarketPlaceSettingId  = o.MarketPlaceSettingId,
                    MarketPlaceType       = Tools.getbyte(o.MarketPlaceType),
                    Magaza                = o.Magaza,
                    CargoCompanySettingId = o.CargoCompanySettingId,
                    Firma                 = o.Title,
                    AgreedDeliveryDate    = Tools.getdate(o.AgreedDeliveryDate),
                    ApiKey                = o.ApiKey,
                    MicroExport           = o.MicroExport,
                    ApiSecret             = o.ApiSecret,
                    MerchantId            = o.MerchantId,
                    Desi                  = d.Desi,
                    SiparisDesi           = o.SiparisDesi,
                    Mensei                = o.Mensei
                })).ToList()
            }).OrderByDescending(g => g.Satir));

            // Keeps orders with exactly one line, which is every fetched order the multi-line
            // filter skipped except those with no lines.
            var tekStokluSiparislerList = ordersList.Where(x => x.OrderLines.Count == 1).ToList();

            // Unlike the multi-line grouping, this key leaves out Magaza and adds CargoFirmasi
            // next to CargoProviderName. Single-line orders from different stores therefore merge
            // when their stock text and both cargo fields match. The text is a single "quantity
            // name" pair such as "3 A", so an order for 3 A and one for 1 A form separate groups.
            var tekStokluSiparislerGroups = tekStokluSiparislerList
                .GroupBy(o => new
                {
                    o.CargoProviderName,
                    o.CargoFirmasi,
                    ln_Source = string.Join(", ", o.OrderLines
                        .OrderBy(p => p.StokKisaIsmi)
                        .Select(p => $"{p.Quantity} {p.StokKisaIsmi}"))
                });

            // Cargo here comes from the order's CargoFirmasi field rather than CargoProviderName.
            // Because each order has exactly one line, Satir equals the number of Detay rows, and
            // each row's SatirSayisi is built from a count of one. The groups are again ordered by
            // order count, largest first.
            list3 = new List<Ozet>(tekStokluSiparislerGroups.Select(g => new Ozet
            {
                Stok = g.Key.ln_Source,
                Satir = g.Count(),
                Cargo = g.Key.CargoFirmasi,
                Detay = new List<MarketPlaceOrderOrtakBarkod>(g
                                    .SelectMany(o => o.OrderLines
                                        .Select(d => new MarketPlaceOrderOrtakBarkod
                                        {
                                            OrderId              = o.OrderId,
                                            MerchantSku          = d.MerchantSku,
                                            Barcode              = d.Barcode,
                                            ProductSize          = d.ProductSize,
                                            StokKisaIsmi         = d.StokKisaIsmi,
                                            SKU                  = d.SKU,
                                            Quantity             = d.Quantity,
                                            ProductCode          = d.ProductCode,
                                            ItemId               = d.ItemId,
                                            UnitPrice            = d.UnitPrice,
                                            ProductName          = d.ProductName,
                                            Discount             = d.Discount,
                                            MarketPlaceDiscount  = d.MarketPlaceDiscount,
                                            ProductColor         = d.ProductColor,
                                            VatRate              = d.VatRate,
                                            PaketMi              = d.Paket,
                                            VatPrice             = d.VatPrice,
                                            OrderNumber          = o.OrderNumber,
                                            PackageNumber        = o.PackageNumber,
                                            OrderCreatedDate     = o.OrderCreatedDate,
                                            Yer                  = d.Depo,
                                            OrderCreatedDatetime = o.OrderCreatedDate,
                                            CustomerName         = o.CustomerName,
                                            SatirSayisi          = Tools.Tamsayi(o.OrderLines.Count()),
                                            DeliveryAddress      = o.DeliveryAddress,
                                            DeliveryAddressCity  = o.DeliveryAddressCity,
                                            DeliveryAddressCountry = o.DeliveryAddressCountry,
                                            DeliveryAddressDistrict = o.DeliveryAddressDistrict,
                                            DeliveryAddressCounty = o.DeliveryAddressCounty,
                                            CargoTrackingNumber  = o.CargoTrackingNumber,
                                            CargoProviderName    = o.CargoProviderName,
                                            Pazaryeri            = (MarketPlaceTypes)o.MarketPlaceType,
                                            MarketPlaceSettingId = o.MarketPlaceSettingId,
                                            MarketPlaceType      = Tools.getbyte(o.MarketPlaceType),
                                            Magaza               = o.Magaza,
                                            CargoCompanySettingId = o.CargoCompanySettingId,
                                            Firma                = o.Title,
                                            AgreedDeliveryDate   = Tools.getdate(o.AgreedDeliveryDate),
                                            ApiKey = o.ApiKey,
                                            MicroExport = o.MicroExport,
                                            ApiSecret = o.ApiSecret,
                                            MerchantId = o.MerchantId,
                                            Desi = d.Desi,
                                            SiparisDesi = o.SiparisDesi,
                                            Mensei = o.Mensei,
                                        }))
                                ).ToList()
            }).OrderByDescending(g => g.Satir));
        }
    }
}
