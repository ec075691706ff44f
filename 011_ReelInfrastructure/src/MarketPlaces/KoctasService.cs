/*
 * Connects the program's marketplace operations to a remote REST API through RestSharp. Every call
 * builds a URL from _baseUrl, sends the user's ApiKey as the Authorization header, and turns the
 * JSON reply into shared DTOs. Product and order reads page through results, and
 * ToMarketPlaceProduct and ToMarketPlaceOrder map the remote shapes into Product and
 * MarketPlaceOrder. The writes accept order lines, split shipments, set tracking data, and update
 * stock by uploading a CSV file and then reading the resulting import's record. Most public
 * methods here are not backed by this API and throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using RestSharp;

namespace Reel.Infrastructure.MarketPlaces
{

    /// <summary>
    /// Holds no state besides _baseUrl and creates a new RestClient for every request, so no call
    /// depends on an earlier one. Unsuccessful replies become error results that carry
    /// ErrorException's message; the null-conditional leaves only the prefix text when there is no
    /// exception.
    /// </summary>
    public class KoctasService : IKoctasService
    {
        /// <summary>
        /// Root that every endpoint path is appended to. It ends with a slash, so paths such as
        /// api/offers are concatenated without adding one.
        /// </summary>
        string _baseUrl = "https://koctas.mirakl.net/";

        public IResult ChangeCargoProvider(ChangeCargoProviderParameterDto parameter)
        {
            // This API has no counterpart for the operation, so callers receive an exception
            // rather than an error result and must guard for it.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reads every offer page by page, 100 at a time, and returns them as Product values. The
        /// first page is fetched at offset 0, and its total_count decides how many more pages
        /// follow. An exception outside the page loop is swallowed, and the products gathered up to
        /// that point are returned as a success.
        /// </summary>
        public IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter)
        {
            List<Product> Products = new List<Product>();

            try
            {
                #region Defult
                var user = parameter.User;
                #endregion

                // Page size. It must match the max=100 literal in both URLs and the step added to
                // offset.
                int max = 100;
              
                #region GetProduct
                var token = user.IdeaSoftAuth.accessToken;

                #region Model
                string url = _baseUrl + "api/offers?max=100&offset=0";
                var GetProductClient = new RestClient(url);
                #endregion

                #region Request
                var GetProductRequest = new RestRequest("", Method.Get);
                // The raw ApiKey goes into Authorization with no scheme prefix; every request in
                // this class does the same.
                GetProductRequest.AddHeader("Authorization", user.ApiKey);
                #endregion GetProduct

                GetProductRequest.AddHeader("Accept", "application/json");
                var GetProductResponse = GetProductClient.Execute(GetProductRequest);

                // A failed first page aborts the whole read with an error, and no products are
                // returned.
                if (!GetProductResponse.IsSuccessful)
                {
                    return new ErrorDataResult<List<Product>>("Koçtas Hata:" + GetProductResponse.ErrorException?.Message);
                }

                var GetProductContent = GetProductResponse.Content;
                #endregion

                #region Sayfalar

                // The reply's offers array becomes the first batch, and total_count is read from
                // the same object below.
                var _products = JsonConvert.DeserializeObject<Dtos.Koctas.Product>(GetProductContent);
                List<Product> marketplaceProducts = ToMarketPlaceProduct(_products.offers.ToList());
                Products.AddRange(marketplaceProducts);
                #endregion

                var totalCount = _products.total_count;
   

                // Integer division counts the further pages. For example, a total_count of 250
                // gives 2, so the loop requests offsets 100 and 200 after the first page.
                int no = Convert.ToInt32(totalCount) / max;
                if (no > 1)
                {
                    int offset = 100;
                    for (int i = 1; i <= no; i++)
                    {
                        try
                        {
                            #region GetOrder
                            // Repeats the same page until it succeeds. A failed reply whose body
                            // contains "Too" is waited on and retried; any other failed reply ends
                            // the whole method with an error, and the products already gathered
                            // are discarded.
                            while (true)
                            {
                                url = string.Format("{0}api/offers?max=100&offset={1}", _baseUrl, offset);
                                GetProductClient = new RestClient(url);
                                #region AddHeader
                                // A fresh request is built for each attempt; the page's URL lives
                                // in the client created just above.
                                GetProductRequest = new RestRequest();
                                #endregion

                                GetProductRequest.AddHeader("Authorization", user.ApiKey);
                                GetProductRequest.AddHeader("Accept", "application/json");
                                GetProductResponse = GetProductClient.Execute(GetProductRequest);

                                if (GetProductResponse.IsSuccessful)
                                    break;

                                if (!GetProductResponse.Content.Contains("Too"))
                                {
                                    return new ErrorDataResult<List<Product>>("Koçtas Hata:" + GetProductResponse.ErrorException?.Message);
                                }

                                // Blocks the calling thread for ten seconds before the retry. No
                                // retry cap exists, so a reply that keeps matching "Too" keeps the
                                // loop going.
                                System.Threading.Thread.Sleep(10000);
                            }
                            #endregion

                            #region Sayfalar
                            GetProductContent = GetProductResponse.Content;
                            _products = JsonConvert.DeserializeObject<Dtos.Koctas.Product>(GetProductContent);
                            marketplaceProducts = ToMarketPlaceProduct(_products.offers.ToList());
                            Products.AddRange(marketplaceProducts);

                            #endregion

                            #region Sayfay eklemesi
                            // Moves offset forward by one page of 100; the outer assignment just
                            // stores the same sum again.
                            offset = offset += 100;
                            #endregion
                        }
                        catch (Exception eX)
                        {
                            // An exception on a page moves on to the next i. Because offset was
                            // advanced only inside the try, that next iteration requests the same
                            // offset again.
                            continue;
                        }

                    }
                }

            }
            catch (Exception ex)
            {
               
            }
            // Reached both on normal completion and after the outer catch, so a success may hold a
            // partial list.
            return new SuccessDataResult<List<Product>>(Products);
        }
        /// <summary>
        /// Maps each offer to a Product carrying only SKU data. Code and Id both come from
        /// product_sku, and StockCode comes from shop_sku. An empty list yields an empty result.
        /// </summary>
        private List<Entities.Dtos.MarketPlaces.Product> ToMarketPlaceProduct(List<Dtos.Koctas.Offer> products)
        {
            List<Entities.Dtos.MarketPlaces.Product> marketPlaceProduct = new List<Entities.Dtos.MarketPlaces.Product>();

            foreach (var item in products)
            {
                Entities.Dtos.MarketPlaces.Product p = new Entities.Dtos.MarketPlaces.Product();

                p.Code = item.product_sku;
                p.StockCode = item.shop_sku;
                p.Id = Convert.ToString(item.product_sku);

                marketPlaceProduct.Add(p);
            }
            return marketPlaceProduct;
        }

        /// <summary>
        /// Looks up one order by filtering the orders endpoint on order_ids and returns the first
        /// mapped order. An unsuccessful call and a reply with no orders both give an error result.
        /// </summary>
        public IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter)
        {
            List<MarketPlaceOrder> Organizations = new List<MarketPlaceOrder>();

            string url = _baseUrl + "api/orders?order_ids=" + parameter.OrderNumber;
            var GetOrderClient = new RestClient(url);

            #region Request
            var GetOrderRequest = new RestRequest("", Method.Get);
            GetOrderRequest.AddHeader("Authorization", user.ApiKey);
            #endregion GetOrder

            GetOrderRequest.AddHeader("Accept", "application/json");
            var GetOrderResponse = GetOrderClient.Execute(GetOrderRequest);

            if (!GetOrderResponse.IsSuccessful)
            {
                return new ErrorDataResult<MarketPlaceOrder>("Koctas Hata:" + GetOrderResponse.ErrorException?.Message);
            }

            var GetOrderContent = GetOrderResponse.Content;

            var orders = JsonConvert.DeserializeObject<Dtos.Koctas.OrderResult>(GetOrderContent);
            List<MarketPlaceOrder> _orders = ToMarketPlaceOrder(orders);
            Organizations.AddRange(_orders);
            if (_orders.Count() == 0)
            {
                return new ErrorDataResult<MarketPlaceOrder>("Koctas Hata:Order Bilgileri Gelmiyor");
            }


            // ToMarketPlaceOrder keeps the reply's order, so index 0 is the first order the API
            // listed; any further matches are dropped.
            return new SuccessDataResult<MarketPlaceOrder>(_orders[0]);
        }

        public IDataResult<List<MarketPlaceOrder>> GetCancelledOrders(GetCancelledOrderParameter parameter)
        {
            throw new NotSupportedException();
        }

        public IDataResult<List<CurrentAccountStatement>> GetCurrentAccountStatement(CurrentAccountStatementParameter parameter)
        {
            throw new NotSupportedException();
        }

        public IDataResult<List<DeliveredOrder>> GetDeliveredOrders(GetDeliveredOrderParameter parameter)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Lists orders within a date range for one order state and follows further pages when
        /// total_count exceeds 10. Dates are sent as yyyy-MM-dd, so any time of day in StartDate
        /// and EndDate is dropped.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter)
        {
            List<MarketPlaceOrder> Organizations = new List<MarketPlaceOrder>();

            string url = string.Format("{0}api/orders?order_state_codes={1}&start_date={2:yyyy-MM-dd}&end_date={3:yyyy-MM-dd}&offset=0", _baseUrl, "SHIPPING", parameter.StartDate, parameter.EndDate);

            // MarketPlaceStatuTypes.Filled switches the state filter to WAITING_ACCEPTANCE. Every
            // other status keeps the SHIPPING filter built above.
            if (parameter.Status == MarketPlaceStatuTypes.Filled)
                url = string.Format("{0}api/orders?order_state_codes={1}&start_date={2:yyyy-MM-dd}&end_date={3:yyyy-MM-dd}&offset=0", _baseUrl, "WAITING_ACCEPTANCE", parameter.StartDate, parameter.EndDate);
            var GetOrderClient = new RestClient(url);

            #region Request
            var GetOrderRequest = new RestRequest("", Method.Get);
            GetOrderRequest.AddHeader("Authorization", user.ApiKey);
            #endregion GetOrder

            GetOrderRequest.AddHeader("Accept", "application/json");
            var GetOrderResponse = GetOrderClient.Execute(GetOrderRequest);

            if (!GetOrderResponse.IsSuccessful)
            {
                return new ErrorDataResult<List<MarketPlaceOrder>>("Koctas Hata:" + GetOrderResponse.ErrorException?.Message);
            }

            var GetOrderContent = GetOrderResponse.Content;

            #region Sayfalar

            var orders = JsonConvert.DeserializeObject<Dtos.Koctas.OrderResult>(GetOrderContent);
            List<MarketPlaceOrder> _orders = ToMarketPlaceOrder(orders);
            Organizations.AddRange(_orders);

            // For a total_count of 35, the loop runs i from 10 to 10 + 3 + 1 = 14, which is five
            // further requests. Each pass rewrites the offset in url by replacing the text
            // "offset=" followed by i - 10, so the first pass turns offset=0 into offset=10.
            if (orders.total_count > 10)
            {
                for (int i = 10; i <= 10 + ((int)orders.total_count / 10) + 1; i++)
                {
                    url = url.Replace("offset=" + (i - 10).ToString(), "offset=" + i.ToString());
                    GetOrderClient = new RestClient(url);
                    // The request object from the first page is reused here; only the client,
                    // which carries the rewritten url, is replaced.
                    GetOrderResponse = GetOrderClient.Execute(GetOrderRequest);

                    if (!GetOrderResponse.IsSuccessful)
                    {
                        // A failing page discards the orders already collected and returns only
                        // the error.
                        return new ErrorDataResult<List<MarketPlaceOrder>>("Koctas Hata:" + GetOrderResponse.ErrorException?.Message);
                    }

                    GetOrderContent = GetOrderResponse.Content;

                    #endregion

                    var orders_ = JsonConvert.DeserializeObject<Dtos.Koctas.OrderResult>(GetOrderContent);
                    _orders = ToMarketPlaceOrder(orders_);
                    Organizations.AddRange(_orders);
                }
            }

            return new SuccessDataResult<List<MarketPlaceOrder>>(Organizations);
        }
        /// <summary>
        /// Flattens each remote order, with its lines, into a MarketPlaceOrder, keeping the reply's
        /// order. A null orders list, customer, or field list throws here; only the two address
        /// objects are defaulted.
        /// </summary>
        private List<MarketPlaceOrder> ToMarketPlaceOrder(Dtos.Koctas.OrderResult response)
        {
            List<MarketPlaceOrder> marketPlaceOrders = new List<MarketPlaceOrder>();

            foreach (var item in response.orders)
            {
                MarketPlaceOrder order = new MarketPlaceOrder();

                #region Sipariş Genel Bilgileri

                // A new Guid is created on every mapping, so the same order gets a different
                // OrderId on each fetch. OrderNumber and PackageNumber both hold the remote
                // order_id.
                order.OrderId = Guid.NewGuid().ToString();
                order.OrderNumber = item.order_id;
                order.OrderDate = item.created_date;
                order.CreatedDate = item.created_date;
                order.LastModifiedDate = item.last_updated_date;
                order.AgreedDeliveryDate = item.shipping_deadline;
                order.PackageNumber = item.order_id;
                #endregion

                #region Müşteri Bilgileri

                order.CustomerId = Convert.ToString(item.commercial_id);
                order.CustomerName = item.customer.firstname + " " + item.customer.lastname;
                order.CustomerEmail = item.customer_notification_email;
                #endregion

                #region Adres

                // Missing addresses are replaced with empty objects, so the property reads below
                // yield empty values instead of throwing.
                if (item.customer.billing_address == null)
                {
                    item.customer.billing_address = new Dtos.Koctas.BillingAddress();
                }
                if (item.customer.shipping_address == null)
                {
                    item.customer.shipping_address = new Dtos.Koctas.ShippingAddress();
                }
                order.InvoiceAddress = Convert.ToString(item.customer.billing_address.street_1);
                order.InvoiceEmail = item.customer_notification_email;
                order.InvoiceFirstName = item.customer.firstname;
                order.InvoiceLastName = item.customer.lastname;
                order.InvoiceFullName = item.customer.firstname + " " + item.customer.lastname;
                // The invoice country is fixed rather than read from billing_address.
                order.InvoiceCountry = "TR";
                order.InvoicePhoneNumber = Convert.ToString(item.customer.billing_address.phone);
                order.InvoiceCity = item.customer.billing_address.city;
                order.InvoiceCounty = item.customer.billing_address.country;
                order.InvoiceDistrict = item.customer.billing_address.state;
                order.InvoicePostalCode = item.customer.billing_address.zip_code;


                order.DeliveryAddress = item.customer.shipping_address.street_1;
                order.DeliveryAddressEmail = item.customer.customer_id;
                order.DeliveryAddressName = item.customer.shipping_address.firstname + " " + item.customer.shipping_address.lastname;
                order.DeliveryAddressCountry = item.customer.shipping_address.country;
                order.DeliveryAddressPhoneNumber = item.customer.shipping_address.phone;
                order.DeliveryAddressCity = item.customer.shipping_address.city;
                order.DeliveryAddressCounty = item.customer.shipping_address.state;
                order.DeliveryAddressDistrict = item.customer.shipping_address.street_2;
                order.DeliveryAddressPostalCode = item.customer.shipping_address.zip_code;
                #endregion

                #region Kargo

                order.Description = string.Empty;
                order.CargoProviderName = item.shipping_company;
                order.CargoTrackingNumber = item.shipping_tracking;
                #endregion

                #region Status & Other
                order.CurrencyCode = item.currency_iso_code;
                order.Statu = item.order_state;
                #endregion


                // Additional fields are matched by code. invoice-title overrides the
                // InvoiceFullName built from the customer's names, and if a code repeats, its last
                // value wins.
                foreach (var item_ in item.order_additional_fields)
                {
                    if (item_.code == "invoice-title")
                    {
                        order.InvoiceFullName = Convert.ToString(item_.value);
                    }
                    if (item_.code == "tax-number")
                    {
                        order.InvoiceTaxNumber = item_.value;
                    }
                    if (item_.code == "tax-office")
                    {
                        order.InvoiceTaxOffice = item_.value;
                    }
                }

                // If no identity number has been set by this point, a fixed value is stored so the
                // field is never left null.
                if (order.InvoiceTurkishIdentityNumber == null)
                {
                    order.InvoiceTurkishIdentityNumber = "11111111111";
                }


                #region İlanlar
                // Each order line becomes a MarketPlaceOrderLine. Its quantity, SKUs, title, state
                // and price come straight from the line, and its tax and barcode come from the
                // line's additional fields.
                foreach (var item_ in item.order_lines)
                {
                    MarketPlaceOrderLine line = new MarketPlaceOrderLine();

                    line.ItemId = Convert.ToString(item_.order_line_id);
                    line.Quantity = Convert.ToDecimal(item_.quantity);
                    line.MerchantSku = item_.product_sku;
                    line.ProductName = item_.product_title;


                    foreach (var item_1 in item_.order_line_additional_fields)
                    {
                        if (item_1.code == "product-tax-percentage")
                        {
                            var tax = Convert.ToDecimal(item_1.value);
                            // The tax field is divided by 10 and then by 100; for example, a value
                            // of 180 gives 0.18.
                            line.VatRate = (tax / 10) / 100;
                        }
                        if (item_1.code == "product-ean-value")
                        {
                            // The EAN value is stored as text through ToString, whatever type it
                            // was deserialised as.
                            line.Barcode = item_1.value.ToString();
                        }
                    }
                    line.SKU = item_.offer_sku;
                    line.Statu = item_.order_line_state;
                    // Math.Round on a decimal uses banker's rounding at two places, so a midpoint
                    // such as 12.345 becomes 12.34 while 12.355 becomes 12.36.
                    line.UnitPrice = Math.Round(Convert.ToDecimal(item_.price_unit), 2);
                    // No discount is read from the reply; every line reports zero.
                    line.Discount = decimal.Zero;
                    order.OrderLines.Add(line);

                }
                #endregion
                marketPlaceOrders.Add(order);
            }
            return marketPlaceOrders;
        }

        public IDataResult<PackageNumberResponse> GetPackageNumber(GetPackageNumberParameter parameter)
        {
            throw new NotSupportedException();
        }

        public IResult InvoiceLinkSend(UserDto user, MarketPlaceInvoiceLink parameter)
        {
            throw new NotSupportedException();
        }

        public IResult RemoveInvoiceLink(RemoveInvoiceLinkRequest parameter)
        {
            throw new NotSupportedException();
        }

        public IDataResult<SendInvoiceLinkResponse> SendInvoiceLink(SendInvoiceLinkRequest parameter)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Posts one shipment for the package's order to api/shipments, with one shipment line per
        /// detail carrying OrderLineId and Quantity. Only the HTTP outcome decides the result; the
        /// reply body is read but not inspected.
        /// </summary>
        public IResult SplitPackage(SplitPackageParameterDto parameter)
        {

            #region Parser

            var variable2 = _baseUrl + "api/shipments";
            var orders = new Dtos.Koctas.OrderSplit();
            orders.shipments = new List<Dtos.Koctas.Shipment>();
            Dtos.Koctas.Shipment Shipment = new Dtos.Koctas.Shipment();
            Shipment.shipment_lines = new List<Dtos.Koctas.ShipmentLine>();
            Shipment.order_id = parameter.PackageNumber;
            foreach (var item in parameter.Details)
            {
                Dtos.Koctas.ShipmentLine ShipmentLine = new Dtos.Koctas.ShipmentLine();
                ShipmentLine.order_line_id = item.OrderLineId;
                ShipmentLine.quantity = item.Quantity;

                Shipment.shipment_lines.Add(ShipmentLine);
            }

            // All details go into this single shipment, so each call creates exactly one shipment
            // in the request body.
            orders.shipments.Add(Shipment);

            string serialisedMetadata = JsonConvert.SerializeObject(orders);

            #endregion

            var client = new RestClient(variable2);
            var request = new RestRequest("", Method.Post);
            request.AddHeader("Authorization", parameter.User.ApiKey);
            request.AddHeader("Accept", "application/json");
            request.AddHeader("Content-Type", "application/json");
            // AddJsonBody serialises the orders object built above as the request body.
            request.AddJsonBody(orders);
            RestResponse response = client.Execute(request);

            #region Notofication

            if (!response.IsSuccessful)
            {
                return new ErrorResult("Koctaş Hata:" + response.ErrorException?.Message);
            }

            var Content = response.Content;
            #endregion

            return new SuccessResult();
        }

        public IDataResult<TaskDetailResponse> TaskDetails(TaskDetailParametreDto parameter)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Updates stock by uploading a semicolon-separated CSV as an offer import, then reading
        /// that import's record once. The reply's import_id becomes response.Id, and the record's
        /// status and offer_updated become Status and Description. Any exception, including one
        /// from writing the file, is returned as an error with the exception text.
        /// </summary>
        public IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter)
        {
            UpdateStockResponse response = new UpdateStockResponse();
            try
            {
                #region Create CSV

                // Fixed path whose folder must already exist; WriteAllText replaces any file left
                // there by an earlier call.
                var fileName = "C:\\TempFiles\\StokGünceleme.csv";
                var csv = new StringBuilder();
                // Writes the header row sku;quantity. Each item then adds a row such as ABC-1;5
                // from MarketPlaceStockId and Quantity. An empty Items list uploads only the
                // header.
                var CsvHeader = string.Format("{0};{1}", "sku", "quantity");
                csv.AppendLine(CsvHeader);
                foreach (var item in parameter.Items)
                {

                    var first = string.Format("{0};{1}", item.MarketPlaceStockId, item.Quantity);
                    csv.AppendLine(first);
                }

                System.IO.File.WriteAllText(fileName, csv.ToString());

                #endregion
                #region Create Stock Task
                var url = _baseUrl + "api/offers/imports";
                var CreateClient = new RestClient(url);


                #region Request

                var CreateRequest = new RestRequest("", Method.Post);
                CreateRequest.AddHeader("Authorization", parameter.User.ApiKey);
                #endregion GetProduct
                CreateRequest.AddHeader("Accept", "application/json");
                CreateRequest.AddHeader("Content-Type", "multipart/form-data");
                // Forces a multipart body so that the file and import_mode are sent together as
                // form parts.
                CreateRequest.AlwaysMultipartFormData = true;

                CreateRequest.AddFile("file", fileName);
                CreateRequest.AddParameter("import_mode", "NORMAL");
                var CreateResponse = CreateClient.Execute(CreateRequest);



                #endregion

                #region GetResult
                // The creation reply's HTTP status is not checked. Success is judged by the body
                // deserialising to an ImportResponse, and a null result returns the raw body as
                // the error message.
                var Content = CreateResponse.Content;
                var res = JsonConvert.DeserializeObject<Dtos.Koctas.ImportResponse>(Content);

                if (res == null )
                {
                    return new ErrorDataResult<UpdateStockResponse>(response, Content);
                }

                // The import_id from the creation reply addresses the import record that is read
                // next.
                url = string.Format("{0}api/offers/imports/{1}", _baseUrl, res.import_id);
                CreateClient = new RestClient(url);

                #region Request

                CreateRequest = new RestRequest("", Method.Get);
                CreateRequest.AddHeader("Authorization", parameter.User.ApiKey);
                #endregion GetProduct
                CreateRequest.AddHeader("Accept", "application/json");
                // The record is read right after creation without waiting, so Status shows
                // whatever state the import has at that moment.
                CreateResponse = CreateClient.Execute(CreateRequest);

                if (!CreateResponse.IsSuccessful)
                {
                    return new ErrorDataResult<UpdateStockResponse>("Koctas Hata:" + CreateResponse.ErrorException?.Message);
                }

                Content = CreateResponse.Content;

                var resdon = JsonConvert.DeserializeObject<Dtos.Koctas.ImportDetailReponse>(Content);

                if (resdon == null)
                {
                    return new ErrorDataResult<UpdateStockResponse>(response, Content);
                }
                // Each property is filled only after both replies are parsed, so an error result
                // above carries an empty response object.
                response.Id = res.import_id.ToString();
                response.Status = resdon.status.ToString();
                response.Description = resdon.offer_updated.ToString();
                #endregion


            }
            catch (Exception ex)
            {
                return new ErrorDataResult<UpdateStockResponse>(response, ex.ToString());
            }
            return new SuccessDataResult<UpdateStockResponse>(response);
        }
        public IDataResult<List<UnpackList>> GetUnpackList(GetCancelledOrderParameter parameter)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Accepts every listed line of a package with a PUT to the order's accept endpoint. Each
        /// detail's LineId becomes an id with accepted set to true, so no line is ever sent as
        /// rejected.
        /// </summary>
        public IResult UpdatePackage(UpdatePackageParameterDto parameter)
        {

            #region Parser

            var variable2 = _baseUrl + "api/orders/" + parameter.PackageNumber + "/accept";
            var UpdatePackageRequest = new Dtos.Koctas.UpdatePackageRequest();
            UpdatePackageRequest.order_lines = new List<Dtos.Koctas.UpdatePackageRequest.OrderLine>();
            foreach (var item in parameter.Details)
            {
                Dtos.Koctas.UpdatePackageRequest.OrderLine order = new Dtos.Koctas.UpdatePackageRequest.OrderLine();
                order.accepted = true;
                order.id = item.LineId.ToString();

                UpdatePackageRequest.order_lines.Add(order);
            }

            string serialisedMetadata = JsonConvert.SerializeObject(UpdatePackageRequest);

            #endregion

            #region Shipped
            var client = new RestClient(variable2);
            var request = new RestRequest(variable2, Method.Put);
            request.AddHeader("Authorization", parameter.User.ApiKey);
            request.AddHeader("Content-Type", "application/json");
            request.AddJsonBody(UpdatePackageRequest);
            RestResponse response = client.Execute(request);

            #region Notofication

            // Only the HTTP outcome is checked; the reply body is read but not examined.
            if (!response.IsSuccessful)
            {
                return new ErrorResult("Koçtaş Hata:" + response.ErrorException?.Message);
            }

            var Content = response.Content;
            #endregion
            #endregion

            return new SuccessResult();
        }

        public IDataResult<List<Product>> GetProductDetail(GetProductDetailParameterDto parameter)
        {
            throw new NotSupportedException();
        }

        public IDataResult<UpdatePriceResponse> UpdatePrices(UpdatePriceParameterDto parameter)
        {
            throw new NotSupportedException();
        }
        public IDataResult<List<Category>> GetCategories(GetCategoryParameter parameter)
        {
            throw new NotSupportedException();
        }

        public IDataResult<List<CategoryDetail>> GetCategoryDetail(GetCategoryDetailParameter parameter)
        {
            throw new NotSupportedException();
        }

        public IDataResult<CreateStockResponse> CreateStocks(CreateStockParameterDto parameter)
        {
            throw new NotSupportedException();
        }
        public IDataResult<CreateStockStatusResponse> CreateStockStatus(CreateStockStatusParameterDto parameter)
        {
            throw new NotSupportedException();
        }

        public IDataResult<List<Brands>> GetBrands(GetBrandParameter parameter)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Sends carrier and tracking data for an order with a PUT to its tracking endpoint.
        /// carrier_code comes from TrackingInfo.Barcode, CargoCompany fills both
        /// carrier_standard_code and carrier_name, and TrackingLink and TrackingNumber are passed
        /// through unchanged.
        /// </summary>
        public IResult UpdatePackageCargo(UpdateTrackingInfoParameterDto parameter)
        {
            var variable2 = _baseUrl + "api/orders/" + parameter.PackageNumber + "/tracking";

            Dtos.Koctas.KoctasTrackingDto koctasTrackingDto = new Dtos.Koctas.KoctasTrackingDto();

            koctasTrackingDto.carrier_code = parameter.TrackingInfo.Barcode;
            koctasTrackingDto.carrier_standard_code = parameter.TrackingInfo.CargoCompany;
            koctasTrackingDto.carrier_name = parameter.TrackingInfo.CargoCompany;
            koctasTrackingDto.carrier_url = parameter.TrackingInfo.TrackingLink;
            koctasTrackingDto.tracking_number = parameter.TrackingInfo.TrackingNumber;



            string serialisedMetadata = JsonConvert.SerializeObject(koctasTrackingDto);

            var client = new RestClient(variable2);
            var request = new RestRequest(variable2, Method.Put);
            request.AddHeader("Authorization", parameter.User.ApiKey);
            request.AddHeader("Content-Type", "application/json");
            request.AddJsonBody(koctasTrackingDto);
            RestResponse response = client.Execute(request);

            // A successful HTTP reply counts as success; the returned body is not parsed.
            if (!response.IsSuccessful)
            {
                return new ErrorResult("Koçtaş Hata:" + response.ErrorException?.Message);
            }

            var Content = response.Content;
            return new SuccessResult();
        }

        /// <summary>
        /// Has no endpoint here. Like the other unsupported members, it throws instead of returning
        /// an error result.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetAllByOrderNumber(UserDto user, OrderParameter parameter)
        {
            throw new NotSupportedException();
        }
    }
}
