/*
 * Fetches products and orders from a marketplace partner REST API and pushes stock counts back to
 * it, using RestSharp for HTTP and Newtonsoft.Json for the payloads. Every public method builds a
 * Basic Authorization header from the caller's API key and secret, encoded as ASCII and then
 * Base64. The list methods request the first page, read pageCount from it, then loop over more
 * page URLs. Each page goes through a private mapper that turns API DTOs into the application's
 * Product or MarketPlaceOrder types. Any failed page ends the whole call with an error result, and
 * rows already gathered are dropped.
 */
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces.Dtos.Beymen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Product = Reel.Entities.Dtos.MarketPlaces.Product;

namespace Reel.Infrastructure.MarketPlaces
{
    /// <summary>
    /// Has no instance state apart from the base URL, so each call builds its own clients, requests
    /// and credentials.
    /// </summary>
    public class BeymenService : IBeymenService
    {
        /// <summary>
        /// Root for the product and stock endpoints; the order methods use their own full literal
        /// URLs instead of this field.
        /// </summary>
        private string _baseUrl = "https://partner-api.beymen.com";

        /// <summary>
        /// The first request has no page parameter, and later requests ask for pages 1 to pageCount
        /// - 1; with pageCount 3 it sends /products, then page=1, then page=2. All rows from all
        /// pages go into one list.
        /// </summary>
        public IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter)
        {
            List<Product> productList = new List<Product>();

            // The credential string is key:secret, so a colon inside the key would change how it
            // splits.
            string authInfo = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{parameter.User.ApiKey}:{parameter.User.ApiSecret}"));

            string url = _baseUrl + "/products";

            var client = new RestClient(url);
            var request = new RestRequest("");
            request.AddHeader("Authorization", "Basic " + authInfo);
            var response = client.Execute(request);

            if (!response.IsSuccessful)
            {
                // If the failure carries no exception, the null-conditional makes the message just
                // the prefix, because concatenating null adds nothing.
                return new ErrorDataResult<List<Product>>("Beymen Hata:" + response.ErrorException?.Message);
            }

            var responseContent = response.Content;

            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<GetProductResult>(responseContent);

            var products = ToMarketPlaceProduct(result);

            productList.AddRange(products);

            // With pageCount 0 or 1 only the first response is used.
            if (result.pageCount > 1)
            {

                for (int i = 1; i < result.pageCount; i++)
                {
                    url = string.Format("{0}/products?page={1}", _baseUrl, i);
                    client = new RestClient(url);
                    // Each page gets a new client and request, so the Authorization header has to
                    // be added again.
                    request = new RestRequest();
                    request.AddHeader("Authorization", "Basic " + authInfo);
                    response = client.Execute(request);

                    if (!response.IsSuccessful)
                    {
                        return new ErrorDataResult<List<Product>>("Beymen Hata:" + response.ErrorException?.Message);
                    }

                    responseContent = response.Content;

                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<GetProductResult>(responseContent);

                    products = ToMarketPlaceProduct(result);

                    productList.AddRange(products);
                }
            }

            return new SuccessDataResult<List<Product>>(productList);
        }

        /// <summary>
        /// Keeps only barcode (as Code), stockCode and id for each item, in the API's order.
        /// </summary>
        private List<Product> ToMarketPlaceProduct(GetProductResult products)
        {
            List<Product> result = new List<Product>();

            foreach (var item in products.items)
            {
                Product product = new Product();

                product.Code = item.barcode;
                product.StockCode = item.stockCode;
                product.Id = item.id;

                result.Add(product);
            }

            return result;
        }

        /// <summary>
        /// Works like GetOrders but filters on the Cancelled shipment status; the result is a plain
        /// list of mapped orders.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetCancelledOrders(GetCancelledOrderParameter parameter)
        {
            List<MarketPlaceOrder> orderList = new List<MarketPlaceOrder>();

            string url = "https://partner-api.beymen.com/orders?shipmentStatus=Cancelled&page=0";
            string authInfo = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{parameter.User.ApiKey}:{parameter.User.ApiSecret}"));

            var client = new RestClient(url);
            var request = new RestRequest("");
            request.AddHeader("Authorization", "Basic " + authInfo);
            var response = client.Execute(request);

            if (!response.IsSuccessful)
            {
                return new ErrorDataResult<List<MarketPlaceOrder>>("Beymen Hata:" + response.ErrorException?.Message);
            }

            var responseContent = response.Content;

            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<GetOrderResult>(responseContent);

            var orders = ToMarketPlaceOrder(result);

            orderList.AddRange(orders);

            // The loop runs from 1 through pageCount inclusive after the page=0 request, so
            // pageCount 2 fetches pages 0, 1 and 2.
            for (int i = 1; i <= result.pageCount; i++)
            {
                // Only works because the URL always holds the page number from the previous pass:
                // at i = 1, "page=0" becomes "page=1"; at i = 2, "page=1" becomes "page=2".
                url = url.Replace("page=" + (i - 1).ToString(), "page=" + i.ToString());
                client = new RestClient(url);
                // Reuses the first request object, so its Authorization header carries over to the
                // new client's URL.
                response = client.Execute(request);

                if (!response.IsSuccessful)
                {
                    return new ErrorDataResult<List<MarketPlaceOrder>>("Beymen Hata:" + response.ErrorException?.Message);
                }

                responseContent = response.Content;

                var result1 = Newtonsoft.Json.JsonConvert.DeserializeObject<GetOrderResult>(responseContent);

                orders = ToMarketPlaceOrder(result1);

                orderList.AddRange(orders);
            }

            return new SuccessDataResult<List<MarketPlaceOrder>>(orderList);
        }

        /// <summary>
        /// Fetches orders whose shipment status is NewOrder, starting at page 0. Paging and error
        /// handling match GetCancelledOrders. The parameter argument is not read here.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter)
        {
            List<MarketPlaceOrder> orderList = new List<MarketPlaceOrder>();

            string url = "https://partner-api.beymen.com/orders?shipmentStatus=NewOrder&page=0";
            string authInfo = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{user.ApiKey}:{user.ApiSecret}"));

            var client = new RestClient(url);
            var request = new RestRequest("");
            request.AddHeader("Authorization", "Basic " + authInfo);
            var response = client.Execute(request);

            if (!response.IsSuccessful)
            {
                return new ErrorDataResult<List<MarketPlaceOrder>>("Beymen Hata:" + response.ErrorException?.Message);
            }

            var responseContent = response.Content;

            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<GetOrderResult>(responseContent);

            var orders = ToMarketPlaceOrder(result);

            orderList.AddRange(orders);

            for (int i = 1; i <= result.pageCount; i++)
            {
                url = url.Replace("page=" + (i - 1).ToString(), "page=" + i.ToString());
                client = new RestClient(url);
                response = client.Execute(request);

                if (!response.IsSuccessful)
                {
                    return new ErrorDataResult<List<MarketPlaceOrder>>("Beymen Hata:" + response.ErrorException?.Message);
                }

                responseContent = response.Content;

                var result1 = Newtonsoft.Json.JsonConvert.DeserializeObject<GetOrderResult>(responseContent);

                orders = ToMarketPlaceOrder(result1);

                orderList.AddRange(orders);
            }

            return new SuccessDataResult<List<MarketPlaceOrder>>(orderList);
        }

        /// <summary>
        /// Maps each API order to a MarketPlaceOrder with its invoice and delivery details and one
        /// line per shipment line.
        /// </summary>
        private List<MarketPlaceOrder> ToMarketPlaceOrder(GetOrderResult response)
        {
            List<MarketPlaceOrder> result = new List<MarketPlaceOrder>();

            foreach (var item in response.items)
            {
                MarketPlaceOrder order = new MarketPlaceOrder();

                // Orders flagged by fraudCheck are skipped entirely, so the result can be shorter
                // than response.items.
                if (item.fraudCheck)
                {
                    continue;
                }

                order.OrderId = item.id;
                order.OrderNumber = item.orderId;
                order.OrderDate = item.orderDate;
                order.PackageNumber = item.shipmentNumber;
                order.CustomerId = Convert.ToString(item.invoiceAddress.id);
                order.CustomerName = item.invoiceAddress.customerName;
                order.CustomerEmail = item.invoiceAddress.email;
                order.InvoiceTurkishIdentityNumber = item.invoiceAddress.tcIdentityNumber;
                order.InvoiceTaxNumber = item.invoiceAddress.taxNumber;

                // The customer identity depends on which field is set. With a tax number, the
                // company name becomes InvoiceFullName. Without one, a non-null identity number
                // replaces CustomerId, and a null identity number is set to a fixed value.
                if (string.IsNullOrEmpty(order.InvoiceTaxNumber))
                {
                    if (order.InvoiceTurkishIdentityNumber == null)
                    {
                        order.InvoiceTurkishIdentityNumber = "11111111111";
                    }
                    else
                        order.CustomerId = item.invoiceAddress.tcIdentityNumber;
                }
                else
                {
                    order.InvoiceFullName = item.invoiceAddress.company;
                }

                // Assumes customerName is not null. The last space-separated word becomes the last
                // name and the rest the first name, so "A B C" gives "A B" and "C". A single word
                // leaves both fields unset.
                string[] customerName = item.invoiceAddress.customerName.Split(' ');

                if (customerName.Length >= 2)
                {
                    string firstName = string.Join(" ", customerName, 0, customerName.Length - 1);
                    string lastName = customerName[customerName.Length - 1];
                    order.InvoiceFirstName = firstName;
                    order.InvoiceLastName = lastName;
                }

                order.InvoiceTaxOffice = item.invoiceAddress.taxHouse;
                order.InvoiceAddressId = item.invoiceAddress.id;
                order.InvoiceAddress = item.invoiceAddress.address;
                order.InvoiceEmail = item.invoiceAddress.email;
                // Country is always set to "TR" for invoice and delivery; delivery email and
                // description are always empty.
                order.InvoiceCountry = "TR";
                order.InvoicePhoneNumber = item.invoiceAddress.phone;
                order.InvoiceCity = item.invoiceAddress.city;
                // InvoiceCounty takes the company field, while DeliveryAddressCounty and
                // DeliveryAddressDistrict both take the district.
                order.InvoiceCounty = item.invoiceAddress.company;
                order.InvoiceDistrict = item.invoiceAddress.district;
                order.InvoicePostalCode = item.invoiceAddress.postcode;
                order.DeliveryAddressId = item.shipmentAddress.id;
                order.DeliveryAddress = item.shipmentAddress.address;
                order.DeliveryAddressEmail = string.Empty;
                order.DeliveryAddressName = item.shipmentAddress.customerName;
                order.DeliveryAddressCountry = "TR";
                order.DeliveryAddressPhoneNumber = item.shipmentAddress.phone;
                order.DeliveryAddressCity = item.shipmentAddress.city;
                order.DeliveryAddressCounty = item.shipmentAddress.district;
                order.DeliveryAddressDistrict = item.shipmentAddress.district;
                order.DeliveryAddressPostalCode = item.shipmentAddress.postcode;
                order.CargoProviderName = item.shipmentProvider;
                order.CargoTrackingNumber = item.shipmentTrackingNumber;
                order.Description = string.Empty;
                order.CurrencyCode = item.currencyCode;

                foreach (var innerItem in item.shipmentLines)
                {
                    MarketPlaceOrderLine orderLine = new MarketPlaceOrderLine();

                    orderLine.ItemId = Convert.ToString(innerItem.orderLineId);
                    orderLine.Quantity = Convert.ToDecimal(innerItem.quantity);
                    orderLine.MerchantSku = innerItem.product.stockCode;
                    orderLine.ProductName = innerItem.product.name;
                    // The API sends VAT as a percentage, so 18 is stored as 0.18.
                    orderLine.VatRate = Convert.ToDecimal(innerItem.vatRate) / 100;
                    // Barcode, SKU and MerchantSku all take the product's stockCode.
                    orderLine.Barcode = innerItem.product.stockCode;
                    orderLine.SKU = innerItem.product.stockCode;
                    // The price is rounded to two decimals first and then grossed up by VAT:
                    // 100.456 becomes 100.46, and times 1.18 gives 118.5428, which is not rounded
                    // again. Discount is always zero.
                    orderLine.UnitPrice = Math.Round(Convert.ToDecimal(innerItem.price), 2) * (1 + (Convert.ToDecimal(innerItem.vatRate) / 100));
                    orderLine.Discount = 0m;

                    order.OrderLines.Add(orderLine);
                }

                result.Add(order);
            }

            return result;
        }

        /// <summary>
        /// Sends one PUT per item to that item's price-stock endpoint, with a JSON body of the form
        /// stockRequest.stock.count. The HTTP status of each reply is not checked here.
        /// </summary>
        public IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter)
        {
            var response = new UpdateStockResponse();

            try
            {
                // The loop runs in order, and an exception on any item skips the items after it.
                foreach (var item in parameter.Items)
                {
                    string authInfo = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{parameter.User.ApiKey}:{parameter.User.ApiSecret}"));

                    string url = _baseUrl + "/products/" + item.MarketPlaceStockId + "/price-stock";

                    var client = new RestClient(url);
                    var request = new RestRequest("", Method.Put);
                    request.AddHeader("Authorization", "Basic " + authInfo);

                    var stockRequest = new UpdateStockRequest();
                    stockRequest.stockRequest = new StockRequest();
                    stockRequest.stockRequest.stock = new Stock();
                    // Quantity is cast to int because the request DTO's count is an int.
                    stockRequest.stockRequest.stock.count = Convert.ToInt32(item.Quantity);

                    string jsonObject = Newtonsoft.Json.JsonConvert.SerializeObject(stockRequest);

                    request.AddParameter("application/json", jsonObject, ParameterType.RequestBody);
                    var responseObject = client.Execute(request);

                    string responseContent = responseObject.Content;

                    // Description is overwritten each time, so it holds only the body of the last
                    // reply.
                    response.Description = responseContent;
                }
            }
            catch (Exception ex)
            {
                // A thrown exception still returns the response built so far, together with the
                // exception text.
                return new ErrorDataResult<UpdateStockResponse>(response, ex.ToString());
            }

            return new SuccessDataResult<UpdateStockResponse>(response);
        }
    }
}
