/*
 * Connects to a remote shop HTTP API through RestSharp and maps its order data into the
 * application's marketplace DTOs. Each public call that reaches the API first obtains a fresh
 * session token through GetToken from the user's ApiKey and ApiSecret, then passes that token in
 * the query string of the next GET request. GetOrders runs two date-filtered order queries,
 * deserializes each body with Newtonsoft.Json, and sends the results through ToMarketPlaceOrder,
 * which builds MarketPlaceOrder objects with their invoice, delivery and line data. UpdatePackage
 * reports one order back to the API by its package number. No state is kept between calls, and
 * failures come back as result objects with a prefixed error message instead of exceptions.
 */
using Newtonsoft.Json;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces.Dtos.JalretoGlobal;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Reel.Infrastructure.MarketPlaces
{
    /// <summary>
    /// Declares no fields, so every request builds its own RestClient and token, and instances can
    /// be reused across users.
    /// </summary>
    public class JalretoGlobalService : IJalretoGlobalService
    {
        /// <summary>
        /// Sends the credentials as query parameters in one GET. A transport failure returns the
        /// exception message, and a parsed body whose status flag is false returns the API's
        /// message. Otherwise TokenID is wrapped in a success result, so callers must check Success
        /// before reading Data.
        /// </summary>
        private IDataResult<string> GetToken(UserDto user)
        {
            string url = "https://shop-api.example/apimobil/api.php?page=kullanici&action=giris&username=" + user.ApiKey + "&password=" + user.ApiSecret;
            RestClient client = new RestClient(url);
            RestRequest request = new RestRequest(url);

            RestResponse response = client.Execute(request);
            if (!response.IsSuccessful)
            {
                // The null-conditional keeps a missing ErrorException from throwing; the message
                // part is then empty.
                return new ErrorDataResult<string>("JalretoGlobal Hata:"+response.ErrorException?.Message);
            }
            string jsonString = response.Content;

            // The body is parsed only after the transport succeeded, and its status flag decides
            // between error and token.
            var x = JsonConvert.DeserializeObject<GetTokenResponse>(jsonString);
            if (!x.status)
            {
                return new ErrorDataResult<string>("JalretoGlobal Hata:" + x.message);

            }
            var token = x.TokenID;
            return new SuccessDataResult<string>(token);
        }

        public IResult ChangeCargoProvider(ChangeCargoProviderParameterDto parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<List<MarketPlaceOrder>> GetCancelledOrders(GetCancelledOrderParameter parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<List<CurrentAccountStatement>> GetCurrentAccountStatement(CurrentAccountStatementParameter parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<List<DeliveredOrder>> GetDeliveredOrders(GetDeliveredOrderParameter parameter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets a token, then queries orders twice: once with a date one hour back, once with a
        /// date one day back plus Aktar=2. Both mapped lists are concatenated in that order.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter)
        {
            var tokenResult = GetToken(user);
            if (!tokenResult.Success)
            {
                return new ErrorDataResult<List<MarketPlaceOrder>>("JalretoGlobal Hata:"+tokenResult.Message);
            }
            string token = tokenResult.Data;
            // Only the date part of the shifted time reaches the query. For example, at 00:30
            // local time one hour back is 23:30 of the previous day, so yesterday's date is sent;
            // after 01:00 it is today's date.
            DateTime beforOneHour = DateTime.Now;
            beforOneHour = beforOneHour.AddHours(-1);
            string newOrdersDate = beforOneHour.ToString("yyyyMMdd");

            string url = "https://shop-api.example/apimobil/api.php?page=muhasebe&action=siparis&TokenID=" + token + "&SiparisTarihi1="+ newOrdersDate + "&SiparisDurumID=7";

            RestClient client = new RestClient(url);
            RestRequest request = new RestRequest(url);

            // The body is deserialized and its data list is handed straight to the mapper.
            RestResponse response = client.Execute(request);
            string jsonString = response.Content;
            var jsonDataResult = JsonConvert.DeserializeObject<GetOrdersReponse>(jsonString);
            List<MarketPlaceOrder> allOrders = new List<MarketPlaceOrder>();
            var orders = ToMarketPlaceOrder(jsonDataResult.data);
            allOrders.AddRange(orders);

            // One day back from the current local time. Run on any day, this yields the previous
            // calendar day in yyyyMMdd form.
            DateTime beforOneDay = DateTime.Now;
            beforOneDay = beforOneDay.AddDays(-1);
            newOrdersDate = beforOneDay.ToString("yyyyMMdd");

            url = "https://shop-api.example/apimobil/api.php?page=muhasebe&action=siparis&TokenID=" + token + "&Aktar=2&SiparisDurumID=7&SiparisTarihi1="+ newOrdersDate;
            // Reuses the same client with a new request carrying the second query.
            request = new RestRequest(url);

            response = client.Execute(request);
            jsonString = response.Content;
            jsonDataResult = JsonConvert.DeserializeObject<GetOrdersReponse>(jsonString);
            orders = ToMarketPlaceOrder(jsonDataResult.data);
            // Appends without deduplication, so an order returned by both queries appears twice in
            // the result.
            allOrders.AddRange(orders);

            return new SuccessDataResult<List<MarketPlaceOrder>>(allOrders);
        }
        /// <summary>
        /// Produces one MarketPlaceOrder per input order, keeping input order. Each one carries
        /// invoice data from FATURA, delivery data from ADRES and one line per DETAY entry.
        /// </summary>
        private List<MarketPlaceOrder> ToMarketPlaceOrder(List<Order> orders)
        {
            List<MarketPlaceOrder> marketPlaceOrders = new List<MarketPlaceOrder>();
            foreach (var order in orders)
            {
                MarketPlaceOrder newOrder = new MarketPlaceOrder();
                newOrder.OrderId = order.ID.ToString();
                newOrder.OrderNumber = order.SiparisNo.ToString();
                // SiparisTarih must match dd.MM.yyyy exactly, or ParseExact throws
                // FormatException. The invariant culture keeps the parse independent of server
                // locale.
                DateTime orderDateTime = DateTime.ParseExact(order.SiparisTarih, "dd.MM.yyyy", CultureInfo.InvariantCulture);
                newOrder.OrderDate = orderDateTime;
                // CreatedDate starts from midnight of the order date and adds the hour, minute and
                // second fields. For example, SiparisSaat "14", SiparisDakika "7" and
                // SiparisSaniye "30" give 14:07:30 on that date.
                newOrder.CreatedDate = orderDateTime.AddHours(Convert.ToInt32(order.SiparisSaat)).AddMinutes(Convert.ToInt32(order.SiparisDakika)).AddSeconds(Convert.ToInt32(order.SiparisSaniye));
                newOrder.CustomerId = order.UyeID.ToString();
                newOrder.CustomerName = order.AdSoyad;
                newOrder.CustomerEmail = order.eposta;
                // A "TC NO" label routes VergiNumarasi to the identity number field. Any other
                // label routes it to the tax number.
                if (order.FATURA.VergiEtiket== "TC NO")
                {
                    newOrder.InvoiceTurkishIdentityNumber = Convert.ToString(order.FATURA.VergiNumarasi).ToString();
                }
                else
                {
                    newOrder.InvoiceTaxNumber = order.FATURA.VergiNumarasi;
                }
         
                // Reached when the tax number is still empty: after the "TC NO" branch, or when
                // VergiNumarasi is null or empty. With FaturaTip 2 the identity number is copied
                // into the tax number and Unvan becomes the name. Otherwise Ad and Soyad form the
                // name, and a null VergiNumarasi sets a fixed identity number. Example: label "TC
                // NO" with FaturaTip 1 leaves the tax number empty and the name "Ad Soyad".
                if (string.IsNullOrEmpty(newOrder.InvoiceTaxNumber))
                {
                    if(order.FATURA.FaturaTip == 2)
                    {
                        newOrder.InvoiceTaxNumber = newOrder.InvoiceTurkishIdentityNumber;
                        newOrder.InvoiceFullName = order.FATURA.Unvan;
                    }
                    else
                    {
                        newOrder.InvoiceFullName = order.FATURA.Ad + " " + order.FATURA.Soyad;
                        if (order.FATURA.VergiNumarasi is null)
                        {
                            newOrder.InvoiceTurkishIdentityNumber = "11111111111";
                        }
                    }
                } 
                else
                {
                    // With a tax number present, only the name is chosen, using the same FaturaTip
                    // 2 rule.
                    if (order.FATURA.FaturaTip == 2)
                    {
                        newOrder.InvoiceFullName = order.FATURA.Unvan;
                    }
                    else
                    {
                        newOrder.InvoiceFullName = order.FATURA.Ad + " " + order.FATURA.Soyad;
                    }
                }
                // The remaining invoice fields are copied as-is from FATURA.
                newOrder.InvoiceTaxOffice = order.FATURA.VergiDairesi;
                newOrder.InvoiceAddressId = order.FATURA.ID;
                newOrder.InvoiceAddress = order.FATURA.Adres;
                newOrder.InvoiceEmail = order.FATURA.eposta;
                newOrder.InvoiceCountry = order.FATURA.UlkeAdi;
                newOrder.InvoicePhoneNumber = order.FATURA.Cep;
                newOrder.InvoiceCity = order.FATURA.IlAdi;
                newOrder.InvoiceCounty = order.FATURA.IlceAdi;
                newOrder.InvoiceDistrict = order.FATURA.MahalleAdi;
                newOrder.InvoicePostalCode = order.FATURA.PostaKodu;
                newOrder.InvoiceFirstName = order.FATURA.Ad;
                newOrder.InvoiceLastName = order.FATURA.Soyad;
                newOrder.DeliveryAddressId = order.ADRES.ID;
                newOrder.DeliveryAddress = order.ADRES.Adres;
                // The delivery email comes from the order-level eposta, not from ADRES.
                newOrder.DeliveryAddressEmail = order.eposta;
                newOrder.DeliveryAddressName = order.ADRES.AdSoyad;
                newOrder.DeliveryAddressCountry = order.ADRES.UlkeAdi;
                newOrder.DeliveryAddressPhoneNumber = order.ADRES.Cep;
                newOrder.DeliveryAddressCity = order.ADRES.IlAdi;
                newOrder.DeliveryAddressCounty = order.ADRES.IlceAdi;
                newOrder.DeliveryAddressDistrict = order.ADRES.MahalleAdi;
                newOrder.DeliveryAddressPostalCode = order.ADRES.PostaKodu;
                newOrder.Description = string.Empty;
                newOrder.CargoProviderName = order.KargoAdi;
                // A "0" shipment code produces a tracking number of "0000" plus SiparisNo. For
                // example, SiparisNo 12345 becomes "000012345".
                if (order.KargoGonderiKodu=="0")
                {
                    newOrder.CargoTrackingNumber = "0000" + order.SiparisNo;
                }
                else
                {
                    newOrder.CargoTrackingNumber = order.KargoGonderiKodu;
                }

                // Each DETAY entry becomes one order line, added to the order's OrderLines
                // collection.
                foreach (var orderLine in order.DETAY)
                {
                    MarketPlaceOrderLine newOrderLine = new MarketPlaceOrderLine();
                    newOrderLine.Quantity = orderLine.Adet;
                    newOrderLine.MerchantSku = orderLine.UrunKodu;
                    newOrderLine.ProductCode = orderLine.UrunID;
                    // Replacing a null UrunBarkod with an empty string lets the ToString
                    // comparison below run without a null reference. This change is written back
                    // to the source line object.
                    if (orderLine.UrunBarkod is null)
                    {
                        orderLine.UrunBarkod = string.Empty;
                    }
                    // Barcode priority is Barkod first, then UrunBarkod when non-empty, then
                    // UrunID.
                    if (orderLine.Barkod is null)
                    {
                        if (orderLine.UrunBarkod.ToString()== "")
                        {
                            newOrderLine.Barcode = orderLine.UrunID;

                        }
                        else
                        {
                            newOrderLine.Barcode = orderLine.UrunBarkod.ToString();

                        }
                    }
                    else
                    {
                        newOrderLine.Barcode = orderLine.Barkod.ToString();
                    }
                    newOrderLine.ProductName = orderLine.UrunAdi;
                    // Converts the percentage to a fraction, so a Kdv of 18 becomes 0.18.
                    newOrderLine.VatRate = Convert.ToDecimal(orderLine.Kdv) / 100;
                    // The VAT-inclusive unit price is rounded to two decimals. Math.Round on
                    // decimal uses banker's rounding here, so 10.125 becomes 10.12 and 10.135
                    // becomes 10.14.
                    newOrderLine.UnitPrice = Math.Round(Convert.ToDecimal(orderLine.BirimKdvDahilFiyat), 2);
                    newOrder.OrderLines.Add(newOrderLine);
                }
                marketPlaceOrders.Add(newOrder);
            }
            return marketPlaceOrders;
        }

        public IDataResult<PackageNumberResponse> GetPackageNumber(GetPackageNumberParameter parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<List<Product>> GetProductDetail(GetProductDetailParameterDto parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<List<UnpackList>> GetUnpackList(GetCancelledOrderParameter parameter)
        {
            throw new NotImplementedException();
        }

        public IResult InvoiceLinkSend(UserDto user, MarketPlaceInvoiceLink parameter)
        {
            throw new NotImplementedException();
        }

        public IResult RemoveInvoiceLink(RemoveInvoiceLinkRequest parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<SendInvoiceLinkResponse> SendInvoiceLink(SendInvoiceLinkRequest parameter)
        {
            throw new NotImplementedException();
        }

        public IResult SplitPackage(SplitPackageParameterDto parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<TaskDetailResponse> TaskDetails(TaskDetailParametreDto parameter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets a token, then calls the siparis_aktarildi action with PackageNumber as SiparisID. A
        /// transport failure returns its exception message, a false status returns the API message,
        /// and anything else returns success.
        /// </summary>
        public IResult UpdatePackage(UpdatePackageParameterDto parameter)
        {
            var tokenResult = GetToken(parameter.User);
            if (!tokenResult.Success)
            {
                // A token failure ends the call before any order request is sent.
                return new ErrorDataResult<List<MarketPlaceOrder>>("JalretoGlobal Hata:"+tokenResult.Message);
            }
            string token = tokenResult.Data;
            string url = "https://shop-api.example/apimobil/api.php?page=muhasebe&action=siparis_aktarildi&TokenID=" + token + "&SiparisID=" + parameter.PackageNumber;
            RestClient client = new RestClient(url);
            RestRequest request = new RestRequest(url);

            RestResponse response = client.Execute(request);
            string jsonString = response.Content;
            // The body was read above but is parsed only after the transport check passes.
            if (!response.IsSuccessful)
            {
                return new ErrorResult("JalretoGlobal Hata:" + response.ErrorException?.Message);
            }
            var jsonDataResult = JsonConvert.DeserializeObject<OrderUpdateReponse>(jsonString);
            if (!jsonDataResult.status)
            {
                return new ErrorResult("JalretoGlobal Hata:" + jsonDataResult.message);
            }
            return new SuccessResult();
        }

        public IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<UpdatePriceResponse> UpdatePrices(UpdatePriceParameterDto parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<List<Category>> GetCategories(GetCategoryParameter parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<List<CategoryDetail>> GetCategoryDetail(GetCategoryDetailParameter parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<CreateStockResponse> CreateStocks(CreateStockParameterDto parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<CreateStockStatusResponse> CreateStockStatus(CreateStockStatusParameterDto parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<List<Brands>> GetBrands(GetBrandParameter parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<List<MarketPlaceOrder>> GetAllByOrderNumber(UserDto user, OrderParameter parameter)
        {
            throw new NotImplementedException();
        }
    }
}
