/*
 * Fetches orders from the PTT AVM integration REST API and posts stock quantities back to it,
 * turning the marketplace's JSON into the application's MarketPlaceOrder and UpdateStockResponse
 * types. Each public method builds its own RestClient and request, sends the user's ApiKey and
 * ApiSecret as the Api-Key and access-token headers, and returns an ErrorDataResult whenever the
 * HTTP call is not successful. Both order methods deserialize the body as a list of
 * GetOrdersReponse and pass it through the shared private ToMarketPlaceOrder mapper, so any change
 * to the field mapping affects single-order and list lookups alike. No state is kept between
 * calls.
 */
using GraphQL;
using Newtonsoft.Json;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces.Dtos.PTTAVM;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using UpdateStockResponse = Reel.Entities.Dtos.MarketPlaces.UpdateStockResponse;

namespace Reel.Infrastructure.MarketPlaces
{
    public class PttAvmService : IPttAvmService
    {
        /// <summary>
        /// Reads the response as a list even for a single order, maps it with ToMarketPlaceOrder
        /// and returns only the first mapped order; if nothing maps, including when every order
        /// threw during mapping, it returns an error result instead of an empty success.
        /// </summary>
        public IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter)
        {
            var url = "https://integration-api.pttavm.com/api/v1/orders/PTT-A21CS331U-170426";

            var client = new RestClient(url);
            var request = new RestRequest("", Method.Get);
            request.AddHeader("Api-Key", user.ApiKey);
            request.AddHeader("access-token", user.ApiSecret);
            // A new GUID is generated per request, so no two calls share a correlation id.
            request.AddHeader("X-Correlation-Id", Guid.NewGuid());
            var response = client.Execute(request);
            if (!response.IsSuccessful)
            {
                return new ErrorDataResult<MarketPlaceOrder>("PTT AVM Hata:" + response.ErrorException?.Message);
            }
            string orderResponse = response.Content;
            List<GetOrdersReponse> order = JsonConvert.DeserializeObject<List<GetOrdersReponse>>(orderResponse);

            List<MarketPlaceOrder> orders = new List<MarketPlaceOrder>();
            var md = ToMarketPlaceOrder(order);
            orders.AddRange(md);
            if (md.Count() == 0)
            {
                return new ErrorDataResult<MarketPlaceOrder>("PTT AVM Hata:Order Bilgileri Gelmiyor");
            }
            return new SuccessDataResult<MarketPlaceOrder>(md[0]);
        }



        /// <summary>
        /// Returns every order the mapper can convert, possibly an empty list, inside a success
        /// result; only a failed HTTP call produces an error.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter)
        {
            // The caller's dates are overwritten: the window runs from midnight 60 days before
            // today to midnight 30 days before today. Because both values come from
            // DateTime.Now.Date, the HH:mm part of the formatted strings is always 00:00.
            parameter.StartDate = DateTime.Now.Date.AddDays(-60);
            parameter.EndDate = DateTime.Now.Date.AddDays(-30);
            var startDate = parameter.StartDate.ToString("yyyy-MM-dd HH:mm");
            var endDate = parameter.EndDate.ToString("yyyy-MM-dd HH:mm");
            // isActiveOrders=false is sent with every search, and the formatted dates are
            // concatenated into the query string as they stand.
            var url = "https://integration-api.pttavm.com/api/v1/orders/search?startDate=" + startDate + "&endDate=" + endDate + "&isActiveOrders=false";

            var client = new RestClient(url);
            var request = new RestRequest("", Method.Get);
            request.AddHeader("Api-Key", user.ApiKey);
            request.AddHeader("access-token", user.ApiSecret);
            request.AddHeader("X-Correlation-Id", Guid.NewGuid());
            var response = client.Execute(request);
            if (!response.IsSuccessful)
            {
                return new ErrorDataResult<List<MarketPlaceOrder>>("PTTAVM Hata:" + response.ErrorException?.Message);
            }
            string orderResponse = response.Content;
            List<GetOrdersReponse> order = JsonConvert.DeserializeObject<List<GetOrdersReponse>>(orderResponse);

            List<MarketPlaceOrder> orders = new List<MarketPlaceOrder>();
            var md = ToMarketPlaceOrder(order);
            orders.AddRange(md);

            return new SuccessDataResult<List<MarketPlaceOrder>>(orders);
        }

        /// <summary>
        /// Converts each marketplace order and its siparisUrunler lines into a MarketPlaceOrder
        /// with OrderLines; fields the API does not supply are set to string.Empty rather than left
        /// null.
        /// </summary>
        private List<MarketPlaceOrder> ToMarketPlaceOrder(List<GetOrdersReponse> orders)
        {
            List<MarketPlaceOrder> marketPlaceOrders = new List<MarketPlaceOrder>();
            foreach (var item in orders)
            {
                // An order whose mapping throws, for example on an unconvertible number in one of
                // its lines, is silently left out, so the output can be shorter than the input and
                // callers cannot tell which order was dropped.
                try
                {
                    MarketPlaceOrder marketPlaceOrder = new MarketPlaceOrder();
                    // The same siparisNo is used as both OrderId and OrderNumber, and islemTarihi
                    // fills all four date fields.
                    marketPlaceOrder.OrderId = item.siparisNo;
                    marketPlaceOrder.OrderNumber = item.siparisNo;
                    marketPlaceOrder.OrderDate = item.islemTarihi;
                    marketPlaceOrder.CreatedDate = item.islemTarihi;
                    marketPlaceOrder.LastModifiedDate = item.islemTarihi;
                    marketPlaceOrder.AgreedDeliveryDate = item.islemTarihi;
                    marketPlaceOrder.PackageNumber = string.Empty;
                    marketPlaceOrder.PaymentStatus = string.Empty;
                    marketPlaceOrder.CustomerId = item.musteriId;
                    marketPlaceOrder.CustomerName = item.musteriAdi + " " + item.musteriSoyadi;
                    marketPlaceOrder.CustomerEmail = item.eposta;
                    marketPlaceOrder.InvoiceTurkishIdentityNumber = item.tckn;
                    marketPlaceOrder.InvoiceTaxNumber = item.vergiNo;
                    // A non-empty tax number marks a company invoice, so the company title is
                    // used; otherwise the invoice name falls back to the combined first and last
                    // customer name built above.
                    if (!string.IsNullOrEmpty(marketPlaceOrder.InvoiceTaxNumber))
                    {
                        marketPlaceOrder.InvoiceFullName = item.firmaUnvani;
                    } else
                    {
                        marketPlaceOrder.InvoiceFullName = marketPlaceOrder.CustomerName;
                    }
                    marketPlaceOrder.InvoiceTaxOffice = item.vergiDaire;
                    marketPlaceOrder.InvoiceAddressId = string.Empty;
                    marketPlaceOrder.InvoiceAddress = item.faturaAdresi;
                    marketPlaceOrder.InvoiceEmail = item.eposta;
                    // InvoiceCountry receives the same faturaIli value as InvoiceCity, while
                    // DeliveryAddressCountry is set to the fixed code "TR".
                    marketPlaceOrder.InvoiceCountry = item.faturaIli;
                    marketPlaceOrder.InvoicePhoneNumber = item.telefonNo;
                    marketPlaceOrder.InvoiceCity = item.faturaIli;
                    marketPlaceOrder.InvoiceCounty = item.faturaIlce;
                    marketPlaceOrder.InvoiceDistrict = string.Empty;
                    marketPlaceOrder.InvoicePostalCode = string.Empty;
                    marketPlaceOrder.DeliveryAddressId = string.Empty;
                    marketPlaceOrder.DeliveryAddress = item.siparisAdresi;
                    marketPlaceOrder.DeliveryAddressEmail = string.Empty;
                    marketPlaceOrder.DeliveryAddressName = string.Empty;
                    marketPlaceOrder.DeliveryAddressCountry = "TR";
                    marketPlaceOrder.DeliveryAddressPhoneNumber = item.telefonNo;
                    marketPlaceOrder.DeliveryAddressCity = item.siparisIli;
                    marketPlaceOrder.DeliveryAddressCounty = item.siparisIlce;
                    marketPlaceOrder.DeliveryAddressDistrict = string.Empty;
                    marketPlaceOrder.DeliveryAddressPostalCode = string.Empty;
                    marketPlaceOrder.CargoProviderName = string.Empty;
                    marketPlaceOrder.CargoTrackingNumber = item.kargoBarkod;
                    marketPlaceOrder.Statu = string.Empty;
                    marketPlaceOrder.ShipmentPackageStatus = string.Empty;
                    marketPlaceOrder.InvoiceFirstName = item.faturaMusteriAdi;
                    marketPlaceOrder.InvoiceLastName = item.faturaMusteriSoyadi;
                    marketPlaceOrder.Description = string.Empty;

                    foreach (var item2 in item.siparisUrunler)
                    {
                        MarketPlaceOrderLine line = new MarketPlaceOrderLine();
                        line.ItemId = item2.lineItemId.ToString();
                        line.Quantity = item2.toplamIslemAdedi;
                        line.ProductSize = string.Empty;
                        line.MerchantSku = item2.urunBarkod;
                        line.ProductName = item2.urun;
                        line.ProductCode = string.Empty;
                        line.ProductColor = string.Empty;
                        // The API sends the VAT rate as a percentage, so it is divided by 100: a
                        // kdvOrani of 18 becomes a VatRate of 0.18.
                        line.VatRate = Convert.ToDecimal(item2.kdvOrani) / 100;
                        line.Barcode = item2.urunBarkod;
                        // The product barcode fills MerchantSku, Barcode and SKU, so all three
                        // identifiers are always equal for PTT AVM lines.
                        line.SKU = item2.urunBarkod;
                        // The VAT-inclusive line total is rounded to two decimals with
                        // Math.Round's default to-even rule, so 12.345 becomes 12.34 and 12.355
                        // becomes 12.36.
                        line.UnitPrice = Math.Round(Convert.ToDecimal(item2.kdvDahilToplamTutar), 2);
                        line.Discount = item2.indirimToplam;
                        line.Statu = item2.siparisDurumu;
                        line.CancelledBy = string.Empty;
                        line.CancelReason = string.Empty;
                        line.CancelReasonCode = string.Empty;
                        line.Commission = Convert.ToDecimal(item2.komisyon);
                        marketPlaceOrder.OrderLines.Add(line);
                    }
                    marketPlaceOrders.Add(marketPlaceOrder);
                }
                catch (Exception)
                {

                }
            }
            return marketPlaceOrders;
        }


        /// <summary>
        /// Sends all requested quantities in one POST and returns the marketplace's tracking id,
        /// not a per-item outcome; the update is reported as submitted, not confirmed.
        /// </summary>
        public IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter)
        {
            UpdateStockResponse iDataResult = new UpdateStockResponse();

            var url = "https://integration-api.pttavm.com";
            UpdateStockRequest.Items items = new UpdateStockRequest.Items();
            items.items = new List<UpdateStockRequest.Item>();
            // Each item's MarketPlaceStockId is sent as the PTT AVM barcode, so it must hold the
            // barcode the marketplace knows the product by.
            foreach (var item in parameter.Items)
            {
                items.items.Add(new Dtos.PTTAVM.UpdateStockRequest.Item() {
                    barcode = item.MarketPlaceStockId,
                    quantity = item.Quantity,
                });
            }
            var postData = JsonConvert.SerializeObject(items);
            var client = new RestClient(url);
            var request = new RestRequest("/api/v1/products/stock-prices", Method.Post);
            // The JSON is attached as the raw request body with content type application/json.
            request.AddParameter("application/json", postData, ParameterType.RequestBody);
            request.AddHeader("Api-Key", parameter.User.ApiKey);
            request.AddHeader("access-token", parameter.User.ApiSecret);
            request.AddHeader("X-Correlation-Id", Guid.NewGuid());
            var response = client.Execute(request);
            if (!response.IsSuccessful)
            {
                return new ErrorDataResult<UpdateStockResponse>("PTTAVM Hata:" + response.ErrorException?.Message);
            }
            string orderResponse = response.Content;

            Dtos.PTTAVM.UpdateStockResponse order = JsonConvert.DeserializeObject<Dtos.PTTAVM.UpdateStockResponse>(orderResponse);
            // The tracking id from the response is stored as a string in Id, which callers can use
            // to look up the outcome of the submitted update later.
            iDataResult.Id = order.trackingId.ToString();
            return new SuccessDataResult<UpdateStockResponse>(iDataResult);
        }
    }
}
