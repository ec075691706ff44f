/*
 * Connects a user's remote e-commerce services to the shared marketplace model through two WCF
 * clients, one for products and one for orders, kept as fields for the life of the instance. Each
 * public method first points the matching client at an address built from the trimmed AlanAdi,
 * then passes YetkiKodu with each service call. Product cards become one Product per variation,
 * orders are read in pages of 2000 and mapped into MarketPlaceOrder with their lines, stock
 * quantities are sent one item per call, and a package number is sent to SetSiparisKargoyaVerildi.
 * Reads and stock updates absorb exceptions, so callers get a success result that may hold fewer
 * records.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using System;
using System.Collections.Generic;
using System.Linq;
using Reel.Application.Interfaces;
using Reel.Infrastructure.MarketPlaces.Constants.Ticimax;
using Reel.Infrastructure.TicimaxEticaretUrun;
using Reel.Infrastructure.TicimaxEticaretSiparis;
using System.ServiceModel;

namespace Reel.Infrastructure.MarketPlaces
{
    /// <summary>
    /// Both clients are shared by every call on one instance, and each public method rewrites
    /// Endpoint.Address, so the address in force is whichever user's AlanAdi the latest call set.
    /// </summary>
    public class TicimaxService : ITicimaxService
    {
        private SiparisServisClient _siparisServisClient;
        private UrunServisClient _urunServisClient;
        /// <summary>
        /// Creates both clients with their default endpoints; every public method replaces the
        /// address before its first service call.
        /// </summary>
        public TicimaxService()
        {
            _siparisServisClient = new SiparisServisClient();
            _urunServisClient = new UrunServisClient();

        }

        /// <summary>
        /// Counts the products, then fetches them all in one request and flattens them. A missing
        /// User or TicimaxAuth also falls into the catch.
        /// </summary>
        public IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter) {
            List<Product> products = new List<Product>();
            try
            {
                UserDto u = parameter.User;
                string yetkiKodu = u.TicimaxAuth.YetkiKodu;
                string alanAdi = u.TicimaxAuth.AlanAdi;
                // The product service URI is rebuilt from the trimmed AlanAdi on each call, so
                // surrounding spaces in stored auth data do no harm.
                _urunServisClient.Endpoint.Address = new EndpointAddress(ServicePath.ToServisUri(alanAdi.Trim(), ServicePath.ProductServiceName));
                // Sends -1 for every flag filter and 0 for every ID filter; the same filter object
                // serves both the count and the list query.
                UrunFiltre urunFiltre = new UrunFiltre
                {
                    Aktif = -1,
                    Firsat = -1,
                    Indirimli = -1,
                    Vitrin = -1,
                    KategoriID = 0,
                    MarkaID = 0,
                    UrunKartiID = 0,
                    TedarikciID = 0
                };
                var productCount = _urunServisClient.SelectUrunCount(u.TicimaxAuth.YetkiKodu, urunFiltre);

                // KayitSayisi of -1 with BaslangicIndex 0 asks for the whole list, sorted by ID
                // ascending, in a single request; unlike GetOrders there is no paging loop.
                UrunSayfalama urunSayfalama = new UrunSayfalama
                {
                    BaslangicIndex = 0,
                    KayitSayisi = -1,
                    SiralamaDegeri = "ID",
                    SiralamaYonu = "ASC"
                };

                List<UrunKarti> productsResponse = _urunServisClient.SelectUrun(yetkiKodu, urunFiltre, urunSayfalama).ToList();
                List<Product> marketProducts = ToMarketPlaceProduct(productsResponse);
                // AddRange is the last step, so an exception anywhere earlier leaves products
                // empty and the catch still returns a success result with that empty list.
                products.AddRange(marketProducts);
            }
            catch (Exception)
            {
            }

            return new SuccessDataResult<List<Product>>(products);
        }

        /// <summary>
        /// Emits one Product per variation, not per card. For example, a card with three variations
        /// yields three entries, and a card with none yields nothing.
        /// </summary>
        private List<Product> ToMarketPlaceProduct(List<UrunKarti> products)
        {
            List<Product> marketProducts = new List<Product>();

            foreach (var p in products)
            {
                foreach (var v in p.Varyasyonlar)
                {
                    Product product = new Product();
                    product.Code = v.Barkod;
                    product.StockCode = v.StokKodu;
                    // Id holds the variation's numeric ID as text; UpdateStocks parses
                    // MarketPlaceStockId back with Convert.ToInt32, so that value must be in this
                    // numeric form.
                    product.Id = Convert.ToString(v.ID);
                    marketProducts.Add(product);

                }

            }

            return marketProducts;
        }

        /// <summary>
        /// Pages through every order in the date range and maps each page. Unlike the product read,
        /// there is no catch here, so service errors reach the caller.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter)
        {
            string yetkiKodu = user.TicimaxAuth.YetkiKodu;
            string alanAdi = user.TicimaxAuth.AlanAdi;
            List<MarketPlaceOrder> orders = new List<MarketPlaceOrder>();
            // Repoints the shared order client at this user's address before any order call.
            _siparisServisClient.Endpoint.Address = new EndpointAddress(ServicePath.ToServisUri(alanAdi.Trim(), ServicePath.OrderServiceName));

            // Every numeric filter is -1 and every text filter empty, so only the date range
            // narrows the query. Both dates are cut to .Date, which drops the time of day.
            WebSiparisFiltre siparisFiltre = new WebSiparisFiltre
            {
                EntegrasyonAktarildi = -1,
                EntegrasyonParams = new WebSiparisEntegrasyon
                {
                    AlanDeger = string.Empty,
                    Deger = string.Empty,
                    EntegrasyonKodu = string.Empty,
                    EntegrasyonParamsAktif = true,
                    TabloAlan = string.Empty,
                    Tanim = string.Empty
                },
                IptalEdilmisUrunler = true,
                FaturaNo = string.Empty,
                OdemeDurumu = -1,
                OdemeTipi = -1,
                SiparisDurumu = -1,
                SiparisID = -1,
                SiparisKaynagi = string.Empty,
                SiparisKodu = string.Empty,
                SiparisTarihiBas = parameter.StartDate.Date,
                SiparisTarihiSon = parameter.EndDate.Date,
                StrSiparisDurumu = string.Empty,
                TedarikciID = -1,
                UyeID = -1,
                SiparisNo = string.Empty,
                UyeTelefon = string.Empty
            };

            // Pages of 2000 records, sorted by id descending.
            WebSiparisSayfalama siparisSayfalama = new WebSiparisSayfalama
            {
                BaslangicIndex = 0,
                SiralamaDegeri = "id",
                SiralamaYonu = "Desc",
                KayitSayisi = 2000
            };
            int index = 0;

            // Sipariş Listelerini tamamını çeker.
            while (true)
            {
                // Trace for 4500 matching orders: requests start at 0, 2000 and 4000 and return
                // 2000, 2000 and 500 records; the request at 6000 returns none and ends the loop.
                siparisSayfalama.BaslangicIndex = index;
                siparisSayfalama.KayitSayisi = 2000;

                List<WebSiparis> getOrder = _siparisServisClient.SelectSiparis(yetkiKodu, siparisFiltre, siparisSayfalama);

                // An empty or null page is the only exit, so the loop runs until the service
                // returns one. A short page such as 500 does not stop it, which costs one extra
                // request.
                if (getOrder == null || getOrder.Count == 0) { break; }

                index += 2000;
                List<MarketPlaceOrder> marketOrders = ToMarketPlaceOrder(getOrder);
                orders.AddRange(marketOrders);

            }




            return new SuccessDataResult<List<MarketPlaceOrder>>(orders);
        }

        /// <summary>
        /// Each order is mapped inside its own try, so an exception while mapping one order drops
        /// only that order. Null text fields on the incoming WebSiparis are replaced with empty
        /// strings in place, which changes the caller's objects.
        /// </summary>
        private List<MarketPlaceOrder> ToMarketPlaceOrder(List<WebSiparis> response)
        {
            List<MarketPlaceOrder> marketPlaceOrders = new List<MarketPlaceOrder>();
            foreach (var order in response)
            {
                try
                {
                    // Skips orders whose PaketlemeDurumu is "Beklemede" and SiparisDurumu is
                    // "Siparişiniz Alındı" when no payment has Onaylandi == 1.
                    if (order.PaketlemeDurumu == "Beklemede" && order.SiparisDurumu == "Siparişiniz Alındı" && order.Odemeler.Where(x => x.Onaylandi == 1).Count()==0)
                        continue;

                    // Orders with SiparisDurumu "İptal Edildi" are left out entirely.
                    if (order.SiparisDurumu == "İptal Edildi") continue;

                    MarketPlaceOrder marketPlaceOrder = new MarketPlaceOrder();
                    marketPlaceOrder.OrderId = order.ID.ToString();
                    marketPlaceOrder.OrderNumber = order.SiparisNo;
                    marketPlaceOrder.OrderDate = order.SiparisTarihi;
                    marketPlaceOrder.CreatedDate = order.SiparisTarihi;
                    marketPlaceOrder.CustomerId = Convert.ToString(order.UyeID);
                    // AdiSoyadi, Mail, FirmaAdi, KargoFirmaTanim, KargoTakipNo, MagazaKodu,
                    // StokKodu and DurumAd are read with ToString and no null check, so a null in
                    // any of them sends the order to the catch.
                    marketPlaceOrder.CustomerName = order.AdiSoyadi.ToString();
                    marketPlaceOrder.CustomerEmail = order.Mail.ToString();
                    // A fixed eleven-digit value. It becomes the tax number for corporate invoices
                    // that have no VergiNo, and its length of 11 drives the InvoiceTaxOffice rule
                    // below.
                    marketPlaceOrder.InvoiceTurkishIdentityNumber = "11111111111";


                    if (order.FaturaAdresi.VergiNo == null)
                    {
                        order.FaturaAdresi.VergiNo = string.Empty;
                    }
                    marketPlaceOrder.InvoiceTaxNumber = order.FaturaAdresi.VergiNo.ToString();

                    // Only an empty VergiNo plus isKurumsal swaps in the fixed number. In every
                    // branch InvoiceFullName takes FirmaAdi, and a non-empty FirmaAdi then
                    // overwrites CustomerName.
                    if (string.IsNullOrEmpty(marketPlaceOrder.InvoiceTaxNumber))
                    {

                        if (order.FaturaAdresi.isKurumsal)
                        {
                            marketPlaceOrder.InvoiceTaxNumber = marketPlaceOrder.InvoiceTurkishIdentityNumber.ToString();
                            marketPlaceOrder.InvoiceFullName = order.FaturaAdresi.FirmaAdi.ToString();
                        }
                        else
                        {
                            marketPlaceOrder.InvoiceFullName = order.FaturaAdresi.FirmaAdi.ToString();
                        }

                        if (marketPlaceOrder.InvoiceFullName.ToString() != "")
                        {
                            marketPlaceOrder.CustomerName = marketPlaceOrder.InvoiceFullName.ToString();
                        }



                    }
                    else
                    {
                        if (order.FaturaAdresi.isKurumsal)
                        {
                            marketPlaceOrder.InvoiceFullName = order.FaturaAdresi.FirmaAdi.ToString();
                        }
                        else
                        {
                            marketPlaceOrder.InvoiceFullName = order.FaturaAdresi.FirmaAdi.ToString();
                        }

                        if (marketPlaceOrder.InvoiceFullName.ToString() != "")
                        {
                            marketPlaceOrder.CustomerName = marketPlaceOrder.InvoiceFullName.ToString();
                        }
                    }



                    if (order.FaturaAdresi.VergiDairesi == null)
                    {
                        order.FaturaAdresi.VergiDairesi = string.Empty;
                    }
                    marketPlaceOrder.InvoiceTaxOffice = order.FaturaAdresi.VergiDairesi.ToString();


                    try
                    {
                        // Trace: a corporate order with no VergiNo and no VergiDairesi gets the
                        // eleven-digit number, so the office becomes "T.C". A non-corporate order
                        // with both empty has length 0 and also gets "T.C". A ten-digit VergiNo
                        // with an empty office keeps the empty office.
                        if ((Convert.ToString(marketPlaceOrder.InvoiceTaxNumber.ToString()).Length == 11) && Convert.ToString(marketPlaceOrder.InvoiceTaxOffice.ToString()) == "")
                        {
                            marketPlaceOrder.InvoiceTaxOffice = "T.C";
                        }
                        else if ((Convert.ToString(marketPlaceOrder.InvoiceTaxNumber.ToString()).Length == 0) && Convert.ToString(marketPlaceOrder.InvoiceTaxOffice.ToString()) == "")
                        {
                            marketPlaceOrder.InvoiceTaxOffice = "T.C";
                        }
                    }
                    catch (Exception)
                    {

                    }






                    // Each invoice address field is set to empty when null before copying. Ulke
                    // itself must be non-null, or reading Alpha2Code sends the order to the catch.
                    if (order.FaturaAdresi.Adres == null)
                    {
                        order.FaturaAdresi.Adres = string.Empty;
                    }
                    marketPlaceOrder.InvoiceAddress = order.FaturaAdresi.Adres.ToString();


                    if (order.FaturaAdresi.Ulke.Alpha2Code == null)
                    {
                        order.FaturaAdresi.Ulke.Alpha2Code = string.Empty;
                    }
                    marketPlaceOrder.InvoiceCountry = order.FaturaAdresi.Ulke.Alpha2Code.ToString();

                    if (order.FaturaAdresi.AliciTelefon == null)
                    {
                        order.FaturaAdresi.AliciTelefon = string.Empty;
                    }
                    marketPlaceOrder.InvoicePhoneNumber = order.FaturaAdresi.AliciTelefon.ToString();

                    if (order.FaturaAdresi.Il == null)
                    {
                        order.FaturaAdresi.Il = string.Empty;
                    }
                    marketPlaceOrder.InvoiceCity = order.FaturaAdresi.Il.ToString();

                    if (order.FaturaAdresi.Ilce == null)
                    {
                        order.FaturaAdresi.Ilce = string.Empty;
                    }
                    marketPlaceOrder.InvoiceCounty = order.FaturaAdresi.Ilce.ToString();


                    if (order.FaturaAdresi.Mahalle == null)
                    {
                        order.FaturaAdresi.Mahalle = string.Empty;
                    }
                    marketPlaceOrder.InvoiceDistrict = order.FaturaAdresi.Mahalle.ToString();


                    // The delivery fields follow the same null-to-empty pattern. AdresTarifi is
                    // normalized but not copied, and DeliveryAddressEmail is always empty.
                    if (order.TeslimatAdresi.Adres == null)
                    {
                        order.TeslimatAdresi.Adres = string.Empty;
                    }

                    marketPlaceOrder.DeliveryAddress = order.TeslimatAdresi.Adres.ToString();
                    marketPlaceOrder.DeliveryAddressEmail = string.Empty;
                    if (order.TeslimatAdresi.AdresTarifi == null)
                    {
                        order.TeslimatAdresi.AdresTarifi = string.Empty;
                    }


                    if (order.TeslimatAdresi.AliciAdi == null)
                    {
                        order.TeslimatAdresi.AliciAdi = string.Empty;
                    }
                    marketPlaceOrder.DeliveryAddressName = order.TeslimatAdresi.AliciAdi.ToString();


                    if (order.TeslimatAdresi.Ilce == null)
                    {
                        order.TeslimatAdresi.Ilce = string.Empty;
                    }
                    marketPlaceOrder.DeliveryAddressCounty = order.TeslimatAdresi.Ilce.ToString();


                    if (order.TeslimatAdresi.AliciTelefon == null)
                    {
                        order.TeslimatAdresi.AliciTelefon = string.Empty;
                    }
                    marketPlaceOrder.DeliveryAddressPhoneNumber = order.TeslimatAdresi.AliciTelefon.ToString();


                    if (order.TeslimatAdresi.Il == null)
                    {
                        order.TeslimatAdresi.Il = string.Empty;
                    }
                    marketPlaceOrder.DeliveryAddressCity = order.TeslimatAdresi.Il.ToString();


                    if (order.TeslimatAdresi.Ulke.Alpha2Code == null)
                    {
                        order.TeslimatAdresi.Ulke.Alpha2Code = string.Empty;
                    }
                    marketPlaceOrder.DeliveryAddressCountry = order.TeslimatAdresi.Ulke.Alpha2Code.ToString();


                    if (order.TeslimatAdresi.Mahalle == null)
                    {
                        order.TeslimatAdresi.Mahalle = string.Empty;
                    }
                    marketPlaceOrder.DeliveryAddressDistrict = order.TeslimatAdresi.Mahalle.ToString();


                    if (order.TeslimatAdresi.PostaKodu == null)
                    {
                        order.TeslimatAdresi.PostaKodu = string.Empty;
                    }

                    // A postal code longer than 5 characters after trimming is not copied, so
                    // DeliveryAddressPostalCode keeps its default. For example, "34000" is copied
                    // but "34000-12" is not. Copied codes are not trimmed.
                    if (order.TeslimatAdresi.PostaKodu.Trim().Length > 5)
                    {
                        order.TeslimatAdresi.PostaKodu = string.Empty;
                    }
                    else
                    {
                        marketPlaceOrder.DeliveryAddressPostalCode = order.TeslimatAdresi.PostaKodu.ToString();
                    }




                    // The invoice first and last names come from the member's UyeAdi and
                    // UyeSoyadi, not from the invoice address.
                    if (order.UyeAdi == null)
                    {
                        order.UyeAdi = string.Empty;
                    }
                    marketPlaceOrder.InvoiceFirstName = order.UyeAdi.ToString();


                    if (order.UyeSoyadi == null)
                    {
                        order.UyeSoyadi = string.Empty;
                    }
                    marketPlaceOrder.InvoiceLastName = order.UyeSoyadi.ToString();

                    marketPlaceOrder.CargoProviderName = order.KargoFirmaTanim.ToString();
                    marketPlaceOrder.CargoTrackingNumber = order.KargoTakipNo.ToString();
                    marketPlaceOrder.Description = string.Empty;
                    // DiscountAmount sums OdemeIndirimi over approved payments only (Onaylandi ==
                    // 1). For example, approved discounts of 5 and 7.5 plus an unapproved 10 give
                    // 12.5.
                    marketPlaceOrder.DiscountAmount = Convert.ToDecimal(order.Odemeler.Where(x => x.Onaylandi == 1).Sum(x => x.OdemeIndirimi).ToString());
                    // Each product line becomes one order line. ProductName and SKU both take
                    // StokKodu.
                    foreach (var line in order.Urunler)
                    {

                        MarketPlaceOrderLine orderLine = new MarketPlaceOrderLine();
                        orderLine.ItemId = Convert.ToString(line.ID);
                        orderLine.Quantity = Convert.ToDecimal(line.Adet);
                        orderLine.MerchantSku = line.MagazaKodu.ToString();
                        orderLine.ProductName = line.StokKodu.ToString();
                        // KdvOrani is a whole percentage turned into a fraction: 18 becomes 0.18.
                        orderLine.VatRate = Convert.ToDecimal(line.KdvOrani) / 100;
                        if (line.Barkod == null)
                        {
                            line.Barkod = string.Empty;
                        }
                        orderLine.Barcode = line.Barkod.ToString();
                        orderLine.SKU = line.StokKodu.ToString();

                        // Uses the discounted price plus its tax, rounded to 2 places, for example
                        // 84.746 + 15.254 = 100.00. A result of exactly 0 falls back to the sale
                        // price plus its tax.
                        orderLine.UnitPrice = Math.Round(Convert.ToDecimal(line.SatisAniIndirimliFiyat + line.SatisAniIndirimliFiyatKdv), 2);
                        if (orderLine.UnitPrice == 0)
                        {
                            orderLine.UnitPrice = Math.Round(Convert.ToDecimal(line.SatisAniSatisFiyat + line.SatisAniSatisFiyatKdv), 2);
                        }


                        orderLine.Statu = line.DurumAd.ToString();
                        marketPlaceOrder.OrderLines.Add(orderLine);
                    }
                    // The order's status text is copied last, after all lines are added.
                    marketPlaceOrder.Statu = Convert.ToString(order.SiparisDurumu);
                    marketPlaceOrders.Add(marketPlaceOrder);
                }
                catch (Exception)
                {
                }
            }

            return marketPlaceOrders;
        }

        /// <summary>
        /// Sends one StokAdediGuncelle call per item, each with a single-variation list, so one
        /// item's failure does not stop the others. The result is always a success.
        /// </summary>
        public IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter)
        {
            UpdateStockResponse updateStockResponse = new UpdateStockResponse();



            string yetkiKodu = parameter.User.TicimaxAuth.YetkiKodu;
            string alanAdi = parameter.User.TicimaxAuth.AlanAdi;
            _urunServisClient.Endpoint.Address = new EndpointAddress(ServicePath.ToServisUri(alanAdi.Trim(), ServicePath.ProductServiceName));

            foreach (UpdateStockDetail item in parameter.Items)
            {
                try
                {
                    List<Varyasyon> variationList = new List<Varyasyon>();


                    // Only ID and StokAdedi are set on the variation. A MarketPlaceStockId that
                    // does not parse as Int32 throws here and is caught.
                    var variation = new Varyasyon
                    {
                        ID = Convert.ToInt32(item.MarketPlaceStockId),
                        StokAdedi = item.Quantity
                    };

                    variationList.Add(variation);

                    _urunServisClient.StokAdediGuncelle(yetkiKodu, variationList);

                }
                catch (Exception ex)
                {
                    // Each failure overwrites Description, so after the loop only the text of the
                    // last failed item remains, and earlier failures are lost.
                    updateStockResponse.Description = ex.ToString();
                }

            }

            return new SuccessDataResult<UpdateStockResponse>(updateStockResponse);
        }

        /// <summary>
        /// Repoints the order client and reports one package via SetSiparisKargoyaVerildi. The
        /// call's outcome is not inspected: a non-numeric PackageNumber or a service error throws
        /// to the caller, and otherwise a SuccessResult is returned.
        /// </summary>
        public IResult UpdatePackage(UpdatePackageParameterDto parameter) {

            string yetkiKodu = parameter.User.TicimaxAuth.YetkiKodu;
            string alanAdi = parameter.User.TicimaxAuth.AlanAdi;
            _siparisServisClient.Endpoint.Address = new EndpointAddress(ServicePath.ToServisUri(alanAdi.Trim(), ServicePath.OrderServiceName));

            _siparisServisClient.SetSiparisKargoyaVerildi(yetkiKodu, Convert.ToInt32(parameter.PackageNumber));

            return new SuccessResult();
        }
    }
}
