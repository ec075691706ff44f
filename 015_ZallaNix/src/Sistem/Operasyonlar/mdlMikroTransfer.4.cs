/*
 * Posts grouped invoice rows as purchase or sales documents to a remote accounting API and records
 * each post's outcome in a database log table. Each public method groups its input rows by
 * BelgeNo. Each group becomes one AlimSatimEvrakKaydetV2 header with line items, wrapped with the
 * hashed credentials from GetMikroLogin and sent as JSON in its own POST. After each response, a
 * row is written to dbo.AKTARIMLOG through one SqlCommand that is reused for the whole call. The
 * three public methods share this pipeline and differ in the fixed type codes they set, the kind
 * of line items they build and the log label.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Reel.Core.Utilities.Results;
using ReelClassLibrary;
using ZallaNix.OrtakTanimlar;
using RestSharp;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
namespace ZallaNix.Sistem.Operasyonlar
{
    public partial class mdlMikroTransfer: BaseModel
    {
        /// <summary>
        /// Sends expense-style documents whose lines go into HIZMETMASRAFDETAYLARI rather than
        /// stock movements. It returns SuccessResult only after every group has been posted and
        /// logged. Returns ErrorResult on the first HTTP failure or on any exception.
        /// </summary>
        public async Task<IResult> GiderFaturası(LoginMikro login, List<FaturaSrc> data)
        {
            try
            {
                // Credentials are built once per call, so every document in this batch carries the
                // same hashed password.
                var mikroLogin = GetMikroLogin(login);

                var evrakList = new List<AlimSatimEvrakKaydetV2>();

                // The connection stays open for the whole loop, and each per-document log insert
                // runs on it; it is closed when the using block exits, including on an early
                // return.
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();

                    SqlCommand km = cn.CreateCommand();

                    // Switches to the ERP database named in the session before any insert, so
                    // AKTARIMLOG is resolved in that database rather than the one in the
                    // connection string.
                    km.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // A timeout of 0 lets each log insert wait without limit instead of failing
                    // after the ADO.NET default.
                    km.CommandTimeout = 0;

                    // One document per distinct BelgeNo, posted in ascending key order. For
                    // example, rows with BelgeNo B, A, B produce two posts, A with one line and
                    // then B with two. An empty list produces no posts and still returns success.
                    foreach (var fatura in data.GroupBy(x => x.BelgeNo).OrderBy(x => x.Key))
                    {
                        // A new list per group means each request's Evraklar holds exactly this
                        // one document, never the ones posted before it.
                        evrakList = new List<AlimSatimEvrakKaydetV2>();

                        // The group's first row supplies every header field, so date, series,
                        // sequence and account code on later rows of the same BelgeNo are not used
                        // in the header.
                        var first = fatura.First();

                        // These fixed codes are the only header values that differ between this
                        // method and the two below; the rest comes from the first row.
                        var evrak = new AlimSatimEvrakKaydetV2
                        {
                            cha_tip = 1,
                            cha_cinsi = 8,
                            cha_normal_Iade = 0,
                            cha_evrak_tip = 0,
                            ChaCariCins = 0,
                            ChaTarihi = first.Tarih.ToString("dd.MM.yyyy"),
                            ChaEvraknoSeri = first.EvrakSeri,
                            ChaEvraknoSira = first.EvrakSira,
                            cha_belge_no = first.BelgeNo,
                            ChaKod = first.HesapKodu,
                            HIZMETMASRAFDETAYLARI = new List<HIZMETMASRAFDETAY>()
                        };

                        // Every row in the group shares the same BelgeNo, and OrderBy is a stable
                        // sort, so lines keep their input order.
                        foreach (var item in fatura.OrderBy(x => x.BelgeNo))
                        {
                            var masrafDetay = new HIZMETMASRAFDETAY
                            {
                                cha_kasa_hizkod = item.Stokkodu,
                                cha_kasa_hizmet = "5",
                                cha_miktari = item.Miktar,
                                cha_aratoplam = item.Tutar,
                                cha_vergipntr = GetVergiPntr(item.KdvOrani),
                                cha_aciklama = item.SatirAciklama
                            };

                            // The discount is assigned only when positive, so a zero or negative
                            // IskontoTutar leaves the field unset and, if it stays null, it is
                            // dropped from the JSON.
                            if (item.IskontoTutar > 0)
                                masrafDetay.cha_ft_iskonto1 = item.IskontoTutar;

                            evrak.HIZMETMASRAFDETAYLARI.Add(masrafDetay);
                        }

                        evrakList.Add(evrak);

                        // The credential fields come from GetMikroLogin, so Sifre here is the
                        // date-salted MD5 value, not the plain password.
                        var faturaKaydet = new AlimSatimEvragiKaydetV2Dto
                        {
                            ApiKey = mikroLogin.ApiKey,
                            CalismaYili = mikroLogin.CalismaYili,
                            FirmaKodu = mikroLogin.FirmaKodu,
                            FirmaNo = mikroLogin.FirmaNo,
                            SubeNo = mikroLogin.SubeNo,
                            KullaniciKodu = mikroLogin.KullaniciKodu,
                            Sifre = mikroLogin.Sifre,
                            Evraklar = evrakList
                        };

                        var endpoint = "/Api/apiMethods/AlimSatimEvragiKaydetV2";

                        var muhInsertRequest = new MikroRequest<AlimSatimEvragiKaydetV2Dto> { Mikro = faturaKaydet };

                        // Ignoring nulls keeps unset optional fields, such as discounts, out of
                        // the request body entirely.
                        var settings = new JsonSerializerSettings
                        {
                            Formatting = Newtonsoft.Json.Formatting.Indented,
                            NullValueHandling = NullValueHandling.Ignore
                        };

                        string jsonBody = JsonConvert.SerializeObject(muhInsertRequest, settings);

                        // A new client is created for each document, so a slow response is cut off
                        // after one minute per document, not per batch.
                        var options = new RestClientOptions(login.ApiURL)
                        {
                            Timeout = TimeSpan.FromMinutes(1)
                        };

                        var client = new RestClient(options);

                        var request = new RestRequest(endpoint, Method.Post);
                        request.AddHeader(_headerKeyAccept, _applicationjson);
                        request.AddHeader(_headerKeyContentType, _applicationjson);

                        // RestSharp treats the parameter name as the body's content type, so the
                        // serialized JSON is sent as the raw request body.
                        request.AddParameter(_applicationjson, jsonBody, ParameterType.RequestBody);

                        var response = await client.ExecuteAsync(request);

                        string responseString = response.Content;

                        // A non-success status or transport failure ends the whole batch here.
                        // Documents already posted stay posted and logged, while this one gets no
                        // log row and later groups are not sent.
                        if (!response.IsSuccessful) return new ErrorResult(responseString);

                        // A success status alone does not mean the document was accepted;
                        // per-document outcomes are read from Results.
                        var mikroApiResponse = JsonConvert.DeserializeObject<MikroApiResponse>(responseString);

                        // errorResult is the first entry whose StatusCode is not 200, while
                        // statusCode is taken from the first entry whatever its value. Both are
                        // null when Results is empty.
                        var errorResult = mikroApiResponse.Results.FirstOrDefault(x => x.StatusCode != 200);
                        var statusCode = mikroApiResponse.Results.FirstOrDefault()?.StatusCode;

                        string errorMessage = string.Empty;

                        if (errorResult != null)
                        {
                            errorMessage = errorResult.ErrorMessage;
                        }

                        // Exactly one log row is written per document that got a successful HTTP
                        // response, whether or not the API accepted it. An empty ErrorMessage
                        // marks acceptance.
                        km.CommandText = @"INSERT INTO dbo.AKTARIMLOG
(
    HareketTipi,
    BelgeNo,
    ErrorMessage,
    StatusCode
)
VALUES
(
    @HareketTipi,
    @BelgeNo,
    @ErrorMessage,
    @StatusCode
)";

                        // The command object is reused across iterations, so parameters from the
                        // previous document must be removed before they are added again.
                        km.Parameters.Clear();

                        km.Parameters.AddWithValue("@HareketTipi", "GiderFaturasi");
                        km.Parameters.AddWithValue("@BelgeNo", evrak.cha_belge_no);
                        km.Parameters.AddWithValue("@ErrorMessage", errorMessage);
                        // The first result's status, possibly null, is passed through
                        // Tools.Tamsayi before being stored.
                        km.Parameters.AddWithValue("@StatusCode", Tools.Tamsayi(statusCode));

                        km.ExecuteNonQuery();
                    }
                }

                // Reaching here means every group was sent and logged, not that the API accepted
                // each one. Rejections appear only in AKTARIMLOG.
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                // Any exception, including from JSON parsing or the log insert, becomes an
                // ErrorResult carrying the full exception text with its stack trace.
                return new ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Same pipeline as GiderFaturası, but lines are built as STOK_HAREKETLERI stock movements
        /// and the header also gets a description.
        /// </summary>
        public async Task<IResult> MalAlisFaturasi(LoginMikro login, List<FaturaSrc> data)
        {
            try
            {
                var mikroLogin = GetMikroLogin(login);

                var evrakList = new List<AlimSatimEvrakKaydetV2>();

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();

                    SqlCommand km = cn.CreateCommand();

                    km.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    km.CommandTimeout = 0;

                    foreach (var fatura in data.GroupBy(x => x.BelgeNo).OrderBy(x => x.Key))
                    {
                        evrakList = new List<AlimSatimEvrakKaydetV2>();

                        var first = fatura.First();

                        // ChaAciklama comes from the first row's SatirAciklama via getstring. In
                        // GiderFaturası that field is used per line instead.
                        var evrak = new AlimSatimEvrakKaydetV2
                        {
                            cha_tip = 1,
                            cha_cinsi = 6,
                            cha_normal_Iade = 0,
                            cha_evrak_tip = 0,
                            ChaCariCins = 0,
                            ChaTarihi = first.Tarih.ToString("dd.MM.yyyy"),
                            ChaEvraknoSeri = first.EvrakSeri,
                            ChaEvraknoSira = first.EvrakSira,
                            cha_belge_no = first.BelgeNo,
                            ChaKod = first.HesapKodu,
                            ChaAciklama = first.SatirAciklama.getstring(),
                            STOK_HAREKETLERI = new List<STOK_HAREKETLERI>()
                        };

                        foreach (var item in fatura.OrderBy(x => x.BelgeNo))
                        {
                            // Each row becomes one stock movement. Unit pointer, both warehouse
                            // numbers and address number are fixed at 1, and the tax amount is
                            // sent alongside the tax pointer derived from the rate.
                            var stokDetay = new STOK_HAREKETLERI
                            {
                                sth_tarih = item.Tarih.ToString("dd.MM.yyyy"),
                                sth_tip = 0,
                                sth_cins = 0,
                                sth_normal_iade = 0,
                                sth_evraktip = 3,
                                sth_evrakno_seri = item.EvrakSeri,
                                sth_stok_kod = item.Stokkodu,
                                sth_cari_cinsi = "0",
                                sth_cari_kodu = item.HesapKodu,
                                sth_miktar = item.Miktar,
                                sth_tutar = item.Tutar,
                                sth_birim_pntr = 1,
                                sth_vergi = item.KdvTutari,
                                sth_vergi_pntr = GetVergiPntr(item.KdvOrani),
                                sth_aciklama = item.DetayAciklama.getstring(),
                                sth_giris_depo_no = 1,
                                sth_cikis_depo_no = 1,
                                sth_adres_no = 1
                            };

                            // The same positive-only discount rule applies to the stock line.
                            if (item.IskontoTutar > 0)
                                stokDetay.sth_iskonto1 = item.IskontoTutar;

                            evrak.STOK_HAREKETLERI.Add(stokDetay);
                        }

                        evrakList.Add(evrak);

                        var faturaKaydet = new AlimSatimEvragiKaydetV2Dto
                        {
                            ApiKey = mikroLogin.ApiKey,
                            CalismaYili = mikroLogin.CalismaYili,
                            FirmaKodu = mikroLogin.FirmaKodu,
                            FirmaNo = mikroLogin.FirmaNo,
                            SubeNo = mikroLogin.SubeNo,
                            KullaniciKodu = mikroLogin.KullaniciKodu,
                            Sifre = mikroLogin.Sifre,
                            Evraklar = evrakList
                        };

                        var endpoint = "/Api/apiMethods/AlimSatimEvragiKaydetV2";

                        var muhInsertRequest = new MikroRequest<AlimSatimEvragiKaydetV2Dto> { Mikro = faturaKaydet };

                        var settings = new JsonSerializerSettings
                        {
                            Formatting = Newtonsoft.Json.Formatting.Indented,
                            NullValueHandling = NullValueHandling.Ignore
                        };

                        string jsonBody = JsonConvert.SerializeObject(muhInsertRequest, settings);

                        var options = new RestClientOptions(login.ApiURL)
                        {
                            Timeout = TimeSpan.FromMinutes(1)
                        };

                        var client = new RestClient(options);

                        var request = new RestRequest(endpoint, Method.Post);
                        request.AddHeader(_headerKeyAccept, _applicationjson);
                        request.AddHeader(_headerKeyContentType, _applicationjson);

                        request.AddParameter(_applicationjson, jsonBody, ParameterType.RequestBody);

                        var response = await client.ExecuteAsync(request);

                        string responseString = response.Content;

                        // As in GiderFaturası, an HTTP failure stops the batch without logging
                        // this document.
                        if (!response.IsSuccessful) return new ErrorResult(responseString);

                        var mikroApiResponse = JsonConvert.DeserializeObject<MikroApiResponse>(responseString);

                        var errorResult = mikroApiResponse.Results.FirstOrDefault(x => x.StatusCode != 200);
                        var statusCode = mikroApiResponse.Results.FirstOrDefault()?.StatusCode;

                        string errorMessage = string.Empty;

                        if (errorResult != null)
                        {
                            errorMessage = errorResult.ErrorMessage;
                        }

                        km.CommandText = @"INSERT INTO dbo.AKTARIMLOG
(
    HareketTipi,
    BelgeNo,
    ErrorMessage,
    StatusCode
)
VALUES
(
    @HareketTipi,
    @BelgeNo,
    @ErrorMessage,
    @StatusCode
)";

                        km.Parameters.Clear();

                        // The label is what tells these log rows apart from the other two document
                        // kinds in AKTARIMLOG.
                        km.Parameters.AddWithValue("@HareketTipi", "MalAlisFaturasi");
                        km.Parameters.AddWithValue("@BelgeNo", evrak.cha_belge_no);
                        km.Parameters.AddWithValue("@ErrorMessage", errorMessage);
                        km.Parameters.AddWithValue("@StatusCode", Tools.Tamsayi(statusCode));

                        km.ExecuteNonQuery();
                    }
                }

                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Identical to MalAlisFaturasi except for cha_tip, sth_tip, sth_evraktip and the log
        /// label.
        /// </summary>
        public async Task<IResult> MalSatisFaturasi(LoginMikro login, List<FaturaSrc> data)
        {
            try
            {
                var mikroLogin = GetMikroLogin(login);

                var evrakList = new List<AlimSatimEvrakKaydetV2>();

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();

                    SqlCommand km = cn.CreateCommand();

                    km.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    km.CommandTimeout = 0;

                    foreach (var fatura in data.GroupBy(x => x.BelgeNo).OrderBy(x => x.Key))
                    {
                        evrakList = new List<AlimSatimEvrakKaydetV2>();

                        var first = fatura.First();
                        var evrak = new AlimSatimEvrakKaydetV2
                        {
                            cha_tip = 0,
                            cha_cinsi = 6,
                            cha_normal_Iade = 0,
                            cha_evrak_tip = 0,
                            ChaCariCins = 0,
                            ChaTarihi = first.Tarih.ToString("dd.MM.yyyy"),
                            ChaEvraknoSeri = first.EvrakSeri,
                            ChaEvraknoSira = first.EvrakSira,
                            cha_belge_no = first.BelgeNo,
                            ChaKod = first.HesapKodu,
                            ChaAciklama = first.SatirAciklama.getstring(),
                            STOK_HAREKETLERI = new List<STOK_HAREKETLERI>()
                        };

                        foreach (var item in fatura.OrderBy(x => x.BelgeNo))
                        {
                            // sth_tip and sth_evraktip are the only line values that differ from
                            // MalAlisFaturasi.
                            var stokDetay = new STOK_HAREKETLERI
                            {
                                sth_tarih = item.Tarih.ToString("dd.MM.yyyy"),
                                sth_tip = 1,
                                sth_cins = 0,
                                sth_normal_iade = 0,
                                sth_evraktip = 4,
                                sth_evrakno_seri = item.EvrakSeri,
                                sth_stok_kod = item.Stokkodu,
                                sth_cari_cinsi = "0",
                                sth_cari_kodu = item.HesapKodu,
                                sth_miktar = item.Miktar,
                                sth_tutar = item.Tutar,
                                sth_birim_pntr = 1,
                                sth_vergi = item.KdvTutari,
                                sth_vergi_pntr = GetVergiPntr(item.KdvOrani),
                                sth_aciklama = item.DetayAciklama.getstring(),
                                sth_giris_depo_no = 1,
                                sth_cikis_depo_no = 1,
                                sth_adres_no = 1
                            };

                            if (item.IskontoTutar > 0)
                                stokDetay.sth_iskonto1 = item.IskontoTutar;

                            evrak.STOK_HAREKETLERI.Add(stokDetay);
                        }

                        evrakList.Add(evrak);

                        var faturaKaydet = new AlimSatimEvragiKaydetV2Dto
                        {
                            ApiKey = mikroLogin.ApiKey,
                            CalismaYili = mikroLogin.CalismaYili,
                            FirmaKodu = mikroLogin.FirmaKodu,
                            FirmaNo = mikroLogin.FirmaNo,
                            SubeNo = mikroLogin.SubeNo,
                            KullaniciKodu = mikroLogin.KullaniciKodu,
                            Sifre = mikroLogin.Sifre,
                            Evraklar = evrakList
                        };

                        var endpoint = "/Api/apiMethods/AlimSatimEvragiKaydetV2";

                        var muhInsertRequest = new MikroRequest<AlimSatimEvragiKaydetV2Dto> { Mikro = faturaKaydet };

                        var settings = new JsonSerializerSettings
                        {
                            Formatting = Newtonsoft.Json.Formatting.Indented,
                            NullValueHandling = NullValueHandling.Ignore
                        };

                        string jsonBody = JsonConvert.SerializeObject(muhInsertRequest, settings);

                        var options = new RestClientOptions(login.ApiURL)
                        {
                            Timeout = TimeSpan.FromMinutes(1)
                        };

                        var client = new RestClient(options);

                        var request = new RestRequest(endpoint, Method.Post);
                        request.AddHeader(_headerKeyAccept, _applicationjson);
                        request.AddHeader(_headerKeyContentType, _applicationjson);

                        request.AddParameter(_applicationjson, jsonBody, ParameterType.RequestBody);

                        var response = await client.ExecuteAsync(request);

                        string responseString = response.Content;

                        // As in the other methods, a failed HTTP call ends the batch here.
                        if (!response.IsSuccessful) return new ErrorResult(responseString);

                        var mikroApiResponse = JsonConvert.DeserializeObject<MikroApiResponse>(responseString);

                        var errorResult = mikroApiResponse.Results.FirstOrDefault(x => x.StatusCode != 200);
                        var statusCode = mikroApiResponse.Results.FirstOrDefault()?.StatusCode;

                        string errorMessage = string.Empty;

                        if (errorResult != null)
                        {
                            errorMessage = errorResult.ErrorMessage;
                        }

                        km.CommandText = @"INSERT INTO dbo.AKTARIMLOG
(
    HareketTipi,
    BelgeNo,
    ErrorMessage,
    StatusCode
)
VALUES
(
    @HareketTipi,
    @BelgeNo,
    @ErrorMessage,
    @StatusCode
)";

                        km.Parameters.Clear();

                        // The label written for sales documents.
                        km.Parameters.AddWithValue("@HareketTipi", "MalSatisFaturasi");
                        km.Parameters.AddWithValue("@BelgeNo", evrak.cha_belge_no);
                        km.Parameters.AddWithValue("@ErrorMessage", errorMessage);
                        km.Parameters.AddWithValue("@StatusCode", Tools.Tamsayi(statusCode));

                        km.ExecuteNonQuery();
                    }
                }

                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Maps the stored login onto the API credential shape. MaliYil becomes CalismaYili, and
        /// the password is replaced by a hash salted with the current day.
        /// </summary>
        private MikroLoginDto GetMikroLogin(LoginMikro login)
        {
            // The hash input is the local date as yyyy-MM-dd, a space, then the plain password, so
            // the resulting value changes each calendar day.
            string PassDate = DateTime.Now.Date.ToString("yyyy-MM-dd") + " " + login.Sifre;

            // Only Sifre is transformed; every other field is copied unchanged from the login.
            var mikroLogin = new MikroLoginDto
            {
                FirmaKodu = login.FirmaKodu,
                CalismaYili = login.MaliYil,
                ApiKey = login.ApiKey,
                KullaniciKodu = login.KullaniciKodu,
                Sifre = HashHelper.ToMd5(PassDate),
                FirmaNo = login.FirmaNo,
                SubeNo = login.SubeNo
            };

            return mikroLogin;
        }
    }
}
