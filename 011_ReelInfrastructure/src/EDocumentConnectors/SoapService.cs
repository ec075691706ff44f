/*
 * Public methods build their body elements in Ns and hand them, with an action name, to Call; Call
 * posts the login, takes the first SESSION_ID it finds, then posts the real action with a fresh
 * header. Post wraps whatever content it gets in Envelope/Body and returns the Body element.
 * Callers then read that Body either directly, as the file export does for CONTENT, or through
 * Items, which deserializes each named element with XmlSerializer. No session or client is kept
 * between calls, so every public call costs two blocking HTTP round trips.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.Dtos.EDocumentConnectors.EDM;
using Reel.Infrastructure.EDocumentConnectors.Dtos.EDM;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Reel.Infrastructure.EDocumentConnectors
{
    /// <summary>
    /// SOAP client of the EDM e-invoice service, whose address is the setting "EDM.ServiceUrl".
    /// Each call logs in with the request's EDMAuth and sends the session in its request header;
    /// a SOAP fault comes back as an error result with the fault text.
    /// </summary>
    public class SoapService
    {
        /// <summary>
        /// Every operation wrapper, body element and reply element is named in this namespace; a
        /// reply element in any other namespace is not found by Descendants, and the caller then
        /// sees an empty list or a missing CONTENT.
        /// </summary>
        static readonly XNamespace Ns = "http://tempuri.org/";
        /// <summary>
        /// SOAP 1.1 envelope namespace: Post builds Envelope and Body in it and looks for Body and
        /// Fault in it in the reply.
        /// </summary>
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// A reply without SERIAL elements still succeeds, with an empty list.
        /// </summary>
        public IDataResult<List<GetInvoiceSerialResponse>> GetInvoiceSerialRequest(EDocumentIDNumberRequest parameter)
        {
            var reply = Call(parameter.EDMAuth, "GetInvoiceSerialRequest",
                new XElement(Ns + "YEAR", parameter.Year), new XElement(Ns + "DOCUMENT_TYPE", parameter.EDocumentType));
            if (!reply.Success)
                return new ErrorDataResult<List<GetInvoiceSerialResponse>>(reply.Message);
            return new SuccessDataResult<List<GetInvoiceSerialResponse>>(Items<GetInvoiceSerialResponse>(reply.Data, "SERIAL"));
        }

        /// <summary>
        /// HEADER_ONLY "N" asks for the full document; the file extension is the ExportType name in
        /// lower case, so a value named Xml would give ".xml".
        /// </summary>
        public IDataResult<EinvoiceFileExportResponse> GetEInvoiceFileExport(EinvoiceFileExportRequest parameter)
        {
            var reply = Call(parameter.EDMAuth, "GetInvoiceRequest",
                new XElement(Ns + "INVOICE_SEARCH_KEY", new XElement(Ns + "UUID", parameter.UUID), new XElement(Ns + "DIRECTION", parameter.InvoicePositionType)),
                new XElement(Ns + "CONTENT_TYPE", parameter.ExportType), new XElement(Ns + "HEADER_ONLY", "N"));
            if (!reply.Success)
                return new ErrorDataResult<EinvoiceFileExportResponse>(reply.Message);
            // Descendants searches the whole Body at any depth, and only the first CONTENT element
            // is used.
            var content = reply.Data.Descendants(Ns + "CONTENT").FirstOrDefault();
            if (content == null)
                return new ErrorDataResult<EinvoiceFileExportResponse>("Fatura Bulunamadı!");
            return new SuccessDataResult<EinvoiceFileExportResponse>(new EinvoiceFileExportResponse
            {
                UUID = parameter.UUID,
                FileContent = Convert.FromBase64String(content.Value),
                FileExtension = "." + parameter.ExportType.ToString().ToLowerInvariant()
            });
        }

        public IDataResult<CheckUserResponse> GetCheckUserRequest(EInvoiceUserRequest parameter)
        {
            var reply = Call(parameter.EDMAuth, "CheckUserRequest", new XElement(Ns + "USER", new XElement(Ns + "IDENTIFIER", parameter.TaxNumber)));
            if (!reply.Success)
                return new ErrorDataResult<CheckUserResponse>(reply.Message);
            var response = new CheckUserResponse { Users = Items<EdmUser>(reply.Data, "USER") };
            // IsEInvoice is true exactly when at least one USER element came back, so an unknown
            // tax number gives success with IsEInvoice false.
            response.IsEInvoice = response.Users.Any();
            return new SuccessDataResult<CheckUserResponse>(response);
        }

        public IResult SendInvoiceRequest(SendEinvoiceRequest parameter)
        {
            // Null aliases and tax number become empty attributes, and a null File becomes empty
            // CONTENT, so the request is still sent and only the service can reject it.
            var reply = Call(parameter.EDMAuth, "SendInvoiceRequest",
                new XElement(Ns + "SENDER", new XAttribute("alias", parameter.SenderAlias ?? string.Empty)),
                new XElement(Ns + "RECEIVER", new XAttribute("vkn", parameter.ReceiverTaxNumber ?? string.Empty), new XAttribute("alias", parameter.ReceiverAlias ?? string.Empty)),
                new XElement(Ns + "INVOICE", new XElement(Ns + "CONTENT", Convert.ToBase64String(parameter.File ?? new byte[0]))));
            if (!reply.Success)
                return new ErrorResult(reply.Message);
            return new SuccessResult();
        }

        IDataResult<XElement> Call(EDMAuth auth, string action, params object[] content)
        {
            // A null auth is rejected before any network traffic.
            if (auth == null)
                return new ErrorDataResult<XElement>("EDMAuth is null!");
            // The login request carries the header with session "-1", because no session exists
            // yet.
            var login = Post("LoginRequest", Header("-1"), new XElement(Ns + "USER_NAME", auth.UserName), new XElement(Ns + "PASSWORD", auth.Password));
            // A failed login result is returned unchanged, so its message is the login fault text.
            if (!login.Success)
                return login;
            string session = login.Data.Descendants(Ns + "SESSION_ID").Select(x => x.Value).FirstOrDefault();
            if (string.IsNullOrWhiteSpace(session))
                return new ErrorDataResult<XElement>("Oturum açılamadı!");
            return Post(action, Header(session), content);
        }

        static XElement Header(string session)
        {
            // Each header gets a new CLIENT_TXN_ID, and ACTION_DATE is local time in the sortable
            // "s" pattern (yyyy-MM-ddTHH:mm:ss, no offset).
            return new XElement(Ns + "REQUEST_HEADER", new XElement(Ns + "SESSION_ID", session),
                new XElement(Ns + "CLIENT_TXN_ID", Guid.NewGuid()), new XElement(Ns + "ACTION_DATE", DateTime.Now.ToString("s")));
        }

        static IDataResult<XElement> Post(string action, params object[] content)
        {
            var envelope = new XElement(Soap + "Envelope", new XElement(Soap + "Body", new XElement(Ns + action, content)));
            var request = new HttpRequestMessage(HttpMethod.Post, ConfigurationManager.AppSettings["EDM.ServiceUrl"]);
            request.Headers.Add("SOAPAction", action);
            request.Content = new StringContent(envelope.ToString(SaveOptions.DisableFormatting), Encoding.UTF8, "text/xml");
            // A new HttpClient is made and disposed for each post, and both the send and the body
            // read block on .Result.
            using (var client = new HttpClient())
            {
                var response = client.SendAsync(request).Result;
                // The HTTP status code is not checked; the outcome depends only on the returned
                // XML, and a body that is not XML makes XDocument.Parse throw.
                var body = XDocument.Parse(response.Content.ReadAsStringAsync().Result).Root.Element(Soap + "Body");
                var fault = body?.Element(Soap + "Fault");
                if (fault != null)
                    return new ErrorDataResult<XElement>((string)fault.Element("faultstring") ?? fault.Value);
                return new SuccessDataResult<XElement>(body);
            }
        }

        static List<T> Items<T>(XElement reply, string name)
        {
            // The root name set to the element name, with Ns as the default namespace, lets each
            // matched element deserialize as T on its own.
            var serializer = new XmlSerializer(typeof(T), null, new Type[0], new XmlRootAttribute(name), Ns.NamespaceName);
            return reply.Descendants(Ns + name).Select(x => (T)serializer.Deserialize(x.CreateReader())).ToList();
        }
    }
}
