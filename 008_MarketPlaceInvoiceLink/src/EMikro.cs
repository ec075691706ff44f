/*
 * Fetches one document's HTML view from a SOAP service. Each request first logs in with the user
 * name and password from the app settings, then sends the document id with the session from that
 * login. Call wraps each body in a SOAP envelope, posts it to the configured URL, waits for the
 * reply and parses it as XML. Failures come back as error results instead of exceptions.
 */
using Reel.Core.Utilities.Results;
using System;
using System.Configuration;
using System.Net.Http;
using System.Security;
using System.Text;
using System.Xml;
using EMikroService = Reel.Infrastructure.EMikroService;

namespace MarketPlaceInvoiceLink
{
    /// <summary>
    /// Reads documents from the Mikro e-invoice (Firmbox) SOAP service: logs in with the account in
    /// the app settings and asks for the document by its id.
    /// </summary>
    public class EMikro
    {
        /// <summary>
        /// Every body element is written in this namespace, which the service uses to match
        /// parameters by name.
        /// </summary>
        private const string ServiceNamespace = "http://tempuri.org/";

        /// <summary>
        /// The document's HTML view as the service sends it (a zip holding the HTML file).
        /// </summary>
        public IDataResult<byte[]> GetInvoiceDocumentHtmlFromId(string id, EMikroService.ItemPositionType itemPosition)
        {
            try
            {
                // A new login runs on every request; no session is kept between calls.
                var login = Login();
                if (!login.Success)
                    return new ErrorDataResult<byte[]>(login.Message);
                // Text values pass through SecurityElement.Escape, so an id containing & or <
                // cannot break the XML; itemPosition is written as its enum member name.
                XmlDocument response = Call("getDocumentHtmlFromId",
                    "<sessionId xmlns=\"" + ServiceNamespace + "\">" + SecurityElement.Escape(login.Message) + "</sessionId>"
                    + "<id xmlns=\"" + ServiceNamespace + "\">" + SecurityElement.Escape(id) + "</id>"
                    + "<itemPosition xmlns=\"" + ServiceNamespace + "\">" + itemPosition + "</itemPosition>"
                    + "<documentContent xmlns=\"" + ServiceNamespace + "\">DCEInvoice</documentContent>");
                // The "*" argument matches binaryData in any namespace. If it is missing, the
                // reply is likely a fault or an unexpected body, and its whole XML becomes the
                // error message.
                var binaryData = response.GetElementsByTagName("binaryData", "*");
                if (binaryData.Count == 0)
                    return new ErrorDataResult<byte[]>(response.OuterXml);
                return new SuccessDataResult<byte[]>(Convert.FromBase64String(binaryData[0].InnerText));
            }
            catch (Exception ex)
            {
                // Any failure, whether network, XML parsing or bad Base64, becomes an error result
                // carrying the full exception text.
                return new ErrorDataResult<byte[]>(ex.ToString());
            }
        }

        private IDataResult<string> Login()
        {
            XmlDocument response = Call("login",
                "<userName xmlns=\"" + ServiceNamespace + "\">" + SecurityElement.Escape(ConfigurationManager.AppSettings["EMikroUserName"]) + "</userName>"
                + "<password xmlns=\"" + ServiceNamespace + "\">" + SecurityElement.Escape(ConfigurationManager.AppSettings["EMikroPassword"]) + "</password>"
                + "<version xmlns=\"" + ServiceNamespace + "\">v1</version>"
                + "<isOnlySelf xmlns=\"" + ServiceNamespace + "\">false</isOnlySelf>");
            var token = response.GetElementsByTagName("loginResult", "*");
            // A missing or blank loginResult counts as a failed login.
            if (token.Count == 0 || string.IsNullOrWhiteSpace(token[0].InnerText))
                return new ErrorDataResult<string>("Oturum açılamadı!");
            return new SuccessDataResult<string>(token[0].InnerText);
        }

        private XmlDocument Call(string action, string body)
        {
            // A SOAP 1.1 envelope, matching the text/xml content type and the SOAPAction header
            // set below.
            string envelope = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>";
            var request = new HttpRequestMessage(HttpMethod.Post, ConfigurationManager.AppSettings["EMikroServiceUrl"]);
            request.Headers.Add("SOAPAction", action);
            request.Content = new StringContent(envelope, Encoding.UTF8, "text/xml");
            using (var client = new HttpClient())
            {
                // This blocks on the task result, and a non-success HTTP status does not throw, so
                // a fault body with status 500 is still parsed and returned.
                var response = client.SendAsync(request).Result;
                var document = new XmlDocument();
                // LoadXml throws if the reply is not XML; GetInvoiceDocumentHtmlFromId catches
                // that as well.
                document.LoadXml(response.Content.ReadAsStringAsync().Result);
                return document;
            }
        }
    }
}
