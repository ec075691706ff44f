/*
 * Connects the application's marketplace interfaces to a Shopify store's Admin REST endpoints: it
 * gets an access token, pages through products, reads orders, pushes stock levels and prices, and
 * drives fulfillment. Each public method builds its own RestClient from the user DTO and sends
 * requests with the X-Shopify-Access-Token header. It deserializes the JSON reply with Newtonsoft
 * into Shopify DTOs and returns an IDataResult or IResult. Two credential sets are used:
 * MerchantId as shop host with ApiKey as token, or IdeaSoftAuth.webadresi with
 * IdeaSoftAuth.accessToken, which GetToken fills. The fulfillment calls chain:
 * UpdatePackageReadytoShip returns the fulfillment order id that UpdatePackageCargo expects as
 * PackageNumber, and UpdatePackageDELIVERED posts events against an existing fulfillment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using GraphQL;
using GraphQL.Client.Http;
using GraphQL.Client.Serializer.Newtonsoft;
using Newtonsoft.Json;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces.Dtos.Shopify;
using RestSharp;
using System.Threading;
using Product = Reel.Entities.Dtos.MarketPlaces.Product;
using UpdateStockResponse = Reel.Entities.Dtos.MarketPlaces.UpdateStockResponse;
using UpdateStockPriceResponse = Reel.Entities.Dtos.MarketPlaces.UpdateStockPriceResponse;

namespace Reel.Infrastructure.MarketPlaces
{
    /// <summary>
    /// Keeps no state between calls, because every method opens a fresh RestClient. The only thing
    /// carried from one call to the next is what the caller passes back in the parameter DTOs.
    /// </summary>
    public class ShopifyService : IShopifyService
    {
        /// <summary>
        /// Exchanges the store's client id and secret for an access token using the
        /// client-credentials grant. The id and secret are sent as form parameters to
        /// /admin/oauth/access_token on the host in webadresi.
        /// </summary>
        public IDataResult<UserDto> GetToken(IdeaSoftAuthDto user)
        {
            string link = "https://" + user.webadresi;
            var options = new RestClientOptions(link);
            var client = new RestClient(options);
            var request = new RestRequest("/admin/oauth/access_token", Method.Post);
            request.AddParameter("grant_type", "client_credentials");
            request.AddParameter("client_id", user.client_id);
            request.AddParameter("client_secret", user.client_secret);
            var response = client.Execute(request);
            // A non-success status yields an error result whose text carries ErrorException's
            // message, or nothing after the prefix when no exception was recorded.
            if (!response.IsSuccessful)
            {
                return new ErrorDataResult<UserDto>("myshopify Hata:" + response.ErrorException?.Message);
            }
            string json = response.Content;
            GetTokenResponse responseToken = JsonConvert.DeserializeObject<GetTokenResponse>(json);
            UserDto userDto = new UserDto();
            // Only the token is copied out, and the returned UserDto is otherwise as freshly
            // constructed. The fulfillment methods later read this token through
            // IdeaSoftAuth.accessToken.
            userDto.IdeaSoftAuth.accessToken = responseToken.access_token;
            return new SuccessDataResult<UserDto>(userDto);
            
        }

        /// <summary>
        /// Reads every product of the store page by page, 50 per request, following Shopify's
        /// cursor links until no next page remains. It then flattens the variants into Product
        /// rows.
        /// </summary>
        public IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter)
        {
            List<Product> products = new List<Product>();

            List<MarketPlaces.Dtos.Shopify.Product> products1 = new List<MarketPlaces.Dtos.Shopify.Product>();
            string baseUrl = $"https://{parameter.User.MerchantId}/admin/api/2024-10/products.json?limit=50";
            string nextPageUrl = baseUrl;

            // One client without a base URL serves all pages, because each request carries the
            // full absolute URL taken from the previous page's Link header.
            var productClient = new RestClient();
            while (!string.IsNullOrEmpty(nextPageUrl))
            {
                var request = new RestRequest(nextPageUrl, Method.Get);
                request.AddHeader("X-Shopify-Access-Token", parameter.User.ApiKey);
                var response = productClient.Execute(request);

                var products2 = JsonConvert.DeserializeObject<MarketPlaces.Dtos.Shopify.Products>(response.Content);
                products1.AddRange(products2.products);
                // The Link header name is matched case-insensitively. When the header is absent
                // the value is null, and GetNextPageUrl ends the loop after this page.
                var linkHeader = response.Headers.FirstOrDefault(h => string.Equals(h.Name, "link", StringComparison.OrdinalIgnoreCase))?.Value;

                nextPageUrl = GetNextPageUrl(linkHeader);

            }
            var marketPlaceProducts= ToMarketPlaceProduct(products1);
            products.AddRange(marketPlaceProducts);
            return new SuccessDataResult<List<Product>> (products);

        }

        /// <summary>
        /// Produces one Product per variant, not per product, so a product with three variants
        /// gives three rows. Id holds the variant's inventory item id as a string, which is the id
        /// kind UpdateStocks sends as inventory_item_id. VariantId keeps the variant id used for
        /// price updates.
        /// </summary>
        private List<Product> ToMarketPlaceProduct(List<MarketPlaces.Dtos.Shopify.Product> products)
        {
            List<Product> products1 = new List<Product>();
           
            foreach (var item in products)
            {
                
                foreach (var item2 in item.variants)
                {
                    Product product = new Product();
                    product.Code = item2.barcode;
                    product.StockCode = item2.sku;
                    product.Id = Convert.ToString(item2.inventory_item_id);
                    product.VariantId = item2.id;
                    products1.Add(product);
                }
            }
            return products1;
            
        }

        /// <summary>
        /// Extracts the URL marked rel="next" from an HTTP Link header, or returns null when there
        /// is none. For &lt;X&gt;; rel="previous", &lt;Y&gt;; rel="next" the comma split gives two
        /// entries, and the second contains rel="next". Its text before ';' is &lt;Y&gt;, and
        /// trimming the brackets returns Y.
        /// </summary>
        static string GetNextPageUrl(string linkHeader)
        {
            if (string.IsNullOrEmpty(linkHeader)) return null;

            // Splitting on commas relies on the cursor URLs themselves containing no comma.
            var links = linkHeader.Split(',');

            var nextLink = links.FirstOrDefault(l => l.Contains("rel=\"next\""));
            if (nextLink == null) return null;

            var nextUrl = nextLink.Split(';')[0].Trim();
            return nextUrl.Trim('<', '>');
        }

        /// <summary>
        /// Fetches one order from /orders/{OrderId}.json and maps it through the OrdersDto
        /// overload, whose JSON root holds a single order object under orders.
        /// </summary>
        public IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter)
        {
            
            string baseUrl = $"https://{user.MerchantId}/admin/api/2024-07/orders/{parameter.OrderId}.json";
            var client = new RestClient(baseUrl);
            var request = new RestRequest("", Method.Get);
            request.AddHeader("X-Shopify-Access-Token", user.ApiKey);
            var response = client.Execute(request);
            string json = response.Content;
            MarketPlaces.Dtos.Shopify.OrdersDto orderList = JsonConvert.DeserializeObject<MarketPlaces.Dtos.Shopify.OrdersDto>(json);
            List<MarketPlaceOrder> marketPlaceOrders1 = new List<MarketPlaceOrder>();
            var marketPlaceOrders = ToMarketPlaceOrder(orderList);
            marketPlaceOrders1.AddRange(marketPlaceOrders);
            // The single-order mapper yields at most one order, and the first entry is returned as
            // the result.
            return new SuccessDataResult<MarketPlaceOrder>(marketPlaceOrders[0]);
           
        }

        /// <summary>
        /// Lists the store's orders in any status with a single request of up to 250. No Link
        /// header is followed here, so later pages are not read.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user,OrderListParameter parameter)
        {
            string baseUrl = $"https://{user.MerchantId}/admin/api/2024-07/orders.json?status=any&limit=250";
            Dtos.Pazarama.PazaramaOrderListParameter PazaramaOrderListParameter = new Dtos.Pazarama.PazaramaOrderListParameter();
            PazaramaOrderListParameter.StartDate = parameter.StartDate;
            PazaramaOrderListParameter.EndDate = parameter.EndDate;
            var client = new RestClient(baseUrl);
            var request = new RestRequest("", Method.Get);
            request.AddHeader("X-Shopify-Access-Token", user.ApiKey);
            var response = client.Execute(request);
            string json = response.Content;
            // The body is expected to have an orders array, and the list overload of
            // ToMarketPlaceOrder maps it.
            MarketPlaces.Dtos.Shopify.Orders orderList = JsonConvert.DeserializeObject<MarketPlaces.Dtos.Shopify.Orders>(json);
            List<MarketPlaceOrder> marketPlaceOrders1 = new List<MarketPlaceOrder>();
            var marketPlaceOrders = ToMarketPlaceOrder(orderList);
            marketPlaceOrders1.AddRange(marketPlaceOrders);
            return new SuccessDataResult<List<MarketPlaceOrder>>(marketPlaceOrders1);
        }

        /// <summary>
        /// Maps each Shopify order into a MarketPlaceOrder with its lines. Any exception while
        /// mapping, such as a missing customer or address object, stops the loop. The orders
        /// already mapped are then returned without an error.
        /// </summary>
        private List<MarketPlaceOrder> ToMarketPlaceOrder(MarketPlaces.Dtos.Shopify.Orders orderList)
        {
            List<MarketPlaceOrder> items = new List<MarketPlaceOrder>();

            try
            {
                foreach (var order in orderList.orders)
                {
                    // An order whose note is exactly Iptal is left out entirely; any other note,
                    // or none, keeps the order.
                    if (!string.IsNullOrEmpty(order.note))
                    {
                        if (order.note == "Iptal") { continue; }
                    }
                    MarketPlaceOrder item = new MarketPlaceOrder();
                    item.OrderId = order.id;
                    item.OrderNumber = order.order_number.ToString();
                    // Both dates are rebuilt from their components down to the second. Fractions
                    // of a second are dropped, and the result has DateTimeKind.Unspecified with
                    // the clock time as the source value shows it.
                    item.OrderDate = new DateTime(order.created_at.Year, order.created_at.Month, order.created_at.Day, order.created_at.Hour, order.created_at.Minute, order.created_at.Second);
                    item.CreatedDate = new DateTime(order.created_at.Year, order.created_at.Month, order.created_at.Day, order.created_at.Hour, order.created_at.Minute, order.created_at.Second);
                    item.CustomerId = order.customer.id.ToString();
                    item.CustomerName = order.customer.first_name + " " + order.customer.last_name;
                    item.CustomerEmail = order.email;
                    // Billing address1 carries tax data here. With a company name, address1 is
                    // read as office and number around a hyphen: Office-1234567890 gives tax
                    // office Office and tax number 1234567890. Only the first two pieces are used,
                    // and the office part is not trimmed.
                    if (order.billing_address.company != null)
                    {
                        if (order.billing_address.address1.Split('-').Count() > 1)
                        {
                            item.InvoiceTaxNumber = order.billing_address.address1.Split('-')[1].Trim();
                            item.InvoiceTaxOffice = order.billing_address.address1.Split('-')[0];
                        }
                        else
                        {
                            // A company address1 without a hyphen leaves the tax fields empty and
                            // sets the identity number to the fixed eleven-digit value.
                            item.InvoiceTurkishIdentityNumber = "11111111111";
                        }
                        item.InvoiceFullName = order.billing_address.company;

                    }
                    else
                    {
                        // Without a company, address1 is taken as a personal identity number. It
                        // is kept only if TCKimlikNoKontrol accepts its trimmed form, and the
                        // stored value itself is not trimmed. A null or failing value becomes the
                        // fixed eleven-digit value.
                        if ((order.billing_address.address1 == null))
                        {
                            item.InvoiceTurkishIdentityNumber = "11111111111";
                        }
                        else
                        {
                            item.InvoiceTurkishIdentityNumber = Convert.ToString(order.billing_address.address1).ToString();
                            if (!TCKimlikNoKontrol(item.InvoiceTurkishIdentityNumber.Trim()))
                            {
                                item.InvoiceTurkishIdentityNumber = "11111111111";
                            }
                        }


                        item.InvoiceFullName = order.billing_address.name;
                    }
                    item.InvoiceAddressId = "";
                    // The invoice address still joins address1 and address2 with a space, so it
                    // includes the tax or identity text read above.
                    item.InvoiceAddress = order.billing_address.address1 + " " + order.billing_address.address2;
                    item.InvoiceEmail = order.email;
                    // Country is always written as TÜRKİYE, whatever the address says. The Shopify
                    // country field goes into InvoiceCounty instead.
                    item.InvoiceCountry = "TÜRKİYE";
                    item.InvoicePhoneNumber = order.billing_address.phone;
                    item.InvoiceCity = order.billing_address.city;
                    item.InvoiceCounty = order.billing_address.country;
                    item.InvoicePostalCode = order.billing_address.zip;
                    item.DeliveryAddressId = "";
                    item.DeliveryAddress = order.shipping_address.address1 + " " + order.shipping_address.address2;
                    item.DeliveryAddressEmail = order.email;
                    item.DeliveryAddressName = order.shipping_address.name;
                    item.DeliveryAddressCountry = "TÜRKİYE";
                    item.DeliveryAddressPhoneNumber = order.shipping_address.phone;
                    item.DeliveryAddressCity = order.shipping_address.city;
                    // Delivery county is filled from address2 only when it has non-blank text;
                    // otherwise it keeps its default.
                    if (!string.IsNullOrWhiteSpace(order.shipping_address?.address2))
                    {
                        item.DeliveryAddressCounty = order.shipping_address.address2;
                    }

                    item.DeliveryAddressPostalCode = order.shipping_address.zip;
                    item.Description = string.Empty;
                    // Only the first shipping line's code is used as the carrier name.
                    if (order.shipping_lines.Count() > 0)
                    {
                        item.CargoProviderName = order.shipping_lines.FirstOrDefault().code;
                    }

                    // The Shopify order id doubles as the tracking number. The first fulfillment's
                    // id, when one exists, becomes ShipmentPackageId, the fulfillment id form that
                    // UpdatePackageDELIVERED puts in its URL.
                    item.CargoTrackingNumber = order.id;
                    if (order.fulfillments.Count() > 0)
                    {
                        item.ShipmentPackageId = order.fulfillments.First().id.ToString();
                    }


                    foreach (var item1 in order.line_items)
                    {
                        // Lines whose product no longer exists in the store are dropped from the
                        // order.
                        if (!item1.product_exists)
                        {
                            continue;
                        }
                        MarketPlaceOrderLine line = new MarketPlaceOrderLine();
                        line.ItemId = item1.id.ToString();
                        line.Quantity = item1.quantity;
                        line.MerchantSku = item1.sku;
                        line.ProductName = item1.name;
                        if (item1.tax_lines.Count() > 0)
                        {
                            line.VatRate = Convert.ToDecimal(item1.tax_lines.FirstOrDefault().rate);
                        }

                        // Barcode receives the variant id, matching Product.VariantId from
                        // ToMarketPlaceProduct.
                        line.Barcode = item1.variant_id.ToString();
                        line.SKU = item1.sku;
                        // The price string uses a dot, and replacing it with a comma before
                        // Convert.ToDecimal assumes a current culture whose decimal separator is a
                        // comma. Under such a culture 149.90 becomes 149,90 and then 149.90m,
                        // rounded to two places.
                        line.UnitPrice = Math.Round(Convert.ToDecimal(item1.price.Replace(".", ",")), 2);
                        item.OrderLines.Add(line);
                    }
                 
                    items.Add(item);
                }
            }
            catch (Exception)
            {

            }

            return items;
        }
        /// <summary>
        /// Single-order variant of the mapper for OrdersDto, whose orders property is one order
        /// object. It returns an empty list when that object is null or its note is exactly Iptal,
        /// and otherwise a list of one. Unlike the list overload it has no try/catch, so a missing
        /// customer or address throws to the caller.
        /// </summary>
        private List<MarketPlaceOrder> ToMarketPlaceOrder(MarketPlaces.Dtos.Shopify.OrdersDto OrdersDto)
        {
            List<MarketPlaceOrder> items = new List<MarketPlaceOrder>();
            if (OrdersDto.orders ==null)
            {
                return items;
            }
            if (!string.IsNullOrEmpty(OrdersDto.orders.note))
            {
                if (OrdersDto.orders.note == "Iptal"){ 
                    return items;
                }
            }
            MarketPlaceOrder item = new MarketPlaceOrder();
            item.OrderId = OrdersDto.orders.id;
            item.OrderNumber = OrdersDto.orders.order_number.ToString();
            item.OrderDate = new DateTime(OrdersDto.orders.created_at.Year, OrdersDto.orders.created_at.Month, OrdersDto.orders.created_at.Day, OrdersDto.orders.created_at.Hour, OrdersDto.orders.created_at.Minute, OrdersDto.orders.created_at.Second);
            item.CreatedDate = new DateTime(OrdersDto.orders.created_at.Year, OrdersDto.orders.created_at.Month, OrdersDto.orders.created_at.Day, OrdersDto.orders.created_at.Hour, OrdersDto.orders.created_at.Minute, OrdersDto.orders.created_at.Second);
            item.CustomerId = OrdersDto.orders.customer.id.ToString();
            item.CustomerName = OrdersDto.orders.customer.first_name + " " + OrdersDto.orders.customer.last_name;
            item.CustomerEmail = OrdersDto.orders.email;
            // Same hyphen rule as the list overload: with a company, address1 is split into tax
            // office and tax number. Without a hyphen, the identity number gets the fixed value.
            if (OrdersDto.orders.billing_address.company != null)
            {
                if (OrdersDto.orders.billing_address.address1.Split('-').Count() > 1)
                {
                    item.InvoiceTaxNumber = OrdersDto.orders.billing_address.address1.Split('-')[1].Trim();
                    item.InvoiceTaxOffice = OrdersDto.orders.billing_address.address1.Split('-')[0];
                }
                else
                {
                    item.InvoiceTurkishIdentityNumber = "11111111111";
                }
                item.InvoiceFullName = OrdersDto.orders.billing_address.company;

            }
            else
            {
                // Without a company, address1 must pass TCKimlikNoKontrol to be kept as the
                // identity number.
                if ((OrdersDto.orders.billing_address.address1 == null)){
                    item.InvoiceTurkishIdentityNumber = "11111111111";
                }
                else
                {
                    item.InvoiceTurkishIdentityNumber = Convert.ToString(OrdersDto.orders.billing_address.address1).ToString();
                    if (!TCKimlikNoKontrol(item.InvoiceTurkishIdentityNumber.Trim()))
                    {
                        item.InvoiceTurkishIdentityNumber = "11111111111";
                    };
                }
                
                
                item.InvoiceFullName = OrdersDto.orders.billing_address.name;
            }
            item.InvoiceAddressId = "";
            item.InvoiceAddress = OrdersDto.orders.billing_address.address1 + " " + OrdersDto.orders.billing_address.address2;
            item.InvoiceEmail = OrdersDto.orders.email;
            item.InvoiceCountry = "TÜRKİYE";
            item.InvoicePhoneNumber = OrdersDto.orders.billing_address.phone;
            item.InvoiceCity = OrdersDto.orders.billing_address.city;
            item.InvoiceCounty = OrdersDto.orders.billing_address.country;
            item.InvoicePostalCode = OrdersDto.orders.billing_address.zip;
            item.DeliveryAddressId = "";
            item.DeliveryAddress = OrdersDto.orders.shipping_address.address1 + " " + OrdersDto.orders.shipping_address.address2;
            item.DeliveryAddressEmail = OrdersDto.orders.email;
            item.DeliveryAddressName = OrdersDto.orders.shipping_address.name;
            item.DeliveryAddressCountry = "TÜRKİYE";
            item.DeliveryAddressPhoneNumber = OrdersDto.orders.shipping_address.phone;
            item.DeliveryAddressCity = OrdersDto.orders.shipping_address.city;
            if (!string.IsNullOrWhiteSpace(OrdersDto.orders.shipping_address?.address2))
            {
                item.DeliveryAddressCounty = OrdersDto.orders.shipping_address.address2;
            }

            item.DeliveryAddressPostalCode = OrdersDto.orders.shipping_address.zip;
            item.Description = string.Empty;
            if (OrdersDto.orders.shipping_lines.Count() > 0)
            {
                item.CargoProviderName = OrdersDto.orders.shipping_lines.FirstOrDefault().code;
            }
            
            item.CargoTrackingNumber = OrdersDto.orders.id;
            if (OrdersDto.orders.fulfillments.Count() > 0)
            {
                item.ShipmentPackageId = OrdersDto.orders.fulfillments.First().id.ToString(); 
            }
          

            // Lines are built exactly as in the list overload, including dropping lines whose
            // product no longer exists and the comma-based price parse.
            foreach(var item1 in OrdersDto.orders.line_items)
            {
                if (!item1.product_exists)
                {
                    continue;
                }
                MarketPlaceOrderLine line = new MarketPlaceOrderLine();
                line.ItemId = item1.id.ToString();
                line.Quantity = item1.quantity;
                line.MerchantSku = item1.sku;
                line.ProductName = item1.name;
                if (item1.tax_lines.Count() > 0)
                {
                    line.VatRate = Convert.ToDecimal(item1.tax_lines.FirstOrDefault().rate);
                }
                
                line.Barcode = item1.variant_id.ToString();
                line.SKU = item1.sku;
                line.UnitPrice = Math.Round(Convert.ToDecimal(item1.price.Replace(".",",")),2);
                item.OrderLines.Add(line);
            }
            items.Add(item);
            return items;
            
        }

        /// <summary>
        /// Checks an eleven-digit identity number with digit sums. Input that is not exactly 11
        /// characters, or that has any non-digit, returns false at once. A null argument throws on
        /// Length.
        /// </summary>
        public static bool TCKimlikNoKontrol(string TCNo)
        {
            int A = 0, B = 0, C = 0, D = 0, E = 0, F = 0;

            if (TCNo.Length == 11)
            {
                if (!TCNo.All(char.IsDigit))
                    return false;
                A = 1;
            }
            else
            {
                return false;
            }


            foreach (char TcNoChar in TCNo)
            {
                if (char.IsNumber(TcNoChar))
                    A = 2;
            }


            if (TCNo.Substring(0, 1) != "0")
                A = 3;

            // Non-digits are stripped before conversion. The checks above already guarantee eleven
            // digits, so the array has as many entries as TCNo has characters.
            int[] TCNoDizi = Regex.Replace(TCNo, @"[^0-9]", "").Select(x => (int)char.GetNumericValue(x)).ToArray();

            // Positions are one-based. Odd positions 1 to 9 sum into B and the 11th goes to F;
            // even positions 2 to 8 sum into C and the 10th goes to E. D sums all eleven and then
            // subtracts F, leaving the sum of the first ten. For 12345678905: B = 25, C = 20, E =
            // 0, F = 5, D = 45.
            for (int i = 0; i < TCNo.Length; i++)
            {
                D += Convert.ToInt32(TCNoDizi[i]);

                if ((i + 1) % 2 == 0)
                {
                    if (((i + 1) != 10))
                        C += Convert.ToInt32(TCNoDizi[i]);
                    else
                        E = Convert.ToInt32(TCNoDizi[i]);
                }
                else
                {
                    if (((i + 1) != 11))
                        B += Convert.ToInt32(TCNoDizi[i]);
                    else
                    {
                        F = Convert.ToInt32(TCNoDizi[i]);
                        D -= F;
                    }
                }
            }

            // Tenth-digit check: for the example, (25*7 - 20) % 10 = 155 % 10 = 5. A negative
            // difference gives a negative remainder in C#, which no digit can equal.
            int flag = (B * 7 - (C));

            int result = flag % 10;

            if (E == result)
                A = 4;

            // Eleventh-digit check: for the example, 45 % 10 = 5 equals F, so A becomes 5 and the
            // number is accepted.
            int result2 = D % 10;

            if (F == result2)
                A = 5;

            if (A == 5)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Sets the absolute available quantity of each inventory item at one location, one POST
        /// per item, stopping at the first reply that does not deserialize. The location id comes
        /// from User.ApiSecret and the inventory item id from MarketPlaceStockId.
        /// </summary>
        public IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter)
        {
            UpdateStockResponse response = new UpdateStockResponse();
            try
            {
                foreach (UpdateStockDetail item in parameter.Items)
                {
                    string link = "https://" + parameter.User.MerchantId;
                    var options = new RestClientOptions(link);
                    var client = new RestClient(options);
                    var url = string.Format("//admin/api/2024-10/inventory_levels/set.json?location_id={0}&inventory_item_id={1}&available={2}", parameter.User.ApiSecret,
                        item.MarketPlaceStockId,
                        item.Quantity);
                    // A one-second pause before each request spaces the calls, so n items take at
                    // least n seconds.
                    Thread.Sleep(1000); 
                    var request = new RestRequest(url, Method.Post);
                    request.AddHeader("X-Shopify-Access-Token", parameter.User.ApiKey);
                    var response1 = client.Execute(request);

                    string json = response1.Content;
                    
                    Dtos.Shopify.UpdateStockResponse stockResponse = JsonConvert.DeserializeObject<Dtos.Shopify.UpdateStockResponse>(json);
                    // A null result, as an empty body gives, ends the run with the raw body as the
                    // error message. Items sent earlier stay updated.
                    if (stockResponse == null) 
                    {
                        return new ErrorDataResult<UpdateStockResponse>(response, json); 
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions return the full exception text. The response object carries no
                // per-item data in either outcome.
                return new ErrorDataResult<UpdateStockResponse>(response, ex.ToString());
            }


            return new SuccessDataResult<UpdateStockResponse>(response);

        }

        /// <summary>
        /// Updates each variant's price with a PUT carrying {variant:{id, price}}, one item at a
        /// time. It uses the same one-second spacing and stop-on-null rule as UpdateStocks.
        /// </summary>
        public IDataResult<UpdateStockPriceResponse> UpdateStockPrices(UpdateStockPriceParameterDto parameter)
        {
            UpdateStockPriceResponse response = new UpdateStockPriceResponse();
            try
            {
                foreach (UpdateStockPriceDetail item in parameter.Items)
                {
                    string link = "https://" + parameter.User.MerchantId;
                    var options = new RestClientOptions(link);
                    var client = new RestClient(options);
                    var url = $"//admin/api/2025-07/variants/{item.MarketPlaceStockVaryantId}.json";
                    UpdatePriceRequest updatePriceRequest = new UpdatePriceRequest();

                    updatePriceRequest.variant = new VariantPrice();
                    // A non-numeric MarketPlaceStockVaryantId makes Convert.ToInt64 throw, and the
                    // catch below turns that into an error result.
                    updatePriceRequest.variant.id = Convert.ToInt64(item.MarketPlaceStockVaryantId);
                    // Prices arrive with a decimal comma and are sent with a dot, so 149,90 is
                    // sent as 149.90. The value stays a string, so no culture is involved.
                    updatePriceRequest.variant.price = item.Price.Replace(",", ".");
                    Thread.Sleep(1000);
                    var output = JsonConvert.SerializeObject(updatePriceRequest);
                    var request = new RestRequest(url, Method.Put);
                    request.AddHeader("X-Shopify-Access-Token", parameter.User.ApiKey);
                    request.AddParameter("application/json", output, ParameterType.RequestBody);
                    var response1 = client.Execute(request);

                    string json = response1.Content;

                    Dtos.Shopify.UpdateStockPriceResponse stockResponse = JsonConvert.DeserializeObject<Dtos.Shopify.UpdateStockPriceResponse>(json);
                    if (stockResponse == null)
                    {
                        return new ErrorDataResult<UpdateStockPriceResponse>(response, json);
                    }
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<UpdateStockPriceResponse>(response, ex.ToString());
            }


            return new SuccessDataResult<UpdateStockPriceResponse>(response);
        }

        /// <summary>
        /// First step of the fulfillment chain: reads the order's fulfillment orders, with
        /// PackageNumber holding the order id. It returns, as the success message, the
        /// fulfillment_order_id of the first line item of the first fulfillment order. Nothing in
        /// the store changes. An order with no fulfillment orders makes FirstOrDefault return null,
        /// and the chained access then throws.
        /// </summary>
        public IResult UpdatePackageReadytoShip(UpdateTrackingInfoParameterDto parameter)
        {
            // This step and UpdatePackageCargo use the IdeaSoftAuth host and token, which GetToken
            // fills, rather than MerchantId and ApiKey.
            string access_token = parameter.User.IdeaSoftAuth.accessToken;
            string link = "https://" + parameter.User.IdeaSoftAuth.webadresi;
            var Fulfillmentclient = new RestClient(link);

            var fulfillmentRequest = new RestRequest($"/admin/api/2025-10/orders/{parameter.PackageNumber}/fulfillment_orders.json", Method.Get);
            fulfillmentRequest.AddHeader("X-Shopify-Access-Token", access_token);

            var fulfillmentResponse = Fulfillmentclient.Execute(fulfillmentRequest);
            string json = fulfillmentResponse.Content;
            FulfillmentOrderDto fulfillmentOrderDtoResponse = JsonConvert.DeserializeObject<FulfillmentOrderDto>(json);
            
            return new SuccessResult(fulfillmentOrderDtoResponse.fulfillment_orders
                .FirstOrDefault().line_items.FirstOrDefault().fulfillment_order_id.ToString());
        }

        /// <summary>
        /// Creates a fulfillment for one fulfillment order, whose numeric id is read from
        /// PackageNumber, and attaches tracking number, carrier name and tracking link. A
        /// non-numeric PackageNumber throws from Convert.ToInt64 before any request is sent.
        /// </summary>
        public IResult UpdatePackageCargo(UpdateTrackingInfoParameterDto parameter)
        {
            var id = Convert.ToInt64(parameter.PackageNumber);
            UpdateFulfillmentRequest updateFulfillmentRequest = new UpdateFulfillmentRequest();
            updateFulfillmentRequest.fulfillment = new UpdateFulfillmentRequest.UpdateFulfillment();
            updateFulfillmentRequest.fulfillment.line_items_by_fulfillment_order =new List<UpdateFulfillmentRequest.LineItemsByFulfillmentOrder>();
            // Only the fulfillment order's id is listed; no individual line items are named.
            updateFulfillmentRequest.fulfillment.line_items_by_fulfillment_order.Add(new UpdateFulfillmentRequest.LineItemsByFulfillmentOrder 
                         { fulfillment_order_id = id });
            updateFulfillmentRequest.fulfillment.tracking_info = new UpdateFulfillmentRequest.TrackingInfo {
                number = parameter.TrackingInfo.TrackingNumber ,
                company = parameter.TrackingInfo.CargoCompany, 
                url = parameter.TrackingInfo.TrackingLink };

            string access_token = parameter.User.IdeaSoftAuth.accessToken;
            string link = "https://" + parameter.User.IdeaSoftAuth.webadresi;
            var client = new RestClient(link);

            var request = new RestRequest($"/admin/api/2025-10/fulfillments.json", Method.Post);
            request.AddHeader("X-Shopify-Access-Token", access_token);
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Accept", "application/json");

            request.AddParameter("application/json",
                JsonConvert.SerializeObject(updateFulfillmentRequest),
                ParameterType.RequestBody);

            // The reply is read into json but not inspected, and the method returns success
            // whatever the store answers.
            var response = client.Execute(request);
            string json = response.Content;
            return new SuccessResult();
        }

        /// <summary>
        /// Posts a fulfillment event whose status comes from parameter.Status, for fulfillment
        /// PackageNumber of order OrderNumber. Both values go into the path, so they must be
        /// Shopify's numeric ids. It authenticates with MerchantId and ApiKey, and like
        /// UpdatePackageCargo returns success without checking the reply.
        /// </summary>
        public IResult UpdatePackageDELIVERED(UpdateTrackingInfoParameterDto parameter)
        {
            StatusUpdateFulfillmentRequest statusUpdateFulfillmentRequest = new StatusUpdateFulfillmentRequest();
            // The @ prefix escapes the C# keyword, so the serialized body has a top-level event
            // object.
            statusUpdateFulfillmentRequest.@event = new Dtos.Shopify.Event();
            statusUpdateFulfillmentRequest.@event.status = parameter.Status;
            
            string access_token = parameter.User.ApiKey;
            string link = "https://" + parameter.User.MerchantId;
            var client = new RestClient(link);

            var request = new RestRequest($"/admin/api/2026-04/orders/{parameter.OrderNumber}/fulfillments/{parameter.PackageNumber}/events.json", Method.Post);
            request.AddHeader("X-Shopify-Access-Token", access_token);
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Accept", "application/json");

            request.AddParameter("application/json",
                JsonConvert.SerializeObject(statusUpdateFulfillmentRequest),
                ParameterType.RequestBody);

            var response = client.Execute(request);
            string json = response.Content;
            return new SuccessResult();
        }
    }
}
