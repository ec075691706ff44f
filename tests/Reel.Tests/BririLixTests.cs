/*
 * Drives ApiHelper.PostAsync against a local HttpListener on the configured ApiURL, which answers
 * the login request first and then the API call, in the order they arrive. Each test puts a
 * session whose token expired a minute ago into the static Oturum.o, so the helper has to log in
 * again before it sends anything. The shared xUnit collection stops these tests from running in
 * parallel with other tests that replace Oturum.o.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using BririLix;
using TeldaRia.Utilities;
using Xunit;

namespace Reel.Tests
{
    [Collection("Oturum.o")]
    public class BririLixTests
    {
        // An API screen's request made with a run-out token logs in again at <ApiURL>/token with the
        // session's user and password, then goes out with the new token, which the session keeps.
        [Fact]
        public async Task PostAsync_renews_a_run_out_token_and_sends_the_request_with_it()
        {
            Oturum.o = Session();
            using (var listener = Listen())
            {
                // The server task serves the login and then the API call, in that order, and
                // returns what it saw as login path, login form, call path and Authorization
                // header, which seen[0] to seen[3] check below.
                var server = Task.Run(async () =>
                {
                    var login = await listener.GetContextAsync();
                    // The login body is read before the reply is sent, so its form fields can be
                    // checked after the helper returns.
                    string form = new StreamReader(login.Request.InputStream).ReadToEnd();
                    Reply(login, 200, "{\"access_token\":\"yeni\",\"token_type\":\"bearer\",\"expires_in\":3600}");
                    var request = await listener.GetContextAsync();
                    string auth = request.Request.Headers["Authorization"];
                    Reply(request, 200, "kaydedildi");
                    return new[] { login.Request.Url.AbsolutePath, form, request.Request.Url.AbsolutePath, auth };
                });

                var result = await ApiHelper.PostAsync("orders", new { id = 1 });
                var seen = await server;

                Assert.True(result.Success);
                Assert.Equal("kaydedildi", result.Message);
                Assert.EndsWith("/token", seen[0]);
                Assert.Contains("username=u1", seen[1]);
                Assert.Contains("password=s3cret", seen[1]);
                Assert.Equal("/orders", seen[2]);
                Assert.Equal("Bearer yeni", seen[3]);
                // The new token and its 3600-second lifetime are written back into the shared
                // session, so the session no longer reports it as expired.
                Assert.Equal("yeni", Oturum.o.session.TokenInfo.AccessToken);
                Assert.False(Oturum.o.session.TokenInfo.IsExpired());
            }
        }

        // When the login refuses the stored password, the request is not sent and the screen is told
        // the session has run out.
        [Fact]
        public async Task PostAsync_stops_when_the_token_cannot_be_renewed()
        {
            Oturum.o = Session();
            using (var listener = Listen())
            {
                var server = Task.Run(async () =>
                {
                    // Only the login is answered, with a 400 error, and the test expects no second
                    // request.
                    var login = await listener.GetContextAsync();
                    Reply(login, 400, "{\"error\":\"invalid_grant\"}");
                });

                var result = await ApiHelper.PostAsync("orders", new { id = 1 });
                await server;

                Assert.False(result.Success);
                Assert.Equal("Oturumun süreniz doldu. Tekrar giriş yapınız!", result.Message);
                // A failed renewal leaves the old token in the session.
                Assert.Equal("eski", Oturum.o.session.TokenInfo.AccessToken);
            }
        }

        /// <summary>
        /// The session stores only the encrypted password, while the first test expects the login
        /// form to carry it in plain text as username u1 and password s3cret.
        /// </summary>
        private static Oturum Session()
        {
            return new Oturum
            {
                session = new SessionUser
                {
                    userkod = "u1",
                    PasswordHash = TeldaRia.Tools.Encrypt("s3cret", "[ENCRYPTION_KEY]"),
                    TokenInfo = new TokenInfo { AccessToken = "eski", ExpireAtUtc = DateTime.UtcNow.AddMinutes(-1) }
                }
            };
        }

        /// <summary>
        /// HttpListener accepts only prefixes that end in a slash, so ApiURL must be one. The
        /// listener is started before the helper sends its first request.
        /// </summary>
        private static HttpListener Listen()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(ConfigurationManager.AppSettings["ApiURL"]);
            listener.Start();
            return listener;
        }

        /// <summary>
        /// Writes the whole body and then closes the response, which sends it. The client waiting
        /// on this exchange gets no reply until Close runs.
        /// </summary>
        private static void Reply(HttpListenerContext context, int status, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
