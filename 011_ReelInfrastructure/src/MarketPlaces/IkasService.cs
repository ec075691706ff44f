/*
 * Connects the application's marketplace interfaces to a store platform's GraphQL admin API: it
 * lists products and orders, maps them into the shared Product and MarketPlaceOrder DTOs, and
 * sends package-status, fulfilment and stock mutations. Each public call builds its own HttpClient
 * with a Bearer header, wraps it in a GraphQLHttpClient and blocks on the async send, so every
 * operation is synchronous to its caller. Tokens come either from GetToken, which GetByOrderNumber
 * and GetOrders call first, or from an accessToken already stored on the user's IdeaSoftAuth. List
 * calls request 50 records per page while the response reports hasNext, then pass the raw DTOs to
 * a private mapper.
 */
using GraphQL;
using GraphQL.Client.Http;
using GraphQL.Client.Serializer.Newtonsoft;
using Newtonsoft.Json;
using Reel.Application.Interfaces;
using Reel.Core.Constants;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces.Dtos.Ikas;
using RestSharp;
using Product = Reel.Entities.Dtos.MarketPlaces.Product;
using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Reel.Infrastructure.MarketPlaces
{
    /// <summary>
    /// Keeps one field, a URL string; clients, tokens, page counters and result lists are all
    /// locals created per call, so calls share no mutable state inside the service.
    /// </summary>
    public class IkasService : IIkasService
    {

        /// <summary>
        /// Requests an access token with the OAuth client-credentials grant, sending grant_type,
        /// client_id and client_secret as parameters of a POST. On success the body is deserialized
        /// into IkasAuthResponse with no further checks, so a body missing the token still yields a
        /// SuccessDataResult.
        /// </summary>
        public IDataResult<IkasAuthResponse> GetToken(IdeaSoftAuthDto user)
        {
            var options = new RestClientOptions($"https://sample-store.example/");
            var client = new RestClient(options);

            var request = new RestRequest("api/admin/oauth/token", Method.Post);
            request.AddParameter("grant_type", "client_credentials");
            request.AddParameter("client_id", user.client_id);
            request.AddParameter("client_secret", user.client_secret);

            RestResponse response = client.Execute(request);

            // IsSuccessful is false both for transport failures and for non-2xx status codes; in
            // the second case ErrorException can be null, leaving the error text as the bare
            // prefix.
            if (!response.IsSuccessful)
                return new ErrorDataResult<IkasAuthResponse>("Ikas Hata:" + response.ErrorException?.Message);

            string content = response.Content;
            IkasAuthResponse authResult =
                JsonConvert.DeserializeObject<IkasAuthResponse>(content);

            return new SuccessDataResult<IkasAuthResponse>(authResult);
        }

        /// <summary>
        /// Reads the product catalogue with the access token already stored on
        /// parameter.User.IdeaSoftAuth and requests no token. Pages are gathered into kproducts and
        /// mapped only after the loop, so an exception anywhere in the try is caught and the caller
        /// receives a success result with an empty list rather than a partial one.
        /// </summary>
        public IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter)
        {

            List<Product> products = new List<Product>();
            List<Reel.Infrastructure.MarketPlaces.Dtos.Ikas.Product> kproducts = new List<Dtos.Ikas.Product>();
            try
            {
                // Başlık doğrulaması
                string token = parameter.User.IdeaSoftAuth.accessToken;



                string apiUrl = $"{_baseUrl}/api/v1/admin/graphql";


                // The Bearer header is set as a default on this HttpClient, so the
                // GraphQLHttpClient that wraps it sends the token with every page request.
                HttpClient httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);


                // The endpoint is given as a literal, Newtonsoft handles request and response
                // JSON, and the supplied HttpClient does the sending.
                var graphQLClient = new GraphQLHttpClient("https://api.myikas.com/api/v1/admin/graphql", new
                NewtonsoftJsonSerializer(), httpClient);



                // Paging starts at page 1 with 50 items per page; page is incremented after each
                // request and goes into the next request's variables.
                int page = 1;
                int limit = 50;
                ProductResponse productResult;

                do
                {
                    // The query asks for product id and name plus each variant's id, sku and
                    // per-location stock counts, with pagination passed as a variable.
                    var request = new GraphQLRequest
                    {
                        Query = "query Query($pagination: PaginationInput) {\r\n  listProduct(pagination: $pagination) {\r\n    data {\r\n      variants {\r\n        stocks {\r\n          stockCount\r\n          stockLocationId\r\n        }\r\n        sku\r\n        id\r\n      }\r\n      id\r\n      name\r\n\r\n      \r\n    }\r\n  }\r\n}\r\n\r\n",
                        Variables = new
                        {
                            pagination = new
                            {
                                
                                    limit = limit,
                                    page = page
                                
                            },
                          
                        }

                    };
                    // Task.Run moves the async call to the thread pool and .Result blocks until it
                    // completes; a GraphQL error thrown by GetProductDataAsync arrives as an
                    // AggregateException and is caught by the outer catch.
                    productResult = Task.Run(() => GetProductDataAsync(graphQLClient, request)).Result;
                    // A null response adds nothing and also ends the loop, because the while
                    // condition then evaluates to false.
                    if (productResult != null)
                        kproducts.AddRange(productResult.listProduct.data);


                    page++;
                }
                while (productResult?.listProduct?.hasNext == true);


                // Mapping flattens products into one entry per variant: two pages of 50 products
                // with 2 variants each give 200 entries.
                List<Product> kpr = ToMarketPlaceProduct(kproducts);
            
                products.AddRange(kpr);
            
            

                
            }
            catch (Exception ex)
            {
            }


            IDataResult<List<Product>> data = new SuccessDataResult<List<Product>>(products);
            return data;

        }
        /// <summary>
        /// Sends one query and turns any GraphQL errors into a single exception whose message joins
        /// every error message with commas, so errors "A" and "B" end as "...: A, B"; otherwise
        /// returns the typed Data, which can still be null.
        /// </summary>
        public async Task<ProductResponse> GetProductDataAsync(GraphQLHttpClient graphQLClient, GraphQLRequest request)
        {
            var response = await graphQLClient.SendQueryAsync<Dtos.Ikas.ProductResponse>(request);


            if (response.Errors != null && response.Errors.Length > 0)
                throw new Exception("GraphQL Hataları: " + string.Join(", ", response.Errors.Select(e => e.Message)));

            return response.Data;
        }

        /// <summary>
        /// Produces one Product per variant, copying the parent product's id into Id, the variant's
        /// sku into Code and its id into VariantId. A product with an empty variant list
        /// contributes nothing, while a null variants or stocks list throws from the foreach.
        /// </summary>
        private List<Product> ToMarketPlaceProduct(List<Reel.Infrastructure.MarketPlaces.Dtos.Ikas.Product> products)
        {
            List<Product> RealProducts = new List<Product>();

            foreach (var product in products)
            {
                foreach (var variant in product.variants)
                {


                    Product rel = new Product();
                    rel.Id = product.id;

                    rel.Code = variant.sku;

                    rel.VariantId = variant.id;
                    // Each iteration overwrites StockLocationId, so the entry keeps the location
                    // of the last stock listed; with no stocks it keeps the Product default.
                    foreach (var item in variant.stocks)
                    {
                        rel.StockLocationId = item.stockLocationId;
                    }
                    RealProducts.Add(rel);

                }

            }

            return RealProducts;
        }




        /// <summary>
        /// Fetches orders matching an exact order number on the user's sales channel, identified by
        /// MerchantId, and returns the first one after mapping. Authentication goes through
        /// GetToken with the user's ApiKey and ApiSecret, so each call performs a token request
        /// before the query.
        /// </summary>
        public IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter)
        {
            List<MarketPlaceOrder> orders = new List<MarketPlaceOrder>();
            try
            {
                // These assignments write into the IdeaSoftAuth object the caller passed in, so
                // the credentials stay on it after the call returns.
                user.IdeaSoftAuth.client_id = user.ApiKey;
                user.IdeaSoftAuth.client_secret = user.ApiSecret;
                var authResult = GetToken(user.IdeaSoftAuth);


                if (!authResult.Success)
                {

                }
                string token = authResult.Data.access_token;

                string apiUrl = $"{_baseUrl}/api/v1/admin/graphql";


                HttpClient httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);


                // The GraphQL client is built around the HttpClient above, so the freshly obtained
                // token is sent with each page request.
                var graphQLClient = new GraphQLHttpClient("https://api.myikas.com/api/v1/admin/graphql", new
                NewtonsoftJsonSerializer(), httpClient);





                List<Dtos.Ikas.Order> products = new List<Dtos.Ikas.Order>();
                int page = 1;
                int limit = 50;
                DateTime startOfDay = DateTime.UtcNow.Date;
                var milliseconds = new DateTimeOffset(startOfDay.AddDays(-5)).ToUnixTimeMilliseconds();
                Dtos.Ikas.OrderResponse productResult;
                // Pages through listOrder 50 at a time; the loop stops as soon as a page is null
                // or reports hasNext other than true.
                do
                {
                    // The query declares status, payment-status and date filters but only
                    // orderNumber, salesChannelId and pagination are supplied, so the other
                    // filters go out unset. This query also selects orderPackageStatus, which the
                    // mapper uses as a status fallback.
                    var request = new GraphQLRequest
                    {
                        Query = @"query ListOrder($status: OrderStatusEnumInputFilter, $orderPaymentStatus: OrderPaymentStatusEnumInputFilter, $orderedAt: DateFilterInput, $pagination: PaginationInput,$salesChannelId: StringFilterInput,$orderNumber: StringFilterInput) {
                        listOrder(status: $status,orderPaymentStatus: $orderPaymentStatus, orderedAt: $orderedAt, pagination: $pagination,salesChannelId: $salesChannelId,orderNumber: $orderNumber) {
                            count
                            data {
id
orderNumber
orderPackageStatus
orderedAt
createdAt
dueDate
lastActivityDate
salesChannelId
host
customerId
cancelledAt
orderPackageSequence
orderPaymentStatus
currencyCode
orderPackages {
        trackingInfo {
          barcode
          cargoCompany
          cargoCompanyId
          isSendNotification
          shippingLabelImage
          trackingLink
          trackingNumber
        }
      }
customer
           {
            email
             firstName
             fullName
             id
             isGuestCheckout
             lastName
             notificationsAccepted
             phone
             preferredLanguage
            }
            billingAddress
            {
            addressLine1
            addressLine2
            city 
            {
                 code
                 id
                 name
            }company 
            country
            {
                code
                id
                iso2
                iso3
                name
            }firstName
            identityNumber
            lastName
            phone
            postalCode
            region
            {
                createdAt
                name
            }state 
            {
                code
                name
             }
            taxNumber
            taxOffice
           }
        shippingAddress {
            addressLine1
            addressLine2
        city {
          code
          id
          name
        }
        company
        country {
          code
          id
          iso2
          iso3
          name
        }
        district {
          code
          id
          name
        }
        firstName
        id
        identityNumber
        isDefault
        lastName
        phone
        postalCode
        region {
          createdAt
          deleted
          id
          name
          updatedAt
        }
        state {
          code
          id
          name
        }
        taxNumber
        taxOffice
        }
        orderLineItems {
        
        createdAt
        id
        originalOrderLineItemId
        price
        quantity

        taxValue
        unitPrice
        updatedAt
         variant {
          sku
          name
           barcodeList 
          
         }
       
      
        }
        
                            }
                            hasNext
                            limit
                            page
                        }
                       
                    }",
                        Variables = new
                        {
                            orderNumber = new
                            {
                                _eq = parameter.OrderNumber,

                            },
                            salesChannelId = new
                            {
                                _in = new string[] { user.MerchantId },

                            },
                            pagination = new
                            {
                                limit = limit,
                                page = page
                            }
                        }
                    };
                    // GetAwaiter().GetResult() blocks on the send and rethrows the original
                    // exception rather than an AggregateException; GraphQL errors in the response
                    // are not inspected here, and a null Data gives a null productResult that ends
                    // the loop.
                    var response = graphQLClient.SendQueryAsync<Dtos.Ikas.OrderList>(request).GetAwaiter().GetResult();
                    productResult = response.Data?.listOrder;
                    // A page whose data is null adds nothing but still advances the page counter.
                    if (productResult?.data != null)
                        products.AddRange(productResult.data);


                    page++;
                }
                while (productResult?.hasNext == true);


                // Orders that throw during mapping are left out by ToMarketPlaceOrder, so the
                // mapped list can be shorter than the fetched one.
                List<MarketPlaceOrder> r_products = ToMarketPlaceOrder(products);
                orders.AddRange(r_products);
            }
            catch (Exception ex)
            {

            }
            // With several matching orders only the first mapped one is returned; the others are
            // discarded.
            var orderResult = new SuccessDataResult<MarketPlaceOrder>(orders[0]);
            return orderResult;
        }

        /// <summary>
        /// Lists orders with status PAID placed after a five-day cutoff on the user's sales
        /// channel, authenticating with a fresh token from ApiKey and ApiSecret as GetByOrderNumber
        /// does. Orders are added to ikasOrders only after every page is fetched and mapped, so any
        /// exception inside the try produces a success result with an empty list.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter)
        {
            List<MarketPlaceOrder> ikasOrders = new List<MarketPlaceOrder>();
            try
            {
                // The caller's IdeaSoftAuth is overwritten with ApiKey and ApiSecret before
                // GetToken reads them.
                user.IdeaSoftAuth.client_id = user.ApiKey;
                user.IdeaSoftAuth.client_secret = user.ApiSecret;
                var authResult = GetToken(user.IdeaSoftAuth);


                if (!authResult.Success)
                {

                }
                string token = authResult.Data.access_token;

                string apiUrl = $"{_baseUrl}/api/v1/admin/graphql";


                HttpClient httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);


                var graphQLClient = new GraphQLHttpClient("https://api.myikas.com/api/v1/admin/graphql", new
                NewtonsoftJsonSerializer(), httpClient);





                List<Dtos.Ikas.Order> products = new List<Dtos.Ikas.Order>();
                int page = 1;
                int limit = 50;
                // DateTime.UtcNow.Date keeps the Utc kind, so the DateTimeOffset below has zero
                // offset and the cutoff is midnight UTC.
                DateTime startOfDay = DateTime.UtcNow.Date;
                // The cutoff is midnight UTC of the current day minus five days, in Unix
                // milliseconds: at any hour on day N the value is the start of day N-5, so the
                // window covers five whole days plus today so far.
                var milliseconds = new DateTimeOffset(startOfDay.AddDays(-5)).ToUnixTimeMilliseconds();
                Dtos.Ikas.OrderResponse productResult;
                do
                {
                    // orderedAt uses _gt, so an order placed exactly at the cutoff millisecond is
                    // excluded; status is fixed to PAID and salesChannelId to a one-element array
                    // holding MerchantId.
                    var request = new GraphQLRequest
                    {
                        Query = @"query ListOrder($status: OrderStatusEnumInputFilter, $orderPaymentStatus: OrderPaymentStatusEnumInputFilter, $orderedAt: DateFilterInput, $pagination: PaginationInput,$salesChannelId: StringFilterInput) {
                        listOrder(status: $status,orderPaymentStatus: $orderPaymentStatus, orderedAt: $orderedAt, pagination: $pagination,salesChannelId: $salesChannelId) {
                            count
                            data {
id
orderNumber
orderedAt
createdAt
dueDate
lastActivityDate
salesChannelId
host
customerId
cancelledAt
orderPackageSequence
orderPaymentStatus
currencyCode
orderPackages {
        trackingInfo {
          barcode
          cargoCompany
          cargoCompanyId
          isSendNotification
          shippingLabelImage
          trackingLink
          trackingNumber
        }
      }
customer
           {
            email
             firstName
             fullName
             id
             isGuestCheckout
             lastName
             notificationsAccepted
             phone
             preferredLanguage
            }
            billingAddress
            {
            addressLine1
            addressLine2
            city 
            {
                 code
                 id
                 name
            }company 
            country
            {
                code
                id
                iso2
                iso3
                name
            }firstName
            identityNumber
            lastName
            phone
            postalCode
            region
            {
                createdAt
                name
            }state 
            {
                code
                name
             }
            taxNumber
            taxOffice
           }
        shippingAddress {
            addressLine1
            addressLine2
        city {
          code
          id
          name
        }
        company
        country {
          code
          id
          iso2
          iso3
          name
        }
        district {
          code
          id
          name
        }
        firstName
        id
        identityNumber
        isDefault
        lastName
        phone
        postalCode
        region {
          createdAt
          deleted
          id
          name
          updatedAt
        }
        state {
          code
          id
          name
        }
        taxNumber
        taxOffice
        }
        orderLineItems {
        
        createdAt
        id
        originalOrderLineItemId
        price
        quantity

        taxValue
        unitPrice
        updatedAt
         variant {
          sku
          name
           barcodeList 
          
         }
       
      
        }
        
                            }
                            hasNext
                            limit
                            page
                        }
                       
                    }",
                        Variables = new
                        {
                            orderedAt = new
                            {
                                _gt = milliseconds
                            },
                            status = new
                            {
                                _eq = "PAID",

                            },
                            salesChannelId = new
                            {
                                _in = new string[] { user.MerchantId },

                            },
                            pagination = new
                            {
                                limit = limit,
                                page = page
                            }
                        }
                    };
                    // Blocks on the send; response errors are not checked, and a null Data ends
                    // the loop with whatever pages were already collected.
                    var response = graphQLClient.SendQueryAsync<Dtos.Ikas.OrderList>(request).GetAwaiter().GetResult();
                    productResult = response.Data?.listOrder;
                    if (productResult?.data != null)
                        products.AddRange(productResult.data);


                    page++;
                }
                while (productResult?.hasNext == true);


                // Mapping runs once over all collected pages; ikasOrders is filled only after it
                // finishes.
                List<MarketPlaceOrder> r_products = ToMarketPlaceOrder(products);
                ikasOrders.AddRange(r_products);
            }
            catch (Exception ex)
            {

            }
            var orderResult = new SuccessDataResult<List<MarketPlaceOrder>>(ikasOrders);
            return orderResult;
        }
        /// <summary>
        /// Runs the same query, filters and paging as GetOrders but uses the accessToken already
        /// stored on user.IdeaSoftAuth, so it sends no token request and leaves the user's
        /// credentials untouched. Any exception before mapping completes results in a success
        /// result with an empty list.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetOrdersIkas(UserDto user, OrderListParameter parameter)
        {
            List<MarketPlaceOrder> ikasOrders = new List<MarketPlaceOrder>();
            try
            {
                string token = user.IdeaSoftAuth.accessToken;

                string apiUrl = $"{_baseUrl}/api/v1/admin/graphql";


                // A new HttpClient carries the stored token as its default Bearer header for every
                // page request.
                HttpClient httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);


                var graphQLClient = new GraphQLHttpClient("https://api.myikas.com/api/v1/admin/graphql", new
                NewtonsoftJsonSerializer(), httpClient);





                List<Dtos.Ikas.Order> products = new List<Dtos.Ikas.Order>();
                int page = 1;
                int limit = 50;
                DateTime startOfDay = DateTime.UtcNow.Date;
                // Same cutoff as GetOrders: midnight UTC five days before the current UTC date,
                // expressed in Unix milliseconds.
                var milliseconds = new DateTimeOffset(startOfDay.AddDays(-5)).ToUnixTimeMilliseconds();
                Dtos.Ikas.OrderResponse productResult;
                do
                {
                    var request = new GraphQLRequest
                    {
                        Query = @"query ListOrder($status: OrderStatusEnumInputFilter, $orderPaymentStatus: OrderPaymentStatusEnumInputFilter, $orderedAt: DateFilterInput, $pagination: PaginationInput,$salesChannelId: StringFilterInput) {
                        listOrder(status: $status,orderPaymentStatus: $orderPaymentStatus, orderedAt: $orderedAt, pagination: $pagination,salesChannelId: $salesChannelId) {
                            count
                            data {
id
orderNumber
orderedAt
createdAt
dueDate
lastActivityDate
salesChannelId
host
customerId
cancelledAt
orderPackageSequence
orderPaymentStatus
currencyCode
orderPackages {
        trackingInfo {
          barcode
          cargoCompany
          cargoCompanyId
          isSendNotification
          shippingLabelImage
          trackingLink
          trackingNumber
        }
      }
customer
           {
            email
             firstName
             fullName
             id
             isGuestCheckout
             lastName
             notificationsAccepted
             phone
             preferredLanguage
            }
            billingAddress
            {
            addressLine1
            addressLine2
            city 
            {
                 code
                 id
                 name
            }company 
            country
            {
                code
                id
                iso2
                iso3
                name
            }firstName
            identityNumber
            lastName
            phone
            postalCode
            region
            {
                createdAt
                name
            }state 
            {
                code
                name
             }
            taxNumber
            taxOffice
           }
        shippingAddress {
            addressLine1
            addressLine2
        city {
          code
          id
          name
        }
        company
        country {
          code
          id
          iso2
          iso3
          name
        }
        district {
          code
          id
          name
        }
        firstName
        id
        identityNumber
        isDefault
        lastName
        phone
        postalCode
        region {
          createdAt
          deleted
          id
          name
          updatedAt
        }
        state {
          code
          id
          name
        }
        taxNumber
        taxOffice
        }
        orderLineItems {
        
        createdAt
        id
        originalOrderLineItemId
        price
        quantity

        taxValue
        unitPrice
        updatedAt
         variant {
          sku
          name
           barcodeList 
          
         }
       
      
        }
        
                            }
                            hasNext
                            limit
                            page
                        }
                       
                    }",
                        Variables = new
                        {
                            orderedAt = new
                            {
                                _gt = milliseconds
                            },
                            status = new
                            {
                                _eq = "PAID",

                            },
                            salesChannelId = new
                            {
                                _in = new string[] { user.MerchantId },

                            },
                            pagination = new
                            {
                                limit = limit,
                                page = page
                            }
                        }
                    };
                    // Blocks on the send; a null Data or a false hasNext ends the paging loop.
                    var response = graphQLClient.SendQueryAsync<Dtos.Ikas.OrderList>(request).GetAwaiter().GetResult();
                    productResult = response.Data?.listOrder;
                    if (productResult?.data != null)
                        products.AddRange(productResult.data);


                    page++;
                }
                while (productResult?.hasNext == true);

                List<MarketPlaceOrder> r_products = ToMarketPlaceOrder(products);
                ikasOrders.AddRange(r_products);
            }
            catch (Exception ex)
            {

            }
            var orderResult = new SuccessDataResult<List<MarketPlaceOrder>>(ikasOrders);
            return orderResult;
        }

        /// <summary>
        /// Converts each raw order to a MarketPlaceOrder inside its own try, so an order whose
        /// mapping throws, for instance on a null customer, billing city or line variant, is left
        /// out while the rest continue; output order follows input order.
        /// </summary>
        private List<MarketPlaceOrder> ToMarketPlaceOrder(List<Dtos.Ikas.Order> orders)
        {

            List<MarketPlaceOrder> result = new List<MarketPlaceOrder>();
            foreach (var order in orders)
            {
                try
                {
                    MarketPlaceOrder marketPlaceOrder = new MarketPlaceOrder();
                    marketPlaceOrder.OrderId = order.Id.ToString();
                    marketPlaceOrder.OrderNumber = order.OrderNumber.ToString();
                    // Timestamps arrive as Unix milliseconds; each is added to a UTC epoch and
                    // then converted to the server's local time zone, so 86,400,000 becomes
                    // exactly one day after the epoch in UTC before the local offset is applied.
                    long milliseconds = Convert.ToInt64(order.OrderedAt);
                    var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                    DateTime dateTime = epoch.AddMilliseconds(milliseconds);
                    var olay = dateTime.ToLocalTime();
                    marketPlaceOrder.OrderDate = olay;

                    // Convert.ToInt64 turns a null timestamp into 0, which maps to the epoch
                    // itself in local time.
                    long milliseconds2 = Convert.ToInt64(order.CreatedAt);
                    var epoch2 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                    DateTime dateTime2 = epoch2.AddMilliseconds(milliseconds2);
                    var olay2 = dateTime2.ToLocalTime();
                    marketPlaceOrder.CreatedDate = olay2;

                    long milliseconds3 = Convert.ToInt64(order.LastActivityDate);
                    var epoch3 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                    DateTime dateTime3 = epoch3.AddMilliseconds(milliseconds3);
                    var olay3 = dateTime3.ToLocalTime();

                    // CreatedDate becomes the later of createdAt and lastActivityDate, so an order
                    // created at t and last touched at t plus two hours reports t plus two hours.
                    if (marketPlaceOrder.CreatedDate < olay3)
                    {
                        marketPlaceOrder.CreatedDate = olay3;
                    }

                    // A null or zero cancellation time converts to 0 and leaves CancelDate at its
                    // default.
                    if (Convert.ToInt64(order.CancelledAt) > 0)
                    {
                        long milliseconds4 = Convert.ToInt64(order.CancelledAt);
                        var epoch4 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                        DateTime dateTime4 = epoch4.AddMilliseconds(milliseconds4);
                        var olay4 = dateTime4.ToLocalTime();
                        marketPlaceOrder.CancelDate = olay4;
                    }

                    // DueDate is converted without a guard, so a missing due date becomes the
                    // epoch in local time.
                    long milliseconds5 = Convert.ToInt64(order.DueDate);
                    var epoch5 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                    DateTime dateTime5 = epoch5.AddMilliseconds(milliseconds5);
                    var olay5 = dateTime5.ToLocalTime();


                    marketPlaceOrder.AgreedDeliveryDate = olay5;
                    marketPlaceOrder.CustomerId = order.CustomerId;
                    marketPlaceOrder.CustomerName = order.Customer.FullName;
                    marketPlaceOrder.CustomerEmail = order.Customer.Email;
                    marketPlaceOrder.InvoiceTurkishIdentityNumber = order.BillingAddress.IdentityNumber;
                    marketPlaceOrder.InvoiceTaxNumber = order.BillingAddress.TaxNumber;
                    marketPlaceOrder.InvoiceTaxOffice = order.BillingAddress.TaxOffice;
                    marketPlaceOrder.InvoiceAddressId = order.BillingAddress.Id;
                    // A missing district is replaced with an empty object so the concatenation can
                    // read name; its null name joins as an empty string, e.g. "L1 L2  CityName"
                    // with a double space.
                    if(order.BillingAddress.District == null)
                    {
                        order.BillingAddress.District = new OrderAddressDistrict();
                    }
                    marketPlaceOrder.InvoiceAddress =   order.BillingAddress.AddressLine1 + " " + order.BillingAddress.AddressLine2
                        + " " + order.BillingAddress.District.name + " " + order.BillingAddress.City.Name;
                    marketPlaceOrder.InvoiceEmail = order.Customer.Email;
                    marketPlaceOrder.InvoiceCountry = order.BillingAddress.Country.name;
                    marketPlaceOrder.InvoicePhoneNumber = order.BillingAddress.Phone;
                    marketPlaceOrder.InvoiceCity = order.BillingAddress.City.Name;
                    marketPlaceOrder.InvoicePostalCode = order.BillingAddress.PostalCode;
                    // The shipping district gets the same empty-object substitution before it is
                    // read for both DeliveryAddress and DeliveryAddressDistrict.
                    if (order.ShippingAddress.District == null)
                    {
                        order.ShippingAddress.District = new OrderAddressDistrict();
                    }
                    marketPlaceOrder.DeliveryAddressId = order.ShippingAddress.Id;
                    marketPlaceOrder.DeliveryAddress = order.ShippingAddress.AddressLine1 + " " + order.ShippingAddress.AddressLine2
                       + " " + order.ShippingAddress.District.name + " " + order.ShippingAddress.City.Name;
                    marketPlaceOrder.DeliveryAddressEmail = "";
                    // The delivery name is first and last name joined by a space; a null part
                    // joins as empty text.
                    marketPlaceOrder.DeliveryAddressName = order.ShippingAddress.FirstName + " " + order.ShippingAddress.LastName;
                    marketPlaceOrder.DeliveryAddressCountry = order.ShippingAddress.Country.name;
                    marketPlaceOrder.DeliveryAddressPhoneNumber = order.ShippingAddress.Phone;
                    marketPlaceOrder.DeliveryAddressCity = order.ShippingAddress.City.Name;
                    // The shipping state's name fills the county field; a null State throws and
                    // drops the order.
                    marketPlaceOrder.DeliveryAddressCounty = order.ShippingAddress.State.name;
                    marketPlaceOrder.DeliveryAddressDistrict = order.ShippingAddress.District.name;
                    marketPlaceOrder.DeliveryAddressPostalCode = order.ShippingAddress.PostalCode;
                    marketPlaceOrder.Description = string.Empty;
                    marketPlaceOrder.InvoiceFirstName = order.BillingAddress.FirstName;
                    marketPlaceOrder.InvoiceLastName = order.BillingAddress.LastName;
                    // Only the first package's tracking info is used. A null OrderPackages list
                    // makes Count() throw and drops the order through the catch.
                    if (order.OrderPackages.Count() > 0 && order.OrderPackages.FirstOrDefault().TrackingInfo != null)
                    {
                        // A null cargo company is replaced with an empty string so ToString can be
                        // called on it.
                        if (order.OrderPackages.FirstOrDefault().TrackingInfo.CargoCompany == null)
                        {
                            order.OrderPackages.FirstOrDefault().TrackingInfo.CargoCompany = string.Empty;
                        }
                        marketPlaceOrder.CargoProviderName = order.OrderPackages.FirstOrDefault().TrackingInfo.CargoCompany.ToString();




                        // A missing barcode falls back to the order number as the tracking number.
                        if (order.OrderPackages.FirstOrDefault().TrackingInfo.Barcode != null)
                        {
                            marketPlaceOrder.CargoTrackingNumber = order.OrderPackages.FirstOrDefault().TrackingInfo.Barcode.ToString();
                        }
                        else
                        {
                            marketPlaceOrder.CargoTrackingNumber = order.OrderNumber.ToString();
                        }
                    }
                    else
                    {
                        // With no packages, or no tracking info on the first one, the tracking
                        // number is the order number and the provider is the fixed name "IKAS".
                        marketPlaceOrder.CargoTrackingNumber = order.OrderNumber.ToString();
                        marketPlaceOrder.CargoProviderName = "IKAS";
                    }




                    // Status resolves in order: Status, then OrderPackageStatus, then "CREATED".
                    // With Status null and OrderPackageStatus "DELIVERED" the result is
                    // "DELIVERED"; with both null or empty it is "CREATED".
                    if (order.OrderPackageStatus == null)
                    {
                        order.OrderPackageStatus = string.Empty;
                    }
                    if (order.Status == null)
                    {
                        order.Status = string.Empty;
                        if (order.OrderPackageStatus.ToString() != "")
                        {
                            order.Status = order.OrderPackageStatus.ToString();
                        }
                    }

                    marketPlaceOrder.Statu = order.Status.ToString();

                    if (marketPlaceOrder.Statu.ToString() == "")
                        marketPlaceOrder.Statu = "CREATED";


                    marketPlaceOrder.CurrencyCode = order.CurrencyCode;

                    // Each line item becomes one order line; a null Variant or BarcodeList throws
                    // and drops the whole order.
                    foreach (var orderLine in order.OrderLineItems)
                    {
                        MarketPlaceOrderLine mplOrderLine = new MarketPlaceOrderLine();
                        mplOrderLine.ItemId = orderLine.Id;
                        mplOrderLine.Quantity = Convert.ToDecimal(orderLine.Quantity);
                        mplOrderLine.MerchantSku = orderLine.Variant.Sku;
                        mplOrderLine.ProductName = orderLine.Variant.Name;
                        // TaxValue is a percentage turned into a fraction: 18 becomes 0.18.
                        mplOrderLine.VatRate = Convert.ToDecimal(orderLine.TaxValue) / 100;
                        // FirstOrDefault gives null when the barcode list is empty.
                        mplOrderLine.Barcode = orderLine.Variant.BarcodeList.FirstOrDefault();

                        mplOrderLine.SKU = orderLine.Variant.Sku;
                        // Math.Round on decimal uses banker's rounding by default: 12.345 becomes
                        // 12.34 and 12.355 becomes 12.36.
                        mplOrderLine.UnitPrice = Math.Round(Convert.ToDecimal(orderLine.FinalPrice), 2);
                        marketPlaceOrder.OrderLines.Add(mplOrderLine);
                    }



                    result.Add(marketPlaceOrder);
                }
                catch (Exception ex)
                {
                }
            }
            return result;
        }

        /// <summary>
        /// Sends updateOrderPackageStatus for one package of an order, setting the given status
        /// with no tracking info, using the stored access token. Any exception, including GraphQL
        /// errors raised by UpdatePackageCargoAsync, becomes an ErrorResult with a fixed message
        /// and no detail; the mutation's returned data is not inspected.
        /// </summary>
        public IResult UpdatePackageDELIVERED(UpdateTrackingInfoParameterDto parameter)
        {
            try
            {
                string tokenx = parameter.User.IdeaSoftAuth.accessToken;



                string apiUrl = $"{_baseUrl}/api/v1/admin/graphql";


                // The HttpClient carries the stored token as its default Bearer header; the
                // mutation is sent through it.
                HttpClient httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + tokenx);


                var graphQLClient = new GraphQLHttpClient("https://api.myikas.com/api/v1/admin/graphql", new
                NewtonsoftJsonSerializer(), httpClient);


                var request = new GraphQLRequest
                {
                    Query = @"mutation Mutation($input: UpdateOrderPackageStatusInput!) {
  updateOrderPackageStatus(input: $input) {
    orderPackageStatus
    orderNumber
  }
}
",
                    Variables = new
                    {
                        input = new
                        {
                            orderNumber = parameter.OrderNumber,
                            packages = new List<Package> { new Package
                            {
                                // The package is addressed by PackageNumber and receives
                                // parameter.Status as its new status; orderNumber at the input
                                // level ties it to the order.
                                packageId = parameter.PackageNumber,
                                status = parameter.Status,
                            }
                        }
                        }
                    }
                };


                // UpdatePackageCargoAsync is reused because both methods send the same mutation
                // shape and expect the same response type; .Result blocks until the send
                // completes.
                var productResult = Task.Run(() => UpdatePackageCargoAsync(graphQLClient, request)).Result;






            }
            catch (Exception ex)
            {
                return new ErrorResult("Update Package Status " );
            }

            return new SuccessResult();
        }

        /// <summary>
        /// Sends the same mutation as UpdatePackageDELIVERED but also attaches tracking details to
        /// the package. There is no try, so a null parameter.TrackingInfo throws directly and a
        /// GraphQL error reaches the caller as an AggregateException from the blocked task; when
        /// the method does return, the result is a SuccessResult.
        /// </summary>
        public IResult UpdatePackageCargo(UpdateTrackingInfoParameterDto parameter)
        {


            string token = parameter.User.IdeaSoftAuth.accessToken;



            string apiUrl = $"{_baseUrl}/api/v1/admin/graphql";


            HttpClient httpClient = new HttpClient();
            httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);


            var graphQLClient = new GraphQLHttpClient("https://api.myikas.com/api/v1/admin/graphql", new
            NewtonsoftJsonSerializer(), httpClient);


            // The input names the order by OrderNumber and lists a single package carrying the new
            // status and its tracking details.
            var request = new GraphQLRequest
            {
                Query = @"mutation Mutation($input: UpdateOrderPackageStatusInput!) {
  updateOrderPackageStatus(input: $input) {
    orderPackageStatus
    orderNumber
  }
}
",
                Variables = new
                {
                    input = new
                    {
                        orderNumber = parameter.OrderNumber,
                        packages = new List<Package> { new Package
                            {
                                // Only barcode, cargo company, notification flag, tracking link
                                // and tracking number are copied into TrackingInfo; its other
                                // members keep their defaults.
                                packageId = parameter.PackageNumber,
                                status = parameter.Status,
                               trackingInfo =new TrackingInfo{

                                      Barcode =   parameter.TrackingInfo.Barcode,
                                      CargoCompany =parameter.TrackingInfo.CargoCompany,
                                      IsSendNotification = parameter.TrackingInfo.IsSendNotification,
                                      TrackingLink = parameter.TrackingInfo.TrackingLink,
                                      TrackingNumber = parameter.TrackingInfo.TrackingNumber
                               }
                            }
                        }
                    }
                }
            };


            var productResult = Task.Run(() => UpdatePackageCargoAsync(graphQLClient, request)).Result;















            return new SuccessResult();
        }
       

        /// <summary>
        /// Sends a mutation and turns any GraphQL errors into one exception with the messages
        /// joined by commas; otherwise returns the typed Data, which can be null.
        /// </summary>
        public async Task<OrderUpdateResponse> UpdatePackageCargoAsync(GraphQLHttpClient graphQLClient, GraphQLRequest request)
        {
            var response = await graphQLClient.SendMutationAsync<Dtos.Ikas.OrderUpdateResponse>(request);


            if (response.Errors != null && response.Errors.Length > 0)
                throw new Exception("GraphQL Hataları: " + string.Join(", ", response.Errors.Select(e => e.Message)));

            return response.Data;
        }





        /// <summary>
        /// Fulfils order lines and marks the resulting package ready to ship. Each detail becomes
        /// an item of id and quantity taken from LineId and Quantity, the order is identified by
        /// parameter.PackageNumber, and trackingInfo is sent as the boolean true. There is no try,
        /// so GraphQL or network errors reach the caller as exceptions.
        /// </summary>
        public IResult UpdatePackageReadytoShip(UpdatePackageParameterIkasDto parameter)
        {
            string token = parameter.User.IdeaSoftAuth.accessToken;



            string apiUrl = $"{_baseUrl}/api/v1/admin/graphql";


            HttpClient httpClient = new HttpClient();
            httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);


            var graphQLClient = new GraphQLHttpClient("https://api.myikas.com/api/v1/admin/graphql", new
            NewtonsoftJsonSerializer(), httpClient);

            // Items are built as anonymous objects so the serializer emits exactly the id and
            // quantity fields the input expects.
            List<object> items = new List<object>();

            foreach (var pickingLineDto in parameter.Details)
            {
                items.Add(new
                {
                    id = pickingLineDto.LineId,
                    quantity = pickingLineDto.Quantity,
                });
            }

            var request = new GraphQLRequest
            {
                Query = @"mutation FulfillOrder($input: FulFillOrderInput!) {
  fulfillOrder(input: $input) {
    orderNumber
    orderPackageStatus
    orderPackages
    {
         id
        
    }
  }
}
",
                Variables = new
                {
                    input = new
                    {
                        items = items,
                        isReadyToShip = true,
                        orderNumber = parameter.PackageNumber,
                        trackingInfo = true

                    }
                }
            };


            var productResult = Task.Run(() => UpdatePackageReadytoShipAsync(graphQLClient, request)).Result;
            // A null fulfillOrder returns an error; otherwise the id of the first package returned
            // by the mutation becomes the success message.
            if (productResult.fulfillOrder == null)
            {
                return new ErrorResult("Update Ikas Hata");
            }
            return new SuccessResult(productResult.fulfillOrder.orderPackages.FirstOrDefault().id.ToString());

        }


        /// <summary>
        /// Looks up an order by exact order number with the supplied token and returns the id of
        /// its first package as the success message; no matching order gives an ErrorResult. No
        /// pagination or sales-channel filter is sent, so the order number alone selects the order.
        /// An exception is caught and ends in a SuccessResult with no message.
        /// </summary>
        public IResult GetOrdersPacketNumber(string Token, string OrderNumber)
        {
            List<MarketPlaceOrder> ikasOrders = new List<MarketPlaceOrder>();
            try
            {
                string token = Token;

                string apiUrl = $"{_baseUrl}/api/v1/admin/graphql";


                HttpClient httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);


                var graphQLClient = new GraphQLHttpClient("https://api.myikas.com/api/v1/admin/graphql", new
                NewtonsoftJsonSerializer(), httpClient);

             

                var request = new GraphQLRequest
                {
                    Query = @" query ListOrder($orderNumber: StringFilterInput) {
          listOrder(orderNumber: $orderNumber) {
            data {
              orderNumber
              orderPackages {
                id
              }
            }
          }
        }",
                    Variables = new
                    {
                            orderNumber = new { _eq = OrderNumber },
                    }
                };
                var productResult = graphQLClient.SendQueryAsync<Dtos.Ikas.OrderList>(request).GetAwaiter().GetResult();

                // Count() greater than zero means at least one order matched; only the first match
                // and its first package are read.
                if (productResult.Data.listOrder.data.Count() >0)
                {
                    return new SuccessResult(productResult.Data.listOrder.data.FirstOrDefault().OrderPackages.FirstOrDefault().Id.ToString());
                }
                return new ErrorResult("Siparis Bulunmadı");
                

                

            }
            catch (Exception ex)
            {

            }
            return new SuccessResult();
        }


        /// <summary>
        /// Sends the fulfilment mutation and turns any GraphQL errors into one exception with
        /// comma-joined messages; otherwise returns the typed Data, which can be null.
        /// </summary>
        public async Task<OrderUpdateResponse> UpdatePackageReadytoShipAsync(GraphQLHttpClient graphQLClient, GraphQLRequest request)
        {
            var response = await graphQLClient.SendMutationAsync<Dtos.Ikas.OrderUpdateResponse>(request);


            if (response.Errors != null && response.Errors.Length > 0)
                throw new Exception("GraphQL Hataları: " + string.Join(", ", response.Errors.Select(e => e.Message)));

            return response.Data;
        }


        /// <summary>
        /// Sends one saveProductStockLocations mutation per item, each setting the stock count of a
        /// single variant at a single stock location, with a one-second pause after each. A failure
        /// on any item stops the loop: earlier items stay updated, later ones are not sent, and the
        /// result is an ErrorDataResult carrying the full exception text. Both outcomes return the
        /// UpdateStockResponse instance created here.
        /// </summary>
        public IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter)
        {

            UpdateStockResponse marketPlaceOrderResponse = new UpdateStockResponse();
            try
            {
                foreach (var item in parameter.Items)
                {
                    // Başlık doğrulaması
                    string token = parameter.User.IdeaSoftAuth.accessToken;



                    string apiUrl = $"{_baseUrl}/api/v1/admin/graphql";


                    // A fresh HttpClient and GraphQL client are built for every item, each
                    // carrying the same stored token.
                    HttpClient httpClient = new HttpClient();
                    httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);


                    var graphQLClient = new GraphQLHttpClient("https://api.myikas.com/api/v1/admin/graphql", new
                    NewtonsoftJsonSerializer(), httpClient);


                    var request = new GraphQLRequest
                    {
                        Query = @"mutation Mutation($input: SaveStockLocationsInput!) {
  saveProductStockLocations(input: $input)
}",
                        Variables = new
                        {
                            input = new
                            {
                                inputVariants = new[]
                                {
                        new
                        {
                            // Item fields map onto the mutation input: Quantity to stockCount,
                            // MarketPlaceStockId to productId, MarketPlaceStockLokasyonId to
                            // stockLocationId and MarketPlaceStockVaryantId to variantId.
                            stockCount =item.Quantity,
                            productId = item.MarketPlaceStockId,
                            stockLocationId = item.MarketPlaceStockLokasyonId,
                            variantId = item.MarketPlaceStockVaryantId
                        }
                    }
                            }
                        }
                    };

        
                    // .Result blocks until the mutation completes; a GraphQL error surfaces as an
                    // AggregateException and is caught below, stopping the remaining items.
                    var productResult = Task.Run(() => SendStockUpdateAsync(graphQLClient, request)).Result;
                    // The pause follows every item, including the last, so updating 10 items takes
                    // at least 10 seconds.
                    Thread.Sleep(1000);
                }

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<UpdateStockResponse>(marketPlaceOrderResponse, ex.ToString());

            }
            return new SuccessDataResult<UpdateStockResponse>(marketPlaceOrderResponse);
        }


        /// <summary>
        /// Sends the stock mutation and turns any GraphQL errors into one exception with
        /// comma-joined messages; otherwise returns the typed Data.
        /// </summary>
        public async Task<UpdateStokResponse> SendStockUpdateAsync(GraphQLHttpClient graphQLClient, GraphQLRequest request)
        {
            var response = await graphQLClient.SendMutationAsync<Dtos.Ikas.UpdateStokResponse>(request);


            if (response.Errors != null && response.Errors.Length > 0)
                throw new Exception("GraphQL Hataları: " + string.Join(", ", response.Errors.Select(e => e.Message)));

            return response.Data;
        }




        private string _baseUrl = "https://api.myikas.com/";

        /// <summary>
        /// Splitting packages is not offered here; every call throws NotSupportedException.
        /// </summary>
        public IResult SplitPackage(SplitPackageParameterDto parameter)
        {
            throw new NotSupportedException();
        }
    }
}
