/*
 * Tests the invoice-link service's outgoing calls against local HTTP listeners. Run writes a
 * config file with an unreachable database plus the test's app settings, creates an application
 * domain that uses it, and calls one InService method there. Each method returns plain strings:
 * the success flag as "True" or "False", then the message or the document text. The listener tests
 * pick a free loopback port and serve a scripted reply on a background task. They then check both
 * what was sent and what the service made of the answer.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using MarketPlaceInvoiceLink;
using MarketPlaceInvoiceLink.DataAccess;
using Reel.Entities.Enums;
using Xunit;

namespace Reel.Tests
{
    // The invoice-link service reads its database and marketplace settings from its own config
    // file; each test runs the service's code in an application domain given such a file.
    public class InvoiceLinkTests
    {
        public class InService : MarshalByRefObject
        {
            public string[] SendLink(MarketPlaceTypes marketPlace, string packageNumber, string httpPath)
            {
                var link = new MarketPlaceInvoiceLink.Dto.MarketPlaceInvoiceLink { MarketPlace = marketPlace, PackageNumber = packageNumber, HttpPath = httpPath };
                var result = new SendInvoice().SendLink(link);
                // A null result from SendLink comes back as null rather than as an array.
                return result == null ? null : new[] { result.Success.ToString(), result.Message };
            }

            public string[] GetHtml(string id)
            {
                var result = new EMikro().GetInvoiceDocumentHtmlFromId(id, Reel.Infrastructure.EMikroService.ItemPositionType.Submitted);
                // On success the document bytes are decoded as UTF-8; otherwise the message is
                // returned.
                return new[] { result.Success.ToString(), result.Success ? Encoding.UTF8.GetString(result.Data) : result.Message };
            }

            public string[] GetLinks()
            {
                var result = new Invoice().GetMarketPlaceInvoiceLinks();
                return new[] { result.Success.ToString(), result.Message };
            }
        }

        static string[] Run(string appSettings, Func<InService, string[]> call)
        {
            // ApplicationDb is always appended after the test's settings, and the database address
            // is loopback port 1, so no test here reaches a database.
            string config = Path.GetTempFileName();
            File.WriteAllText(config, "<configuration><connectionStrings><add name=\"ApplicationDbContext\" connectionString=\"Data Source=127.0.0.1,1;User ID=sa;Password=x;Connect Timeout=3\" /></connectionStrings><appSettings>"
                + appSettings + "<add key=\"ApplicationDb\" value=\"ERP\" /></appSettings></configuration>");
            var domain = AppDomain.CreateDomain("InvoiceLink", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                return call((InService)domain.CreateInstanceAndUnwrap(typeof(InService).Assembly.FullName, typeof(InService).FullName));
            }
            finally
            {
                // Runs even when the call throws, so no domain or temp file outlives the test.
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        [Fact]
        public void A_Trendyol_link_goes_to_its_shipment_package_and_a_refusal_comes_back_with_the_marketplace_message()
        {
            // Binding port 0 lets the system pick a free port; it is released at once so that
            // HttpListener can take the same number.
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            int number = ((IPEndPoint)port.LocalEndpoint).Port;
            port.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + number + "/");
            listener.Start();
            try
            {
                string method = null, path = null, body = null, auth = null;
                // Serves exactly one request, recording its method, path, Authorization header and
                // body, then refuses it with 400 and a JSON errors array.
                Task server = Task.Run(() =>
                {
                    var context = listener.GetContext();
                    method = context.Request.HttpMethod;
                    path = context.Request.Url.AbsolutePath;
                    auth = context.Request.Headers["Authorization"];
                    body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    context.Response.StatusCode = 400;
                    byte[] answer = Encoding.UTF8.GetBytes("{\"errors\":[{\"statusCode\":400,\"message\":\"Fatura linki zaten kayıtlı\"}]}");
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                    context.Response.Close();
                });

                // The {0} in the URL setting is filled with the supplier id, as the path assertion
                // shows.
                string[] result = Run("<add key=\"TrendyolInvoiceLinkUrl\" value=\"http://127.0.0.1:" + number + "/integration/sellers/{0}/seller-invoice-links\" />"
                    + "<add key=\"TrendyolSupplierId\" value=\"1234\" /><add key=\"TrendyolApiKey\" value=\"key\" /><add key=\"TrendyolApiSecret\" value=\"secret\" />",
                    s => s.SendLink(MarketPlaceTypes.Trendyol, "987654", "https://invoices.example/MarketPlaceInvoices/A1.pdf"));

                // Waiting for the server task makes sure the captured request values are set
                // before they are checked.
                Assert.True(server.Wait(10000));
                Assert.Equal("POST", method);
                Assert.Equal("/integration/sellers/1234/seller-invoice-links", path);
                // Basic authentication over key:secret, encoded as UTF-8 and then Base64.
                Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("key:secret")), auth);
                Assert.Equal("{\"invoiceLink\":\"https://invoices.example/MarketPlaceInvoices/A1.pdf\",\"shipmentPackageId\":\"987654\"}", body);
                Assert.Equal("False", result[0]);
                // The refusal is reported as a failure carrying the marketplace's message.
                Assert.Contains("Fatura linki zaten kayıtlı", result[1]);
            }
            finally
            {
                listener.Close();
            }
        }

        [Fact]
        public void With_the_database_unreachable_the_link_query_reports_the_failure_instead_of_throwing()
        {
            // No extra settings are needed, since only the unreachable database matters; the query
            // returns a failed result naming SqlException instead of throwing.
            string[] result = Run("", s => s.GetLinks());

            Assert.Equal("False", result[0]);
            Assert.Contains("SqlException", result[1]);
        }

        [Fact]
        public void The_Mikro_document_is_asked_for_with_the_session_its_login_returned()
        {
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            int number = ((IPEndPoint)port.LocalEndpoint).Port;
            port.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + number + "/");
            listener.Start();
            try
            {
                string documentRequest = null;
                Task server = Task.Run(() =>
                {
                    // Two requests are answered in order: the login with session S-42, then the
                    // document as the Base64 of "zip". documentRequest is overwritten each time,
                    // so it ends up holding the second, document request.
                    foreach (string reply in new[] { "<loginResult xmlns=\"http://tempuri.org/\">S-42</loginResult>", "<binaryData>" + Convert.ToBase64String(Encoding.UTF8.GetBytes("zip")) + "</binaryData>" })
                    {
                        var context = listener.GetContext();
                        documentRequest = new StreamReader(context.Request.InputStream).ReadToEnd();
                        byte[] answer = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + reply + "</s:Body></s:Envelope>");
                        context.Response.OutputStream.Write(answer, 0, answer.Length);
                        context.Response.Close();
                    }
                });

                // The SOAP endpoint setting points at the listener's port.
                string[] result = Run("<add key=\"EMikroServiceUrl\" value=\"http://127.0.0.1:" + number + "/Firmbox.asmx\" />", s => s.GetHtml("ETTN-1"));

                Assert.True(server.Wait(10000));
                // The document request carries the session id that the login returned.
                Assert.Contains("<sessionId xmlns=\"http://tempuri.org/\">S-42</sessionId>", documentRequest);
                // The Base64 data is decoded back to the bytes of "zip" and returned as text.
                Assert.Equal(new[] { "True", "zip" }, result);
            }
            finally
            {
                listener.Close();
            }
        }
    }
}
