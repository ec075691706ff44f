/*
 * Wraps the apis.ciceksepeti.com REST API behind ICicekSepetiService. Each call builds its own
 * RestSharp client and request, authenticates with an x-api-key header, serializes the body with
 * Newtonsoft.Json and maps the JSON reply into the application's shared marketplace DTOs. Product
 * listing pages through the catalogue and flattens every page through ToMarketPlaceProduct.
 * GetOrders and GetByOrderNumber post the same order query body and share ToMarketPlaceOrder for
 * mapping. The invoice, package and stock calls each send one JSON body and report the outcome as
 * an IResult, so no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.MarketPlaces.Constants;
using Reel.Infrastructure.MarketPlaces.Dtos.CicekSepeti;
using Newtonsoft.Json;
using RestSharp;
using Product = Reel.Entities.Dtos.MarketPlaces.Product;
using ProductUpdateResult = Reel.Infrastructure.MarketPlaces.Dtos.CicekSepeti.ProductUpdateResult;

namespace Reel.Infrastructure.MarketPlaces
{
    public class CicekSepetiService : ICicekSepetiService
    {

        public IResult ChangeCargoProvider(ChangeCargoProviderParameterDto parameter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Collects the whole catalogue. The first request has no Page parameter, and its
        /// TotalCount decides whether more pages follow. Every page's items are converted with
        /// ToMarketPlaceProduct and appended to one list, which is returned as a success unless a
        /// later page request fails.
        /// </summary>
        public IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter)
        {
            List<Product> products = new List<Product>();
            List<Dtos.CicekSepeti.ProductResponse> products2 = new List<Dtos.CicekSepeti.ProductResponse>();

            string baseUrl = "https://apis.ciceksepeti.com/api/v1/Products";
            string url = baseUrl;
            var cilent = new RestClient();
            var request = new RestRequest(url, Method.Get);
            request.AddHeader("x-api-key", parameter.User.ApiKey);
            var response = cilent.Execute(request);
            // A failed first call only adds a five-second wait. Execution then continues and
            // deserializes this same response, because no second request is sent.
            if (!response.IsSuccessful)
            {
                Thread.Sleep(5000);
            }

            ProductResponse content = JsonConvert.DeserializeObject<Dtos.CicekSepeti.ProductResponse>(response.Content);
            List<Product> productList = ToMarketPlaceProduct(content.Products);
            products.AddRange(productList);

            // When the first response already holds every item (TotalCount not above the item
            // count), no further pages are fetched.
            if (content.TotalCount > content.Products.Count())
            {
                // The page count is TotalCount divided by the first page's item count, plus one,
                // then rounded. For example, TotalCount 300 with 100 items on the first page gives
                // 3 + 1 = 4, so pages 1 through 4 are requested.
                double calculation = content.TotalCount / content.Products.Count() + 1;
                double result = Math.Round(calculation, MidpointRounding.AwayFromZero);
                // The bound is inclusive, so the last computed page number is also requested.
                for (int i = 1; i <= result; i++)
                {
                    // Waits five seconds before every page request, so fetching N pages takes at
                    // least 5·N seconds.
                    Thread.Sleep(5000);
                    url = $"{baseUrl}?Page={i}";
                    // Each page gets a new client whose base URL already carries the Page query,
                    // so the request itself has no resource path.
                    cilent = new RestClient(url);
                    request = new RestRequest();
                    request.AddHeader("x-api-key", parameter.User.ApiKey);
                    response = cilent.Execute(request);
                    // A failed page discards everything gathered so far and returns only an error.
                    // When ErrorException is null, the ?. yields null and the message ends right
                    // after the prefix.
                    if (!response.IsSuccessful)
                    {
                        return new ErrorDataResult<List<Product>>("CicekSepeti Hata:" +
                                                                  response.ErrorException?.Message);
                    }

                    content = JsonConvert.DeserializeObject<Dtos.CicekSepeti.ProductResponse>(response.Content);
                    productList = ToMarketPlaceProduct(content.Products);
                    products.AddRange(productList);
                }
            }

            return new SuccessDataResult<List<Product>>(products);
        }

        /// <summary>
        /// Turns API product rows into shared Product objects, with Code from Barcode, StockCode
        /// derived below and an empty Id. The try spans the whole loop, so an exception on one item
        /// stops mapping and returns only the items converted before it.
        /// </summary>
        private List<Product> ToMarketPlaceProduct(List<Dtos.CicekSepeti.Product> products)
        {
            var result = new List<Product>();
            try
            {
                foreach (var item in products)
                {
                    Product product = new Product();
                    product.Code = item.Barcode.ToString();
                    // Writes back into the input item. A null MainProductCode yields an empty
                    // StockCode, while a non-null one is replaced by the item's StockCode, which
                    // then becomes the product's StockCode.
                    if (item.MainProductCode == null)
                    {
                        item.MainProductCode = string.Empty;
                    }
                    else
                    {
                        item.MainProductCode = item.StockCode.ToString();
                    }

                    product.StockCode = item.MainProductCode.ToString();

                    product.Id = string.Empty;
                    result.Add(product);
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Looks up one order by number. It posts the GetOrders query filtered by orderNo (page 0,
        /// size 100), maps the reply with ToMarketPlaceOrder and returns the first mapped entry.
        /// </summary>
        public IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter)
        {
            MarketPlaceOrder order = new MarketPlaceOrder();
            var url = "https://apis.ciceksepeti.com/api/v1/Order/GetOrders";
            OrderParametre orderParameter = new OrderParametre();
            orderParameter.pageSize = 100;
            orderParameter.page = 0;
            orderParameter.orderNo = parameter.OrderNumber.ToString();
            // NullValueHandling.Ignore leaves every null property of OrderParametre out of the
            // JSON, so unset filters are not sent at all.
            JsonSerializerSettings jsonSettings = new JsonSerializerSettings()
            {
                Formatting = Newtonsoft.Json.Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore
            };
            string serialized = JsonConvert.SerializeObject(orderParameter, jsonSettings);

            var cilent = new RestClient(url);
            var request = new RestRequest(url, Method.Post);
            request.AddHeader("x-api-key", user.ApiKey);
            // The User-Agent value is the merchant id followed by a fixed suffix.
            request.AddHeader("User-Agent", user.MerchantId + "-pririlia_dev");
            // Passing the content type as the name with ParameterType.RequestBody sends the
            // serialized string as the raw request body.
            request.AddParameter("application/json", serialized, ParameterType.RequestBody);
            var response = cilent.Execute(request);
            if (!response.IsSuccessful)
            {
                return new ErrorDataResult<MarketPlaceOrder>("CicekSepeti Hata:" + response.ErrorException?.Message);
            }

            var content = response.Content;
            GetOrderResult result = JsonConvert.DeserializeObject<GetOrderResult>(content);
            List<MarketPlaceOrder> marketPlaceOrders = ToMarketPlaceOrder(result);

            // When the reply lists no rows, indexing [0] throws ArgumentOutOfRangeException
            // instead of returning an ErrorDataResult.
            return new SuccessDataResult<MarketPlaceOrder>(marketPlaceOrders[0]);
        }

        public IDataResult<List<MarketPlaceOrder>> GetCancelledOrders(GetCancelledOrderParameter parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<List<CurrentAccountStatement>> GetCurrentAccountStatement(
            CurrentAccountStatementParameter parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<List<DeliveredOrder>> GetDeliveredOrders(GetDeliveredOrderParameter parameter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Fetches orders between StartDate and EndDate, optionally narrowed by status. Only page 0
        /// with pageSize 100 is requested, so the result holds at most what that single response
        /// contains.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter)
        {
            List<MarketPlaceOrder> orders2 = new List<MarketPlaceOrder>();
            var url = "https://apis.ciceksepeti.com/api/v1/Order/GetOrders";
            OrderParametre orderParameter = new OrderParametre();
            orderParameter.startDate = parameter.StartDate;
            orderParameter.endDate = parameter.EndDate;
            orderParameter.pageSize = 100;
            orderParameter.page = 0;
            // Cancelled is sent as statusId 11 and Waiting as statusId 1. Any other status leaves
            // statusId at its default value.
            if (parameter.Status == MarketPlaceStatuTypes.Cancelled)
            {
                orderParameter.statusId = 11;
            }
            else if (parameter.Status == MarketPlaceStatuTypes.Waiting)
            {
                orderParameter.statusId = 1;
            }

            JsonSerializerSettings jsonSettings = new JsonSerializerSettings()
            {
                Formatting = Newtonsoft.Json.Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore
            };
            string serialized = JsonConvert.SerializeObject(orderParameter, jsonSettings);

            var cilent = new RestClient(url);
            var request = new RestRequest(url, Method.Post);
            request.AddHeader("x-api-key", user.ApiKey);
            request.AddHeader("User-Agent", user.MerchantId + "-pririlia_dev");
            request.AddParameter("application/json", serialized, ParameterType.RequestBody);
            var response = cilent.Execute(request);
            if (!response.IsSuccessful)
            {
                return new ErrorDataResult<List<MarketPlaceOrder>>("CicekSepeti Hata:" +
                                                                   response.ErrorException?.Message);
            }

            var content = response.Content;
            GetOrderResult result = JsonConvert.DeserializeObject<GetOrderResult>(content);
            List<MarketPlaceOrder> marketPlaceOrders = ToMarketPlaceOrder(result);
            orders2.AddRange(marketPlaceOrders);
            return new SuccessDataResult<List<MarketPlaceOrder>>(orders2);
        }

        /// <summary>
        /// Maps each row of supplierOrderListWithBranch to its own MarketPlaceOrder carrying
        /// exactly one order line. Rows are not grouped, so two items sharing an orderId produce
        /// two orders with the same OrderId.
        /// </summary>
        private List<MarketPlaceOrder> ToMarketPlaceOrder(GetOrderResult response)
        {
            List<MarketPlaceOrder> marketPlaceOrders = new List<MarketPlaceOrder>();
            foreach (var order in response.supplierOrderListWithBranch)
            {
                MarketPlaceOrder marketPlace = new MarketPlaceOrder();
                // The marketplace orderId fills both OrderId and OrderNumber.
                marketPlace.OrderId = order.orderId.ToString();
                marketPlace.OrderNumber = order.orderId.ToString();

                // Parses the date part as dd/MM/yyyy with the invariant culture, then adds the
                // clock from orderCreateTime. For "14:35", the split gives ["14","35"], so 14
                // hours and 35 minutes are added and any seconds part is ignored.
                marketPlace.CreatedDate =
                    DateTime.ParseExact(order.orderCreateDate, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                var orderCreatedTime = order.orderCreateTime.Split(':');
                marketPlace.CreatedDate = marketPlace.CreatedDate.AddHours(Convert.ToDouble(orderCreatedTime[0]))
                    .AddMinutes(Convert.ToDouble(orderCreatedTime[1]));

                // The modification timestamp is built the same way from orderModifyDate and
                // orderModifyTime.
                var orderPackageDate = order.orderModifyTime.Split(':');
                marketPlace.LastModifiedDate =
                    DateTime.ParseExact(order.orderModifyDate, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                marketPlace.LastModifiedDate = marketPlace.LastModifiedDate.AddHours(Convert.ToDouble(orderPackageDate[0]))
                    .AddMinutes(Convert.ToDouble(orderPackageDate[1]));
                // Unlike the two timestamps above, requestedDeliveryDate goes through
                // Convert.ToDateTime, which parses with the current culture.
                marketPlace.AgreedDeliveryDate = Convert.ToDateTime(order.requestedDeliveryDate);
                marketPlace.CustomerId = Convert.ToString(order.customerId);
                marketPlace.CustomerName = order.senderName;
                marketPlace.CustomerEmail = order.invoiceEmail;
                marketPlace.InvoiceTaxNumber = order.senderTaxNumber;
                // An empty sender tax number marks a personal invoice, taking the full name from
                // senderName and filling the identity number when it is null. Otherwise the
                // invoice goes to senderCompanyName.
                if (string.IsNullOrEmpty(marketPlace.InvoiceTaxNumber))
                {
                    if (marketPlace.InvoiceTurkishIdentityNumber == null)
                    {
                        marketPlace.InvoiceTurkishIdentityNumber = "11111111111";
                        marketPlace.InvoiceFullName = order.senderName;
                    }
                    else
                    {
                        marketPlace.InvoiceFullName = order.senderName;
                    }

                }
                else
                {
                    marketPlace.InvoiceFullName = order.senderCompanyName;
                }

                // Splits the sender name on spaces. The last word becomes the last name and
                // everything before it the first name, so "A B C" gives first name "A B" and last
                // name "C". A one-word name leaves both fields unset.
                var invoiceName = order.senderName.Split(' ');
                if (invoiceName.Length >= 2)
                {
                    string part1 = string.Join(" ", invoiceName, 0, invoiceName.Length - 1);
                    string part2 = invoiceName[invoiceName.Length - 1];
                    marketPlace.InvoiceFirstName = part1;
                    marketPlace.InvoiceLastName = part2;
                }
                marketPlace.InvoiceTaxOffice = order.senderTaxOfficeName;
                marketPlace.InvoiceAddress = order.senderAddress;
                marketPlace.InvoiceEmail = order.invoiceEmail;
                // Both the invoice country and the delivery country are fixed to "TR".
                marketPlace.InvoiceCountry = "TR";
                marketPlace.InvoiceCity = order.senderCity;
                marketPlace.InvoiceCounty = order.senderRegion;
                marketPlace.DeliveryAddress = order.receiverAddress;
                marketPlace.DeliveryAddressEmail = string.Empty;
                marketPlace.DeliveryAddressName = order.receiverName;
                marketPlace.DeliveryAddressCountry = "TR";
                marketPlace.DeliveryAddressPhoneNumber = order.receiverPhone;
                marketPlace.DeliveryAddressCity = order.receiverCity;
                marketPlace.DeliveryAddressCounty = order.receiverRegion;
                marketPlace.DeliveryAddressDistrict = order.receiverDistrict;
                marketPlace.CargoProviderName = order.cargoCompany;
                // The marketplace's partialNumber is stored as the cargo tracking number.
                marketPlace.CargoTrackingNumber = order.partialNumber;
                marketPlace.Description = string.Empty;
                // Only an explicit true uses the numeric item status. Both false and a missing
                // value map to "Pasif".
                if (order.isOrderStatusActive == true)
                {
                    marketPlace.Statu = order.orderItemStatusId.ToString();
                }
                else
                {
                    marketPlace.Statu = "Pasif";
                }

                MarketPlaceOrderLine orderLine = new MarketPlaceOrderLine();
                orderLine.ItemId = Convert.ToString(order.orderItemId);
                orderLine.Quantity = Convert.ToDecimal(order.quantity);
                orderLine.MerchantSku = order.code;
                orderLine.ProductName = order.name;
                // The tax percentage becomes a fraction, so 18 turns into 0.18.
                orderLine.VatRate = Convert.ToDecimal(order.tax) / 100;
                orderLine.Barcode = order.barcode;
                orderLine.SKU = order.code;
                // Math.Round on a decimal defaults to rounding half to even, so 12.345 becomes
                // 12.34 and 12.355 becomes 12.36.
                orderLine.UnitPrice = Math.Round(Convert.ToDecimal(order.itemPrice), 2);
                orderLine.Discount = Convert.ToDecimal(order.csDiscountPart);
                orderLine.Statu = order.orderProductStatus;

                marketPlace.OrderLines.Add(orderLine);
                marketPlaceOrders.Add(marketPlace);
            }

            return marketPlaceOrders;
        }


        public IDataResult<PackageNumberResponse> GetPackageNumber(GetPackageNumberParameter parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<List<UnpackList>> GetUnpackList(GetCancelledOrderParameter parameter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Posts one invoice-mail item that pairs the order number, as orderItemId, with the
        /// invoice URL. Convert.ToInt32 throws when the order number is not numeric text.
        /// </summary>
        public IResult InvoiceLinkSend(UserDto user, MarketPlaceInvoiceLink parameter)
        {
            var url = "https://apis.ciceksepeti.com/api/v1/Branch/SendInvoiceMail";
            var cilent = new RestClient(url);
            var request = new RestRequest(url, Method.Post);
            request.AddHeader("x-api-key", user.ApiKey);
            request.AddHeader("Content-Type", "application/json");
            SendInvoiceMail invoinceMail = new SendInvoiceMail();
            SendInvoiceMailItem item = new SendInvoiceMailItem();
            invoinceMail.items = new List<SendInvoiceMailItem>();
            item.orderItemId = Convert.ToInt32(parameter.OrderNumber);
            item.documentUrl = parameter.HttpPath;
            // The link travels in documentUrl, so the document field is sent empty.
            item.document = string.Empty;
            invoinceMail.items.Add(item);

            string serialized = JsonConvert.SerializeObject(invoinceMail);

            request.AddParameter("application/json", serialized, ParameterType.RequestBody);
            var response = cilent.Execute(request);
            if (!response.IsSuccessful)
            {
                return new ErrorResult("CicekSepeti Hata:" + response.ErrorException?.Message);
            }

            // Success depends only on the HTTP status, and the response body is read but never
            // examined.
            var errorContent = response.Content;
            return new SuccessResult();
        }

        public IResult RemoveInvoiceLink(RemoveInvoiceLinkRequest parameter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Checks that auth data and an API key are present, then sends only the first item of
        /// parameter.CicekSepeti.items. The HTTP result is not checked, so any completed request
        /// returns success with an empty response object. Exceptions, such as First() on an empty
        /// items list, become an error carrying the full exception text.
        /// </summary>
        public IDataResult<SendInvoiceLinkResponse> SendInvoiceLink(SendInvoiceLinkRequest parameter)
        {
            try
            {
                SendInvoiceLinkResponse response = new SendInvoiceLinkResponse();
                var cicekSepeti = parameter.CicekSepetiAuth;
                var service = parameter.CicekSepeti;

                if (cicekSepeti == null)
                {
                    return new ErrorDataResult<SendInvoiceLinkResponse>(ErrorMessage.TokenNotFound);
                }

                if (string.IsNullOrEmpty(cicekSepeti.ApiKey))
                {
                    return new ErrorDataResult<SendInvoiceLinkResponse>(ErrorMessage.TokenEmpty);
                }

                var invoiceMailUrl = "https://apis.ciceksepeti.com/api/v1/Branch/SendInvoiceMail";
                Reel.Infrastructure.MarketPlaces.Dtos.CicekSepeti.SendInvoiceMail invoinceMail = new SendInvoiceMail();
                SendInvoiceMailItem item = new SendInvoiceMailItem();
                invoinceMail.items = new List<SendInvoiceMailItem>();
                item.orderItemId = Convert.ToInt32(parameter.CicekSepeti.items.First().orderItemId);
                item.documentUrl = parameter.CicekSepeti.items.First().documentUrl;
                item.document = string.Empty;
                invoinceMail.items.Add(item);

                string serialized = JsonConvert.SerializeObject(invoinceMail);

                var cilent = new RestClient(invoiceMailUrl);
                // The empty resource makes the request go straight to the client's base URL, which
                // is the SendInvoiceMail endpoint.
                var request = new RestRequest("", Method.Post);
                request.AddHeader("x-api-key", parameter.CicekSepetiAuth.ApiKey);
                request.AddHeader("Content-Type", "application/json");
                request.AddParameter("application/json", serialized, ParameterType.RequestBody);
                var res = cilent.Execute(request);
                var errorContent = res.Content;
                return new SuccessDataResult<SendInvoiceLinkResponse>(response);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<SendInvoiceLinkResponse>(ErrorMessage.ExceptionError + e.ToString());
            }
        }

        /// <summary>
        /// Marks lines ready for cargo by putting every detail's OrderLineId into a single
        /// orderItemsGroup and sending it with PUT. int.Parse throws FormatException for any id
        /// that is not numeric.
        /// </summary>
        public IResult SplitPackage(SplitPackageParameterDto parameter)
        {
            var url = "https://apis.ciceksepeti.com/api/v1/Order/readyforcargowithcsintegration";
            CargoStatuResult packageParameter = new CargoStatuResult();
            packageParameter.orderItemsGroup = new List<OrderItemsGroup>();
            OrderItemsGroup orderItemsGroup = new OrderItemsGroup();
            orderItemsGroup.orderItemIds = new List<int>();
            orderItemsGroup.orderItemIds = parameter.Details.Select(d => int.Parse(d.OrderLineId)).ToList();
            packageParameter.orderItemsGroup.Add(orderItemsGroup);

            string serialized = JsonConvert.SerializeObject(packageParameter);
            var cilent = new RestClient(url);
            var request = new RestRequest(url, Method.Put);
            request.AddParameter("application/json", serialized, ParameterType.RequestBody);
            request.AddHeader("x-api-key", parameter.User.ApiKey);
            var response = cilent.Execute(request);
            if (!response.IsSuccessful)
            {
                return new ErrorResult("Ciceksepeti Hata:" + response.ErrorException?.Message);
            }

            var content = response.Content;
            return new SuccessResult();
        }

        public IDataResult<TaskDetailResponse> TaskDetails(TaskDetailParametreDto parameter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Sends stock quantities keyed by MarketPlaceStockId in one PUT to the price-and-stock
        /// endpoint. A fractional numeric Quantity is rounded by Convert.ToInt32 to the nearest
        /// integer with ties to even, so 2.5 becomes 2 and 3.5 becomes 4.
        /// </summary>
        public IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter)
        {
            UpdateStockResponse marketResult = new UpdateStockResponse();
            try
            {
                string url = "https://apis.ciceksepeti.com/api/v1/Products/price-and-stock";
                var cilent = new RestClient(url);
                var request = new RestRequest(url, Method.Put);
                request.AddHeader("x-api-key", parameter.User.ApiKey);
                ProductUpdateResult productUpdateResult = new ProductUpdateResult();
                productUpdateResult.Items = new List<Item>();
                foreach (var item in parameter.Items)
                {
                    productUpdateResult.Items.Add(new Item()
                    {
                        StockCode = item.MarketPlaceStockId,
                        StockQuantity = Convert.ToInt32(item.Quantity)
                    });
                }

                string serialized = JsonConvert.SerializeObject(productUpdateResult);
                request.AddParameter("application/json", serialized, ParameterType.RequestBody);
                // The HTTP status is not checked. The raw response body goes into Description and
                // success is returned, and only an exception yields an error, which still carries
                // marketResult.
                var response = cilent.Execute(request);

                var content = response.Content;
                marketResult.Description = content;
            }
            catch (Exception e)
            {
                return new ErrorDataResult<UpdateStockResponse>(marketResult, e.ToString());
            }

            return new SuccessDataResult<UpdateStockResponse>(marketResult);
        }

        public IResult UpdatePackage(UpdatePackageParameterDto parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<List<Product>> GetProductDetail(GetProductDetailParameterDto parameter)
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
