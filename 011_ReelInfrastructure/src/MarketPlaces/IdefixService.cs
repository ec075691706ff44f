/*
 * Fetches orders from the Idefix merchant order API and posts package splits back to it,
 * authenticating each RestSharp request with the user's merchant id in the URL and an X-API-KEY
 * header. GetByOrderNumber and GetOrders both deserialize the JSON reply into OrderDto and pass it
 * to ToMarketPlaceOrder, which maps every order and its item lines into the shared
 * MarketPlaceOrder model. GetOrders walks the remaining pages by rewriting the page number in the
 * URL. SplitPackage builds a single split request body from the caller's order line ids. No state
 * is kept between calls.
 */
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces.Dtos.Idefix;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;

namespace Reel.Infrastructure.MarketPlaces
{
    public class IdefixService : IIdefixService
    {
        /// <summary>
        /// Looks up one order by passing parameter.OrderId to the ids filter of the list endpoint,
        /// then returns the first mapped order, or an error result when the reply maps to no
        /// orders.
        /// </summary>
        public IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter)
        {
            string url = $"https://merchantapi.idefix.com/oms/{user.MerchantId}/list?ids={parameter.OrderId}";
            RestClient client = new RestClient(url);
            RestRequest request = new RestRequest(url, Method.Get);
            request.AddHeader("X-API-KEY", user.ApiKey);
            RestResponse response = client.Execute(request);
            string json = response.Content;

            OrderDto root = Newtonsoft.Json.JsonConvert.DeserializeObject<OrderDto>(json);
            List<MarketPlaceOrder> orders = new List<MarketPlaceOrder>();
            List<MarketPlaceOrder> onlineOrders = ToMarketPlaceOrder(root);
            orders.AddRange(onlineOrders);
            // An empty mapping is the only condition turned into an error here, so several
            // matching orders still yield just the first.
            if (onlineOrders.Count() == 0)
            {
                return new ErrorDataResult<MarketPlaceOrder>("İdefix Hata:Order Bilgileri Gelmiyor");
            }
            else
            {
                return new SuccessDataResult<MarketPlaceOrder>(onlineOrders[0]);
            }
           
            
        }

        /// <summary>
        /// Always starts at page 1, then fetches pages 2 through root.pageCount in order and
        /// appends each page's mapped orders to the same list.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter)
        {
            string url = $"https://merchantapi.idefix.com/oms/{user.MerchantId}/list?page=1";

            RestClient client = new RestClient(url);
            RestRequest request = new RestRequest(url, Method.Get);
            request.AddHeader("X-API-KEY", user.ApiKey);
            RestResponse response = client.Execute(request);
            string json = response.Content;

            OrderDto root = Newtonsoft.Json.JsonConvert.DeserializeObject<OrderDto>(json);
            List<MarketPlaceOrder> orders = new List<MarketPlaceOrder>();
            List<MarketPlaceOrder> onlineOrders = ToMarketPlaceOrder(root);
            orders.AddRange(onlineOrders);
            // The loop runs pageCount - 1 times because page 1 is already in hand; with pageCount
            // 3, i=1 requests page 2 and i=2 requests page 3, while pageCount 0 or 1 skips it
            // entirely.
            for (int i = 1; i < root.pageCount; i++)
            {
                // Replace works because the URL always ends in page={i} from the previous pass, so
                // page=1 becomes page=2, then page=2 becomes page=3.
                url = url.Replace($"page={i}", $"page={i + 1}");
                request = new RestRequest(url, Method.Get);
                client = new RestClient(url);
                request.AddHeader("X-API-KEY", user.ApiKey);
                response = client.Execute(request);
                
                // A failed later page discards every order gathered so far and returns only the
                // error message, which may end empty when no exception was captured.
                if (response.IsSuccessful==false)
                {
                    return new ErrorDataResult<List<MarketPlaceOrder>>("İdefix Hata:" + response.ErrorException?.Message);
                }
                json = response.Content;
                OrderDto newparent = Newtonsoft.Json.JsonConvert.DeserializeObject<OrderDto>(json);
                orders.AddRange(ToMarketPlaceOrder(newparent));
            }
            return new SuccessDataResult<List<MarketPlaceOrder>>(orders);
        }

        /// <summary>
        /// Converts every order in orderList.items and every item line inside it, so a null items
        /// collection on either level throws rather than returning an empty list.
        /// </summary>
        private List<MarketPlaceOrder> ToMarketPlaceOrder(OrderDto orderList)
        {
            List<MarketPlaceOrder> orders = new List<MarketPlaceOrder>();
            foreach (var item in orderList.items)
            {
                MarketPlaceOrder order = new MarketPlaceOrder();
                order.OrderId = Convert.ToString(item.id);
                order.OrderNumber =Convert.ToString(item.orderNumber.ToString());
                // Rebuilding from components drops milliseconds and gives a DateTime whose Kind is
                // Unspecified, whatever offset the source value carried; the same applies to the
                // created, modified and delivery dates below.
                order.OrderDate = new DateTime(item.orderDate.Year, item.orderDate.Month, item.orderDate.Day, item.orderDate.Hour, item.orderDate.Minute, item.orderDate.Second);
                order.CreatedDate = new DateTime(item.createdAt.Year, item.createdAt.Month, item.createdAt.Day, item.createdAt.Hour, item.createdAt.Minute, item.createdAt.Second);
                order.PackageNumber = string.Empty;
                order.LastModifiedDate = new DateTime(item.updatedAt.Year, item.updatedAt.Month, item.updatedAt.Day, item.updatedAt.Hour, item.updatedAt.Minute, item.updatedAt.Second);
                order.AgreedDeliveryDate = new DateTime(item.estimatedDeliveryDate.Year, item.estimatedDeliveryDate.Month, item.estimatedDeliveryDate.Day, item.estimatedDeliveryDate.Hour, item.estimatedDeliveryDate.Minute, item.estimatedDeliveryDate.Second);
                order.PaymentStatus = string.Empty;
                order.CustomerId = item.customerId.ToString();
                order.CustomerName = item.customerContactName;
                order.CustomerEmail = item.customerContactMail;
                if (string.IsNullOrEmpty(order.InvoiceTaxNumber))
                {
                    order.InvoiceTurkishIdentityNumber = "11111111111";
                }
                else
                {
                    order.InvoiceTurkishIdentityNumber = item.customerTcNumber.ToString();
                }
                if (string.IsNullOrEmpty(order.InvoiceTaxNumber))
                {
                    // isCommercial is compared as the string "1"; for a commercial invoice the
                    // identity number is reused as the tax number and the company name becomes the
                    // full invoice name.
                    if (item.invoiceAddress.isCommercial == "1")
                    {
                        order.InvoiceTaxNumber = order.InvoiceTurkishIdentityNumber;
                        order.InvoiceFullName = item.invoiceAddress.company.ToString();
                    }
                }
                order.InvoiceFirstName = item.invoiceAddress.firstName;
                order.InvoiceLastName = item.invoiceAddress.lastName;
                order.InvoiceAddressId = item.invoiceAddress.id.ToString();
                order.InvoiceAddress = item.invoiceAddress.fullAddress;
                order.InvoiceEmail = item.customerContactMail;
                order.InvoiceCountry = item.invoiceAddress.countryCode;
                order.InvoicePhoneNumber = item.invoiceAddress.phone;
                order.InvoiceCity = item.invoiceAddress.city;
                order.InvoiceCounty = item.invoiceAddress.county;
                order.InvoiceDistrict = item.invoiceAddress.neighboorhood;
                order.InvoicePostalCode = item.invoiceAddress.postalCode;
                order.DeliveryAddressId = item.shippingAddress.id.ToString();
                order.DeliveryAddress = item.shippingAddress.fullAddress;
                order.DeliveryAddressEmail = item.customerContactMail;
                order.DeliveryAddressName = item.shippingAddress.fullName;

                order.DeliveryAddressCountry = item.shippingAddress.countryCode;
                order.DeliveryAddressPhoneNumber = item.shippingAddress.phone;
                order.DeliveryAddressCity = item.shippingAddress.city;
                order.DeliveryAddressCounty = item.shippingAddress.county;
                order.DeliveryAddressDistrict = item.shippingAddress.neighboorhood;
                order.DeliveryAddressPostalCode = item.shippingAddress.postalCode;
                order.CargoProviderName = item.cargoCompany;
                order.CargoTrackingNumber = item.cargoKey;
                order.CargoSenderNumber = item.cargoTrackingNumber;
                order.Statu = Convert.ToString(item.status);

                // Each API item line becomes one order line with quantity fixed at 1, so several
                // units of a product appear as repeated lines.
                foreach (var itemline in item.items)
                {
                    MarketPlaceOrderLine line = new MarketPlaceOrderLine();
                    line.ItemId = itemline.id.ToString();
                    line.Quantity = 1;
                    line.MerchantSku = itemline.merchantSku;
                    line.ProductName = itemline.productName;
                    line.Barcode = itemline.barcode.ToString();
                    line.SKU = itemline.merchantSku;
                    line.ProductCode = itemline.merchantSku;
                    // vatRate arrives as a percentage and is stored as a fraction, so 20 becomes
                    // 0.20.
                    line.VatRate = Convert.ToDecimal(itemline.vatRate) / 100;
                    line.Commission = Convert.ToDecimal(itemline.commissionAmount);
                    // Net price is the gross price divided by one plus the VAT fraction, rounded
                    // to two decimals; for price 120 and vatRate 20 this gives 100.00.
                    decimal tutarvergisiz = Math.Round(Convert.ToDecimal(itemline.price) / (1 + (Convert.ToDecimal(itemline.vatRate) / 100)), 2);
                    // Vendor and platform discounts are summed before conversion and subtracted
                    // from the net price, not the gross one; 5 + 5 gives 10, so araToplam is 90.
                    decimal indirim = Convert.ToDecimal(itemline.vendorDiscount + itemline.platformDiscount);
                    decimal vat = Convert.ToDecimal(itemline.vatRate);
                    decimal araToplam = tutarvergisiz - indirim;
                    // VAT is recomputed on the discounted net amount and rounded to two decimals:
                    // 90 × 20 / 100 = 18.00, so UnitPrice becomes 108.00.
                    decimal vergitoplam = Math.Round((araToplam * vat) / 100, 2);
                    line.UnitPrice = araToplam + vergitoplam;
                    line.Discount = Convert.ToDecimal(itemline.vendorDiscount + itemline.platformDiscount);
                    line.Statu = Convert.ToString("");
                    order.OrderLines.Add(line);
                }
                orders.Add(order);
                
            }
            return orders;
        }

        /// <summary>
        /// Posts one split request for parameter.PackageNumber, placing every selected order line
        /// id in a single SplitPackageDetail, so all listed lines move together into one new
        /// package.
        /// </summary>
        public IResult SplitPackage(SplitPackageParameterDto parameter)
        {
           

            string url = $"https://merchantapi.idefix.com/oms/{parameter.User.MerchantId}/{parameter.PackageNumber}/split-package";
            RestClient client = new RestClient(url);
            RestRequest request = new RestRequest(url, Method.Post);
            request.AddHeader("X-API-KEY", parameter.User.ApiKey);
            SplitPackageDto root = new SplitPackageDto();
            root.splitPackageDetails = new List<SplitPackageDetail>();
            SplitPackageDetail detail = new SplitPackageDetail();
            detail.items = new List<SplitPackageItem>();
            foreach (var item in parameter.Details)
            {
                SplitPackageItem itemDetail = new SplitPackageItem();
                // OrderLineId must parse as a 32-bit integer, matching the numeric ItemId values
                // produced by ToMarketPlaceOrder; a non-numeric id throws before anything is sent.
                itemDetail.id =Convert.ToInt32(item.OrderLineId);
                detail.items.Add(itemDetail);
            }
            root.splitPackageDetails.Add(detail);
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(root);
            // The serialized body is attached as the raw request body with the application/json
            // content type.
            request.AddParameter("application/json", json, ParameterType.RequestBody);
            RestResponse response = client.Execute(request);
            string content = response.Content;
            // A SuccessResult is returned without reading the HTTP status or the response content.
            return new SuccessResult();

        }
    }
}
