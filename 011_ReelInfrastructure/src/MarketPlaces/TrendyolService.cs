/*
 * Wraps a marketplace seller REST API for orders, settlements, shipment packages, invoice links,
 * products, prices, stock, categories and brands, and converts its JSON into the application's own
 * DTOs and result objects. Nearly every public method follows one pattern. It builds a Basic
 * credential from the API key and secret, composes a URL from a path constant plus the merchant or
 * supplier id, and sends one synchronous RestSharp call. On failure it returns an error result
 * with the exception message. List reads then page through results and append each page to one
 * list. The private To... mappers are the only shared helpers, and the class keeps no fields, so
 * each call builds its own client and request.
 */
using Newtonsoft.Json;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.MarketPlaces.Constants;
using Reel.Infrastructure.MarketPlaces.Constants.Trendyol;
using Reel.Infrastructure.MarketPlaces.Dtos.Trendyol;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using CurrentAccountStatement = Reel.Entities.Dtos.MarketPlaces.CurrentAccountStatement;
using Product = Reel.Entities.Dtos.MarketPlaces.Product;
using Image = Reel.Entities.Dtos.MarketPlaces.Image;
using Category = Reel.Entities.Dtos.MarketPlaces.Category;
using UpdateStockResponse = Reel.Entities.Dtos.MarketPlaces.UpdateStockResponse;
using UpdatePriceResponse = Reel.Entities.Dtos.MarketPlaces.UpdatePriceResponse;
using CreateStockResponse = Reel.Entities.Dtos.MarketPlaces.CreateStockResponse;
using CreateStockStatusResponse = Reel.Entities.Dtos.MarketPlaces.CreateStockStatusResponse;
using UpdatePackageRequest = Reel.Infrastructure.MarketPlaces.Dtos.Trendyol.UpdatePackageRequest;

namespace Reel.Infrastructure.MarketPlaces
{
    /// <summary>
    /// Holds no state between calls: every method works only on its parameters and locals. The one
    /// sequence that matters runs through data rather than state: CreateStocks returns a tracking
    /// id, and CreateStockStatus reads the import outcome for that id.
    /// </summary>
    public class TrendyolService :  ITrendyolService, IMarketPlaceService
    {
        /// <summary>
        /// Fetches the packages that match one order number and shipment package id, and returns
        /// only the first one that maps. A match list that is empty after mapping gives an error
        /// result. This includes packages that ToMarketPlaceOrder dropped because they threw while
        /// converting.
        /// </summary>
        public IDataResult<MarketPlaceOrder> GetByOrderNumber( UserDto user, OrderParameter parameter)
        {
            // The Basic credential joins key and secret with a colon, encodes the text as ASCII
            // and then as Base64. For example, key "k" and secret "s" give the bytes of "k:s" and
            // the header value "Basic azpz". Encoding.ASCII turns any non-ASCII character into '?'
            // before encoding.
            string oauth = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{user.ApiKey}:{user.ApiSecret}"));
            // Both filters are interpolated into the query string as given, without URL encoding.
            var url = $"{OrderApiPath.OrderApi}{"/"}{user.MerchantId}{"/orders?orderNumber="}{parameter.OrderNumber}{"&shipmentPackageIds="}{parameter.PaketNumber}";
            int totalPage = 0;

            var client = new RestClient(url);
            var request = new RestRequest("", Method.Get);

            request.AddHeader("Authorization", $"Basic {oauth}");
            request.AddHeader("user-agent", $"{user.MerchantId} - PririLia");
            var response = client.Execute(request);
            // IsSuccessful is false both for transport errors and for non-2xx statuses. The ?.
            // lets the message be built even when no exception object is attached to the response.
            if (!response.IsSuccessful)
            {
                return new ErrorDataResult<MarketPlaceOrder>("Trendyol Hata " + " Magaza Id :"+user.MerchantId+ "OrderNumber=" +parameter.OrderNumber+"PaketNumber="+parameter.PaketNumber+":"+ response.ErrorException?.Message);
            }

            var responseContent = response.Content;

            var marketPlaceOrder = JsonConvert.DeserializeObject<GetOrdersReponse>(responseContent);

            totalPage = marketPlaceOrder.TotalPages;

            var packageList = new List<MarketPlaceOrder>();

            // ToMarketPlaceOrder maps every package in the response and leaves out any package
            // that throws during mapping.
            var marketPlaceOrders = ToMarketPlaceOrder(marketPlaceOrder.Orders);
            packageList.AddRange(marketPlaceOrders);
            int totalCount = marketPlaceOrders.Count();
            // Zero here means either that nothing matched or that every match failed to map; the
            // message does not tell the two apart.
            if (totalCount == 0)
            {
                return new ErrorDataResult<MarketPlaceOrder>("Trendyol Hata:Order Bilgileri Gelmiyor");
            }

            // Only index 0 is returned even when several packages match, and the order is the
            // order of the response.
            var ss = new SuccessDataResult<MarketPlaceOrder>(marketPlaceOrders[0]);
            return ss;
        }

        /// <summary>
        /// Reads the merchant's orders and returns every page joined into one list. The URL is
        /// chosen by precedence. The default lists Created packages, a non-empty OrderNumber
        /// replaces it, and a Status other than the enum default replaces both. Only a value that
        /// equals String.Empty counts as "no order number", so a null OrderNumber also takes the
        /// order-number branch.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetOrders( UserDto user, OrderListParameter parameter)
        {
            string oauth = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{user.ApiKey}:{user.ApiSecret}"));
            // The default query asks for 200 packages per page, sorted by last modification with
            // the newest first. The literal "page=0" is the anchor that the paging loop rewrites.
            var url = $"{OrderApiPath.OrderApi}{ "/"}{ user.MerchantId}{"/orders?status=Created&page=0&orderByField=PackageLastModifiedDate&orderByDirection=DESC&size=200"}";
            if (parameter.OrderNumber != String.Empty)
            {
                url = $"{OrderApiPath.OrderApi}{"/"}{user.MerchantId}{"/orders?orderNumber="}{parameter.OrderNumber}";
            }
            // default(MarketPlaceStatuTypes) is the enum's zero value. Any other value is written
            // into the query through its ToString text.
            if (parameter.Status != default(MarketPlaceStatuTypes))
            {
                url = $"{OrderApiPath.OrderApi}{"/"}{user.MerchantId}{"/orders?status="}{parameter.Status}{"&page=0&orderByField=PackageLastModifiedDate&orderByDirection=DESC&size=200"}";
            }
            int totalPage = 0;

            var client = new RestClient(url);
            var request = new RestRequest("", Method.Get);

            request.AddHeader("Authorization", $"Basic {oauth}");
            request.AddHeader("user-agent", $"{user.MerchantId} - PririLia");   

            var response = client.Execute(request);

            if (!response.IsSuccessful)
            {
      
                return new ErrorDataResult<List<MarketPlaceOrder>>("Trendyol Hata: Magaza Id :" + user.MerchantId + ":" + response.ErrorException?.Message);
            }

            var responseContent = response.Content;

            var marketPlaceOrder = JsonConvert.DeserializeObject<GetOrdersReponse>(responseContent);

            totalPage = marketPlaceOrder.TotalPages;

            var packageList = new List<MarketPlaceOrder>();

            var marketPlaceOrders = ToMarketPlaceOrder(marketPlaceOrder.Orders);
            packageList.AddRange(marketPlaceOrders);
            // Paging runs i from 1 through totalPage inclusive and moves the URL from page i-1 to
            // page i. For example, with TotalPages 2 the loop requests page=1 and then page=2
            // after the first call on page=0.
            for (int i = 1; i <= totalPage; i++)
            {
                // The rewrite is a plain string Replace, so it changes the URL only when the URL
                // contains the text "page=" followed by the previous number.
                url = url.Replace("page=" +(i-1).ToString(), "page=" +i.ToString());

                // A new client is built for the rewritten URL, but the request object is reused.
                // The Authorization header added before the loop therefore travels with every
                // page.
                client = new RestClient(url);

                 request.AddHeader("user-agent", $"{user.MerchantId} - PririLia");

                response = client.Execute(request);
                // Any failing page aborts the whole call, and the pages already collected are
                // discarded.
                if (!response.IsSuccessful)
					return new ErrorDataResult<List<MarketPlaceOrder>>("Trendyol Hata:Magaza Id :" + user.MerchantId + response.ErrorException?.Message);

                responseContent = response.Content;

                var marketplaceOrder = JsonConvert.DeserializeObject<GetOrdersReponse>(responseContent);
                packageList.AddRange(ToMarketPlaceOrder(marketplaceOrder.Orders));

            }
            return new SuccessDataResult<List<MarketPlaceOrder>>(packageList);
        }

        /// <summary>
        /// Fetches the merchant's settlement rows of transaction type Sale between two dates, 500
        /// per page, and maps them into statement DTOs with every page joined.
        /// </summary>
        public IDataResult<List<CurrentAccountStatement>> GetCurrentAccountStatement( CurrentAccountStatementParameter parameter)
        {
            var startDate = parameter.StartDate.Date;
            // The range starts at midnight of StartDate and ends one second before EndDate plus a
            // day. When EndDate is a midnight value this is 23:59:59 of that day. A time part on
            // EndDate moves the end by the same amount, because only StartDate is cut to its date.
            var endDate = parameter.EndDate.AddDays(+1).AddSeconds(-1);

            // This epoch has unspecified kind and neither date is converted, so the local
            // wall-clock values are counted as if they were UTC.
            DateTime january1st1970 = new DateTime(1970, 1, 1);
            // Epoch milliseconds are built as text: whole seconds followed by "000" for the start
            // and "999" for the end, so the last second of the range is covered in full. A start
            // 86400 seconds after the epoch gives "86400000", and an end at 172799 seconds gives
            // "172799999".
            string unixStartDateValue = System.Convert.ToString((int)startDate.Subtract(january1st1970).TotalSeconds) +"000";
            string unixEndDateValue = System.Convert.ToString((int)endDate.Subtract(january1st1970).TotalSeconds) +"999";


            string oauth = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{parameter.User.ApiKey}:{parameter.User.ApiSecret}"));
            // The end date comes before the start date in this query string; the query is built
            // from named parameters, so their order has no effect on matching.
            var url = $"{FinansApiPath.FinansApi}{"/"}{parameter.User.MerchantId}{"/settlements?endDate="}{unixEndDateValue}{"&startDate="}{ unixStartDateValue}{"&transactionType=Sale&page=0&size=500"}";

            int totalPage = 0;
            var client = new RestClient(url);
            var request = new RestRequest("", Method.Get);

            request.AddHeader("Authorization", $"Basic {oauth}");
            request.AddHeader("user-agent", $"{parameter.User.MerchantId} - PririLia");
            var response = client.Execute(request);
            if (!response.IsSuccessful)
            {
                return new ErrorDataResult<List<CurrentAccountStatement>>("Trendyol Hata:" + response.ErrorException?.Message);
            }

            var responseContent = response.Content;

            var marketPlaceOrder = JsonConvert.DeserializeObject<GetCurrentAccountStatementReponse>(responseContent);

            // This response DTO uses lower-case property names, unlike the order response DTO.
            totalPage = marketPlaceOrder.totalPages;

            var packageList = new List<CurrentAccountStatement>();

            var marketPlaceOrders = ToMarketPlaceOrderFinance(marketPlaceOrder.content);
            packageList.AddRange(marketPlaceOrders);
            // The paging here matches GetOrders. The reused request keeps both headers added
            // above, while only the client URL changes from page i-1 to page i.
            for (int i = 1; i <= totalPage; i++)
            {
                url = url.Replace("page=" + (i-1).ToString(), "page=" + i.ToString());
                client = new RestClient(url);

                response = client.Execute(request);
                if (!response.IsSuccessful)
                    return new ErrorDataResult<List<CurrentAccountStatement>>("Trendyol Hata:" + response.ErrorException?.Message);

                responseContent = response.Content;

                var marketplaceOrder = JsonConvert.DeserializeObject<GetCurrentAccountStatementReponse>(responseContent);
                packageList.AddRange(ToMarketPlaceOrderFinance(marketplaceOrder.content));
            }
            return new SuccessDataResult<List<CurrentAccountStatement>>(packageList);
        }
		/// <summary>
		/// Copies each settlement row field by field. Only the two timestamps are converted: they
		/// arrive as epoch milliseconds and leave as local DateTime values.
		/// </summary>
		private List<CurrentAccountStatement> ToMarketPlaceOrderFinance(List<Dtos.Trendyol.CurrentAccountStatement> orders)
		{
			var packets = new List<CurrentAccountStatement>();

			foreach (var order in orders)
			{
				var p = new CurrentAccountStatement();
				p.id = order.id;    
	            p.orderNumber = order.orderNumber;  
	            p.barcode = order.barcode;  
	            p.commissionAmount = order.commissionAmount;    
	            p.commissionInvoiceSerialNumber = order.commissionInvoiceSerialNumber;  
	            p.country = order.country;    
	            p.credit = order.credit;    
	            p.debt = order.debt;    
	            p.description = order.description;

	            // The epoch here is explicitly UTC, so ToLocalTime shifts the result by the
	            // machine's zone offset.
	            DateTime paymentDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
	            var paymentDateDate = System.Convert.ToDouble(order.paymentDate);
	            // The milliseconds are divided by 1000 and added as seconds. For example, 86400000
	            // becomes one day after the epoch in UTC, and the local offset is applied after
	            // that.
	            paymentDate = paymentDate.AddSeconds(paymentDateDate / 1000).ToLocalTime();

	            p.paymentDate = paymentDate;

				p.paymentOrderId = order.paymentOrderId;
				p.paymentPeriod = order.paymentPeriod;
				p.receiptId = order.receiptId;
				p.sellerId = order.sellerId;
				p.sellerRevenue = order.sellerRevenue;
				p.storeAddress = order.storeAddress;
				p.storeId = order.storeId;
				p.storeName = order.storeName;

				DateTime transactionDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
				var transactionDateDate = System.Convert.ToDouble(order.transactionDate);
				// transactionDate goes through the same millisecond-to-local conversion as
				// paymentDate.
				transactionDate = transactionDate.AddSeconds(transactionDateDate / 1000).ToLocalTime();

				p.transactionDate = transactionDate;
	            p.transactionType = order.transactionType;  
	            p.commissionRate = order.commissionRate;

				packets.Add(p);
			}

			return packets;
		}

		/// <summary>
		/// Maps each marketplace package into one MarketPlaceOrder with its order lines. The whole
		/// mapping of a package sits in a try block with an empty catch. A package that throws
		/// anywhere, such as through a null Invoice or DeliveryAddress object, is left out while
		/// the rest continue. Callers cannot see how many packages were dropped.
		/// </summary>
		private List<MarketPlaceOrder> ToMarketPlaceOrder(List<Dtos.Trendyol.Order> orders)
        {
            var packets = new List<MarketPlaceOrder>();

            foreach (var order in orders)
            {
                try
                {
                    var p = new MarketPlaceOrder();
                    // OrderId and PackageNumber both receive the package number; the marketplace
                    // order number goes to OrderNumber.
                    p.OrderId = order.PackageNumber;
                    p.OrderNumber = order.OrderNumber;
                    p.OrderDate = order.OrderDate;

                    // CreatedDate is the timestamp of the first history entry whose status is
                    // exactly "Created". With no such entry, FirstOrDefault yields the default
                    // value of the date type.
                    var date = order.PackageHistories.Where(x => x.Status == "Created").Select(x => x.CreatedDate).FirstOrDefault();
                    var isSucces = true;
                    p.CreatedDate = date;

                    var date2 = order.PackageHistories.Where(x => x.Status == "Cancelled").Select(x => x.CreatedDate).FirstOrDefault();
                    var isSucces2 = true;
                    p.CancelDate = date2;

                    // An empty "Cancelled" lookup on a plain DateTime yields DateTime.MinValue,
                    // which passes this test. In that case, if the package status itself is
                    // "Cancelled", the cancel date falls back to the first "UnPacked" history
                    // entry.
                    if (date2 <= DateTime.MinValue)
                    {
                        if (order.ShipmentPackageStatus == "Cancelled")
                        {
                            date2 = order.PackageHistories.Where(x => x.Status == "UnPacked").Select(x => x.CreatedDate).FirstOrDefault();
                            p.CancelDate = date2;
                        }
                    }
                

                    p.LastModifiedDate = order.LastModifiedDate;
                    p.AgreedDeliveryDate = order.AgreedDeliveryDate;
                    p.PackageNumber = order.PackageNumber;
                    p.PaymentStatus = string.Empty;
                    p.CustomerId = order.CustomerId;
                    p.CustomerName = order.CustomerName;
                    p.CustomerEmail = order.CustomerEmail;

                    // The identity number is copied unchanged; only the tax number drives the
                    // branches below.
                    p.InvoiceTurkishIdentityNumber = order.identityNumber;
                    p.InvoiceTaxNumber = order.Invoice.TaxNumber;
                    // Whichever tax-number branch runs, InvoiceFullName ends up as the company
                    // name for commercial orders and as the person's full name otherwise.
                    // InvoiceTaxOffice is assigned again right after the branches, so its final
                    // value always comes from the invoice address.
                    if (string.IsNullOrEmpty(p.InvoiceTaxNumber))
                    {
                        if (order.Commercial)
                        {
                            p.InvoiceTaxNumber = order.Invoice.TaxNumber;
                            p.InvoiceTaxOffice = order.Invoice.TaxOffice;
                            p.InvoiceFullName = order.Invoice.Company;
                        }
                        else
                        {
                            p.InvoiceFullName = order.Invoice.FullName;
                        }
                    }
                    else
                    {
                        if (order.Commercial)
                        {
                

                            p.InvoiceFullName = order.Invoice.Company;
                        }
                        else
                        {
                            p.InvoiceFullName = order.Invoice.FullName;
                        }
                    

                    }
                    p.InvoiceTaxOffice = order.Invoice.TaxOffice;
                    p.InvoiceAddressId = order.Invoice.Id;
                    p.InvoiceAddress = order.Invoice.FullAddress;
                    // The invoice email reuses the customer's email, while the delivery email is
                    // set to an empty string further down.
                    p.InvoiceEmail = order.CustomerEmail;
                    p.InvoiceCountry = order.Invoice.CountryCode;   
                    p.InvoicePhoneNumber = order.Invoice.Phone;
                    p.InvoiceCity = order.Invoice.City;
                    p.InvoiceCounty = order.Invoice.District;
                    p.InvoiceDistrict = order.Invoice.Neighborhood;
                    p.InvoicePostalCode = order.Invoice.PostalCode;
                    p.DeliveryAddressId = order.DeliveryAddress.Id;
                    p.DeliveryAddress = order.DeliveryAddress.FullAddress;
                    p.DeliveryAddressEmail = string.Empty;
                    p.DeliveryAddressName = order.DeliveryAddress.FullName;
                    p.DeliveryAddressCountry = order.DeliveryAddress.CountryCode;
                    p.DeliveryAddressPhoneNumber = order.DeliveryAddress.Phone;
                    p.DeliveryAddressCity = order.DeliveryAddress.City;
                    p.DeliveryAddressCounty = order.DeliveryAddress.District;
                    p.DeliveryAddressDistrict = order.DeliveryAddress.Neighborhood;
                    p.DeliveryAddressPostalCode = order.DeliveryAddress.PostalCode;
                    p.DeliveryAddressType = order.DeliveryAddressType;
                    p.CargoProviderName = order.CargoProviderName;
                    p.CargoTrackingNumber = order.CargoTrackingNumber;
                    p.InvoiceLink = order.InvoiceLink;
                    p.Statu = order.Status;
                    p.ShipmentPackageStatus = order.ShipmentPackageStatus;
    
                    p.InvoiceFirstName = order.Invoice.FirstName;
                    p.InvoiceLastName = order.Invoice.LastName;
    
                    // The package's Micro flag is exposed as MicroExport.
                    p.MicroExport = order.Micro;


                    p.CurrencyCode = order.CurrencyCode;
                    p.CargoTrackingLink = order.CargoTrackingLink;
                    p.CargoSenderNumber = order.CargoSenderNumber;
                    p.Description = string.Empty;

                    // Lines are added to p.OrderLines, so a new MarketPlaceOrder must start with a
                    // non-null list; otherwise the package throws and is dropped by the catch.
                    foreach (var line in order.OrderLines)
                    {
                        var l = new MarketPlaceOrderLine();
                        l.ItemId = line.Id;
                        l.Quantity = line.Quantity;
                        l.ProductSize = line.ProductSize;
                        l.MerchantSku = line.MerchantSku;
                        l.ProductName = line.ProductName;
                        l.ProductCode = line.ProductCode;
                        l.ProductColor = line.ProductColor;
                        // VatRate is derived as VatBaseAmount divided by 100. For example, 20
                        // becomes 0.2 when the field is a decimal or double type.
                        l.VatRate = line.VatBaseAmount / 100;
                        l.Barcode = line.Barcode;
                        // SKU and MerchantSku both carry the line's merchant SKU.
                        l.SKU = line.MerchantSku;
                        // The price is rounded to two decimals using Math.Round's default
                        // midpoint-to-even rule; for example, 19.999 becomes 20.
                        l.UnitPrice = Math.Round(line.Price, 2);
                        l.Discount = line.Discount;
                        l.Statu = line.OrderLineItemStatusName;
                        l.CancelledBy = line.cancelledBy;   
                        l.CancelReason = line.cancelReason;
                        l.CancelReasonCode = line.cancelReasonCode;
                        l.Commission = line.commission;


                        p.OrderLines.Add(l);
                    }

                    packets.Add(p);
                }
                catch (Exception)
                {
                }
            }

            return packets;
        }

        /// <summary>
        /// Switches a shipment package's carrier with a PUT whose JSON body holds one provider code
        /// mapped from CargoCompanyType. On failure the message also carries the raw response body,
        /// so the API's own error text reaches the caller.
        /// </summary>
        public IResult ChangeCargoProvider( ChangeCargoProviderParameterDto parameter)
        {
            var user = parameter.User;
            var oauth = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{user.ApiKey}:{user.ApiSecret}"));
            var url = $"{OrderApiPath.OrderApi}{"/"}{user.MerchantId}{"/shipment-packages/"}{parameter.PackageNumber}{"/cargo-providers"}";
            var request2 = new ChangeCargoProviderRequest();
            string cargoId =string.Empty;
			// Each listed carrier maps to a fixed provider code. MOBILPARK and any value not
			// listed leave cargoId as an empty string, and the request is still sent with that
			// empty code.
			switch (parameter.CargoCompanyType)
			{
				case CargoCompanyTypes.YURTICI_KARGO:
                    cargoId = "YKMP";
                    break;
				case CargoCompanyTypes.ARAS_KARGO:
                    cargoId = "ARASMP";
                    break;
				case CargoCompanyTypes.MNG_KARGO:
                    cargoId = "MNGMP";
                    break;
				case CargoCompanyTypes.SENDEO:
                    cargoId = "SENDEOMP";
                    break;
				case CargoCompanyTypes.SURAT_KARGO:
                    cargoId = "SURATMP";
                    break;
				case CargoCompanyTypes.HOROZ_KARGO:
                    cargoId = "HOROZMP";
                    break;
				case CargoCompanyTypes.TEXBOX:
                    cargoId = "TEXMP";
                    break;
				case CargoCompanyTypes.CEVA:
                    cargoId = "CEVAMP";
                    break;
				case CargoCompanyTypes.MOBILPARK:
                    break;
				case CargoCompanyTypes.KOLAYGELSIN:
                    cargoId = "KOLAYGELSINMP";
                    break;
				case CargoCompanyTypes.PTT_KARGO:
                    cargoId = "PTTMP";
                    break;

				default:
					break;
			}
			request2.CargoProvider = cargoId;
            var jsonString = JsonConvert.SerializeObject(request2);

            var client = new RestClient(url);
            var request = new RestRequest("", Method.Put);

            request.AddHeader("Authorization", $"Basic {oauth}");
            request.AddHeader("user-agent", $"{user.MerchantId} - PririLia");
            request.AddParameter("application/json", jsonString, ParameterType.RequestBody);
            var response = client.Execute(request);

            if (!response.IsSuccessful)

                return new ErrorResult("Trendyol Hata:" + response.ErrorException?.Message+" "+response.Content);


            return new SuccessResult();
        }
		/// <summary>
		/// Lists packages on the cancellation side for the merchant, 200 per page and newest
		/// modification first, with all pages joined. The status mapping does not follow the names:
		/// a request for MarketPlaceStatuTypes.Cancelled queries "UnSupplied" packages, and any
		/// other status queries "Cancelled" ones.
		/// </summary>
		public IDataResult<List<MarketPlaceOrder>> GetCancelledOrders(GetCancelledOrderParameter parameter)
		{
			var user = parameter.User;
			var oauth = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{user.ApiKey}:{user.ApiSecret}"));

            var startDate = parameter.StartDate.Date;
            var endDate = parameter.EndDate.AddDays(+1).AddSeconds(-1);

            DateTime january1st1970 = new DateTime(1970, 1, 1);
            string unixStartDateValue = System.Convert.ToString((int)startDate.Subtract(january1st1970).TotalSeconds) + "000";
            string unixEndDateValue = System.Convert.ToString((int)endDate.Subtract(january1st1970).TotalSeconds) + "999";


            string url = $"{OrderApiPath.OrderApi}{"/"}{user.MerchantId}/orders?status=Cancelled&page=0&orderByField=PackageLastModifiedDate&orderByDirection=DESC&size=200";

            if (parameter.Status == MarketPlaceStatuTypes.Cancelled)
            {
                url = $"{OrderApiPath.OrderApi}{"/"}{user.MerchantId}/orders?status=UnSupplied&page=0&orderByField=PackageLastModifiedDate&orderByDirection=DESC&size=200";
            }
            else
            {
                url = $"{OrderApiPath.OrderApi}{"/"}{user.MerchantId}/orders?status=Cancelled&page=0&orderByField=PackageLastModifiedDate&orderByDirection=DESC&size=200";
            }

            int totalPage = 0;

			var client = new RestClient(url);
			var request = new RestRequest("", Method.Get);

			request.AddHeader("Authorization", $"Basic {oauth}");
            request.AddHeader("user-agent", $"{user.MerchantId} - PririLia");

			var response = client.Execute(request);

			if (!response.IsSuccessful)
			{
				return new ErrorDataResult<List<MarketPlaceOrder>>("Trendyol Hata:" + response.ErrorException?.Message);
			}

			var responseContent = response.Content;

			var marketPlaceOrder = JsonConvert.DeserializeObject<GetOrdersReponse>(responseContent);

			totalPage = marketPlaceOrder.TotalPages;

			var packageList = new List<MarketPlaceOrder>();

			var marketPlaceOrders = ToMarketPlaceOrder(marketPlaceOrder.Orders);
			packageList.AddRange(marketPlaceOrders);
			// The paging matches GetOrders: for i from 1 through TotalPages, "page=i-1" is
			// replaced with "page=i", and the request that already holds the Authorization header
			// is reused.
			for (int i = 1; i <= totalPage; i++)
			{
				url = url.Replace("page=" +(i-1).ToString(), "page=" +i.ToString());

				client = new RestClient(url);

                request.AddHeader("user-agent", $"{user.MerchantId} - PririLia");

				response = client.Execute(request);
				// One failing page returns an error, and every package collected before it is
				// dropped.
				if (!response.IsSuccessful)
				{
					return new ErrorDataResult<List<MarketPlaceOrder>>("Trendyol Hata:" + response.ErrorException?.Message);
				}

				responseContent = response.Content;

				var marketplaceOrder = JsonConvert.DeserializeObject<GetOrdersReponse>(responseContent);
				packageList.AddRange(ToMarketPlaceOrder(marketplaceOrder.Orders));

			}
			return new SuccessDataResult<List<MarketPlaceOrder>>(packageList);
		}

		/// <summary>
		/// Splits one shipment package by POSTing the requested order lines and quantities as a
		/// single split group.
		/// </summary>
		public IResult SplitPackage(SplitPackageParameterDto parameter)
        {
            var user = parameter.User;
            var supplierId = user.MerchantId;
            var packageNumber = parameter.PackageNumber;  
            var oauth = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{user.ApiKey}:{user.ApiSecret}"));
            // The package number goes into the path; the body carries only the line details.
            var url = $"{OrderApiPath.OrderApi}{"/"}{supplierId}{"/shipment-packages/"}{packageNumber}{"/split-packages"}";
            var splitPackageRequest = new SplitPackageRequest();
            splitPackageRequest.SplitPackages = new List<SplitPackage>();
            var splitPackage = new SplitPackage();
            splitPackage.PackageDetails = new List<Dtos.Trendyol.PackageDetail>();
            // Each detail's OrderLineId goes through Convert.ToInt64, which throws for a value
            // that cannot be read as a 64-bit integer. No catch in this method handles that, so
            // the exception reaches the caller.
            foreach (var detail in parameter.Details)
            {
                var d = new Dtos.Trendyol.PackageDetail();
                d.OrderLineId =System.Convert.ToInt64(detail.OrderLineId);
                d.Quantities = detail.Quantity;
                splitPackage.PackageDetails.Add(d);
            }


            // Every detail goes into this one SplitPackage entry, so the body always holds exactly
            // one split group.
            splitPackageRequest.SplitPackages.Add(splitPackage);

            var jsonString = JsonConvert.SerializeObject(splitPackageRequest);

            var client = new RestClient(url);
            var request = new RestRequest("", Method.Post);

            request.AddHeader("Authorization", $"Basic {oauth}");
            request.AddParameter("application/json", jsonString, ParameterType.RequestBody);
            request.AddHeader("user-agent", $"{user.MerchantId} - PririLia");
            var response = client.Execute(request);

            if(!response.IsSuccessful)
			{
                return new ErrorResult("Trendyol Hata:"+response.ErrorException?.Message);
			}
            var responseContent = response.Content;

            return new SuccessResult();
        }

        /// <summary>
        /// Sends stock quantities to the combined price-and-inventory path. On success it returns
        /// the batchRequestId from the response, as a string, in UpdateStockResponse.Id.
        /// </summary>
        public IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter)
        {
            var data = new UpdateStockResponse();
            var oauth = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{parameter.User.ApiKey}:{parameter.User.ApiSecret}"));
            var url = $"{OrderApiPath.EnvarterApi}{"/"}{parameter.User.MerchantId}{"/products/price-and-inventory"}";
            var request2 = new UpdateStockRequest.items();
            request2.Items = new List<UpdateStockRequest.Item>();
            foreach (var item in parameter.Items)
            {
                // The item's MarketPlaceStockId is sent in the barcode field next to its quantity.
                request2.Items.Add(new UpdateStockRequest.Item { barcode = item.MarketPlaceStockId, quantity = item.Quantity });
            }
            var jsonString = JsonConvert.SerializeObject(request2);
            var client = new RestClient(url);
            var request = new RestRequest("", Method.Post);

            request.AddHeader("Authorization", $"Basic {oauth}");
            request.AddParameter("application/json", jsonString, ParameterType.RequestBody);
            request.AddHeader("user-agent", $"{parameter.User.MerchantId} - PririLia");
            var response = client.Execute(request);

            if (!response.IsSuccessful)
			{
                return new ErrorDataResult<UpdateStockResponse>("Trendyol Hata:" + response.ErrorException?.Message);


            }
            var responseContent = response.Content;

            var updateStockResult = JsonConvert.DeserializeObject<Dtos.Trendyol.UpdateStockResponse>(responseContent);
            // The batch id is converted with ToString, so the API's numeric or text id reaches
            // callers as text.
            data.Id = updateStockResult.batchRequestId.ToString();


            return new SuccessDataResult< UpdateStockResponse>(data);
        }
        /// <summary>
        /// Lists the merchant's products across all pages. The first request carries no page
        /// parameter. When totalPages is above 1, pages 1 through totalPages-1 follow with
        /// "?page=i". For example, totalPages 3 gives the first call plus page=1 and page=2.
        /// </summary>
        public IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter)
        {
            var products = new List<Product>();

            var oauth = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{parameter.User.ApiKey}:{parameter.User.ApiSecret}"));
            var url = $"{ProductApiPath.ProductApi}{"/"}{parameter.User.MerchantId}{"/products"}";

            var client = new RestClient(url);
            var request = new RestRequest(url, Method.Get);

            request.AddHeader("Authorization", $"Basic {oauth}");
            request.AddHeader("user-agent", $"{parameter.User.MerchantId} - PririLia");
            var response = client.Execute(request);
            if (!response.IsSuccessful)
            {
                return new ErrorDataResult<List<Product>>("Trenyol Hata:"+response.ErrorException?.Message);
            }

            var responseContent = response.Content;

            var productResult = JsonConvert.DeserializeObject<GetProductResult>(responseContent);

            var products1 = ToMarketPlaceProduct(productResult);
            products.AddRange(products1);
            if (productResult.totalPages > 1)
            {
                for (int i = 1; i < productResult.totalPages; i++)
                {
                    // Each page URL is built from the bare products URL, not from the previous
                    // page URL, so no replace step is needed.
                    var pageUrl = $"{url}?page={i}";

                    client = new RestClient(pageUrl);
                    // Unlike the order methods, each page gets a fresh request with both headers
                    // added again.
                    request = new RestRequest(pageUrl, Method.Get);

                    request.AddHeader("Authorization", $"Basic {oauth}");
                    request.AddHeader("user-agent", $"{parameter.User.MerchantId} - PririLia");

                    response = client.Execute(request);
                    if (!response.IsSuccessful)
                    {
                        // A failing page returns an error and discards every product already
                        // gathered.
                        return new ErrorDataResult<List<Product>>("Trendyol Hata:" + response.ErrorException?.Message);
                    }

                    responseContent = response.Content;

                    productResult = JsonConvert.DeserializeObject<GetProductResult>(responseContent);
					products1 = ToMarketPlaceProduct(productResult);
                    products.AddRange(products1);

                }
            }



            return new SuccessDataResult<List<Product>>(products);
        }

        /// <summary>
        /// Maps each product's barcode to Code, together with stock code, list and sale prices, VAT
        /// rate, id and the on-sale flag. Every image URL is copied as a string through ToString.
        /// </summary>
        private List<Product> ToMarketPlaceProduct(GetProductResult products)
        {

            var packets = new List<Product>();

            foreach (var product in products.content)
            {
                var p = new Product();
                p.Code = product.barcode;
                p.StockCode = product.stockCode;
                p.ListPrice = product.listPrice;
                p.SalePrice = product.salePrice;    
                p.VatRate = product.vatRate;
                p.Id = product.id;
                p.onSale = product.onSale;
                p.images = new List<Image>();
                foreach (var item in product.images)
                {
                    p.images.Add(new Image() { url = item.url.ToString() });
                }

                packets.Add(p);
            }

            return packets;
        }
        /// <summary>
        /// Flattens the category tree into one list in depth-first order, each entry keeping its
        /// own id and its parent id as strings. The nesting is written out by hand to seven levels:
        /// the root list plus six levels of subCategories. Anything deeper is not added.
        /// </summary>
        private List<Category> ToMarketPlaceCategory(GetCategoryResult category)
        {

            var packets = new List<Category>();

            foreach (var product in category.categories)
            {
                var p = new Category();
                p.Code = product.id.ToString();
                p.Name = product.name;
                p.ParentId = Convert.ToString(product.parentId);
                // Only root entries get NodeLevel: the names of their direct children joined by "
                // > ". For example, children "Shoes" and "Bags" give "Shoes > Bags". Entries at
                // deeper levels leave NodeLevel unset.
                p.NodeLevel = string.Join(" > ",product.subCategories.Select(x => x.name));
                packets.Add(p);
                foreach (var item in product.subCategories)
                {
                    var s = new Category();
                    s.Code =item.id.ToString();
                    s.Name = item.name;
                    s.ParentId = Convert.ToString(item.parentId);
                    packets.Add(s);
                    foreach (var item2 in item.subCategories)
                    {
                        var s2 = new Category();
                        s2.Code = item2.id.ToString();
                        s2.Name = item2.name;
                        s2.ParentId = Convert.ToString(item2.parentId);
                        packets.Add(s2);
                        foreach (var item3 in item2.subCategories)
                        {
                            var s3 = new Category();
                            s3.Code = item3.id.ToString();
                            s3.Name = item3.name;
                            s3.ParentId = Convert.ToString(item3.parentId);
                            packets.Add(s3);
                            foreach (var item4 in item3.subCategories)
                            {
                                var s4 = new Category();
                                s4.Code = item4.id.ToString();
                                s4.Name = item4.name;
                                s4.ParentId = Convert.ToString(item4.parentId);
                                packets.Add(s4);
                                foreach (var item5 in item4.subCategories)
                                {
                                    var s5 = new Category();
                                    s5.Code = item5.id.ToString();
                                    s5.Name = item5.name;
                                    s5.ParentId = Convert.ToString(item5.parentId);
                                    packets.Add(s5);
                                    foreach (var item6 in item5.subCategories)
                                    {
                                        var s6 = new Category();
                                        s6.Code = item6.id.ToString();
                                        s6.Name = item6.name;
                                        s6.ParentId = Convert.ToString(item6.parentId);
                                        packets.Add(s6);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return packets;
        }
        /// <summary>
        /// Turns each category attribute into a CategoryDetail with its id, name and required flag,
        /// plus the list of allowed values with their ids and names.
        /// </summary>
        private List<CategoryDetail> ToMarketPlaceCategoryDetail(GetCategoryDetailResult categorydetail)
        {

            var packets = new List<CategoryDetail>();

            foreach (var item in categorydetail.categoryAttributes)
            {
                var p = new CategoryDetail();
                p.Code = item.attribute.id.ToString();
                p.Name = item.attribute.name.ToString();
                p.Mandatory = item.required;
                p.Attribute = new List<CategoryAttributeValue>();
                foreach (var att in item.attributeValues)
				{
                    var att2 = new CategoryAttributeValue();
                    att2.Code = att.id.ToString();
                    att2.Name = att.name;
                    p.Attribute.Add(att2);
				}

                packets.Add(p);
            }

            return packets;
        }

        /// <summary>
        /// Attaches an invoice link to a shipment package. Missing credentials are rejected before
        /// any request is sent: a null auth object gives TokenNotFound, and an empty key or secret
        /// gives TokenEmpty. Any exception becomes an error result with the full exception text
        /// appended. This includes one caused by a null Trendyol payload or a null InvoiceNumber.
        /// </summary>
        public IDataResult<SendInvoiceLinkResponse> SendInvoiceLink(SendInvoiceLinkRequest parameter)

        {
            try
            {
                var responseData = new SendInvoiceLinkResponse();
                var auth = parameter.TrendyolAuth;
                var data = parameter.Trendyol;

                if (auth == null)
                {
                    return new ErrorDataResult<SendInvoiceLinkResponse>(ErrorMessage.TokenNotFound);
                }
                if (string.IsNullOrEmpty(auth.ApiKey) || string.IsNullOrEmpty(auth.ApiSecret))
                {
                    return new ErrorDataResult<SendInvoiceLinkResponse>(ErrorMessage.TokenEmpty);
                }

                var oauth = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{auth.ApiKey}:{auth.ApiSecret}"));
                // Both the URL and the user-agent use SupplierId from the auth object rather than
                // a merchant id.
                var url = $"{OrderApiPath.SendInvoiceLink}{"/"}{auth.SupplierId}{"/seller-invoice-links"}";

                // The invoice date is cut to its calendar day at UTC midnight and turned into
                // whole seconds since the epoch; for example, a date one day after the epoch gives
                // 86400. This value is in seconds, while the settlement and cancellation queries
                // above use milliseconds.
                var invoiceDate = new DateTime(data.InvoiceDateTime.Year, data.InvoiceDateTime.Month, data.InvoiceDateTime.Day, 0, 0, 0, DateTimeKind.Utc);
                DateTime unixStartTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                TimeSpan timeSpan = invoiceDate - unixStartTime;
                var invoiceDateTime = (long)timeSpan.TotalSeconds;

                var request2 = new SendInvoiceLink();
                request2.InvoiceLink = data.InvoiceLink;
                request2.ShipmentPackageId = data.ShipmentPackageId;
                // InvoiceNumber and InvoiceDateTime are set only when the number is exactly 16
                // characters long. For any other length, only the link and the package id are
                // assigned on the request object.
                if (data.InvoiceNumber.Length == 16)
                {
                    request2.InvoiceNumber = data.InvoiceNumber;
                    request2.InvoiceDateTime = invoiceDateTime;
                }

                var jsonString = JsonConvert.SerializeObject(request2);

                var client = new RestClient(url);
                var request = new RestRequest("", Method.Post);
                request.AddHeader("user-agent", $"{auth.SupplierId} - PririLia");
                request.AddHeader("authorization", $"Basic {oauth}");
                // Content-Type is set as a header as well as through the body parameter's content
                // type.
                request.AddHeader("Content-Type", $"application/json");
                request.AddParameter("application/json", jsonString, ParameterType.RequestBody);
                var response = client.Execute(request);

                var responseContent = response.Content;


                return new SuccessDataResult<SendInvoiceLinkResponse>(responseData);



            }
            catch (Exception e)
            {
                return new ErrorDataResult<SendInvoiceLinkResponse>(ErrorMessage.ExceptionError + e.ToString());
            }

        }
        /// <summary>
        /// Deletes a shipment package's invoice link with a POST to the delete path. The credential
        /// checks match SendInvoiceLink and return its typed error result, which the IResult return
        /// type accepts. The body identifies the package through ServiceSourceId and sends
        /// ChannelId as the fixed value 1.
        /// </summary>
        public IResult RemoveInvoiceLink( RemoveInvoiceLinkRequest parameter)
        {
            try
            {


                var auth = parameter.TrendyolAuth;
                var data = parameter.Trendyol;

                if (auth == null)
                {
                    return new ErrorDataResult<SendInvoiceLinkResponse>(ErrorMessage.TokenNotFound);
                }
                if (string.IsNullOrEmpty(auth.ApiKey) || string.IsNullOrEmpty(auth.ApiSecret))
                {
                    return new ErrorDataResult<SendInvoiceLinkResponse>(ErrorMessage.TokenEmpty);
                }

                var oauth = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{auth.ApiKey}:{auth.ApiSecret}"));
                var url = $"{OrderApiPath.SendInvoiceLink}{"/"}{auth.SupplierId}{"/seller-invoice-links/delete"}";

                var request2 = new RemoveInvoiceLink()
                {
                    ServiceSourceId = data.ShipmentPackageId,
                    ChannelId = 1,
                    CustomerId = data.CustomerId 
                };

                var jsonString = JsonConvert.SerializeObject(request2);

                var client = new RestClient(url);
                var request = new RestRequest("", Method.Post);
                request.AddHeader("user-agent", $"{auth.SupplierId} - PririLia");

                request.AddHeader("authorization", $"Basic {oauth}");
                request.AddHeader("Content-Type", $"application/json");
                request.AddParameter("application/json", jsonString, ParameterType.RequestBody);
                var response = client.Execute(request);
                var responseContent = response.Content;

                // A failed status returns an error that has the raw response body appended after
                // the exception message.
                if (!response.IsSuccessful)
					return new ErrorResult("Trendyol Hata:" + response.ErrorException?.Message + responseContent);

                return new SuccessResult();

            }
            catch (Exception e)
            {
                // Exceptions, such as a null Trendyol payload, become an error result holding the
                // full exception text.
                return new ErrorResult("Trendyol Hata:" + e.ToString());

            }
        }
        /// <summary>
        /// Sets a shipment package's status with a PUT that lists each line id and its quantity.
        /// The status string is the enum's ToString text. Line ids go through Convert.ToInt64,
        /// which throws for a value it cannot convert, and this method does not catch that.
        /// </summary>
        public IResult UpdatePackage( UpdatePackageParameterDto parameter)
        {
            var user = parameter.User;
            var supplierId = user.MerchantId;
            var packageNumber = parameter.PackageNumber;
            var oauth = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{user.ApiKey}:{user.ApiSecret}"));
            var url = $"{OrderApiPath.OrderApi}{"/"}{supplierId}{"/shipment-packages/"}{packageNumber}";
            var updatePackageRequest = new UpdatePackageRequest();
            updatePackageRequest.Lines = new List<Dtos.Trendyol.PickingLine>();
            updatePackageRequest.Status = parameter.Status.ToString();
            foreach (var detail in parameter.Details)
            {
                var pickingLine = new Dtos.Trendyol.PickingLine();  
                pickingLine.LineId = System.Convert.ToInt64(detail.LineId);
                pickingLine.Quantity = detail.Quantity;
                updatePackageRequest.Lines.Add(pickingLine);
            }

            var jsonString = JsonConvert.SerializeObject(updatePackageRequest);

            var client = new RestClient(url);
            var request = new RestRequest(url, Method.Put);

            request.AddHeader("Authorization", $"Basic {oauth}");
            request.AddParameter("application/json", jsonString, ParameterType.RequestBody);
            request.AddHeader("user-agent", $"{user.MerchantId} - PririLia");
            var response = client.Execute(request);
            if (!response.IsSuccessful)
			{
                return new ErrorResult("Trendyol Hata:" + response.ErrorException?.Message );
            }

            var responseContent = response.Content;

            return new SuccessResult();
        }

		/// <summary>
		/// Looks up products by barcode, which goes unencoded into the query string. Only the first
		/// response page is read. The mapped products from that one response come back as a list,
		/// which may be empty.
		/// </summary>
		public IDataResult<List<Product>> GetProductDetail(GetProductDetailParameterDto parameter)
		{
			var products = new List<Product>();

			var oauth = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{parameter.User.ApiKey}:{parameter.User.ApiSecret}"));
            var url = $"{ProductApiPath.ProductApi}{"/"}{parameter.User.MerchantId}{"/products?barcode="}{parameter.Barkod}";

			var client = new RestClient(url);
			var request = new RestRequest(url, Method.Get);

			request.AddHeader("Authorization", $"Basic {oauth}");
			request.AddHeader("user-agent", $"{parameter.User.MerchantId} - PririLia");
			var response = client.Execute(request);
			if (!response.IsSuccessful)
			{
				return new ErrorDataResult<List<Product>>("Trenyol Hata:" + response.ErrorException?.Message);
			}

			var responseContent = response.Content;

			var productResult = JsonConvert.DeserializeObject<GetProductResult>(responseContent);

			var products1 = ToMarketPlaceProduct(productResult);
			products.AddRange(products1);

			return new SuccessDataResult<List<Product>>(products);
		}

		/// <summary>
		/// Sends prices to the same price-and-inventory path as UpdateStocks and returns the batch
		/// request id as a string.
		/// </summary>
		public IDataResult<UpdatePriceResponse> UpdatePrices(UpdatePriceParameterDto parameter)
        {
            var data = new UpdatePriceResponse();
            var oauth = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{parameter.User.ApiKey}:{parameter.User.ApiSecret}"));
            var url = $"{OrderApiPath.EnvarterApi}{"/"}{parameter.User.MerchantId}{"/products/price-and-inventory"}";
            var request2 = new UpdatePriceRequest.items();
            request2.Items = new List<UpdatePriceRequest.Item>();
            foreach (var item in parameter.Items)
            {
                // Each item's Price is converted to double and sent as both salePrice and
                // listPrice, so the two are always equal. For example, 149.90 goes out as 149.9
                // for both.
                request2.Items.Add(new UpdatePriceRequest.Item { barcode = item.MarketPlaceStockId, salePrice = System.Convert.ToDouble(item.Price), listPrice = System.Convert.ToDouble(item.Price) });
            }
            var jsonString = JsonConvert.SerializeObject(request2);
            var client = new RestClient(url);
            var request = new RestRequest("", Method.Post);

            request.AddHeader("Authorization", $"Basic {oauth}");
            request.AddParameter("application/json", jsonString, ParameterType.RequestBody);
            request.AddHeader("user-agent", $"{parameter.User.MerchantId} - PririLia");
            var response = client.Execute(request);

            if (!response.IsSuccessful)
			{
                return new ErrorDataResult<UpdatePriceResponse>("Trendyol Hata:" + response.ErrorException?.Message);


            }
            var responseContent = response.Content;

            var updatePriceResult = JsonConvert.DeserializeObject<Dtos.Trendyol.UpdatePriceResponse>(responseContent);
            data.Id = updatePriceResult.batchRequestId.ToString();
            return new SuccessDataResult<UpdatePriceResponse>(data);
        }
		/// <summary>
		/// Downloads the whole category tree in one request and flattens it with
		/// ToMarketPlaceCategory. There is no paging here.
		/// </summary>
		public IDataResult<List<Category>> GetCategories(GetCategoryParameter parameter)
		{
			var cat = new List<Category>();

            var oauth = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{parameter.User.ApiKey}:{parameter.User.ApiSecret}"));
            // A null CategoryApi constant falls back to an empty URL string.
            string url = CategoryApiPath.CategoryApi??"";

            var client = new RestClient(url);
            var request = new RestRequest(url, Method.Get);

            request.AddHeader("Authorization", $"Basic {oauth}");
            request.AddHeader("user-agent", $"{parameter.User.MerchantId} - PririLia");
            var response = client.Execute(request);
            if (!response.IsSuccessful)
            {
                return new ErrorDataResult<List<Category>>("Trenyol Hata:" + response.ErrorException?.Message);
            }

            var responseContent = response.Content;

            var productResult = JsonConvert.DeserializeObject<GetCategoryResult>(responseContent);

            var cat1 = ToMarketPlaceCategory(productResult);
            cat.AddRange(cat1);

            return new SuccessDataResult<List<Category>>(cat);
        }
		/// <summary>
		/// Fetches the attribute definitions of one category, whose id is placed in the path, and
		/// maps them with ToMarketPlaceCategoryDetail.
		/// </summary>
		public IDataResult<List<CategoryDetail>> GetCategoryDetail(GetCategoryDetailParameter parameter)
		{
			var cat = new List<CategoryDetail>();

			var oauth = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{parameter.User.ApiKey}:{parameter.User.ApiSecret}"));
            var url = $"{CategoryApiPath.CategoryApi}{"/"}{parameter.Category}{"/attributes"}";

            var client = new RestClient(url);
			var request = new RestRequest(url, Method.Get);

			request.AddHeader("Authorization", $"Basic {oauth}");
			request.AddHeader("user-agent", $"{parameter.User.MerchantId} - PririLia");
			var response = client.Execute(request);
			if (!response.IsSuccessful)
			{
				return new ErrorDataResult<List<CategoryDetail>>("Trenyol Hata:" + response.ErrorException?.Message);
			}

			var responseContent = response.Content;

			var productResult = JsonConvert.DeserializeObject<GetCategoryDetailResult>(responseContent);

			var cat1 = ToMarketPlaceCategoryDetail(productResult);
			cat.AddRange(cat1);
		
			return new SuccessDataResult<List<CategoryDetail>>(cat);
		}

		/// <summary>
		/// Creates one product listing from parameter.Items and returns the API's batch request id
		/// as a tracking id for CreateStockStatus. The body always carries exactly one item.
		/// Conversion errors and other exceptions become an error result with the exception text.
		/// </summary>
		public IDataResult<CreateStockResponse> CreateStocks(CreateStockParameterDto parameter)
		{
			try
			{
                var data = new CreateStockResponse();
                var request2 = new CreateStockRequest();
                request2.items = new List<Items>();
                var oauth = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{parameter.User.ApiKey}:{parameter.User.ApiSecret}"));
                var url = $"https://apigw.trendyol.com/integration/product/sellers/{parameter.User.MerchantId}/v2/products";
                var items = new Items();
                items.barcode = parameter.Items.Barcode;
                items.title = parameter.Items.Title;
                // StockCode fills both productMainId and stockCode, and quantity is fixed at 0 in
                // this request.
                items.productMainId = parameter.Items.StockCode;
                // Brand, category and VAT rate are converted to Int32. A non-numeric value throws,
                // and the catch at the end turns that into an error result.
                items.brandId = System.Convert.ToInt32(parameter.Items.Brand);
                items.categoryId = System.Convert.ToInt32(parameter.Items.CategoryCode);
                items.quantity = 0;
                items.stockCode = parameter.Items.StockCode;
                items.dimensionalWeight = parameter.Items.Desi;
                items.description = parameter.Items.Description;
                items.listPrice = parameter.Items.ListPrice;
                items.salePrice = parameter.Items.SalePrice;
                items.vatRate = System.Convert.ToInt32(parameter.Items.VatRate);

                var imagesStok = new List<ImagesStok>();

                foreach (var resim in parameter.Items.Images)
                {
                    var attimg = new ImagesStok();
                    attimg.url = resim.Url;
                    imagesStok.Add(attimg);
                }

                items.images = new List<ImagesStok>();
                items.images.AddRange(imagesStok.ToList());
                var attributes = new List<AttributeStok>();
                // Both AttributeCode and ValueText are converted to Int32, so ValueText must hold
                // a numeric attribute value id rather than free text.
                foreach (var Attribute in parameter.Items.Attributes )
				{
                    var attribute = new AttributeStok();
                    attribute.attributeId = System.Convert.ToInt32(Attribute.AttributeCode);
                    attribute.attributeValueId = System.Convert.ToInt32(Attribute.ValueText);
                    attributes.Add(attribute);
				}

                items.attributes = new List<AttributeStok>();
                items.attributes.AddRange(attributes.ToList());

                request2.items.Add(items);
                // Null properties are left out of the JSON, and the body is indented.
                var jsonSerializeSettings = new JsonSerializerSettings
                {
                    Formatting = Formatting.Indented,
                    NullValueHandling = NullValueHandling.Ignore
                };

                var jsonString = JsonConvert.SerializeObject(request2, jsonSerializeSettings);
                var client = new RestClient(url);
                var request = new RestRequest(url, Method.Post);

                request.AddHeader("user-agent", $"{parameter.User.MerchantId} - PririLia");
                request.AddHeader("authorization", $"Basic {oauth}");
                request.AddHeader("Content-Type", $"application/json");
                request.AddParameter("application/json", jsonString, ParameterType.RequestBody);

                var response = client.Execute(request);
                var responseContent = response.Content;

                // Success requires exactly 200. Any other status, including other 2xx codes,
                // returns the data with success set to false and the status name as the message;
                // for example, 400 gives "BadRequest".
                if (((int)response.StatusCode) != ((int)HttpStatusCode.OK))
                {
                    data.success = false;
                    return new ErrorDataResult<CreateStockResponse>(data, response.StatusCode.ToString());
                }

                var createStockResult = JsonConvert.DeserializeObject<Dtos.Trendyol.CreateStockResponse>(responseContent);

                // The batch request id is returned as trackingId inside a new Tracking object.
                data.data = new Tracking();
                data.data.trackingId = createStockResult.batchRequestId.ToString();
                return new SuccessDataResult<CreateStockResponse>(data);
            }
			catch (Exception ex)
			{
				return new ErrorDataResult<CreateStockResponse>(ex.ToString());
            }
        }
		/// <summary>
		/// Reads the batch request that CreateStocks started and reports the batch import status
		/// together with the first item's status. Only the first item is read. If items is empty or
		/// null, the dereference throws, and the catch returns the exception text as an error.
		/// </summary>
		public IDataResult<CreateStockStatusResponse> CreateStockStatus(CreateStockStatusParameterDto parameter)
		{
			try
			{
                var data = new CreateStockStatusResponse();

                var url = $"https://apigw.trendyol.com/integration/product/sellers/{parameter.User.MerchantId}/products/batch-requests/{parameter.TrackingId}";

                var oauth = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{parameter.User.ApiKey}:{parameter.User.ApiSecret}"));

                var client = new RestClient(url);
                var request = new RestRequest(url, Method.Get);

                request.AddHeader("Authorization", $"Basic {oauth}");
                request.AddHeader("user-agent", $"{parameter.User.MerchantId} - PririLia");
                var response = client.Execute(request);

                if (!response.IsSuccessful)
                {
                    return new ErrorDataResult<CreateStockStatusResponse>("Trendyol Hata:" + response.ErrorException?.Message);
                }

                var responseContent = response.Content;

                var updateStockStatusResult = JsonConvert.DeserializeObject<Dtos.Trendyol.CreateStockStatusResponse>(responseContent);
                data.MarketPlaceStockCode = string.Empty;
                // The first item's failureReasons are joined with " > " into Message, so an item
                // without reasons gives an empty string.
                data.Message = string.Join(" > ", updateStockStatusResult.items.FirstOrDefault().failureReasons);
                data.ImportStatus = updateStockStatusResult.status.ToString();
                data.ProductStatus =updateStockStatusResult.items.FirstOrDefault().status.ToString();
                // Success is set before the check. A "FAILED" product status then returns an error
                // result that carries only the joined failure reasons, not the data object.
                data.Success = true;
                if(data.ProductStatus=="FAILED")
				{
                    return new ErrorDataResult<CreateStockStatusResponse>("Trendyol Hata:"+data.Message);

                }

                return new SuccessDataResult<CreateStockStatusResponse>(data);
            }
			catch (Exception ex)
			{
				return new ErrorDataResult<CreateStockStatusResponse>(ex.ToString());
			}
        }

		/// <summary>
		/// Downloads the brand list 1000 brands per page, without an Authorization header. After
		/// page 0 the loop requests pages 1 through 751, a count fixed in code rather than read
		/// from the response. It sleeps 200 ms before each page, so the sleeps alone block the
		/// thread for 751 × 0.2 = 150.2 seconds. Any failed page returns an error and drops all
		/// brands gathered so far.
		/// </summary>
		public IDataResult<List<Brands>> GetBrands(GetBrandParameter parameter)
		{
			var brand = new List<Brands>();

            var url = "https://apigw.trendyol.com/integration/product/brands";

            var url2 = url ?? "";

            int page = 0;
            // The first page is built on url2; later pages are built from the bare url, with page
            // and size appended anew.
            url2 = $"{url2}?page={page}&size=1000";
            var options = new RestClientOptions(url2);

            var client = new RestClient(options);
            var request = new RestRequest(url2, Method.Get);

            var response = client.Execute(request);
            if (!response.IsSuccessful)
                return new ErrorDataResult<List<Brands>>("Trendyol Hata:" + response.ErrorException?.Message);

            var responseContent = response.Content;

            var productResult = JsonConvert.DeserializeObject<BrandListing>(responseContent);

            var cat1 = ToMarketPlaceBrand(productResult);
            brand.AddRange(cat1);
            for (int i = 1; i <= 751; i++)
            {
                // The pause runs before every page request after the first, on the calling thread.
                Thread.Sleep(200);
                page = i;
                url2 = $"{url}?page={page}&size=1000";

                client = new RestClient(url2);
                 request = new RestRequest(url2, Method.Get);
                 response = client.Execute(request);

                if (!response.IsSuccessful)
                    return new ErrorDataResult<List<Brands>>("Trendyol Hata:" + response.ErrorException?.Message);

                 responseContent = response.Content;

                 productResult = JsonConvert.DeserializeObject<BrandListing>(responseContent);
                cat1 = ToMarketPlaceBrand(productResult);
                brand.AddRange(cat1);

            }

            return new SuccessDataResult<List<Brands>>(brand);


        }
        /// <summary>
        /// Maps each brand's id, as a string, and its name. A brand that throws while mapping is
        /// skipped by the empty catch, and the rest continue.
        /// </summary>
        private List<Brands> ToMarketPlaceBrand(BrandListing brand)
        {

            var packets = new List<Brands>();

            foreach (var product in brand.brands)
            {
                try
                {
                    var p = new Brands();
                    p.Id = product.id.ToString();
                    p.Name = product.name;
                    packets.Add(p);
                }
				catch (Exception)
				{


                }

            }

            return packets;
        }
	}
}
