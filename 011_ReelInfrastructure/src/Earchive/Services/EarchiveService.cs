using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.Earchives;

namespace Reel.Infrastructure.Earchive.Services
{
    /// <summary>
    /// Client of the tax office's digital portal for the e-archive invoices issued to the firm:
    /// a captcha, a login with its answer, the invoice list for a date range, and the logout. The
    /// portal's address is the setting Earchive.PortalUrl; with no address set, no call is made and
    /// each step answers so.
    /// </summary>
    public class EarchiveService
    {
        static string Adres => (ConfigurationManager.AppSettings["Earchive.PortalUrl"] ?? string.Empty).TrimEnd('/');

        public Task<IDataResult<DigitalCaptchaResponse>> DigitalGetCaptchaAsync()
        {
            return Gonder(HttpMethod.Get, "captcha/getnewcaptcha", null, null,
                j => new DigitalCaptchaResponse { ImageId = (string)j["cid"], ImageBase64 = (string)j["captchaImgBase64"] });
        }

        public Task<IDataResult<DigitalLoginUserResponse>> DigitalLoginAsync(DigitalLoginUserRequest request)
        {
            var govde = new { dk = request.DogrulamaKodu, userid = request.UserName, sifre = request.Password, imageId = request.ImageID };
            return Gonder(HttpMethod.Post, "auth/tdvd/login", govde, null,
                j => new DigitalLoginUserResponse { Token = (string)j["token"] });
        }

        public Task<IDataResult<EarchiveInvoiceListResponse>> GetAllInvoicesFromDigitalAsync(EarchiveInvoiceListRequest request)
        {
            var govde = new { baslangicTarihi = request.StartDate.ToString("yyyy-MM-dd"), bitisTarihi = request.EndDate.ToString("yyyy-MM-dd") };
            return Gonder(HttpMethod.Post, "earsiv/alici/faturalar", govde, request.Token,
                j => new EarchiveInvoiceListResponse { Invoices = (j["faturalar"] ?? new JArray()).ToObject<System.Collections.Generic.List<EarsivFatura>>() });
        }

        public async Task<IResult> DigitalLogoutAsync(string token)
        {
            var sonuc = await Gonder<object>(HttpMethod.Post, "auth/tdvd/logout", new { }, token, j => null);
            return sonuc.Success ? (IResult)new SuccessResult() : new ErrorResult(sonuc.Message);
        }

        /// <summary>
        /// Sends one JSON request and reads the answer's JSON into T; a failing status comes back
        /// as an error result with the portal's answer.
        /// </summary>
        static async Task<IDataResult<T>> Gonder<T>(HttpMethod yontem, string yol, object govde, string token, Func<JObject, T> oku)
        {
            if (string.IsNullOrEmpty(Adres))
                return new ErrorDataResult<T>("E-Arşiv portal adresi (Earchive.PortalUrl) tanımlı değil!");
            using (var client = new HttpClient())
            using (var istek = new HttpRequestMessage(yontem, Adres + "/" + yol))
            {
                if (!string.IsNullOrEmpty(token))
                    istek.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                if (govde != null)
                    istek.Content = new StringContent(JsonConvert.SerializeObject(govde), Encoding.UTF8, "application/json");
                using (var cevap = await client.SendAsync(istek))
                {
                    var metin = await cevap.Content.ReadAsStringAsync();
                    if (!cevap.IsSuccessStatusCode)
                        return new ErrorDataResult<T>((int)cevap.StatusCode + " " + cevap.ReasonPhrase + " " + metin);
                    return new SuccessDataResult<T>(oku(string.IsNullOrWhiteSpace(metin) ? new JObject() : JObject.Parse(metin)));
                }
            }
        }
    }
}
