/*
 * Wraps calls to a REST API whose base address comes from the "ApiURL" app setting. Each request
 * method builds its own HttpClient and attaches a bearer token from Oturum.o.session.TokenInfo. If
 * that token has expired, the method first renews it with GetValidToken. The method then returns
 * the response body or reason phrase inside a SuccessResult or ErrorResult. HTTP error status
 * codes become ErrorResult values, but transport exceptions are not caught here. Every request
 * method reads and writes the same session token state, so a renewal made by one call is reused by
 * later ones. RequestToken and GetValidToken both post a password grant to "/token" and return
 * null when the server rejects it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Dynamic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace BririLix
{
    public static class ApiHelper
    {
        /// <summary>
        /// Key handed to TeldaRia.Tools.Decrypt in GetValidToken; it has to match the key used
        /// when the session PasswordHash was produced, or the refresh login fails.
        /// </summary>
        static string _encryptKey = "[ENCRYPTION_KEY]";

        /// <summary>
        /// Every request URL is this value with the route (and id) appended by plain string
        /// concatenation, and no separator is inserted. For example, a base ending in "api/" plus
        /// route "orders/" and id 42 ends in "api/orders/42". The route must therefore carry its
        /// own slashes.
        /// </summary>
        public static string ApiURL() => ConfigurationManager.AppSettings["ApiURL"];
        /// <summary>
        /// Shared static client, set here only by InitializeClient. The request methods below do
        /// not read it; each one creates and disposes its own HttpClient.
        /// </summary>
        public static HttpClient ApiClient { get; set; }

        public static void InitializeClient()
        {
            // Each call assigns a new client, replacing whatever instance was stored before. Its
            // default Accept header is set to JSON only, so requests sent through ApiClient ask
            // for JSON responses.
            ApiClient = new HttpClient();
            ApiClient.DefaultRequestHeaders.Accept.Clear();
            ApiClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        //Post işlemi gerektren apiye yapılan istekler için kullanılır
        public static async Task<Reel.Core.Utilities.Results.Result> PostAsync(string apiRoute, object model)
        {
            // The client lives only for this request and is disposed after the response body has
            // been read into a string.
            using (var client = new HttpClient())
            {
                // Infinite timeout, so the call waits as long as the server takes. Only this
                // method and Post set it; the other request methods keep HttpClient's default
                // timeout of 100 seconds.
                client.Timeout = System.Threading.Timeout.InfiniteTimeSpan;

                // When no TokenInfo exists, none of this runs and the request is sent without an
                // Authorization header.
                if (Oturum.o.session.TokenInfo != null)
                {
                    // An expired token is not sent. Instead a new one is obtained by logging in
                    // again with the stored session credentials.
                    if (Oturum.o.session.TokenInfo.IsExpired())
                    {
                        TokenResponse newToken = GetValidToken();

                        if (newToken != null)
                        {
                            Oturum.o.session.TokenInfo.AccessToken = newToken.access_token;
                            // expires_in is in seconds and counted from now in UTC. For example,
                            // 3600 makes the token valid for one hour. Because this writes to the
                            // shared session object, later calls see the new token and skip the
                            // refresh.
                            Oturum.o.session.TokenInfo.ExpireAtUtc = DateTime.UtcNow.AddSeconds(newToken.expires_in);
                            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                        }
                        else
                        {
                            // A failed refresh stops here before any request is made. The caller
                            // gets a fixed session-expired message telling the user to log in
                            // again.
                            return new Reel.Core.Utilities.Results.ErrorResult("Oturumun süreniz doldu. Tekrar giriş yapınız!");
                        }
                    }
                    else
                    {
                        // Token still valid: the stored access token is reused unchanged.
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                    }
                }

                //Postun Gonderilecek Icerigi
                var httpContent = new StringContent(JsonConvert.SerializeObject(model), Encoding.UTF8, "application/json");


                // The model was serialized with Newtonsoft defaults into a UTF-8 JSON body. The
                // response body is read as a string in both branches below.
                using (var response = await client.PostAsync(ApiURL() + apiRoute, httpContent))
                {
                    //İstek Başarılı İse
                    if (response.IsSuccessStatusCode)
                    {
                        string responseData = await response.Content.ReadAsStringAsync();
                        // The success result carries the raw response text unparsed, so callers
                        // deserialize it themselves.
                        return new Reel.Core.Utilities.Results.SuccessResult(responseData); // Success Result Döndür

                    }

                    string responseData2 = await response.Content.ReadAsStringAsync();
                    // On a non-success status the server's own response body becomes the error
                    // message, so callers see whatever error text the API returned.
                    return new Reel.Core.Utilities.Results.ErrorResult(responseData2);  //API'de hata oldu
                }
            }
        }

        //Post Asenkron Metodun Senkron Hali
        public static Reel.Core.Utilities.Results.Result Post(string apiRoute, object model)
        {
            // Blocking twin of PostAsync(string, object), with the same token refresh,
            // serialization and result shape. Any exception from the request comes out wrapped in
            // an AggregateException because the code waits on .Result.
            using (var client = new HttpClient())
            {
                client.Timeout = System.Threading.Timeout.InfiniteTimeSpan;

                if (Oturum.o.session.TokenInfo != null)
                {
                    if (Oturum.o.session.TokenInfo.IsExpired())
                    {
                        TokenResponse newToken = GetValidToken();

                        if (newToken != null)
                        {
                            Oturum.o.session.TokenInfo.AccessToken = newToken.access_token;
                            Oturum.o.session.TokenInfo.ExpireAtUtc = DateTime.UtcNow.AddSeconds(newToken.expires_in);
                            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                        }
                        else
                        {
                            return new Reel.Core.Utilities.Results.ErrorResult("Oturumun süreniz doldu. Tekrar giriş yapınız!");
                        }
                    }
                    else
                    {
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                    }
                }

                //Postun Gonderilecek Icerigi
                var httpContent = new StringContent(JsonConvert.SerializeObject(model), Encoding.UTF8, "application/json");

                // Blocks the calling thread until the response arrives; with the infinite timeout
                // that wait has no upper bound.
                using (var response = client.PostAsync(ApiURL() + apiRoute, httpContent).Result)
                {
                    //İstek Başarılı İse
                    if (response.IsSuccessStatusCode)
                    {
                        var responseData = response.Content.ReadAsStringAsync().Result;
                        return new Reel.Core.Utilities.Results.SuccessResult(responseData); // Success Result Döndür
                    }

                    var responseData2 = response.Content.ReadAsStringAsync().Result;
                    return new Reel.Core.Utilities.Results.ErrorResult(responseData2);  //API'de hata oldu
                }
            }
        }

        //Hazır HttpContent gönderimi için kullanılır
        public static async Task<Reel.Core.Utilities.Results.Result> PostAsync(string apiRoute, HttpContent content)
        {
            // Sends content the caller has already built, for example form or multipart data, so
            // the content type is whatever the caller set. No timeout is set, so HttpClient's
            // default applies.
            using (var client = new HttpClient())
            {
                if (Oturum.o.session.TokenInfo != null)
                {
                    if (Oturum.o.session.TokenInfo.IsExpired())
                    {
                        TokenResponse newToken = GetValidToken();

                        if (newToken != null)
                        {
                            Oturum.o.session.TokenInfo.AccessToken = newToken.access_token;
                            Oturum.o.session.TokenInfo.ExpireAtUtc = DateTime.UtcNow.AddSeconds(newToken.expires_in);
                            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                        }
                        else
                        {
                            return new Reel.Core.Utilities.Results.ErrorResult("Oturumun süreniz doldu. Tekrar giriş yapınız!");
                        }
                    }
                    else
                    {
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                    }
                }

                // Success and failure both carry the response body, the same as the JSON overload.
                using (var response = await client.PostAsync(ApiURL() + apiRoute, content))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string responseData = await response.Content.ReadAsStringAsync();
                        return new Reel.Core.Utilities.Results.SuccessResult(responseData); // Success Result Döndür
                    }

                    string responseData2 = await response.Content.ReadAsStringAsync();
                    return new Reel.Core.Utilities.Results.ErrorResult(responseData2);  //API'de hata oldu
                }
            }
        }

        //Get request işlemi için kullanılır
        public static async Task<Reel.Core.Utilities.Results.Result> GetAsync(string apiRoute)
        {
            // Unlike the POST methods, a failed GET returns the status reason phrase rather than
            // the response body.
            using (var client = new HttpClient())
            {
                if (Oturum.o.session.TokenInfo != null)
                {
                    if (Oturum.o.session.TokenInfo.IsExpired())
                    {
                        TokenResponse newToken = GetValidToken();

                        if (newToken != null)
                        {
                            Oturum.o.session.TokenInfo.AccessToken = newToken.access_token;
                            Oturum.o.session.TokenInfo.ExpireAtUtc = DateTime.UtcNow.AddSeconds(newToken.expires_in);
                            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                        }
                        else
                        {
                            return new Reel.Core.Utilities.Results.ErrorResult("Oturumun süreniz doldu. Tekrar giriş yapınız!");
                        }
                    }
                    else
                    {
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                    }
                }

                using (var response = await client.GetAsync(ApiURL() + apiRoute))
                {
                    //İstek Başarılı İse
                    if (response.IsSuccessStatusCode)
                    {
                        string responseData = await response.Content.ReadAsStringAsync();
                        return new Reel.Core.Utilities.Results.SuccessResult(responseData); // Success Result Döndür
                    }

                    string responseData2 = await response.Content.ReadAsStringAsync();
                    // The message is the HTTP reason phrase, for example "Not Found" for a 404,
                    // not the server's error text.
                    return new Reel.Core.Utilities.Results.ErrorResult(response.ReasonPhrase);  //API'de hata oldu
                }
            }
        }

        //Get Asenkron Metodun Senkron Hali
        public static Reel.Core.Utilities.Results.Result Get(string apiRoute)
        {
            // Blocking twin of GetAsync: the token handling and result rules are the same, and
            // exceptions are wrapped in AggregateException through .Result.
            using (var client = new HttpClient())
            {
                if (Oturum.o.session.TokenInfo != null)
                {
                    if (Oturum.o.session.TokenInfo.IsExpired())
                    {
                        TokenResponse newToken = GetValidToken();

                        if (newToken != null)
                        {
                            Oturum.o.session.TokenInfo.AccessToken = newToken.access_token;
                            Oturum.o.session.TokenInfo.ExpireAtUtc = DateTime.UtcNow.AddSeconds(newToken.expires_in);
                            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                        }
                        else
                        {
                            return new Reel.Core.Utilities.Results.ErrorResult("Oturumun süreniz doldu. Tekrar giriş yapınız!");
                        }
                    }
                    else
                    {
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                    }
                }

                using (var response = client.GetAsync(ApiURL() + apiRoute).Result)
                {
                    //İstek Başarılı İse
                    if (response.IsSuccessStatusCode)
                    {
                        var responseData = response.Content.ReadAsStringAsync().Result;
                        return new Reel.Core.Utilities.Results.SuccessResult(responseData); // Success Result Döndür
                    }

                    var responseData2 = response.Content.ReadAsStringAsync().Result;
                    return new Reel.Core.Utilities.Results.ErrorResult(response.ReasonPhrase);  //API'de hata oldu
                }
            }
        }

        //Id ye göre işlem yapılacaksa kullanılır
        public static Reel.Core.Utilities.Results.Result GetById(string apiRoute, int id)
        {
            // The id is appended as text, so route "users/" and id 7 request "users/7". This is
            // the only method here that gives HTTP 429 its own message.
            using (var client = new HttpClient())
            {
                if (Oturum.o.session.TokenInfo != null)
                {
                    if (Oturum.o.session.TokenInfo.IsExpired())
                    {
                        TokenResponse newToken = GetValidToken();

                        if (newToken != null)
                        {
                            Oturum.o.session.TokenInfo.AccessToken = newToken.access_token;
                            Oturum.o.session.TokenInfo.ExpireAtUtc = DateTime.UtcNow.AddSeconds(newToken.expires_in);
                            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                        }
                        else
                        {
                            return new Reel.Core.Utilities.Results.ErrorResult("Oturumun süreniz doldu. Tekrar giriş yapınız!");
                        }
                    }
                    else
                    {
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                    }
                }

                using (var response = client.GetAsync(ApiURL() + apiRoute + id.ToString()).Result)
                {
                    //İstek Başarılı İse
                    if (response.IsSuccessStatusCode)
                    {
                        var responseData = response.Content.ReadAsStringAsync().Result;
                        return new Reel.Core.Utilities.Results.SuccessResult(responseData); // Success Result Döndür
                    }

                    //Hatalı İstek
                    if ((int)response.StatusCode == 429)
                    {
                        // HTTP 429 (Too Many Requests) gets a fixed "too many requests, try again
                        // later" message in place of the reason phrase.
                        return new Reel.Core.Utilities.Results.ErrorResult("Çok fazla istek gönderdiniz. Lütfen daha sonra tekrar deneyiniz!");
                    }

                    return new Reel.Core.Utilities.Results.ErrorResult(response.ReasonPhrase);  //API'de hata oldu
                }
            }
        }

        //Aramak istenilen deger id değil ise kullanılır
        public static Reel.Core.Utilities.Results.Result GetById(string apiRoute, string id)
        {
            // The string id is appended as given, with no encoding done here. On failure the
            // result carries the reason phrase.
            using (var client = new HttpClient())
            {
                if (Oturum.o.session.TokenInfo != null)
                {
                    if (Oturum.o.session.TokenInfo.IsExpired())
                    {
                        TokenResponse newToken = GetValidToken();

                        if (newToken != null)
                        {
                            Oturum.o.session.TokenInfo.AccessToken = newToken.access_token;
                            Oturum.o.session.TokenInfo.ExpireAtUtc = DateTime.UtcNow.AddSeconds(newToken.expires_in);
                            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                        }
                        else
                        {
                            return new Reel.Core.Utilities.Results.ErrorResult("Oturumun süreniz doldu. Tekrar giriş yapınız!");
                        }
                    }
                    else
                    {
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                    }
                }

                using (var response = client.GetAsync(ApiURL() + apiRoute + id.ToString()).Result)
                {
                    //İstek Başarılı İse
                    if (response.IsSuccessStatusCode)
                    {
                        var responseData = response.Content.ReadAsStringAsync().Result;
                        return new Reel.Core.Utilities.Results.SuccessResult(responseData); // Success Result Döndür

                    }

                    return new Reel.Core.Utilities.Results.ErrorResult(response.ReasonPhrase);  //API'de hata oldu
                }
            }
        }

        //Asenkron Get Methodu
        public static async Task<Reel.Core.Utilities.Results.Result> GetByIdAsync(string apiRoute, int id)
        {
            // Asynchronous form of GetById(string, int). It has no 429 case: any failure returns
            // the reason phrase.
            using (var client = new HttpClient())
            {
                if (Oturum.o.session.TokenInfo != null)
                {
                    if (Oturum.o.session.TokenInfo.IsExpired())
                    {
                        TokenResponse newToken = GetValidToken();

                        if (newToken != null)
                        {
                            Oturum.o.session.TokenInfo.AccessToken = newToken.access_token;
                            Oturum.o.session.TokenInfo.ExpireAtUtc = DateTime.UtcNow.AddSeconds(newToken.expires_in);
                            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                        }
                        else
                        {
                            return new Reel.Core.Utilities.Results.ErrorResult("Oturumun süreniz doldu. Tekrar giriş yapınız!");
                        }
                    }
                    else
                    {
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                    }
                }

                using (var response = await client.GetAsync(ApiURL() + apiRoute + id.ToString()))
                {
                    //İstek Başarılı İse
                    if (response.IsSuccessStatusCode)
                    {
                        string responseData = await response.Content.ReadAsStringAsync();
                        return new Reel.Core.Utilities.Results.SuccessResult(responseData); // Success Result Döndür
                    }

                    return new Reel.Core.Utilities.Results.ErrorResult(response.ReasonPhrase);  //API'de hata oldu
                }
            }
        }

        /// <summary>
        /// This overload reads the body before checking the status. Both success and error results
        /// therefore carry the server's text, whereas the int overload returns only the reason
        /// phrase on failure.
        /// </summary>
        public static async Task<Reel.Core.Utilities.Results.Result> GetByIdAsync(string apiRoute, string id)
        {
            using (var client = new HttpClient())
            {
                if (Oturum.o.session.TokenInfo != null)
                {
                    if (Oturum.o.session.TokenInfo.IsExpired())
                    {
                        TokenResponse newToken = GetValidToken();

                        if (newToken != null)
                        {
                            Oturum.o.session.TokenInfo.AccessToken = newToken.access_token;
                            Oturum.o.session.TokenInfo.ExpireAtUtc = DateTime.UtcNow.AddSeconds(newToken.expires_in);
                            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                        }
                        else
                        {
                            return new Reel.Core.Utilities.Results.ErrorResult("Oturumun süreniz doldu. Tekrar giriş yapınız!");
                        }
                    }
                    else
                    {
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                    }
                }

                using (var response = await client.GetAsync(ApiURL() + apiRoute + id))
                {
                    // Read before the status check so the same text serves either branch.
                    string responseData = await response.Content.ReadAsStringAsync();

                    //İstek Başarılı İse
                    if (response.IsSuccessStatusCode)
                    {
                        return new Reel.Core.Utilities.Results.SuccessResult(responseData); // Success Result Döndür
                    }

                    return new Reel.Core.Utilities.Results.ErrorResult(responseData);  //API'de hata oldu
                }
            }
        }

        //Asenkron Delete
        public static async Task<Reel.Core.Utilities.Results.Result> DeleteAsync(string apiRoute, int id)
        {
            // Sends an HTTP DELETE to the base URL plus route plus id. Success returns the
            // response body; failure returns the reason phrase.
            using (var client = new HttpClient())
            {
                if (Oturum.o.session.TokenInfo != null)
                {
                    if (Oturum.o.session.TokenInfo.IsExpired())
                    {
                        TokenResponse newToken = GetValidToken();

                        if (newToken != null)
                        {
                            Oturum.o.session.TokenInfo.AccessToken = newToken.access_token;
                            Oturum.o.session.TokenInfo.ExpireAtUtc = DateTime.UtcNow.AddSeconds(newToken.expires_in);
                            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                        }
                        else
                        {
                            return new Reel.Core.Utilities.Results.ErrorResult("Oturumun süreniz doldu. Tekrar giriş yapınız!");
                        }
                    }
                    else
                    {
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Oturum.o.session.TokenInfo.AccessToken);
                    }
                }

                using (var response = await client.DeleteAsync(ApiURL() + apiRoute + id.ToString()))
                {
                    //İstek Başarılı İse
                    if (response.IsSuccessStatusCode)
                    {
                        string responseData = await response.Content.ReadAsStringAsync();
                        return new Reel.Core.Utilities.Results.SuccessResult(responseData); // Success Result Döndür
                    }

                    return new Reel.Core.Utilities.Results.ErrorResult(response.ReasonPhrase);  //API'de hata oldu
                }
            }
        }

        /// <summary>
        /// Property names match the snake_case keys of the token endpoint's JSON, which Newtonsoft
        /// binds by name. expires_in is a number of seconds, as the refresh code's AddSeconds
        /// shows. token_type is not read in this class.
        /// </summary>
        public class TokenResponse
        {
            public string access_token { get; set; }
            public string token_type { get; set; }
            public int expires_in { get; set; }
        }

        /// <summary>
        /// Logs in with caller-supplied credentials and returns the parsed token, or null on a
        /// non-success status. It does not touch the session, so the caller must store the result.
        /// </summary>
        public static TokenResponse RequestToken(string username, string password)
        {
            FormUrlEncodedContent content = new FormUrlEncodedContent(new KeyValuePair<string, string>[]
             {
                    new KeyValuePair<string, string>("grant_type", "password"),
                    new KeyValuePair<string, string>("username", username),
                    new KeyValuePair<string, string>("password", password)
             });

            using (var client = new HttpClient())
            {
                // The 5-second limit applies only to this login call. Exceeding it, or any network
                // failure, throws an exception wrapped in AggregateException through .Result; it
                // does not return null.
                client.Timeout = TimeSpan.FromSeconds(5);
                HttpResponseMessage result = client.PostAsync(ApiURL() + "/token", content).Result;
                string resultContent = result.Content.ReadAsStringAsync().Result;

                if (!result.IsSuccessStatusCode)
                {
                    return null;
                }
                // Keys missing from the JSON leave default values: a null access_token and an
                // expires_in of 0.
                TokenResponse token = JsonConvert.DeserializeObject<TokenResponse>(resultContent);

                return token;
            }
        }

        /// <summary>
        /// Re-login used by every request method when the token has expired. It needs
        /// Oturum.o.session.userkod and PasswordHash to be filled in first. It returns null on a
        /// non-success status, which callers turn into the session-expired error.
        /// </summary>
        public static TokenResponse GetValidToken()
        {
            FormUrlEncodedContent content = new FormUrlEncodedContent(new KeyValuePair<string, string>[]
             {
                    new KeyValuePair<string, string>("grant_type", "password"),
                    new KeyValuePair<string, string>("username", Oturum.o.session.userkod),
                    new KeyValuePair<string, string>("password", TeldaRia.Tools.Decrypt(Oturum.o.session.PasswordHash,_encryptKey))
             });

            using (var client = new HttpClient())
            {
                // No timeout is set here, unlike RequestToken, so HttpClient's default of 100
                // seconds applies to the refresh.
                HttpResponseMessage result = client.PostAsync(ApiURL() + "/token", content).Result;
                string resultContent = result.Content.ReadAsStringAsync().Result;

                if (!result.IsSuccessStatusCode)
                {
                    return null;
                }
                // If the response omits expires_in, it stays 0 and the refresh code stores an
                // expiry of "now". The next request then refreshes again.
                TokenResponse token = JsonConvert.DeserializeObject<TokenResponse>(resultContent);

                return token;
            }
        }
    }
}
