/*
 * Turns flat journal rows (Src) into accounting vouchers and posts them to the MuhasebeFisKaydetV2
 * endpoint at login.ApiURL, with one method per document kind. Each method groups rows by
 * YevmiyeNo, builds one MUHASEBE_EVRAK per group with one line per row in SatirNo order, adds a
 * single detail record, and sends that group in its own POST request. The methods differ only in
 * the numeric type codes and document name they set, and CreateOdemeBelgesi also picks these by
 * each row's BelgeTipi2. Credentials come from GetMikroLogin once per call and are reused for
 * every group. Results are reported through IResult rather than thrown.
 */
using System;
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using RestSharp;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static ZallaNix.Sistem.Operasyonlar.mdlMikroTransfer;

namespace ZallaNix.Sistem.Operasyonlar
{
    public partial class mdlMikroTransfer : BaseModel
    {
        /// <summary>
        /// Posts each YevmiyeNo group as an internal document, one request per group in the order
        /// GroupBy yields them. It stops at the first failed response, so groups sent before the
        /// failure have already been posted and are not undone here. Empty data produces no request
        /// and returns SuccessResult.
        /// </summary>
        public async Task<IResult> CreateDahiliBelge(LoginMikro login, List<Src> data)
        {
            try
            {
                // Resolved once, before the loop, so every group's request carries the same API
                // key, company, branch, year and user values.
                MikroLoginDto mikroLogin = GetMikroLogin(login);

                List<MUHASEBE_EVRAK> evrakList = new List<MUHASEBE_EVRAK>();

                // GroupBy keeps groups in the order each YevmiyeNo first appears in data, so that
                // is the order in which the requests are sent.
                foreach (var yevmiye in data.GroupBy(x => x.YevmiyeNo))
                {
                    // The list is recreated for each group, so each request carries exactly one
                    // evrak. The list created before the loop is never sent.
                    evrakList = new List<MUHASEBE_EVRAK>();
                    MUHASEBE_EVRAK evrak = new MUHASEBE_EVRAK();
                    evrak.Fisler = new List<MUHASEBE_FISLERI>();
                    evrak.Detay = new List<MUHASEBE_FISLERI_DETAY>();
                    // Sorting by SatirNo fixes the order of lines inside the voucher, whatever
                    // order the rows had in data.
                    foreach (var item in yevmiye.OrderBy(x => x.SatirNo))
                    {
                        MUHASEBE_FISLERI fis = new MUHASEBE_FISLERI();

                        // The date is sent as a dd.MM.yyyy string, for example 2024-03-05 becomes
                        // "05.03.2024". The same string is reused below as the document date.
                        fis.fis_tarih = item.Tarih.ToString("dd.MM.yyyy");
                        fis.fis_tur = 0;
                        fis.fis_hesap_kod = Tools.getstring(item.HesapKodu);
                        fis.fis_aciklama1 = Tools.getstring(item.Aciklama);
                        // A single signed amount carries the side: credit is stored as a negative
                        // number and debit as a positive one. Alacak 150, Borc 0 gives -150;
                        // Alacak 0, Borc 200 gives 200. When Alacak is above zero, Borc is not
                        // used, even if it is also set.
                        if (Tools.getdeci(item.Alacak) > 0)
                        {
                            fis.fis_meblag0 = -1 * item.Alacak;
                        }
                        else
                        {
                            fis.fis_meblag0 = item.Borc;
                        }
                        fis.fis_ticari_tip = 1;
                        fis.fis_ticari_evraktip = 0;
                        fis.fis_tic_belgetarihi = fis.fis_tarih;
                        evrak.Fisler.Add(fis);
                    }

                    // Only one detail record is added per voucher, after all lines, with
                    // kisaevraktipi 6 and ticari_tip 1 matching the lines' fis_ticari_tip.
                    MUHASEBE_FISLERI_DETAY detay = new MUHASEBE_FISLERI_DETAY();
                    detay.mfd_kisaevraktipi = 6;
                    detay.mfd_evraktip = 0;
                    detay.mfd_ticari_tip = 1;
                    detay.mfd_e_belgemi = false;
                    detay.mfd_digerevrakadi = "Dahili belge";
                    evrak.Detay.Add(detay);

                    evrakList.Add(evrak);

                    var muhasebeFisiAdd = new MuhasebeFisKaydetV2Dto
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

                    string endpoint = "/API/APIMethods/MuhasebeFisKaydetV2";

                    var muhInsertRequest = new MikroRequest<MuhasebeFisKaydetV2Dto>
                    {
                        Mikro = muhasebeFisiAdd
                    };

                    // Null properties are left out of the JSON, so detail fields this method never
                    // sets, such as mfd_caritutar, are not sent.
                    var settings = new JsonSerializerSettings
                    {
                        Formatting = Formatting.Indented,
                        NullValueHandling = NullValueHandling.Ignore
                    };

                    string jsonBody = JsonConvert.SerializeObject(muhInsertRequest, settings);

                    // A new client is built for each group. Each request may take up to one minute
                    // before it times out.
                    var options = new RestClientOptions(login.ApiURL)
                    {
                        Timeout = TimeSpan.FromMinutes(1)
                    };

                    var client = new RestClient(options);

                    var request = new RestRequest(endpoint, Method.Post);

                    request.AddHeader(_headerKeyAccept, _applicationjson);
                    request.AddHeader(_headerKeyContentType, _applicationjson);
                    // The serialized JSON is sent as the raw request body under the JSON content
                    // type.
                    request.AddParameter(_applicationjson, jsonBody, ParameterType.RequestBody);

                    // The group's lines and their order are already fixed at this point. Only the
                    // result of this call decides whether the loop goes on to the next group.
                    var response = await client.ExecuteAsync(request);
                    var responseString = response.Content;


                    // The server's response text becomes the error message as it is. On success
                    // the response body is ignored.
                    if (!response.IsSuccessful)
                    {
                        return new ErrorResult(responseString);
                    }

                }

                return new SuccessResult();
            }
            catch (Exception ex)
            {
                // Any exception in building, serializing or sending is returned as an ErrorResult
                // with the full exception text, so callers get no exception from this method.
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Same flow as CreateDahiliBelge: it groups by YevmiyeNo, sends one request per group and
        /// stops at the first failure. Only the type codes and the document name differ.
        /// </summary>
        public async Task<IResult> CreatePersonelBordrosu(LoginMikro login, List<Src> data)
        {
            try
            {
                MikroLoginDto mikroLogin = GetMikroLogin(login);

                List<MUHASEBE_EVRAK> evrakList = new List<MUHASEBE_EVRAK>();

                foreach (var yevmiye in data.GroupBy(x => x.YevmiyeNo))
                {
                    evrakList = new List<MUHASEBE_EVRAK>();
                    MUHASEBE_EVRAK evrak = new MUHASEBE_EVRAK();
                    evrak.Fisler = new List<MUHASEBE_FISLERI>();
                    evrak.Detay = new List<MUHASEBE_FISLERI_DETAY>();
                    foreach (var item in yevmiye.OrderBy(x => x.SatirNo))
                    {
                        MUHASEBE_FISLERI fis = new MUHASEBE_FISLERI();

                        fis.fis_tarih = item.Tarih.ToString("dd.MM.yyyy");
                        fis.fis_tur = 0;
                        fis.fis_hesap_kod = Tools.getstring(item.HesapKodu);
                        fis.fis_aciklama1 = Tools.getstring(item.Aciklama);
                        if (Tools.getdeci(item.Alacak) > 0)
                        {
                            fis.fis_meblag0 = -1 * item.Alacak;
                        }
                        else
                        {
                            fis.fis_meblag0 = item.Borc;
                        }

                        fis.fis_ticari_tip = 4; // Dahil belgede 1 idi
                        fis.fis_ticari_evraktip = 0;
                        fis.fis_tic_belgetarihi = fis.fis_tarih;
                        evrak.Fisler.Add(fis);
                    }

                    MUHASEBE_FISLERI_DETAY detay = new MUHASEBE_FISLERI_DETAY();
                    // Short document type 7 marks the payroll voucher, where CreateDahiliBelge
                    // uses 6.
                    detay.mfd_kisaevraktipi = 7;
                    detay.mfd_evraktip = 0;
                    detay.mfd_ticari_tip = 4; // Dahil belgede 1 idi
                    detay.mfd_e_belgemi = false;
                    detay.mfd_digerevrakadi = "Personel bordrosu";
                    evrak.Detay.Add(detay);

                    evrakList.Add(evrak);

                    var muhasebeFisiAdd = new MuhasebeFisKaydetV2Dto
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

                    string endpoint = "/API/APIMethods/MuhasebeFisKaydetV2";

                    var muhInsertRequest = new MikroRequest<MuhasebeFisKaydetV2Dto>
                    {
                        Mikro = muhasebeFisiAdd
                    };

                    var settings = new JsonSerializerSettings
                    {
                        Formatting = Formatting.Indented,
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
                    var responseString = response.Content;

                    if (!response.IsSuccessful)
                    {
                        return new ErrorResult(responseString);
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
        /// Posts payment vouchers whose type codes depend on BelgeTipi2: BANKA, ÇEK or KREDİ KARTI.
        /// Grouping, ordering, amount signs and the stop-on-first-failure rule are the same as in
        /// CreateDahiliBelge.
        /// </summary>
        public async Task<IResult> CreateOdemeBelgesi(LoginMikro login, List<Src> data)
        {
            try
            {
                MikroLoginDto mikroLogin = GetMikroLogin(login);

                List<MUHASEBE_EVRAK> evrakList = new List<MUHASEBE_EVRAK>();

                foreach (var yevmiye in data.GroupBy(x => x.YevmiyeNo))
                {
                    evrakList = new List<MUHASEBE_EVRAK>();
                    MUHASEBE_EVRAK evrak = new MUHASEBE_EVRAK();
                    evrak.Fisler = new List<MUHASEBE_FISLERI>();
                    evrak.Detay = new List<MUHASEBE_FISLERI_DETAY>();
                    foreach (var item in yevmiye.OrderBy(x => x.SatirNo))
                    {
                        MUHASEBE_FISLERI fis = new MUHASEBE_FISLERI();

                        fis.fis_tarih = item.Tarih.ToString("dd.MM.yyyy");
                        fis.fis_tur = 0;
                        fis.fis_hesap_kod = Tools.getstring(item.HesapKodu);
                        fis.fis_aciklama1 = Tools.getstring(item.Aciklama);
                        if (Tools.getdeci(item.Alacak) > 0)
                        {
                            fis.fis_meblag0 = -1 * item.Alacak;
                        }
                        else
                        {
                            fis.fis_meblag0 = item.Borc;
                        }
                        // Unlike the other two methods, fis_ticari_evraktip is not set to 0 here.
                        // It is chosen per row below.
                        fis.fis_ticari_tip = 2; // Dahil belgede 1 idi
                        fis.fis_tic_belgetarihi = fis.fis_tarih;

                        // Each line takes its own evrak type from its row: 35 for BANKA, 67 for
                        // ÇEK, 83 for KREDİ KARTI. A value matching none of these leaves the
                        // property unassigned. A null BelgeTipi2 throws at Equals and ends in the
                        // catch block's ErrorResult.
                        if (item.BelgeTipi2.Equals("BANKA", StringComparison.OrdinalIgnoreCase))
                        {
                            fis.fis_ticari_evraktip = 35; 
                        }else if (item.BelgeTipi2.Equals("ÇEK", StringComparison.OrdinalIgnoreCase))
                        {
                            fis.fis_ticari_evraktip = 67;
                        }else if (item.BelgeTipi2.Equals("KREDİ KARTI", StringComparison.OrdinalIgnoreCase))
                        {
                            fis.fis_ticari_evraktip = 83;
                        }
                        evrak.Fisler.Add(fis);
                    }


                    // First() is always safe here because every group from GroupBy has at least
                    // one row. Only this first row decides the detail record for the whole group.
                    var belgeTipi = yevmiye.First().BelgeTipi2; // tüm detaylar aynı belgeTipi2'ye sahip

                    // The detail record, and the evrak itself, are added to evrakList only when
                    // the first row's type is one of the three branches. Otherwise the request
                    // below is built with an empty Evraklar list.
                    if (belgeTipi.Equals("BANKA", StringComparison.OrdinalIgnoreCase))
                    {
                        MUHASEBE_FISLERI_DETAY detay = new MUHASEBE_FISLERI_DETAY();
                        detay.mfd_kisaevraktipi = 4; // Ödeme emri kısa evrat tipi
                        detay.mfd_evraktip = 35; // Banka işlemi evrak tipi
                        detay.mfd_ticari_tip = 2; // Cari Hesap
                        detay.mfd_tahtedtipi = 3; // Bankadan Gönderilen Havale
                        // mfd_caritutar is the debit total of the group. For example, lines with
                        // Borc 500 and Borc 0 (Alacak 500) give 500. Rows on the credit side add
                        // nothing, since their Borc is counted as it stands.
                        detay.mfd_caritutar = yevmiye.Sum(x => x.Borc); //sum of borc of all lines
                        detay.mfd_e_belgemi = false;
                        detay.mfd_digerevrakadi = "Bankadan gönderilen havale fişi";
                        evrak.Detay.Add(detay);

                        evrakList.Add(evrak);
                    }
                    else if (belgeTipi.Equals("ÇEK", StringComparison.OrdinalIgnoreCase))
                    {
                        MUHASEBE_FISLERI_DETAY detay = new MUHASEBE_FISLERI_DETAY();
                        detay.mfd_kisaevraktipi = 4; // Ödeme emri kısa evrat tipi
                        // These detail codes mirror the line codes set above for the same type, so
                        // a ÇEK group has 67 on both its lines and its detail record.
                        detay.mfd_evraktip = 67; // Çek işlemi evrak tipi
                        detay.mfd_ticari_tip = 2; // Cari Hesap
                        detay.mfd_tahtedtipi = 1; // Çek Çıkış Bordrosu
                        detay.mfd_caritutar = yevmiye.Sum(x => x.Borc); //sum of borc of all lines
                        detay.mfd_e_belgemi = false;
                        detay.mfd_digerevrakadi = "Çek çıkış bordrosu";
                        evrak.Detay.Add(detay);

                        evrakList.Add(evrak);
                    }
                    else if (belgeTipi.Equals("KREDİ KARTI", StringComparison.OrdinalIgnoreCase))
                    {
                        MUHASEBE_FISLERI_DETAY detay = new MUHASEBE_FISLERI_DETAY();
                        detay.mfd_kisaevraktipi = 4; // Ödeme emri kısa evrat tipi
                        detay.mfd_evraktip = 83; // Ödeme emri evrak tipi
                        detay.mfd_ticari_tip = 2; // Cari Hesap
                        detay.mfd_tahtedtipi = 4; // Ödeme Emri Çıkış Bordrosu
                        detay.mfd_caritutar = yevmiye.Sum(x => x.Borc); //sum of borc of all lines
                        detay.mfd_e_belgemi = false;
                        detay.mfd_digerevrakadi = "Ödeme emri çıkış bordrosu";
                        evrak.Detay.Add(detay);

                        evrakList.Add(evrak);
                    }

                    // The request holds the single evrak built for this group (or none, see above)
                    // plus the credentials resolved once at the start.
                    var muhasebeFisiAdd = new MuhasebeFisKaydetV2Dto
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

                    string endpoint = "/API/APIMethods/MuhasebeFisKaydetV2";

                    var muhInsertRequest = new MikroRequest<MuhasebeFisKaydetV2Dto>
                    {
                        Mikro = muhasebeFisiAdd
                    };

                    var settings = new JsonSerializerSettings
                    {
                        Formatting = Formatting.Indented,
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
                    var responseString = response.Content;


                    // As in the other methods, a failed group ends the whole call here, and later
                    // groups in data are not sent.
                    if (!response.IsSuccessful)
                    {
                        return new ErrorResult(responseString);
                    }

                }

                // Reached only when every group's request succeeded, or when data was empty.
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
    }
}
