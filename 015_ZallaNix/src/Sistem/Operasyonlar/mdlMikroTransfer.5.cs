/*
 * Sends bank voucher entries to a remote accounting API and records each outcome in the ERP
 * database. GidenHavale, GelenHavale and Virman each group the input rows by FisNo and handle only
 * groups of exactly two rows. For each such group they build one HavaleEvrak, copy in the
 * credentials from GetMikroLogin, POST it as JSON to TahsilatTediyeKaydetV2, and insert one row
 * into dbo.AKTARIMLOG. Each method opens one SQL connection and reuses one command for every
 * insert. A non-success HTTP response ends the method with an ErrorResult, and any exception is
 * caught and returned as one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Threading.Tasks;
using ZallaNix.OrtakTanimlar;
using Reel.Core.Utilities.Results;
using System.Data.SqlClient;
using System.Data;
using static ZallaNix.Sistem.Operasyonlar.mdlMikroTransfer;
using TeldaRia;
using Newtonsoft.Json;
using System.Net.Http;
using RestSharp;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;

namespace ZallaNix.Sistem.Operasyonlar
{
    public partial class mdlMikroTransfer:BaseModel
    {
        /// <summary>
        /// For each two-row group, sends one outgoing document (evrak type 35, series GIDENAKT26)
        /// holding a single line. The bank row gives the date, the account and the amount from its
        /// Alacak. The other row gives the counter-account code.
        /// </summary>
        public async Task<IResult> GidenHavale(LoginMikro login, List<BankaSrc> data)
        {
            try
            {
                // Fetched once and copied into every request body built in the loop below.
                MikroLoginDto mikroLogin = GetMikroLogin(login);
                List<HavaleEvrak> evrakList = new List<HavaleEvrak>();


                // This connection is used only for the log inserts. The using block disposes it on
                // every exit, including the early return on an HTTP failure.
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand km = cn.CreateCommand();
                    // Switches to the database named in the session's ERP settings, so
                    // dbo.AKTARIMLOG is resolved there and not in the connection string's default
                    // database.
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 means the insert never times out.
                    km.CommandTimeout = 0;

                    // Groups are sent in ascending FisNo order under the key type's default
                    // comparer. Example: FisNo values A, A, B give group A with two rows and group
                    // B with one row.
                    var groupHavale = data.GroupBy(x => x.FisNo).OrderBy(x => x.Key);

                    foreach (var havale in groupHavale)
                    {
                        // Groups with one row or with three or more rows are skipped without a log
                        // row, so nothing records that they were left out.
                        if (havale.Count() != 2)
                        {
                            continue;
                        }

                        //GİDEN HAVALE

                        var bByGidenHavale = havale.FirstOrDefault(x => !string.IsNullOrEmpty(x.HesapKodu) && (x.HesapKodu.StartsWith("102") || x.HesapKodu.StartsWith("108")));
                        // The bank row is the first row whose HesapKodu starts with 102 or 108. If
                        // neither row matches, the group is skipped unlogged. If both match, the
                        // first becomes the bank side and the second the counterpart.
                        if (bByGidenHavale == null)
                        {
                            continue;
                        }

                        // This is a reference comparison, so it picks the one remaining row of the
                        // pair.
                        var digerSatir = havale.First(x => x != bByGidenHavale);
                        // A new list for each group means each request carries exactly one
                        // document.
                        evrakList = new List<HavaleEvrak>();

                        var evrak = new HavaleEvrak()
                        {
                            HavaleSatirlar = new List<HavaleSatir>()
                        };
                        var satir = new HavaleSatir();
                        // In a custom format string the dots are literal, so the result is always
                        // a two-digit day, a two-digit month and a four-digit year separated by
                        // dots, whatever the current culture.
                        satir.cha_tarihi = bByGidenHavale.FisTarihi.ToString("dd.MM.yyyy");
                        satir.cha_tip = 0;
                        satir.cha_cinsi = 0;
                        satir.cha_normal_Iade = 0;
                        satir.cha_evrak_tip = 35;
                        satir.cha_evrakno_seri = "GIDENAKT26";
                        satir.cha_belge_no = bByGidenHavale.FisNo;
                        // This compares the exact string, including the dotted capital İ. Any
                        // other Cins value leaves cha_cari_cins and cha_kod unassigned in this
                        // method.
                        if (digerSatir.Cins == "CARİ")
                        {
                            satir.cha_cari_cins = 0;
                            satir.cha_kod = digerSatir.HesapKodu;
                        }
                        else if (digerSatir.Cins == "MASRAF")
                        {
                            satir.cha_cari_cins = 5;
                            satir.cha_kod = digerSatir.HesapKodu;
                        }
                        satir.cha_kasa_hizmet = 2;
                        satir.cha_kasa_hizkod = bByGidenHavale.HesapKodu;
                        // An outgoing transfer takes its amount from the bank row's credit side.
                        satir.cha_meblag = bByGidenHavale.Alacak;
                        evrak.HavaleSatirlar.Add(satir);
                        evrakList.Add(evrak);

                        var havaleKaydet = new HavaleKaydetV2Dto();
                        havaleKaydet.ApiKey = mikroLogin.ApiKey;
                        havaleKaydet.CalismaYili = mikroLogin.CalismaYili;
                        havaleKaydet.FirmaKodu = mikroLogin.FirmaKodu;
                        havaleKaydet.FirmaNo = mikroLogin.FirmaNo;
                        havaleKaydet.SubeNo = mikroLogin.SubeNo;
                        havaleKaydet.KullaniciKodu = mikroLogin.KullaniciKodu;
                        havaleKaydet.Sifre = mikroLogin.Sifre;
                        havaleKaydet.Evraklar = evrakList;

                        string endpoint = "/Api/apiMethods/TahsilatTediyeKaydetV2";

                        MikroRequest<HavaleKaydetV2Dto> muhInsertRequest = new MikroRequest<HavaleKaydetV2Dto>
                        {
                            Mikro = havaleKaydet
                        };

                        // Properties that are null are left out of the body, so anything not set
                        // above is not sent as an explicit null.
                        JsonSerializerSettings settings = new JsonSerializerSettings
                        {
                            Formatting = Newtonsoft.Json.Formatting.Indented,
                            NullValueHandling = NullValueHandling.Ignore
                        };

                        string jsonBody =
                        JsonConvert.SerializeObject(muhInsertRequest, settings);

                        // A new client is created for each group. Each request gets one minute
                        // before RestSharp gives up.
                        var options = new RestClientOptions(login.ApiURL)
                        {
                            Timeout = TimeSpan.FromMinutes(1)
                        };
                        var client = new RestClient(options);

                        RestRequest request = new RestRequest(endpoint, Method.Post);

                        request.AddHeader(_headerKeyAccept, _applicationjson);
                        request.AddHeader(_headerKeyContentType, _applicationjson);
                        // The serialized JSON goes in as the raw request body.
                        request.AddParameter(_applicationjson, jsonBody, ParameterType.RequestBody);

                        var response = await client.ExecuteAsync(request);

                        string responseString = response.Content;

                        // A non-success status or a transport failure stops the whole run here.
                        // Later groups are not sent and this group gets no log row. Log rows
                        // already inserted for earlier groups stay, because no transaction wraps
                        // them.
                        if (!response.IsSuccessful)
                        {
                            return new ErrorResult(responseString);
                        }

                        // A response body that deserializes to null, or one with no Results array,
                        // throws on the next lines. The catch below turns that into an
                        // ErrorResult.
                        MikroApiResponse mikroApiResponse = JsonConvert.DeserializeObject<MikroApiResponse>(responseString);

                        // The status code is the first result's StatusCode unless any result
                        // failed. Example: results [Success with 200, failure with text "X"] log
                        // status 400 and message "X".
                        MikroApiResult errorResult = mikroApiResponse.Results.FirstOrDefault(x => !x.Success);

                        int? statusCode = mikroApiResponse.Results.FirstOrDefault()?.StatusCode;
                        string errorMessage = string.Empty;


                        if (errorResult != null)
                        {
                            errorMessage = errorResult.ErrorText;
                            statusCode = 400;
                        }

                        // One log row is written for every group whose request got a successful
                        // HTTP response, whether or not the API accepted the document.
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
                        // The same command object is reused on every iteration. Clearing its
                        // parameters stops each AddWithValue from adding a duplicate parameter
                        // name next to the old ones.
                        km.Parameters.Clear();
                        km.Parameters.AddWithValue("@HareketTipi", "GidenHavale");
                        // Every row in the group shares the same FisNo, so this is the group key.
                        km.Parameters.AddWithValue("@BelgeNo", havale.First().FisNo);
                        km.Parameters.AddWithValue("@ErrorMessage", Tools.getstring(errorMessage));
                        km.Parameters.AddWithValue("@StatusCode", Tools.Tamsayi(statusCode));

                        km.ExecuteNonQuery();

                    }
                }

                // Success here only means every eligible group got a successful HTTP response.
                // Documents the API rejected show up only in AKTARIMLOG.
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                // Any exception, including SQL, JSON and HTTP client errors, is returned with its
                // full text and stack trace.
                return new ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Works like GidenHavale for incoming transfers. It uses evrak type 34, series GELENAKT26,
        /// takes the amount from the bank row's Borc, and logs under the tag GelenHavale.
        /// </summary>
        public async Task<IResult> GelenHavale(LoginMikro login, List<BankaSrc> data)
        {
            try
            {

                MikroLoginDto mikroLogin = GetMikroLogin(login);
                List<HavaleEvrak> evrakList = new List<HavaleEvrak>();

                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand km = cn.CreateCommand();
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    km.CommandTimeout = 0;

                    var groupHavale = data.GroupBy(x => x.FisNo).OrderBy(x => x.Key);
                    foreach (var havale in groupHavale)
                    {
                        if (havale.Count() != 2)
                        {
                            continue;
                        }

                        //GELEN HAVALE

                        var bByGelenHavale = havale.FirstOrDefault(x => !string.IsNullOrEmpty(x.HesapKodu) && (x.HesapKodu.StartsWith("102") || x.HesapKodu.StartsWith("108")));
                        // The bank row is chosen by the same 102/108 prefix rule as the outgoing
                        // path. A group with no match is skipped without logging.
                        if (bByGelenHavale == null)
                        {
                            continue;
                        }

                        var digerSatir = havale.First(x => x != bByGelenHavale);

                        evrakList = new List<HavaleEvrak>();
                        var evrak = new HavaleEvrak()
                        {
                            HavaleSatirlar = new List<HavaleSatir>()
                        };
                        var satir = new HavaleSatir();
                        satir.cha_tarihi = bByGelenHavale.FisTarihi.ToString("dd.MM.yyyy");
                        satir.cha_tip = 0;
                        satir.cha_cinsi = 0;
                        satir.cha_normal_Iade = 0;
                        // The type value 34 is what tells this document apart from the outgoing
                        // one, which uses 35.
                        satir.cha_evrak_tip = 34;
                        satir.cha_evrakno_seri = "GELENAKT26";
                        satir.cha_belge_no = bByGelenHavale.FisNo;
                        if (digerSatir.Cins == "CARİ")
                        {
                            satir.cha_cari_cins = 0;
                            satir.cha_kod = digerSatir.HesapKodu;
                        }
                        else if (digerSatir.Cins == "MASRAF")
                        {
                            satir.cha_cari_cins = 5;
                            satir.cha_kod = digerSatir.HesapKodu;
                        }
                        satir.cha_kasa_hizmet = 2;
                        satir.cha_kasa_hizkod = bByGelenHavale.HesapKodu;
                        // An incoming transfer takes its amount from the debit side. This is the
                        // mirror of the Alacak used for outgoing transfers.
                        satir.cha_meblag = bByGelenHavale.Borc;
                        evrak.HavaleSatirlar.Add(satir);
                        evrakList.Add(evrak);

                        var havaleKaydet = new HavaleKaydetV2Dto();
                        havaleKaydet.ApiKey = mikroLogin.ApiKey;
                        havaleKaydet.CalismaYili = mikroLogin.CalismaYili;
                        havaleKaydet.FirmaKodu = mikroLogin.FirmaKodu;
                        havaleKaydet.FirmaNo = mikroLogin.FirmaNo;
                        havaleKaydet.SubeNo = mikroLogin.SubeNo;
                        havaleKaydet.KullaniciKodu = mikroLogin.KullaniciKodu;
                        havaleKaydet.Sifre = mikroLogin.Sifre;
                        havaleKaydet.Evraklar = evrakList;

                        string endpoint = "/Api/apiMethods/TahsilatTediyeKaydetV2";

                        MikroRequest<HavaleKaydetV2Dto> muhInsertRequest = new MikroRequest<HavaleKaydetV2Dto>
                        {
                            Mikro = havaleKaydet
                        };

                        JsonSerializerSettings settings = new JsonSerializerSettings
                        {
                            Formatting = Newtonsoft.Json.Formatting.Indented,
                            NullValueHandling = NullValueHandling.Ignore
                        };

                        string jsonBody =
                        JsonConvert.SerializeObject(muhInsertRequest, settings);

                        var options = new RestClientOptions(login.ApiURL)
                        {
                            Timeout = TimeSpan.FromMinutes(1)
                        };
                        var client = new RestClient(options);

                        RestRequest request = new RestRequest(endpoint, Method.Post);

                        request.AddHeader(_headerKeyAccept, _applicationjson);
                        request.AddHeader(_headerKeyContentType, _applicationjson);
                        request.AddParameter(_applicationjson, jsonBody, ParameterType.RequestBody);

                        var response = await client.ExecuteAsync(request);

                        string responseString = response.Content;

                        if (!response.IsSuccessful)
                        {
                            return new ErrorResult(responseString);
                        }

                        MikroApiResponse mikroApiResponse = JsonConvert.DeserializeObject<MikroApiResponse>(responseString);

                        MikroApiResult errorResult = mikroApiResponse.Results.FirstOrDefault(x => !x.Success);

                        int? statusCode = mikroApiResponse.Results.FirstOrDefault()?.StatusCode;
                        string errorMessage = string.Empty;


                        if (errorResult != null)
                        {
                            errorMessage = errorResult.ErrorText;
                            statusCode = 400;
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
                        // This tag is what separates these log rows from the GidenHavale and
                        // VirmanHavale entries in the same table.
                        km.Parameters.AddWithValue("@HareketTipi", "GelenHavale");
                        km.Parameters.AddWithValue("@BelgeNo", havale.First().FisNo);
                        km.Parameters.AddWithValue("@ErrorMessage", Tools.getstring(errorMessage));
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
        /// Sends one document per two-row group with two lines, one for each row (evrak type 33,
        /// cinsi 5). Each line's direction and amount come from its own row's Borc/Alacak. Its
        /// account kind comes from a single-letter Cins code.
        /// </summary>
        public async Task<IResult> Virman(LoginMikro login, List<BankaSrc> data)
        {
            try
            {
                MikroLoginDto mikroLogin = GetMikroLogin(login);
                List<HavaleEvrak> evrakList = new List<HavaleEvrak>();

                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand km = cn.CreateCommand();
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    km.CommandTimeout = 0;

                    var groupHavale = data.GroupBy(x => x.FisNo).OrderBy(x => x.Key);

                    foreach (var havale in groupHavale)
                    {

                        if (havale.Count() != 2)
                        {
                            continue;
                        }

                        // Only this row has to have a non-empty HesapKodu. The other row is sent
                        // even if its code is empty.
                        var data1 = havale.FirstOrDefault(x => !string.IsNullOrEmpty(x.HesapKodu));

                        if (data1 == null)
                        {
                            continue;
                        }

                        var digerSatir = havale.First(x => x != data1);
                        // These are aliases: satir and satir2 are the BankaSrc rows, and
                        // satir1/satirDiger are the HavaleSatir lines built from them.
                        var satir = data1;
                        var satir2 = digerSatir;

                        evrakList = new List<HavaleEvrak>();
                        var evrak = new HavaleEvrak()
                        {
                            HavaleSatirlar = new List<HavaleSatir>()
                        };

                        var satir1 = new HavaleSatir();

                        satir1.cha_tarihi = satir.FisTarihi.ToString("dd.MM.yyyy");
                        // A positive Borc marks the line as tip 0. Zero or a negative Borc marks
                        // it as tip 1.
                        if (satir.Borc > 0)
                        {
                            satir1.cha_tip = 0;
                        }
                        else
                        {
                            satir1.cha_tip = 1;
                        }
                        satir1.cha_cinsi = 5;
                        satir1.cha_normal_Iade = 0;
                        satir1.cha_evrak_tip = 33;
                        // The series comes from the first row's EvrakSeri and is used for both
                        // lines of the document.
                        satir1.cha_evrakno_seri = satir.EvrakSeri;
                        satir1.cha_belge_no = satir.FisNo;
                        // Cins is trimmed before it is compared, so padded values like "C " still
                        // match. A null Cins throws, and the outer catch returns that as an
                        // ErrorResult. Any value other than C or M leaves cha_cari_cins
                        // unassigned.
                        if (satir.Cins.Trim() == "C")
                        {
                            satir1.cha_cari_cins = 0;
                        }
                        else if (satir.Cins.Trim() == "M")
                        {
                            satir1.cha_cari_cins = 5;
                        }
                        satir1.cha_kod = satir.HesapKodu;
                        // Example: Borc 0 and Alacak 750 give tip 1 and amount 750. Borc 300 gives
                        // tip 0 and amount 300. When both are zero, the line gets tip 1 and amount
                        // 0.
                        if (satir.Borc > 0)
                        {
                            satir1.cha_meblag = satir.Borc;
                        }
                        else
                        {
                            satir1.cha_meblag = satir.Alacak;
                        }
                        evrak.HavaleSatirlar.Add(satir1);

                        var satirDiger = new HavaleSatir();
                        // The second line is built the same way from the other row. The exception
                        // is the series, which still comes from the first row.
                        satirDiger.cha_tarihi = satir2.FisTarihi.ToString("dd.MM.yyyy");
                        if (satir2.Borc > 0)
                        {
                            satirDiger.cha_tip = 0;
                        }
                        else
                        {
                            satirDiger.cha_tip = 1;
                        }
                        satirDiger.cha_cinsi = 5;
                        satirDiger.cha_normal_Iade = 0;
                        satirDiger.cha_evrak_tip = 33;
                        satirDiger.cha_evrakno_seri = satir.EvrakSeri;
                        // Both rows share the group's FisNo, so the two lines carry the same
                        // document number.
                        satirDiger.cha_belge_no = satir2.FisNo;
                        if (satir2.Cins.Trim() == "C")
                        {
                            satirDiger.cha_cari_cins = 0;
                        }
                        else if (satir2.Cins.Trim() == "M")
                        {
                            satirDiger.cha_cari_cins = 5;
                        }
                        satirDiger.cha_kod = satir2.HesapKodu;
                        if (satir2.Borc > 0)
                        {
                            satirDiger.cha_meblag = satir2.Borc;
                        }
                        else
                        {
                            satirDiger.cha_meblag = satir2.Alacak;
                        }

                        // The lines go in a fixed order: the row with a HesapKodu first, then the
                        // other row.
                        evrak.HavaleSatirlar.Add(satirDiger);

                        evrakList.Add(evrak);

                        var havaleKaydet = new HavaleKaydetV2Dto();
                        havaleKaydet.ApiKey = mikroLogin.ApiKey;
                        havaleKaydet.CalismaYili = mikroLogin.CalismaYili;
                        havaleKaydet.FirmaKodu = mikroLogin.FirmaKodu;
                        havaleKaydet.FirmaNo = mikroLogin.FirmaNo;
                        havaleKaydet.SubeNo = mikroLogin.SubeNo;
                        havaleKaydet.KullaniciKodu = mikroLogin.KullaniciKodu;
                        havaleKaydet.Sifre = mikroLogin.Sifre;
                        // Each request carries this single two-line document, because the list was
                        // recreated for this group.
                        havaleKaydet.Evraklar = evrakList;

                        string endpoint = "/Api/apiMethods/TahsilatTediyeKaydetV2";

                        MikroRequest<HavaleKaydetV2Dto> muhInsertRequest = new MikroRequest<HavaleKaydetV2Dto>
                        {
                            Mikro = havaleKaydet
                        };

                        JsonSerializerSettings settings = new JsonSerializerSettings
                        {
                            Formatting = Newtonsoft.Json.Formatting.Indented,
                            NullValueHandling = NullValueHandling.Ignore
                        };

                        string jsonBody =
                        JsonConvert.SerializeObject(muhInsertRequest, settings);

                        var options = new RestClientOptions(login.ApiURL)
                        {
                            Timeout = TimeSpan.FromMinutes(1)
                        };
                        var client = new RestClient(options);

                        RestRequest request = new RestRequest(endpoint, Method.Post);

                        request.AddHeader(_headerKeyAccept, _applicationjson);
                        request.AddHeader(_headerKeyContentType, _applicationjson);
                        request.AddParameter(_applicationjson, jsonBody, ParameterType.RequestBody);

                        var response = await client.ExecuteAsync(request);

                        string responseString = response.Content;

                        if (!response.IsSuccessful)
                        {
                            // Just as in the transfer methods, an HTTP failure stops the run
                            // before this group is logged. Earlier log rows are kept.
                            return new ErrorResult(responseString);
                        }

                        MikroApiResponse mikroApiResponse = JsonConvert.DeserializeObject<MikroApiResponse>(responseString);

                        MikroApiResult errorResult = mikroApiResponse.Results.FirstOrDefault(x => !x.Success);

                        int? statusCode = mikroApiResponse.Results.FirstOrDefault()?.StatusCode;
                        string errorMessage = string.Empty;


                        if (errorResult != null)
                        {
                            errorMessage = errorResult.ErrorText;
                            // Any failed result overrides the first result's StatusCode with 400
                            // and supplies the logged error text.
                            statusCode = 400;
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
                        // Transfers between accounts are logged under this tag, so they can be
                        // told apart from the incoming and outgoing transfer entries.
                        km.Parameters.AddWithValue("@HareketTipi", "VirmanHavale");
                        km.Parameters.AddWithValue("@BelgeNo", havale.First().FisNo);
                        km.Parameters.AddWithValue("@ErrorMessage", Tools.getstring(errorMessage));
                        km.Parameters.AddWithValue("@StatusCode", Tools.Tamsayi(statusCode));

                        km.ExecuteNonQuery();
                    }
                }

                // Returned once every two-row group has gone through or been skipped. API
                // rejections appear only in AKTARIMLOG.
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                // The same catch-all as the other two methods: the full exception text becomes the
                // error message.
                return new ErrorResult(ex.ToString());

            }
        }
    }
}
