/*
 * Connects to a shop's REST admin API, whose host is built from the user's webadresi, to refresh
 * OAuth tokens, read products and orders, push order updates and set stock amounts. Each call
 * builds a new RestClient on that host with a Bearer access token read from the caller's auth
 * data, and nothing is kept between calls. Order JSON is deserialized into Order objects and
 * turned into MarketPlaceOrder models by ToMarketPlaceOrder, while GetByOrderNumber does the same
 * mapping in its own loop. The access token from GetToken must already be stored on the caller's
 * IdeaSoftAuth before the other methods can authenticate.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Reel.Application.Interfaces;
using Reel.Core.Utilities;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces.Dtos.IdeaSoft;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using UpdateStockResponse = Reel.Entities.Dtos.MarketPlaces.UpdateStockResponse;

namespace Reel.Infrastructure.MarketPlaces
{
    public partial class IdeaSoftService : IIdeaSoftService, IMarketPlaceService
    {
        /// <summary>
        /// Exchanges a refresh token for a new token set using the refresh_token grant, sent as
        /// query parameters on a GET to /oauth/v2/token; the caller has to store the returned
        /// access token for later calls.
        /// </summary>
        public IDataResult<IdeaSoftAuthResponse> GetToken(IdeaSoftAuthDto user)
        {
            // webadresi is used as the subdomain, so it must hold only the shop's host label and
            // no scheme or path.
            var apiUrl = "https://" + user.webadresi + ".myideasoft.com";
            var options = new RestClientOptions(apiUrl);
            
            var client = new RestClient(options);
            var request = new RestRequest("/oauth/v2/token", Method.Get);
            // The final true asks RestSharp to URL-encode each value, so secrets containing
            // characters such as '+' or '&' keep the query string intact.
            request.AddParameter("grant_type", "refresh_token", true);
            request.AddParameter("client_id", user.client_id, true);
            request.AddParameter("client_secret", user.client_secret, true);
            request.AddParameter("refresh_token", user.refresh_token, true);
            var response = client.Execute(request);
            // On an HTTP or transport failure the error text carries only ErrorException's
            // message; when there is no exception, for example on a plain 4xx answer, the text
            // after the prefix is empty.
            if (!response.IsSuccessful)
            {
                return new ErrorDataResult<IdeaSoftAuthResponse>("İdeaSoft Hata:" + response.ErrorException?.Message);
            }

            var content = response.Content;
            // A successful response body is deserialized without further checks, so an unexpected
            // body can produce a null or partly filled result that is still wrapped as a success.
            var result = JsonConvert.DeserializeObject<IdeaSoftAuthResponse>(content);
            return new SuccessDataResult<IdeaSoftAuthResponse>(result);
        }

        /// <summary>
        /// Loads every product page by page: the first request has no page parameter, the
        /// total_count response header sets how many further pages are requested, and each page is
        /// mapped to Product and appended in page order.
        /// </summary>
        public IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter)
        {
            var parameters = new List<Product>();
            var auth = parameter.User;
            var apiUrl = "https://" + auth.IdeaSoftAuth.webadresi + ".myideasoft.com";
            // Used only to work out the page count; it is not sent in the request, so it has to
            // match the server's default page size.
            var limit = 20;
            var accessToken = auth.IdeaSoftAuth.accessToken;
            var url = apiUrl + "/admin-api/products";

            var client = new RestClient(url);
            var request = new RestRequest("", Method.Get);
            request.AddHeader("Authorization", "Bearer " + accessToken);

            var response = client.Execute(request);

            var content = response.Content;
            var allResult = JsonConvert.DeserializeObject<List<GetAllProductReponse>>(content);
            var marketPlaceResult = ToMarketPlaceProduct(allResult);
            parameters.AddRange(marketPlaceResult);

            // The header is matched by its exact name "total_count"; FirstOrDefault gives null
            // when the header is missing, and the next line then reads .Value from that null.
            var totalCount = response.Headers.Where(x => x.Name == "total_count").FirstOrDefault();
            // Integer division plus one: a total_count of 45 gives 45 / 20 = 2, then 3 pages, so
            // pages 2 and 3 are fetched below; a total of 40 also gives 3, and the last page then
            // comes back empty.
            var totalPage = (Convert.ToInt32(totalCount.Value) / limit) + 1;

            if (totalPage > 1)
            {
                // Page 1 was already read above, so the loop starts at 2 and repeats the same
                // request with ?page=N and the same token.
                for (int page = 2; page <= totalPage; page++)
                {
                    url = $"{apiUrl}/admin-api/products?page={page}";
                    client = new RestClient(url);
                    request = new RestRequest();
                    request.AddHeader("Authorization", "Bearer " + accessToken);
                    response = client.Execute(request);
                    content = response.Content;
                    allResult = JsonConvert.DeserializeObject<List<GetAllProductReponse>>(content);
                    marketPlaceResult = ToMarketPlaceProduct(allResult);
                    parameters.AddRange(marketPlaceResult);
                }
            }

            return new SuccessDataResult<List<Product>>(parameters);
        }


        /// <summary>
        /// Copies only three fields from each API product: Barcode becomes Code, Sku becomes
        /// StockCode, and the numeric Id becomes a string Id.
        /// </summary>
        private List<Product> ToMarketPlaceProduct(List<GetAllProductReponse> products)
        {
            var parameter = new List<Product>();
            foreach (var item in products)
            {
                var model = new Product();
                model.Code = item.Barcode;
                model.StockCode = item.Sku;
                model.Id = Convert.ToString(item.Id);
                parameter.Add(model);
            }
            return parameter;
        }
        /// <summary>
        /// Fetches orders filtered by id through the orders list endpoint and maps them into one
        /// MarketPlaceOrder, with its own copy of the mapping that differs from ToMarketPlaceOrder
        /// in a few fields.
        /// </summary>
        public IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter)
        {
            //parametreden gelen bilgiler ile sipariş rest get request 

            var accessToken = user.IdeaSoftAuth.accessToken;
            var apiUrl = "https://" + user.IdeaSoftAuth.webadresi + ".myideasoft.com";
            var url = apiUrl + "/admin-api/orders?id=" + parameter.OrderNumber;


            var client = new RestClient(url);
            var request = new RestRequest("", Method.Get);
            request.AddHeader("Authorization", "Bearer " + accessToken);
            var response = client.Execute(request);

            var content = response.Content;
            // The endpoint returns a JSON array even when filtering by one id, so the body is read
            // as a list.
            var list = JsonConvert.DeserializeObject<List<Order>>(content);



            // A single model is reused: when the list holds several orders, the scalar fields end
            // up with the last order's values, while OrderLines collects the lines of all of them.
            // An empty list returns a model with only its defaults.
            MarketPlaceOrder model = new MarketPlaceOrder();
            //order üzerinden modele set edin
            foreach (Order order in list)
            {
                model.OrderId = order.Id.ToString();
                model.OrderNumber = order.Id.ToString();
                // OrderDate keeps only the calendar day, while CreatedDate below keeps the time
                // down to the second.
                model.OrderDate = new DateTime(order.CreatedAt.Year, order.CreatedAt.Month, order.CreatedAt.Day);
                // A guest order has no member, so an empty Member is put in to keep the Member.Id
                // read on the next lines from failing.
                if (order.Member == null)
                {
                    order.Member = new Member();
                }

                model.CustomerId = order.Member.Id.ToString();
                model.CustomerName = order.CustomerFirstname + " " + order.CustomerSurname;
                model.CustomerEmail = order.CustomerEmail;
                model.CreatedDate = new DateTime(order.CreatedAt.Year, order.CreatedAt.Month, order.CreatedAt.Day, order.CreatedAt.Hour, order.CreatedAt.Minute, order.CreatedAt.Second);
                
                // The identity number is copied first because the tax-number branch below may
                // reuse it as the tax number.
                model.InvoiceTurkishIdentityNumber = order.BillingAddress.IdentityRegistrationNumber.ConvertToString();
                model.CurrencyCode = order.Currency;

                //Bireysel veya kurumsal olabilir

                model.InvoiceTaxNumber = order.BillingAddress.TaxNo;
                // Four cases: an empty tax number on a corporate invoice takes the identity number
                // as its tax number; an empty tax number on any other type keeps the identity
                // number, or sets the fixed value when it is null; with a tax number present, both
                // types only set the full name.
                if (string.IsNullOrEmpty(model.InvoiceTaxNumber))
                {
                    //Tax numarası boşsa

                    if (order.BillingAddress.InvoiceType == "corporate")
                    {
                        //Kurumsal ise
                        //tax number a kimlik no çekilecek
                        model.InvoiceTaxNumber = model.InvoiceTurkishIdentityNumber;
                        model.InvoiceFullName = order.BillingAddress.Firstname + " " + order.BillingAddress.Surname;
                    }
                    else
                    {
                        //Bireysel ise
                        model.InvoiceFullName = order.BillingAddress.Firstname + " " + order.BillingAddress.Surname;
                        // This tests the raw field, not the converted string, so only a missing
                        // value is replaced here.
                        if (order.BillingAddress.IdentityRegistrationNumber == null)
                        {
                            model.InvoiceTurkishIdentityNumber = "11111111111";
                        }
                    }
                }
                else
                {
                    if (order.BillingAddress.InvoiceType == "corporate")
                    {
                        model.InvoiceFullName = order.BillingAddress.Firstname + " " + order.BillingAddress.Surname;
                    }
                    else
                    {
                        model.InvoiceFullName = order.BillingAddress.Firstname + " " + order.BillingAddress.Surname;
                    }
                }


                model.InvoiceFirstName = order.BillingAddress.Firstname;
                model.InvoiceLastName = order.BillingAddress.Surname;
                model.InvoiceTaxOffice = order.BillingAddress.TaxOffice;
                model.InvoiceAddressId = order.BillingAddress.Id.ToString();
                model.InvoiceAddress = order.BillingAddress.Address;
                model.InvoiceEmail = order.CustomerEmail;
                model.InvoiceCountry = order.BillingAddress.Country;
                model.InvoicePhoneNumber = order.BillingAddress.PhoneNumber;
                model.InvoiceCity = order.BillingAddress.Location;
                model.InvoiceCounty = order.BillingAddress.SubLocation;
                model.InvoiceDistrict = order.BillingAddress.SubLocation;
                // Unlike ToMarketPlaceOrder, this copy does not clear postal codes longer than
                // five characters.
                model.InvoicePostalCode = order.BillingAddress.ZipCode.ConvertToString();
                model.DeliveryAddressId = order.ShippingAddress.Id.ToString();

                model.DeliveryAddress = order.ShippingAddress.Address;
                model.DeliveryAddressEmail = order.CustomerEmail;
                model.DeliveryAddressName = order.ShippingAddress.Firstname + " " + order.ShippingAddress.Surname;
                model.DeliveryAddressCountry = order.ShippingAddress.Country;
                model.DeliveryAddressPhoneNumber = order.ShippingAddress.PhoneNumber;
                model.DeliveryAddressCity = order.ShippingAddress.Location;
                model.DeliveryAddressCounty = order.ShippingAddress.SubLocation;
                model.DeliveryAddressDistrict = order.ShippingAddress.SubLocation;
                model.DeliveryAddressPostalCode = order.ShippingAddress.ZipCode.ConvertToString();
                model.Description = string.Empty;
                model.Statu = order.Status.ToString();
                // ShippingCompanyName is read through ToString() here, whereas ToMarketPlaceOrder
                // copies it directly.
                model.CargoProviderName = order.ShippingCompanyName.ToString();
                model.CargoTrackingNumber = order.ShippingTrackingCode.ConvertToString();
                foreach (OrderItem line in order.OrderItems)
                {
                    MarketPlaceOrderLine item = new MarketPlaceOrderLine();
                    item.ItemId = line.Id.ToString();
                    item.Quantity = Convert.ToDecimal(line.ProductQuantity);
                    item.MerchantSku = line.ProductSku;
                    item.ProductCode = line.ProductSku;
                    item.ProductName = line.ProductName;
                    // ProductTax holds a percentage, so 18 becomes a VatRate of 0.18.
                    item.VatRate = Convert.ToDecimal(line.ProductTax) / 100;
                    item.Barcode = line.ProductBarcode;
                    item.SKU = line.ProductSku;

                    //discount
                    //unitprice kdv hariç hale çekilip vergi hesaplanacak
                    decimal productPrice = Convert.ToDecimal(line.ProductPrice);
                    decimal productDiscount = Convert.ToDecimal(line.ProductDiscount);
                    decimal productTax = Convert.ToDecimal(line.ProductTax);
                    // The unit price is rebuilt as the discounted net price plus tax rounded to
                    // two decimals: price 100, discount 10 and tax 18 give 90 + 16.20 = 106.20.
                    decimal totalUnitPrice = productPrice - productDiscount;
                    decimal taxPrice = Math.Round((totalUnitPrice * productTax / 100), 2);
                    item.UnitPrice = totalUnitPrice + taxPrice;

                    item.Discount = Convert.ToDecimal(line.Discount);
                    item.Statu = Convert.ToString(string.Empty);
                    model.OrderLines.Add(item);
                }
            }


            return new SuccessDataResult<MarketPlaceOrder>(model);
        }

        /// <summary>
        /// Pages through orders created between StartDate and EndDate (day precision), 100 per page
        /// and newest id first, fills in missing tracking codes from shipments for some orders, and
        /// maps each page with ToMarketPlaceOrder.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter)
        {
            List<MarketPlaceOrder> models = new List<MarketPlaceOrder>();

            int page = 1; // Sayfa numarasını ihtiyacınıza göre belirleyin
            // This value is sent as the page size and is also the threshold the loop uses to tell
            // when it has reached the last page.
            int limit = 100; // Sayfa başına sipariş sayısını belirleyin

            while (true)
            {
                var accessToken = user.IdeaSoftAuth.accessToken;
                var apiUrl = "https://" + user.IdeaSoftAuth.webadresi + ".myideasoft.com";
                // Dates are formatted as yyyy-MM-dd, and sort=-id asks for descending id order, so
                // the page numbers stay stable across the loop.
                var url = apiUrl + $"/admin-api/orders?startCreatedAt={parameter.StartDate.ToString("yyyy-MM-dd")}&endCreatedAt={parameter.EndDate.ToString("yyyy-MM-dd")}&page={page}&limit={limit}&sort=-id";

                var client = new RestClient(url);
                var request = new RestRequest("", Method.Get);
                request.AddHeader("Authorization", "Bearer " + accessToken);
                var response = client.Execute(request);

                // A failed request or an empty body ends the loop quietly, and the orders
                // collected from earlier pages are still returned as a success.
                if (!response.IsSuccessful || string.IsNullOrWhiteSpace(response.Content))
                {
                    break;
                }

                var content = response.Content;
                var orders = JsonConvert.DeserializeObject<List<Order>>(content);

                // An empty page also ends the loop; this is how paging stops when the total is an
                // exact multiple of 100, for example page 3 after 200 orders.
                if (orders == null || orders.Count == 0)
                {
                    break;
                }

                // Only orders whose ShippingProviderCode contains "api" get an extra shipments
                // request; a null provider code would make Contains throw.
                foreach (var item in orders.Where(x => x.ShippingProviderCode.Contains("api")))
                {

                    url = $"{apiUrl}/admin-api/shipments?page=1&limit=50&order={item.Id}";

                    client = new RestClient(url);
                    request = new RestRequest("", Method.Get);
                    request.AddHeader("Authorization", "Bearer " + accessToken);
                    response = client.Execute(request);
                    content = response.Content;

                    var shipmentResponse = JsonConvert.DeserializeObject<List<Shipments>>(content);

                    // The first shipment's barcode fills the tracking code only when the order has
                    // none, so a code already on the order is never overwritten.
                    if (string.IsNullOrEmpty(item.ShippingTrackingCode) && shipmentResponse.Count > 0)
                    {
                        item.ShippingTrackingCode = shipmentResponse.First().Barcode.ToString();
                    }
                }

                // Must run after the shipment lookup, because ToMarketPlaceOrder copies
                // ShippingTrackingCode as it stands at this point.
                var modelsByPage = ToMarketPlaceOrder(orders);

                models.AddRange(modelsByPage);

                // A page shorter than the limit is the last one: 250 orders give two full pages
                // and a third page of 50, and the loop stops there without asking for page 4.
                if (orders.Count < limit)
                {
                    break;
                }

                page++;
            }

            IDataResult<List<MarketPlaceOrder>> result = new SuccessDataResult<List<MarketPlaceOrder>>(models);
            return result;
        }

        /// <summary>
        /// Sends a PUT to /admin-api/orders/{OrderId} with the whole MarketPlaceOrder serialized as
        /// JSON, then maps whatever order list the server answers with back into models.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> UpdateOrders(UserDto user, MarketPlaceOrder parameter)
        {
            //parametreden gelen bilgiler ile sipariş rest get request 

            var accessToken = user.IdeaSoftAuth.accessToken;
            var apiUrl = "https://" + user.IdeaSoftAuth.webadresi + ".myideasoft.com";


            parameter.CustomerEmail = "test";
            var url = apiUrl + "/admin-api/orders/" + parameter.OrderId;

            var client = new RestClient(url);
            var request = new RestRequest("", Method.Put);
            request.AddHeader("Authorization", "Bearer " + accessToken);
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Accept", "application/json");
            // The body is the MarketPlaceOrder model as Newtonsoft serializes it, with its own
            // property names, not the Order shape used when reading.
            request.AddParameter("application/json", JsonConvert.SerializeObject(parameter), ParameterType.RequestBody);

            var response = client.Execute(request);

            var content = response.Content;
            // The response is read as a list of orders, and no HTTP status check is done before
            // mapping it.
            var list = JsonConvert.DeserializeObject<List<Order>>(content);

            var listTmp = new List<MarketPlaceOrder>();

            //order üzerinden modele set edin
            var models = ToMarketPlaceOrder(list);

            listTmp.AddRange(models);

            return new SuccessDataResult<List<MarketPlaceOrder>>(listTmp);
        }

        /// <summary>
        /// Shared mapping used by GetOrders and UpdateOrders: each Order becomes a new
        /// MarketPlaceOrder with customer, invoice, delivery and line data, and the output keeps
        /// the input order.
        /// </summary>
        private List<MarketPlaceOrder> ToMarketPlaceOrder(List<Order> orders)
        {

            List<MarketPlaceOrder> models = new List<MarketPlaceOrder>();

            //order üzerinden modele set edin
            foreach (Order order in orders)
            {
                MarketPlaceOrder model = new MarketPlaceOrder();
                model.OrderId = order.Id.ToString();
                model.OrderNumber = order.Id.ToString();
                // Only the date part is kept in OrderDate; CreatedDate below keeps hours, minutes
                // and seconds.
                model.OrderDate = new DateTime(order.CreatedAt.Year, order.CreatedAt.Month, order.CreatedAt.Day);
                if (order.Member == null)
                {
                    order.Member = new Member();
                }

                model.CustomerId = order.Member.Id.ToString();
                model.CustomerName = order.CustomerFirstname + " " + order.CustomerSurname;
                model.CustomerEmail = order.CustomerEmail;
                model.CreatedDate = new DateTime(order.CreatedAt.Year, order.CreatedAt.Month, order.CreatedAt.Day, order.CreatedAt.Hour, order.CreatedAt.Minute, order.CreatedAt.Second);
                
                model.InvoiceTurkishIdentityNumber = order.BillingAddress.IdentityRegistrationNumber.ConvertToString();
                model.CurrencyCode = order.Currency;

                //Bireysel veya kurumsal olabilir

                model.InvoiceTaxNumber = order.BillingAddress.TaxNo;
                // Same tax and identity rules as in GetByOrderNumber: a corporate invoice with no
                // tax number falls back to the identity number, and an individual invoice with no
                // identity number gets the fixed value.
                if (string.IsNullOrEmpty(model.InvoiceTaxNumber))
                {
                    //Tax numarası boşsa

                    if (order.BillingAddress.InvoiceType == "corporate")
                    {
                        //Kurumsal ise
                        //tax number a kimlik no çekilecek
                        model.InvoiceTaxNumber = model.InvoiceTurkishIdentityNumber;
                        model.InvoiceFullName = order.BillingAddress.Firstname + " " + order.BillingAddress.Surname;
                    }
                    else
                    {
                        //Bireysel ise
                        model.InvoiceFullName = order.BillingAddress.Firstname + " " + order.BillingAddress.Surname;
                        if (order.BillingAddress.IdentityRegistrationNumber == null)
                        {
                            model.InvoiceTurkishIdentityNumber = "11111111111";
                        }
                    }
                }
                else
                {
                    if (order.BillingAddress.InvoiceType == "corporate")
                    {
                        model.InvoiceFullName = order.BillingAddress.Firstname + " " + order.BillingAddress.Surname;
                    }
                    else
                    {
                        model.InvoiceFullName = order.BillingAddress.Firstname + " " + order.BillingAddress.Surname;
                    }
                }

                model.InvoiceFirstName = order.BillingAddress.Firstname;
                model.InvoiceLastName = order.BillingAddress.Surname;
                model.InvoiceTaxOffice = order.BillingAddress.TaxOffice;
                model.InvoiceAddressId = order.BillingAddress.Id.ToString();
                model.InvoiceAddress = order.BillingAddress.Address;
                model.InvoiceEmail = order.CustomerEmail;
                model.InvoiceCountry = order.BillingAddress.Country;
                model.InvoicePhoneNumber = order.BillingAddress.PhoneNumber;
                model.InvoiceCity = order.BillingAddress.Location;
                model.InvoiceCounty = order.BillingAddress.SubLocation;
                model.InvoiceDistrict = order.BillingAddress.SubLocation;
                model.InvoicePostalCode = order.BillingAddress.ZipCode.ConvertToString();
                // Postal codes longer than five characters are cleared: "34000" is kept, "340000"
                // becomes empty.
                if (model.InvoicePostalCode.Length > 5)
                {
                    model.InvoicePostalCode = string.Empty;
                }
                model.DeliveryAddressId = order.ShippingAddress.Id.ToString();

                model.DeliveryAddress = order.ShippingAddress.Address;
                model.DeliveryAddressEmail = order.CustomerEmail;
                model.DeliveryAddressName = order.ShippingAddress.Firstname + " " + order.ShippingAddress.Surname;
                model.DeliveryAddressCountry = order.ShippingAddress.Country;
                model.DeliveryAddressPhoneNumber = order.ShippingAddress.PhoneNumber;
                model.DeliveryAddressCity = order.ShippingAddress.Location;
                model.DeliveryAddressCounty = order.ShippingAddress.SubLocation;
                model.DeliveryAddressDistrict = order.ShippingAddress.SubLocation;
                model.DeliveryAddressPostalCode = order.ShippingAddress.ZipCode.ConvertToString();
                // The delivery postal code follows the same five-character rule as the invoice
                // postal code.
                if (model.DeliveryAddressPostalCode.Length > 5)
                {
                    model.DeliveryAddressPostalCode = string.Empty;
                }
                // These are copied as they are, so a tracking code filled in from shipments by
                // GetOrders shows up here.
                model.CargoProviderName = order.ShippingCompanyName;
                model.CargoTrackingNumber = order.ShippingTrackingCode;
                foreach (OrderItem line in order.OrderItems)
                {
                    MarketPlaceOrderLine item = new MarketPlaceOrderLine();
                    item.ItemId = line.Id.ToString();
                    item.Quantity = Convert.ToDecimal(line.ProductQuantity);
                    item.MerchantSku = line.ProductSku;
                    item.ProductCode = line.ProductSku;
                    item.ProductName = line.ProductName;
                    item.VatRate = Convert.ToDecimal(line.ProductTax) / 100;
                    item.Barcode = line.ProductBarcode;
                    item.SKU = line.ProductSku;

                    //discount
                    //unitprice kdv hariç hale çekilip vergi hesaplanacak
                    decimal productPrice = Convert.ToDecimal(line.ProductPrice);
                    decimal productDiscount = Convert.ToDecimal(line.ProductDiscount);
                    decimal productTax = Convert.ToDecimal(line.ProductTax);
                    // Same pricing as in GetByOrderNumber: the net price after the discount, plus
                    // tax rounded to two decimals, gives the gross unit price.
                    decimal totalUnitPrice = productPrice - productDiscount;
                    decimal taxPrice = Math.Round((totalUnitPrice * productTax / 100), 2);
                    item.UnitPrice = totalUnitPrice + taxPrice;

                    item.Discount = Convert.ToDecimal(line.Discount);
                    item.Statu = Convert.ToString("");
                    model.OrderLines.Add(item);
                }

                models.Add(model);
            }

            return models;
        }

        /// <summary>
        /// Sends one PUT per item to /admin-api/products/{MarketPlaceStockId} with a JSON body
        /// holding only stockAmount, and stops at the first item whose response cannot be read.
        /// </summary>
        public IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter)
        {
            var response = new UpdateStockResponse();

            try
            {
                // Items are sent one after another, so when an error return happens part way
                // through, the earlier items have already been updated on the server.
                foreach (UpdateStockDetail item in parameter.Items)
                {
                    var accessToken = parameter.User.IdeaSoftAuth.accessToken;
                    var apiUrl = "https://" + parameter.User.IdeaSoftAuth.webadresi + ".myideasoft.com";
                    var url = apiUrl + "/admin-api/products/" + item.MarketPlaceStockId;

                    var client = new RestClient(url);
                    var request = new RestRequest("", Method.Put);
                    request.AddHeader("Authorization", "Bearer " + accessToken);
                    UpdateStockRequest updateStockRequest = new UpdateStockRequest();
                    updateStockRequest.stockAmount = item.Quantity;
                    var requestBody = JsonConvert.SerializeObject(updateStockRequest);

                    request.AddParameter("application/json", requestBody, ParameterType.RequestBody);
                    var apiresponse = client.Execute(request);

                    string result = apiresponse.Content;
                    // The body is read with the API-side UpdateStockResponse DTO, which is a
                    // different type from the UpdateStockResponse alias this method returns.
                    var s = JsonConvert.DeserializeObject<Reel.Infrastructure.MarketPlaces.Dtos.IdeaSoft.UpdateStockResponse>(result);
                    // A null result, such as from an empty body, ends the loop at once and returns
                    // the raw body text as the error message.
                    if (s == null)
                    {
                        return new ErrorDataResult<UpdateStockResponse>(response, result);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from JSON parsing, is turned into an error result
                // that carries the full exception text with its stack trace.
                return new ErrorDataResult<UpdateStockResponse>(response, ex.ToString());
            }
            // The response object returned here is the one created at the start, and nothing in
            // this method fills it.
            return new SuccessDataResult<UpdateStockResponse>(response);
        }
    }
}
