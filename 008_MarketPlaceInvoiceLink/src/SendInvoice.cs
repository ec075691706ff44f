/*
 * Pushes an invoice link to one of three marketplaces. SendLink picks a sender by
 * link.MarketPlace, and each sender builds its own request from app settings, sends it
 * synchronously and turns the answer into an IResult. Trendyol and HepsiBurada get JSON over HTTP
 * with Basic credentials from BasicAuth; N11 gets a SOAP envelope built as text, and its reply is
 * parsed as XML. Each sender catches any exception and returns an ErrorResult with the exception
 * text, so a caller gets a SuccessResult, an ErrorResult, or null for a marketplace with no
 * sender.
 */
using MarketPlaceInvoiceLink.Dto;
using MarketPlaceInvoiceLink.Dto.N11;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.Entities.Enums;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace MarketPlaceInvoiceLink
{
    /// <summary>
    /// Sends a stored invoice link to the marketplace of its order. Addresses and credentials come
    /// from the app settings; a marketplace without a sender gives null.
    /// </summary>
    public class SendInvoice
    {
        /// <summary>
        /// Any MarketPlace value other than the three cases returns null rather than an error
        /// result, so callers must test for null before reading the result.
        /// </summary>
        public IResult SendLink(Dto.MarketPlaceInvoiceLink link)
        {
            switch (link.MarketPlace)
            {
                case MarketPlaceTypes.Trendyol:
                    return SendTrendyol(link);
                case MarketPlaceTypes.Hepsiburada:
                    return SendHepsiBurada(link);
                case MarketPlaceTypes.N11:
                    return SendN11(link);
                default:
                    return null;
            }
        }

        private IResult SendTrendyol(Dto.MarketPlaceInvoiceLink link)
        {
            try
            {
                string supplierId = ConfigurationManager.AppSettings["TrendyolSupplierId"];
                // The supplier id fills placeholder {0} of the configured URL and is also written
                // into the User-Agent header; a missing URL setting makes string.Format throw,
                // which the catch turns into an ErrorResult.
                string url = string.Format(ConfigurationManager.AppSettings["TrendyolInvoiceLinkUrl"], supplierId);
                // Trendyol finds the invoice by the shipment package id, so the package number
                // goes in the body rather than the URL.
                var parameter = new TrendyolInvoiceLinkParameter { InvoiceLink = link.HttpPath, ShipmentPackageId = link.PackageNumber };
                var request = new HttpRequestMessage(HttpMethod.Post, url);
                request.Headers.Authorization = BasicAuth(ConfigurationManager.AppSettings["TrendyolApiKey"], ConfigurationManager.AppSettings["TrendyolApiSecret"]);
                request.Headers.TryAddWithoutValidation("User-Agent", supplierId + " - PririLia");
                request.Content = new StringContent(JsonConvert.SerializeObject(parameter), Encoding.UTF8, "application/json");
                using (var client = new HttpClient())
                {
                    // Both the send and the body read block; the body is read before the status
                    // check because it is the success payload and also the error text.
                    var response = client.SendAsync(request).Result;
                    string content = response.Content.ReadAsStringAsync().Result;
                    if (response.IsSuccessStatusCode)
                        return new SuccessResult(content);
                    // A body that is not JSON makes this call throw, so it ends in the catch. With
                    // no Errors list the raw body is the message; otherwise the messages are
                    // joined, so errors "A" and "B" on a 400 give "Trendyol 400: A, B".
                    var error = JsonConvert.DeserializeObject<Dto.Trendyol.ErrorResponse>(content);
                    string message = error?.Errors == null ? content : string.Join(", ", error.Errors.Select(x => x.Message));
                    return new ErrorResult("Trendyol " + (int)response.StatusCode + ": " + message);
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        private IResult SendHepsiBurada(Dto.MarketPlaceInvoiceLink link)
        {
            try
            {
                string merchantId = ConfigurationManager.AppSettings["HepsiBuradaMerchantId"];
                // The merchant id fills {0} and the package number fills {1} of the configured
                // URL, so the body carries only the link.
                string url = string.Format(ConfigurationManager.AppSettings["HepsiBuradaInvoiceLinkUrl"], merchantId, link.PackageNumber);
                var parameter = new HepsiBuradaInvoiceLinkParameter { InvoiceLink = link.HttpPath };
                var request = new HttpRequestMessage(HttpMethod.Put, url);
                // The merchant id is the Basic user name here, with the API secret as the
                // password.
                request.Headers.Authorization = BasicAuth(merchantId, ConfigurationManager.AppSettings["HepsiBuradaApiSecret"]);
                request.Content = new StringContent(JsonConvert.SerializeObject(parameter), Encoding.UTF8, "application/json");
                using (var client = new HttpClient())
                {
                    var response = client.SendAsync(request).Result;
                    string content = response.Content.ReadAsStringAsync().Result;
                    if (response.IsSuccessStatusCode)
                        return new SuccessResult(content);
                    var error = JsonConvert.DeserializeObject<Dto.HepsiBurada.ErrorResponse>(content);
                    // Uses the error's Message when there is one, and falls back to the raw body
                    // when deserialization gives null or no Message.
                    return new ErrorResult("HepsiBurada " + (int)response.StatusCode + ": " + (error?.Message ?? content));
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        private IResult SendN11(Dto.MarketPlaceInvoiceLink link)
        {
            try
            {
                // Each value is escaped with SecurityElement.Escape before it is spliced in, so a
                // link such as a&b goes out as a&amp;b and the envelope stays well-formed XML.
                string envelope = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:sch=\"http://www.n11.com/ws/schemas\"><soapenv:Body>"
                    + "<sch:SaveLinkSellerInvoiceRequest><auth><appKey>" + SecurityElement.Escape(ConfigurationManager.AppSettings["N11AppKey"])
                    + "</appKey><appSecret>" + SecurityElement.Escape(ConfigurationManager.AppSettings["N11AppSecret"]) + "</appSecret></auth>"
                    + "<orderNumber>" + SecurityElement.Escape(link.OrderNumber) + "</orderNumber><url>" + SecurityElement.Escape(link.HttpPath) + "</url>"
                    + "</sch:SaveLinkSellerInvoiceRequest></soapenv:Body></soapenv:Envelope>";
                using (var client = new HttpClient())
                {
                    // The HTTP status is never checked on its own; the outcome is decided only
                    // from the XML body, and the status appears only in the error message.
                    var response = client.PostAsync(ConfigurationManager.AppSettings["N11OrderServiceUrl"], new StringContent(envelope, Encoding.UTF8, "text/xml")).Result;
                    string content = response.Content.ReadAsStringAsync().Result;
                    var document = new XmlDocument();
                    // A reply that is not XML makes LoadXml throw, and the catch turns that into
                    // an ErrorResult.
                    document.LoadXml(content);
                    // The search is by local name in the n11 schemas namespace anywhere in the
                    // document, so the SOAP Envelope and Body wrappers are skipped.
                    var body = document.GetElementsByTagName("SaveLinkSellerInvoiceResponse", "http://www.n11.com/ws/schemas");
                    // When the reply has no such element, as with a SOAP fault, the error carries
                    // the status code and the raw reply.
                    if (body.Count == 0)
                        return new ErrorResult("N11 " + (int)response.StatusCode + ": " + content);
                    // Only the matched element's XML goes to XmlSerializer, so the
                    // SaveLinkSellerInvoiceResponse type must accept that element as its root; if
                    // it does not, the throw ends in the catch.
                    var result = (SaveLinkSellerInvoiceResponse)new XmlSerializer(typeof(SaveLinkSellerInvoiceResponse)).Deserialize(new StringReader(body[0].OuterXml));
                    // Success needs a Result whose Status equals "success" ignoring case, so
                    // "SUCCESS" also passes; the data returned is the Url from the reply.
                    if (result.Result != null && string.Equals(result.Result.Status, "success", StringComparison.OrdinalIgnoreCase))
                        return new SuccessResult(result.Url);
                    // Any other status, or a missing Result, reports the element's text content,
                    // with the text of all nested elements run together.
                    return new ErrorResult("N11: " + body[0].InnerText);
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Joins user and password with a colon, takes the UTF-8 bytes and encodes them in Base64;
        /// for user "a" and password "b", "a:b" becomes "YTpi".
        /// </summary>
        private static AuthenticationHeaderValue BasicAuth(string user, string password)
        {
            return new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)));
        }
    }
}
