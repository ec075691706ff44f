/*
 * Part of frm_322_MarketPlaceOrder_EIslemler: holds the list of e-export headers, posts invoice
 * log records to the API, and adds or removes the invoice link on a Trendyol package. The log call
 * is synchronous and turns the API reply into a Result that carries the new log's Id. Both link
 * methods return at once unless the marketplace type is Trendyol. Otherwise they build a request
 * with merchantId as the supplier id and hand it to TrendyolService.
 */
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.ViewModels.MarketPlaceInvoiceViewModels;
using Reel.Entities.Enums;
using Reel.Infrastructure.MarketPlaces;
using BririLix.Sistem;
using TeldaRia;
using System;
using System.Collections.Generic;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;

namespace BririLix.Entegrasyon
{
    public partial class frm_322_MarketPlaceOrder_EIslemler
    {
        List<HeaderViewModel> headerViewModels;

        private void ListeleEIhracatGridOzellikleri()
        {
            // Nothing in the screen's code says which grid settings this applies; the details grid keeps its designer settings.
        }

        private Result SendMarketPlaceInvoiceLog(SendMarketPlaceInvoiceRequest parameters)
        {
            // Posted as the invoice request is (SendMarketPlaceInvoice): the log takes its MarketPlaceInvoiceId, Tip and Description.
            var response = ApiHelper.Post(ApiRoutes.MarketPlaceInvoiceLogs.Add, parameters);
            if (!response.Success)
            {
                return new ErrorResult(response.Message);
            }
            // On success the message is the JSON body, so a log saved with Id 42 gives a
            // SuccessResult whose message is "42".
            var data = JsonConvert.DeserializeObject<DataResult<MarketPlaceInvoiceLog>>(response.Message).Data;
            return new SuccessResult(data.Id.ToString());
        }

        /// <summary>
        /// Posts the issued invoice's PDF link (the e-invoice Url setting + ETTN + ".pdf") to the Trendyol package.
        /// Other marketplaces take no link from this screen.
        /// </summary>
        private void TrendyolInvoiceLink(string uuid, string orderNumber, string packageNumber, string invoiceNumber,
            string apiKey, string apiSecret, int marketPlaceType, string merchantId, DateTime invoiceDate)
        {
            if (marketPlaceType != (int)MarketPlaceTypes.Trendyol)
            {
                return;
            }
            var request = new SendInvoiceLinkRequest();
            request.MarketPlaceType = MarketPlaceTypes.Trendyol;
            request.TrendyolAuth = new TrendyolAuth { SupplierId = merchantId, ApiKey = apiKey, ApiSecret = apiSecret };
            // The link is plain concatenation: uuid "abc" gives Url followed by "abc.pdf", with no
            // separator added. Convert.ToInt64 throws on a non-numeric package number and gives 0
            // for null, and the invoice date is sent without its time.
            request.Trendyol = new TrendyolSendInvoiceLink
            {
                InvoiceLink = Url + uuid + ".pdf",
                ShipmentPackageId = Convert.ToInt64(packageNumber),
                InvoiceDateTime = invoiceDate.Date,
                InvoiceNumber = invoiceNumber
            };
            // The service's return value is not read, so the caller gets no outcome from this
            // method.
            new TrendyolService().SendInvoiceLink(request);
        }

        private void TrendyolInvoiceRemoveLink(string packageNumber, string customerId, string apiKey, string apiSecret,
            int marketPlaceType, string merchantId)
        {
            if (marketPlaceType != (int)MarketPlaceTypes.Trendyol)
            {
                return;
            }
            var request = new RemoveInvoiceLinkRequest();
            request.MarketPlaceType = MarketPlaceTypes.Trendyol;
            request.TrendyolAuth = new TrendyolAuth { SupplierId = merchantId, ApiKey = apiKey, ApiSecret = apiSecret };
            // Both ids are parsed the same way as in TrendyolInvoiceLink.
            request.Trendyol = new TrendyolRemoveInvoiceLink
            {
                ShipmentPackageId = Convert.ToInt64(packageNumber),
                CustomerId = Convert.ToInt64(customerId)
            };
            new TrendyolService().RemoveInvoiceLink(request);
        }
    }
}
