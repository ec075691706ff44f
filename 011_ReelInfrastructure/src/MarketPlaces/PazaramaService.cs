/*
 * Wraps a marketplace's HTTP API behind IPazaramaService so the rest of the program can read
 * products, orders, categories, brands and category attributes, push stock and price changes,
 * create a product and send invoice links. Most calls that act for a seller start with GetToken,
 * which trades the seller's API key and secret for a bearer token that is then set in the
 * Authorization header of one or more RestSharp requests. The category, brand and category-detail
 * reads send no token. JSON replies are read into marketplace-specific DTOs with Newtonsoft.Json,
 * and private To... helpers map them onto the shared marketplace DTOs. Results come back as
 * success or error data results, so transport and API failures usually arrive as error messages
 * instead of exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces.Constants;
using Reel.Infrastructure.MarketPlaces.Dtos.Pazarama;
using RestSharp;
using CategoryDetail = Reel.Entities.Dtos.MarketPlaces.CategoryDetail;
using CategoryList = Reel.Infrastructure.MarketPlaces.Dtos.Pazarama.CategoryList;
using Data = Reel.Infrastructure.MarketPlaces.Dtos.Pazarama.Data;
using Image = Reel.Infrastructure.MarketPlaces.Dtos.Pazarama.Image;
using Item = Reel.Infrastructure.MarketPlaces.Dtos.Pazarama.Item;
using Order = Reel.Infrastructure.MarketPlaces.Dtos.Pazarama.Order;
using Product = Reel.Entities.Dtos.MarketPlaces.Product;
using Products = Reel.Infrastructure.MarketPlaces.Dtos.Pazarama.Products;
using UpdatePriceRequest = Reel.Infrastructure.MarketPlaces.Dtos.Pazarama.UpdatePriceRequest;
using UpdateStockRequest = Reel.Infrastructure.MarketPlaces.Dtos.Pazarama.UpdateStockRequest;
using UpdateStockResponse = Reel.Entities.Dtos.MarketPlaces.UpdateStockResponse;
using UpdatePriceResponse = Reel.Entities.Dtos.MarketPlaces.UpdatePriceResponse;
using CreateStockResponse = Reel.Entities.Dtos.MarketPlaces.CreateStockResponse;

namespace Reel.Infrastructure.MarketPlaces
{
    public class PazaramaService : IPazaramaService
    {
        /// <summary>
        /// Gets a bearer token with the OAuth client-credentials grant. The key and secret are
        /// joined as "key:secret", ASCII-encoded and Base64-encoded into a Basic Authorization
        /// header, and the grant type and scope go as form fields. A failed HTTP call yields an
        /// error carrying the transport exception message, which may be null and then adds nothing
        /// after the prefix. A reply whose Success flag is false yields an error carrying the API's
        /// user message. Otherwise the body is read again and its access token is wrapped in a
        /// success result.
        /// </summary>
        private IDataResult<string> GetToken(UserDto user)
        {
            // ASCII encoding turns any non-ASCII character in the key or secret into '?', so the
            // credentials are expected to be plain ASCII.
            byte[] byteArray = Encoding.ASCII.GetBytes(user.ApiKey+":"+ user.ApiSecret);

            var tokenController = "https://isortagimgiris.pazarama.com/connect/token";
             var client2 = new RestClient(tokenController);
            var request2 = new RestRequest(tokenController, Method.Post);

            request2.AddHeader("Authorization", "Basic " + System.Convert.ToBase64String(byteArray));
            request2.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            request2.AddParameter("grant_type", "client_credentials");
            request2.AddParameter("scope", "merchantgatewayapi.fullaccess");
            var response2 = client2.Execute(request2);

            // Only a failed transport or a non-success status ends up here. A 2xx reply with
            // Success false is caught by the inner check below.
            if (!response2.IsSuccessful)
            {
                return new ErrorDataResult<string>("Pazarama Hata:" + response2.ErrorException?.Message);
            }
            else
            {
                string contentT = response2.Content;
                GetTokenResponse resultT = JsonConvert.DeserializeObject<GetTokenResponse>(contentT);
                if (!resultT.Success)
                {
                    return new ErrorDataResult<string>("Pazarama Hata:" + resultT.UserMessage);
                }
            }
            // The same content is deserialized a second time here. This is reached only after both
            // the transport check and the Success check have passed.
            var returne = JsonConvert.DeserializeObject<GetTokenResponse>(response2.Content);
            var data = returne.Data;
            var token = data.AccessToken;
            return new SuccessDataResult<string>(token);
        }
        /// <summary>
        /// Reads every approved product by walking the paged product list 100 items at a time until
        /// a page comes back empty. All pages are gathered into one list. The first page is fetched
        /// outside the loop so the loop can build each later URL from the one before it.
        /// </summary>
        public IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter )
        {
            List<Product> allProducts = new List<Product>();
            {
                var userParameter = parameter.User;

                // Each call fetches a fresh token. No token is cached between calls or between
                // methods.
                var tokenController = GetToken(userParameter);
                if (!tokenController.Success)
                {
                    return new ErrorDataResult<List<Product>>("Pazarama Hata:" + tokenController.Message);
                }
                var token = tokenController.Message;
                var baseUrl = "https://isortagimapi.pazarama.com/";
                // The page number is part of the query string, not a request parameter, because
                // the loop below moves to the next page by rewriting this text.
                var url = baseUrl + "product/products?approved=true&page=1&size=100&";

            
                var client = new RestClient(url);
                var request = new RestRequest(url, Method.Get);
                request.AddHeader("Authorization", "Bearer " + token);
                var response = client.Execute(request);
                var content = response.Content;
                GetAllProductResponse result = JsonConvert.DeserializeObject<GetAllProductResponse>(content);

                var newOrders = ToMarketPlaceProduct(result.Products);
                allProducts.AddRange(newOrders);
         
                // The loop rewrites the URL by string replacement. With i = 2, "page=1" becomes
                // "page=2". After that page is added, i becomes 3 and the next pass turns "page=2"
                // into "page=3". The counter is bumped only after a non-empty page, so the old and
                // new page numbers always differ by one.
                int i = 2; 
                while (true)
                {
                    url = url.Replace("page=" + (i -1), "page=" + i);
                    client = new RestClient(url);
                     // The client already holds the full paged URL, so the request resource is
                     // empty and the client's base address alone decides what is fetched.
                     request = new RestRequest("", Method.Get);
                    request.AddHeader("Authorization", "Bearer " + token);
                    response = client.Execute(request);
                    content = response.Content;
                    result = JsonConvert.DeserializeObject<GetAllProductResponse>(content);
                    // An empty page ends the walk, and its (empty) products are not added. This
                    // loop checks neither the HTTP status nor whether the body deserialized.
                    if (result.Products.Count() == 0)
                    {
                        break;
                    }
                    i = i + 1;
                    newOrders = ToMarketPlaceProduct(result.Products);
                    allProducts.AddRange(newOrders);
                }

            }
            return new SuccessDataResult<List<Product>>(allProducts);
        }

        


        /// <summary>
        /// Keeps only the product code and stock code of each marketplace product. All other
        /// product fields are left at their defaults on the shared Product.
        /// </summary>
        private List<Product> ToMarketPlaceProduct(List<Dtos.Pazarama.Product> products)
        {
            var result = new List<Product>();

            foreach (var item in products)
            {
                var newProduct = new Product();
                newProduct.Code = item.code;
                newProduct.StockCode = item.stockCode;
     
                result.Add(newProduct);
                
            }

            return result;
        }


        /// <summary>
        /// Looks up one order by number. It sends the order number as a JSON body to the same order
        /// endpoint that GetOrders uses, maps the reply, and returns the first mapped order. If the
        /// reply holds no orders, indexing the empty list throws ArgumentOutOfRangeException, and
        /// it is not caught here.
        /// </summary>
        public IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter)
        {
            var tokenController = GetToken(user);
            if (!tokenController.Success)
            {
                // The error text prefix here is spelled differently from the one in GetToken and
                // the read methods, so callers matching on message text will see both forms.
                return new ErrorDataResult<MarketPlaceOrder>("Pazamara Hata:" + tokenController.Message);
            }
            var token = tokenController.Message;
            var baseUrl = "https://isortagimapi.pazarama.com/";
            var url = baseUrl + "order/getOrdersForApi";
            PazaramaOrderNumberParameter pazaramaParameter = new PazaramaOrderNumberParameter();

            
        
            pazaramaParameter.OrderNumber = parameter.OrderNumber;
            #region Params

           
            var client = new RestClient(url);
            var request = new RestRequest(url, Method.Post);
            request.AddHeader("Authorization", "Bearer " + token);
            // AddParameter with ParameterType.RequestBody and the content type as its name sends
            // the serialized object as the raw JSON body.
            request.AddParameter("application/json", JsonConvert.SerializeObject(pazaramaParameter), ParameterType.RequestBody);
            var response = client.Execute(request);

            string content = response.Content;
            #endregion
            GetOrdersReponse result = JsonConvert.DeserializeObject<GetOrdersReponse>(content);
            // allOrders is filled but not returned. The method returns the first element of
            // newOrders.
            var allOrders = new List<MarketPlaceOrder>();
            var newOrders = ToMarketPlaceOrder(result.Orders);
            allOrders.AddRange(newOrders);
            return new SuccessDataResult<MarketPlaceOrder>(newOrders[0]);
        }

        /// <summary>
        /// Lists orders in a date range. It posts the start and end dates to the order endpoint and
        /// maps every returned order. The HTTP status is not checked, so a failed call surfaces as
        /// whatever deserializing its body gives.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter)
        {

            var tokenController = GetToken(user);
            if (!tokenController.Success)
            {
                return new ErrorDataResult<List<MarketPlaceOrder>>("Pazamara Hata:" + tokenController.Message);
            }
            var token = tokenController.Message;
            var baseUrl = "https://isortagimapi.pazarama.com/";
            var url = baseUrl + "order/getOrdersForApi";


            PazaramaOrderListParameter pazaramaParameter = new PazaramaOrderListParameter();
            

            pazaramaParameter.StartDate = parameter.StartDate;
            pazaramaParameter.EndDate = parameter.EndDate;

            #region Params
         

            var client = new RestClient(url);
            var request = new RestRequest(url, Method.Post);
            request.AddHeader("Authorization", "Bearer " + token);
            request.AddParameter("application/json", JsonConvert.SerializeObject(pazaramaParameter), ParameterType.RequestBody);
            var response = client.Execute(request);

            string content = response.Content;
            #endregion
            GetOrdersReponse result = JsonConvert.DeserializeObject<GetOrdersReponse>(content);

            var allOrders = new List<MarketPlaceOrder>();
            var newOrders = ToMarketPlaceOrder(result.Orders);
            allOrders.AddRange(newOrders);

            return new SuccessDataResult<List<MarketPlaceOrder>>(allOrders);

        }

        /// <summary>
        /// Maps each marketplace order onto the shared MarketPlaceOrder. It fills header fields,
        /// invoice and delivery addresses, cargo data from the first item, and one order line per
        /// item. It expects every order to have a billing address, a shipment address, at least one
        /// item, and non-null customer name and price objects. Any of these missing raises an
        /// exception out of the loop.
        /// </summary>
        private List<MarketPlaceOrder> ToMarketPlaceOrder(List<Order> orders)
        {
            var result = new List<MarketPlaceOrder>();
            foreach (var item in orders)
            {
                var newOrder = new MarketPlaceOrder();

                newOrder.OrderId = item.orderId;
                newOrder.OrderNumber = item.orderNumber.ToString();
                // The order date must be exactly in "yyyy-MM-dd HH:mm" form, for example
                // "2023-05-01 14:30". Seconds or a different separator make ParseExact throw
                // FormatException. CreatedDate is parsed from the same field.
                newOrder.OrderDate = DateTime.ParseExact(item.orderDate, "yyyy-MM-dd HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                newOrder.CreatedDate =  DateTime.ParseExact(item.orderDate, "yyyy-MM-dd HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                newOrder.PackageNumber = string.Empty;
                newOrder.PaymentStatus = string.Empty;
                newOrder.CustomerId = item.customerId;
                // The customer name is upper-cased with the current culture's rules, so the result
                // for letters such as i depends on the thread culture.
                newOrder.CustomerName = item.customerName.ToUpper();
                newOrder.CustomerEmail = item.customerEmail;
                // Convert.ToString returns an empty string for a null identity number, so this
                // field is never null after this line.
                newOrder.InvoiceTurkishIdentityNumber = Convert.ToString(item.billingAddress.identityNumber).ToString();
                newOrder.InvoiceTaxNumber = item.billingAddress.taxNumber;
                // Invoice name and tax number depend on whether a tax number was given and on
                // invoiceType. With no tax number and invoiceType 2, the identity number doubles
                // as the tax number and the company name is used. With no tax number and any other
                // type, the person's name is used, and a missing identity number is replaced by a
                // fixed default. With a tax number, only the name choice depends on invoiceType: 2
                // gives the company name, others give the person's name.
                if (string.IsNullOrEmpty(newOrder.InvoiceTaxNumber))
                {
                   if (item.billingAddress.invoiceType == 2)
                   {
                        newOrder.InvoiceTaxNumber = newOrder.InvoiceTurkishIdentityNumber;
                    newOrder.InvoiceFullName = item.billingAddress.companyName;
                    
                   }
                   else
                   {
                    newOrder.InvoiceFullName = item.billingAddress.nameSurname;
                        if (item.billingAddress.identityNumber == null)
                        {
                            // This default is set only when the source identity number is null. An
                            // empty but non-null identity number keeps the empty string set above.
                            newOrder.InvoiceTurkishIdentityNumber = "11111111111";
                        }

                   }
                }
                else
                {
                  
                    if (item.billingAddress.invoiceType == 2)
                    {
                        
                        newOrder.InvoiceFullName = item.billingAddress.companyName;
                    }
                    else
                    {
                      
                        newOrder.InvoiceFullName = item.billingAddress.nameSurname;
                    }
                }
               
                newOrder.InvoiceTaxOffice = item.billingAddress.taxOffice;
                newOrder.InvoiceAddressId = item.billingAddress.addressId;
                newOrder.InvoiceAddress = item.billingAddress.displayAddressText;
                newOrder.InvoiceEmail = item.billingAddress.customerEmail;
                // The country is fixed for both addresses, and postal codes are always empty,
                // because the address data read here carries neither.
                newOrder.InvoiceCountry = "TÜRKİYE";
                newOrder.InvoicePhoneNumber = item.billingAddress.phoneNumber;
                newOrder.InvoiceCity = item.billingAddress.cityName;
                newOrder.InvoiceCounty = item.billingAddress.districtName;
                newOrder.InvoiceDistrict = item.billingAddress.neighborhoodName;
                newOrder.InvoicePostalCode = "";
                newOrder.DeliveryAddressId = item.shipmentAddress.addressId;
                newOrder.DeliveryAddress = item.shipmentAddress.displayAddressText;
                newOrder.DeliveryAddressEmail = item.shipmentAddress.customerEmail;
                newOrder.DeliveryAddressName = item.shipmentAddress.title;
                newOrder.DeliveryAddressCountry = "TÜRKİYE";
                newOrder.DeliveryAddressPhoneNumber = item.shipmentAddress.phoneNumber;
                newOrder.DeliveryAddressCity = item.shipmentAddress.cityName;
                newOrder.DeliveryAddressCounty = item.shipmentAddress.districtName;
                newOrder.DeliveryAddressDistrict = item.shipmentAddress.neighborhoodName;
                newOrder.DeliveryAddressPostalCode = "";
                newOrder.Description = string.Empty;
                // Cargo company and tracking number come only from the first item. An order whose
                // items ship separately keeps just the first item's cargo data.
                newOrder.CargoProviderName = item.items[0].cargo.companyName;
                newOrder.CargoTrackingNumber = item.items[0].shipmentCode;
                newOrder.Statu = Convert.ToString(item.orderStatus);
              
                // The status is compared as its string form. An order status of 6 stamps
                // CancelDate with the local time of the mapping, not a time taken from the
                // marketplace.
                if (newOrder.Statu == "6")
                {
                    newOrder.CancelDate = DateTime.Now;
                }

                foreach (var data in item.items)
                {
                    var orderLine = new MarketPlaceOrderLine();
                    orderLine.ItemId = data.orderItemId;
                    orderLine.Quantity = Convert.ToDecimal(data.quantity);
                    orderLine.MerchantSku = data.product.stockCode;
                    orderLine.ProductName = data.product.name;
                    orderLine.ProductCode = data.product.code;
                    // The VAT rate arrives as a percentage and is stored as a fraction, so 18
                    // becomes 0.18.
                    orderLine.VatRate = Convert.ToDecimal(data.product.vatRate) / 100;
                    // Barcode and ProductCode both take the product code, and SKU and MerchantSku
                    // both take the stock code.
                    orderLine.Barcode = data.product.code;
                    orderLine.SKU = data.product.stockCode;
                    // Math.Round on a decimal defaults to banker's rounding, so 12.345 becomes
                    // 12.34 while 12.355 becomes 12.36.
                    orderLine.UnitPrice = Math.Round(Convert.ToDecimal(data.salePrice.Value), 2);
                    orderLine.Discount = Convert.ToDecimal(data.discountAmount.value);
                    orderLine.Statu = Convert.ToString(data.orderItemStatus);
                    newOrder.OrderLines.Add(orderLine);
                }
                result.Add(newOrder);
            }
            return result;
        }

        /// <summary>
        /// Sends all requested stock quantities in one batch to the v2 stock endpoint, with
        /// MarketPlaceStockId as the marketplace product code. The request is re-sent once a second
        /// for as long as the reply body is empty. The first non-empty reply decides the result:
        /// its Data becomes the response Id on success, or the error message on failure.
        /// </summary>
        public IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter)
        {
            UpdateStockResponse responseController = new UpdateStockResponse();
            var tokenController = GetToken(parameter.User);
            if (!tokenController.Success)
            {
                // The empty response object is still handed back with the error so callers always
                // get a non-null Data.
                return new ErrorDataResult<UpdateStockResponse>(responseController,"Pazamara Hata:" + tokenController.Message);
            }
            var token = tokenController.Message;
            var baseUrl = "https://isortagimapi.pazarama.com/";
            var url = baseUrl + "product/updateStock-v2";
            var client = new RestClient(url);
            var request = new RestRequest(url, Method.Post);
            request.AddHeader("Authorization", "Bearer " + token);
            UpdateStockRequest.items itemsPa = new UpdateStockRequest.items();
            itemsPa.Items = new List<UpdateStockRequest.Item>();
            foreach (var Itm in parameter.Items)
            {
                itemsPa.Items.Add(new UpdateStockRequest.Item
                {
                    Code = Itm.MarketPlaceStockId,
                    StockCount = Itm.Quantity
                });
            }
            string JsonData = JsonConvert.SerializeObject(itemsPa);
            request.AddParameter("application/json", JsonData, ParameterType.RequestBody); 
            // The same request object is executed on every pass, so the body is added only once,
            // before the loop. This loop has no attempt limit or timeout of its own.
            do
            {
                var response = client.Execute(request);
                string content = response.Content;
                // A null body would make ToString throw NullReferenceException here, and nothing
                // in this method catches it.
                if (content.ToString() != "")
                {
                    Dtos.Pazarama.UpdateStockResponse result0 = JsonConvert.DeserializeObject<Dtos.Pazarama.UpdateStockResponse>(content);                  
                    if (!result0.Success)
                    {

                        // On failure the Data field is used as the error text. If Data is null,
                        // ToString throws.
                        return new ErrorDataResult<UpdateStockResponse>(responseController, result0.Data.ToString());

                    }
                    responseController.Id = result0.Data.ToString();
                    return new SuccessDataResult<UpdateStockResponse>(responseController);
                }
                System.Threading.Thread.Sleep(1000);
            } while (true);
        }

        /// <summary>
        /// Sends all price changes in one batch to the v2 price endpoint and follows the same
        /// retry-on-empty-body loop as UpdateStocks. The API's message goes into Description and
        /// its data into Id. On failure, the message becomes the error text.
        /// </summary>
        public IDataResult<UpdatePriceResponse> UpdatePrices(UpdatePriceParameterDto parameter)
        {
            UpdatePriceResponse responseController = new UpdatePriceResponse();
            var tokenController = GetToken(parameter.User);
            if (!tokenController.Success)
            {
                return new ErrorDataResult<UpdatePriceResponse>(responseController,"Pazamara Hata:" + tokenController.Message);
            }
            var token = tokenController.Message;
            var baseUrl = "https://isortagimapi.pazarama.com/";
            var url = baseUrl + "product/updatePrice-v2";
            var client = new RestClient(url);
            var request = new RestRequest(url, Method.Post);
            request.AddHeader("Authorization", "Bearer " + token);
            UpdatePriceRequest.Items itemsPa = new Infrastructure.MarketPlaces.Dtos.Pazarama.UpdatePriceRequest.Items();
            itemsPa.items = new List<UpdatePriceRequest.Item>();
            foreach (var Itm in parameter.Items)
            {
                // List price and sale price are both set from the single requested Price, so no
                // discount is sent. Converting from decimal to double may change the value in its
                // last digits.
                itemsPa.items.Add(new UpdatePriceRequest.Item
                {
                    code = Itm.MarketPlaceStockId,
                    listPrice = Convert.ToDouble(Itm.Price),
                    salePrice = Convert.ToDouble(Itm.Price)
                });
            }
            string JsonData = JsonConvert.SerializeObject(itemsPa);
            request.AddParameter("application/json", JsonData, ParameterType.RequestBody);
            do
            {
                var response = client.Execute(request);
                string content = response.Content;
                if (content.ToString() != "")
                {
                    Dtos.Pazarama.UpdatePriceResponse result0 = JsonConvert.DeserializeObject<Dtos.Pazarama.UpdatePriceResponse>(content);                  
                    if (!result0.success)
                    {

                        return new ErrorDataResult<UpdatePriceResponse>(responseController, result0.message);

                    }
                    responseController.Description = result0.message;
                    responseController.Id = result0.data;

                    return new SuccessDataResult<UpdatePriceResponse>(responseController);
                }
                System.Threading.Thread.Sleep(1000);
            } while (true);
        }

        /// <summary>
        /// Posts an invoice link for an order whose number must parse as a Guid. An unparsable
        /// order number makes the Guid constructor throw FormatException, which this method does
        /// not catch. The reply is read but not checked, so any completed call returns a plain
        /// success.
        /// </summary>
        public IResult InvoiceLinkSend(UserDto user, MarketPlaceInvoiceLink parameter)
        {

            var tokenController = GetToken(user);
            if (!tokenController.Success)
            {
                // The token error is returned as a data result of an order list. It reaches
                // callers only through its IResult view.
                return new ErrorDataResult<List<MarketPlaceOrder>>("Pazamara Hata:" + tokenController.Message);
            }
            var token = tokenController.Message;
            // The shared _baseUrl field is used here, while most other methods build the same host
            // from a local string.
            var url = _baseUrl + "order/invoice-link";
            #region Params
            var client = new RestClient(url);
            var request = new RestRequest(url, Method.Post);
            request.AddHeader("Authorization", "Bearer " + token);

            invoiceLinkRequest invoiceLinkRequest = new invoiceLinkRequest();
            invoiceLinkRequest.invoiceLink = parameter.HttpPath;
            invoiceLinkRequest.orderid = new System.Guid(parameter.OrderNumber.ToString());

            string JsonData = JsonConvert.SerializeObject(invoiceLinkRequest);
            request.AddParameter("application/json", JsonData, ParameterType.RequestBody);
            var response = client.Execute(request);
            string content = response.Content;
            #endregion
           
            return new SuccessResult();
        }

        /// <summary>
        /// Same invoice-link post as InvoiceLinkSend, but the credentials and link come inside one
        /// request object and everything runs inside a try/catch. Missing credentials, a Guid parse
        /// failure or a failed HTTP call become error results. On success it returns an empty
        /// SendInvoiceLinkResponse.
        /// </summary>
        public IDataResult<SendInvoiceLinkResponse> SendInvoiceLink(SendInvoiceLinkRequest parameter)
        {
            try
            {
                SendInvoiceLinkResponse response = new SendInvoiceLinkResponse();
                var auth = parameter.PazaramaAuth;
                var pazamara = parameter.Pazarama;
                // Credential checks come before any network call: a missing auth block and an
                // empty key or secret get different error messages.
                if (auth == null)
                {
                    return new ErrorDataResult<SendInvoiceLinkResponse>(ErrorMessage.TokenNotFound);
                }

                if (string.IsNullOrEmpty(auth.ApiKey) || string.IsNullOrEmpty(auth.ApiSecret))
                {
                    return new ErrorDataResult<SendInvoiceLinkResponse>(ErrorMessage.TokenEmpty);
                }

                var user = new Entities.Dtos.MarketPlaces.UserDto();
                user.ApiKey = auth.ApiKey;
                user.ApiSecret = auth.ApiSecret;
                // MerchantId is copied for completeness, but GetToken reads only the key and
                // secret.
                user.MerchantId = auth.SupplierId;

                var tokenController = GetToken(user);
                if (!tokenController.Success)
                {
                    return new ErrorDataResult<SendInvoiceLinkResponse>(ErrorMessage.ExceptionError + tokenController.Message);
                }
                var token = tokenController.Message;
                var url = _baseUrl + "order/invoice-link";
                #region Params
                var client = new RestClient(url);
                var request = new RestRequest(url, Method.Post);
                request.AddHeader("Authorization", "Bearer " + token);

                invoiceLinkRequest invoiceLinkRequest = new invoiceLinkRequest();
                invoiceLinkRequest.invoiceLink = pazamara.invoiceLink;
                // A malformed orderid throws FormatException here, and the catch block below turns
                // it into an error result holding the full exception text.
                invoiceLinkRequest.orderid = new System.Guid(pazamara.orderid.ToString());

                string JsonData = JsonConvert.SerializeObject(invoiceLinkRequest);
                request.AddParameter("application/json", JsonData, ParameterType.RequestBody);
                var result = client.Execute(request);

                //Error
                if (!result.IsSuccessful)
                {
                    return new ErrorDataResult<SendInvoiceLinkResponse>(ErrorMessage.ExceptionError + result.ErrorException?.Message);
                }
                var content = result.Content;
                #endregion
                return new SuccessDataResult<SendInvoiceLinkResponse>(response);

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<SendInvoiceLinkResponse>(ErrorMessage.ExceptionError + ex.ToString());
            }
        }

        /// <summary>
        /// Reads the whole category tree in one unauthenticated GET, ignoring the parameter. It
        /// returns the flattened list of mapped categories, or an error if the HTTP call fails.
        /// </summary>
        public IDataResult<List<Category>> GetCategories(GetCategoryParameter parameter)
        {
            List<Category> allCategories = new List<Category>();
            {
                var baseUrl = "https://isortagimapi.pazarama.com/category/getCategoryTree";
                var url = baseUrl;


                var client = new RestClient(url);
                var request = new RestRequest(url, Method.Get);
                var response = client.Execute(request);
                if (!response.IsSuccessful)
                {
                    return new ErrorDataResult<List<Category>>("Pazarama Hata:" + response.ErrorException?.Message);
                }
                var content = response.Content;

                CategoryListing result = JsonConvert.DeserializeObject<CategoryListing>(content);

                // The tree reply is taken as a flat data list, and each entry carries its own
                // parent id and parent-category path.
                var newOrders = ToMarketPlaceCategory(result);
                allCategories.AddRange(newOrders);

           
            }
            return new SuccessDataResult<List<Category>>(allCategories);






        }

        /// <summary>
        /// Reads brands in one unauthenticated GET with a page size of 100000, so a single page is
        /// expected to hold all of them. No further pages are requested.
        /// </summary>
        public IDataResult<List<Brands>> GetBrands(GetBrandParameter parameter)
        {
            List<Brands> Brands = new List<Brands>();
            {
                var baseUrl = "https://isortagimapi.pazarama.com/brand/getBrands?Page=1&Size=100000";
                var url = baseUrl;


                var client = new RestClient(url);
                var request = new RestRequest(url, Method.Get);
                var response = client.Execute(request);
                if (!response.IsSuccessful)
                {
                    return new ErrorDataResult<List<Brands>>("Pazarama Hata:" + response.ErrorException?.Message);
                }
                var content = response.Content;

                BrandListing result = JsonConvert.DeserializeObject<BrandListing>(content);

                var newBrands = ToMarketPlaceBrand(result);
                Brands.AddRange(newBrands);


            }
            return new SuccessDataResult<List<Brands>>(Brands);
        }

        /// <summary>
        /// Maps category entries to the shared Category. Any entry whose mapping throws is skipped,
        /// not failing the whole list. For example, a null parentCategories makes string.Join throw
        /// ArgumentNullException, so that entry is dropped.
        /// </summary>
        private List<Category> ToMarketPlaceCategory(CategoryListing category)
        {
            var result = new List<Category>();

            foreach (var item in category.data)
            {
                try
                {
                    var newProduct = new Category();
                    newProduct.Code = item.id.ToString();
                    newProduct.Name = item.name;

                    newProduct.ParentId = item.parentId;
                    // NodeLevel is the parent path joined with " > ", so parents ["A", "B"] give
                    // "A > B". An empty path gives an empty string.
                    newProduct.NodeLevel = string.Join(" > ", item.parentCategories).ToString();
                    newProduct.IsLeaf = item.leaf;
                    

                    result.Add(newProduct);
                }
                catch (Exception ex)
                {
                    continue;
                }
            }

            return result;
        }
        /// <summary>
        /// Maps brand entries to the shared Brands type, with the id turned into a string. As with
        /// categories, an entry that throws during mapping is skipped.
        /// </summary>
        private List<Brands> ToMarketPlaceBrand(BrandListing brand)
        {
            var result = new List<Brands>();

            foreach (var item in brand.data)
            {
                try
                {
                    var newBrand = new Brands();
                    newBrand.Id = item.id.ToString();
                    newBrand.Name = item.name;
                    newBrand.Status = item.status;
                    
                    result.Add(newBrand);
                }
                catch (Exception ex)
                {
                    continue;
                }
            }

            return result;
        }



        /// <summary>
        /// Reads the attributes of one category by putting the category id into the query string.
        /// The request is sent unauthenticated, with a custom user agent set through
        /// RestClientOptions. It returns the mapped attributes, or an error if the HTTP call fails.
        /// </summary>
        public IDataResult<List<CategoryDetail>> GetCategoryDetail(GetCategoryDetailParameter parameter)
        {

            List<CategoryDetail> CategoriesDetail = new List<CategoryDetail>();
            {
                var baseUrl = "https://isortagimapi.pazarama.com/category/getCategoryWithAttributes?Id=";
                var url = baseUrl + parameter.Category;


                var options = new RestClientOptions(url)
                {
                    UserAgent = "pririlia_dev"
                };
                var client = new RestClient(options);
                var request = new RestRequest(url, Method.Get);
                var response = client.Execute(request);
                if (!response.IsSuccessful)
                {
                    return new ErrorDataResult<List<CategoryDetail>>("Pazarama Hata:" + response.ErrorException?.Message);
                }
                var content = response.Content;

                CategoryDetailListing result = JsonConvert.DeserializeObject<CategoryDetailListing>(content);

                var categorisDetails = ToMarketPlaceCategoryDetail(result);
                CategoriesDetail.AddRange(categorisDetails);


            }
            return new SuccessDataResult<List<CategoryDetail>>(CategoriesDetail);


        }
        /// <summary>
        /// Turns each category attribute into a CategoryDetail, with its required flag and every
        /// allowed value. An attribute that throws while mapping, such as one with a null value
        /// list, is dropped whole, including any values already added to it. If data itself is
        /// null, the exception happens before the loop and is not caught.
        /// </summary>
        private List<CategoryDetail> ToMarketPlaceCategoryDetail(CategoryDetailListing category)
        {
            var result = new List<CategoryDetail>();

            foreach (var item in category.data.attributes)
            {
                try
                {
                    var newItem = new CategoryDetail();
                    newItem.Code = item.id.ToString();
                    newItem.Name = item.name;
                    newItem.Mandatory = item.isRequired;
                    foreach (var value in item.attributeValues)
                    {
                        var attr = new CategoryAttributeValue();
                        attr.Code = value.id;
                        attr.Name = value.value;
                        // This adds to the Attribute collection that CategoryDetail must already
                        // have created. No list is allocated here.
                        newItem.Attribute.Add(attr);
                    }
                    result.Add(newItem);
                }
                catch (Exception ex)
                {
                    continue;
                }
            }

            return result;
        }

        /// <summary>
        /// Creates a single product from parameter.Items and posts it to the create endpoint. It
        /// waits three seconds before the first send, then re-sends every three seconds while the
        /// reply body is empty. A success reply can still carry item-level errors, which are
        /// returned as an error together with the batch tracking id. Any exception, including ones
        /// thrown inside the loop, becomes an error result holding the full exception text.
        /// </summary>
        public IDataResult<CreateStockResponse> CreateStocks(CreateStockParameterDto parameter)
        {
            CreateStockResponse responseController = new CreateStockResponse();
            try
            {
                var tokenController = GetToken(parameter.User);
                if (!tokenController.Success)
                {
                    return new ErrorDataResult<CreateStockResponse>(responseController,"Pazamara Hata:" + tokenController.Message);
                }
                var token = tokenController.Message;
                var baseUrl = "https://isortagimapi.pazarama.com/";
                var url = baseUrl + "product/create";
                var client = new RestClient(url);
                var request = new RestRequest(url, Method.Post);
                request.AddHeader("Authorization", "Bearer " + token);

                CreateProduct createProduct = new CreateProduct();

               
                createProduct.products = new List<Products>();






                List<AttributeCategori> attributecategoryList = new List<AttributeCategori>();
                // AttributeCode becomes the attribute id and ValueText becomes the value id. The
                // caller is expected to put the marketplace value id into ValueText.
                foreach (var item1 in parameter.Items.Attributes)
                {
                    AttributeCategori attributeCategori = new AttributeCategori();
                    attributeCategori.attributeId = item1.AttributeCode;
                    attributeCategori.attributeValueId = item1.ValueText;
                    attributecategoryList.Add(attributeCategori);
                }



                List<Image> imageList = new List<Image>();
                
                foreach (var item2 in parameter.Items.Images)
                {
                    Image image = new Image();

                    image.imageurl = item2.Url;

                    imageList.Add(image);
                }




                // The request body is a list with exactly one product. Stock count is sent as 0,
                // and currency type and group code as empty strings, so stock has to be set later
                // through UpdateStocks.
                createProduct.products.Add(new Products
                {
                    name =parameter.Items.Title,
                    displayName = parameter.Items.Description,
                    brandId = parameter.Items.Brand,
                    categoryId = parameter.Items.CategoryCode,
                    code = parameter.Items.Barcode,
                    description = parameter.Items.Description,
                    stockCode = parameter.Items.StockCode,
                    desi = parameter.Items.Desi,
                    listPrice = parameter.Items.ListPrice,
                    salePrice = parameter.Items.SalePrice,
                    productSaleLimitQuantity = parameter.Items.ProductSaleLimitQuantity,
                    currencyType = "",
                    groupCode = "",
                    stockCount = 0,
                    vatRate = Convert.ToInt16(parameter.Items.VatRate),
                    attributes = attributecategoryList,
                    images = imageList
                });


                string JsonData = JsonConvert.SerializeObject(createProduct);
                request.AddParameter("application/json", JsonData, ParameterType.RequestBody);
                // This fixed wait comes before the first send as well as between empty replies, so
                // every call takes at least three seconds.
                System.Threading.Thread.Sleep(3000);
                do
                {
                    var response = client.Execute(request);
                    string content = response.Content;
                    if (content.ToString() != "")
                    {
                        Dtos.Pazarama.CreateStockResponse result0 = JsonConvert.DeserializeObject<Dtos.Pazarama.CreateStockResponse>(content);
                        if (!result0.success)
                        {
                   
                            return new ErrorDataResult<CreateStockResponse>(responseController,result0.message.ToString());
                    
                        }
                        responseController.data = new Tracking();
                        // A reply can be successful as a whole yet hold per-product errors. In
                        // that case the batch id is still returned so the caller can follow up,
                        // and the errors are joined with " > " after the user message.
                        if(result0.data.error.errors.Count() > 0)
                        {
                            responseController.data.trackingId = result0.data.batchRequestId;
                            return new ErrorDataResult<CreateStockResponse>(responseController, result0.userMessage.ToString() +"/"+ string.Join(" > ", result0.data.error.errors).ToString());
                        }

                        responseController.data.trackingId = result0.data.batchRequestId;
                        return new SuccessDataResult<CreateStockResponse>(responseController);
                    }
                    System.Threading.Thread.Sleep(3000);
                } while (true);

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CreateStockResponse>(responseController, ex.ToString());
            }

        }

        /// <summary>
        /// Host shared by the invoice-link methods. Token requests use a separate host.
        /// </summary>
        private string _baseUrl = "https://isortagimapi.pazarama.com/";
        /// <summary>
        /// Account statements are not offered for this marketplace. Every call throws
        /// NotSupportedException, so callers must avoid it or catch it.
        /// </summary>
        public IDataResult<List<CurrentAccountStatement>> GetCurrentAccountStatement(CurrentAccountStatementParameter parameter)
        {
            throw new NotSupportedException();
        }
    }
}
