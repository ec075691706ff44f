/*
 * Sends accounting rows to a remote HTTP API as journal documents. FaturaInsert, BankaInsert and
 * MuhasebeInsert stamp the login with the current year, split their input by a document-type text
 * and pass each group to a type-specific method. Unrecognized types are skipped. CreateVirman,
 * CreateAlisFaturasi and CreateSatisFaturasi then split rows by YevmiyeNo. For each journal number
 * they build one document, with one line per row and one detail record, serialize it to JSON and
 * POST it to a single endpoint, making one request per journal number. A failed request returns an
 * ErrorResult, and exceptions are turned into ErrorResult with the full exception text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RestSharp;
using Reel.Core.Utilities.Results;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.Utilities.Utilities;

namespace ZallaNix.Sistem.Operasyonlar
{
   public partial class mdlMikroTransfer:ZallaNix.OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// The same media-type string is used for the Accept and Content-Type header values and as
        /// the body parameter's name. RestSharp takes that name as the content type of a
        /// RequestBody parameter.
        /// </summary>
        private readonly string _applicationjson = "application/json";
        private readonly string _headerKeyAccept = "Accept";
        private readonly string _headerKeyContentType = "Content-Type";

        public mdlMikroTransfer(TeldaRia.Utilities.Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Groups invoice rows by BelgeTipi and awaits each group's handler one after another.
        /// GroupBy yields keys in order of first appearance, so groups are sent in input order. It
        /// stops at the first group whose result is not Success, and groups already sent are not
        /// undone here.
        /// </summary>
        public async Task<IResult> FaturaInsert(LoginMikro login, List<FaturaSrc> lines)
        {
            try
            {
                // Overwrites MaliYil on the caller's own login object with the local clock's year,
                // whatever dates the rows carry.
                login.MaliYil = DateTime.Now.Date.Year;
                foreach (var group in lines.GroupBy(x => x.BelgeTipi))
                {
                    // A row with a null BelgeTipi forms a group with a null key, so Equals throws
                    // here; the catch below turns that into an ErrorResult.
                    if (group.Key.Equals("Gider Faturası", StringComparison.OrdinalIgnoreCase))
                    {
                        var result = await GiderFaturası(login, group.ToList());
                        if (!result.Success)
                        {
                            // Returning here leaves every later group unsent.
                            return new ErrorResult(result.Message.ToString());
                        }
                    }
                    else if (group.Key.Equals("Mal Alış Faturası", StringComparison.OrdinalIgnoreCase))
                    {
                        var result = await MalAlisFaturasi(login, group.ToList());
                        if (!result.Success)
                        {
                            return new ErrorResult(result.Message.ToString());
                        }
                    } else if (group.Key.Equals("Mal Satış Faturası", StringComparison.OrdinalIgnoreCase))
                    {
                        var result = await MalSatisFaturasi(login, group.ToList());
                        if (!result.Success)
                        {
                            return new ErrorResult(result.Message.ToString());
                        }
                    }

                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                // ex.ToString() carries the exception type, message and stack trace, not just the
                // message.
                return new ErrorResult(ex.ToString());
            }
           
        }
        
        /// <summary>
        /// Same dispatch pattern as FaturaInsert, keyed on EvrakTipi for bank transfer rows.
        /// </summary>
        public async Task<IResult> BankaInsert(LoginMikro login, List<BankaSrc> lines)
        {
            try
            {
                login.MaliYil = DateTime.Now.Date.Year;
                foreach (var group in lines.GroupBy(x => x.EvrakTipi))
                {
                    if (group.Key.Equals("GİDEN HAVALE", StringComparison.OrdinalIgnoreCase))
                    {
                        var result = await GidenHavale(login, group.ToList());
                        if (!result.Success)
                        {
                            return new ErrorResult(result.Message.ToString());
                        }
                    }
                    else if (group.Key.Equals("GELEN HAVALE", StringComparison.OrdinalIgnoreCase))
                    {
                        var result = await GelenHavale(login, group.ToList());
                        if (!result.Success)
                        {
                            return new ErrorResult(result.Message.ToString());
                        }
                    }
                    else if (group.Key.Equals("VİRMAN", StringComparison.OrdinalIgnoreCase))
                    {
                        var result = await Virman(login, group.ToList());
                        if (!result.Success)
                        {
                            return new ErrorResult(result.Message.ToString());
                        }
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
        /// Dispatches journal rows by BelgeTipi to eight document-type handlers. "ALIŞ FATURASI"
        /// and "Alış Belgesi" are separate keys that reach different methods, and any other key is
        /// skipped without error.
        /// </summary>
        public async Task<IResult> MuhasebeInsert(LoginMikro login, List<Src> lines)
        {
            try
            {
                login.MaliYil = DateTime.Now.Date.Year;
                foreach (var group in lines.GroupBy(x => x.BelgeTipi))
                {
                    if (group.Key.Equals("Virman", StringComparison.OrdinalIgnoreCase))
                    {
                        await CreateVirman(login, group.ToList());
                    }
                    else if (group.Key.Equals("ALIŞ FATURASI", StringComparison.OrdinalIgnoreCase))
                    {
                        await CreateAlisFaturasi(login, group.ToList());

                    }
                    else if (group.Key.Equals("Dahili Belge", StringComparison.OrdinalIgnoreCase))
                    {
                        await CreateDahiliBelge(login, group.ToList());
                    } else if (group.Key.Equals("Personel Bordrosu", StringComparison.OrdinalIgnoreCase))
                    {
                        await CreatePersonelBordrosu(login, group.ToList());
                    }
                    else if (group.Key.Equals("SATIŞ FATURASI", StringComparison.OrdinalIgnoreCase))
                    {
                        // From this branch on, the handler's message is passed through unchanged
                        // and the remaining groups are not processed.
                        var response = await CreateSatisFaturasi(login, group.ToList());
                        if (!response.Success)
                        {
                            return new ErrorResult(response.Message);
                        }
                    } else if (group.Key.Equals("Ödeme Belgesi", StringComparison.OrdinalIgnoreCase))
                    {
                        var response = await CreateOdemeBelgesi(login, group.ToList());
                        if (!response.Success)
                        {
                            return new ErrorResult(response.Message);
                        }
                    } else if (group.Key.Equals("Tahsilat Belgesi", StringComparison.OrdinalIgnoreCase))
                    {
                        var response = await CreateTahsilatBelgesi(login, group.ToList());
                        if (!response.Success)
                        {
                            return new ErrorResult(response.Message);
                        }
                    }
                    else if (group.Key.Equals("Alış Belgesi", StringComparison.OrdinalIgnoreCase))
                    {
                        var response = await CreateAlisBelgesi(login, group.ToList());
                        if (!response.Success)
                        {
                            return new ErrorResult(response.Message);
                        }

                    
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
        /// Posts "Virman" rows as internal transfer documents. Each distinct YevmiyeNo becomes one
        /// document, sent in its own POST request. Returns on the first unsuccessful HTTP response,
        /// so journals sent before it stay posted.
        /// </summary>
        public async Task<IResult> CreateVirman(LoginMikro login, List<Src> data)
        {
            try
            {
                // The credential and company fields copied into every request body below come from
                // this object, not from login directly; only ApiURL is read from login.
                var mikroLogin = GetMikroLogin(login);
                List<MUHASEBE_EVRAK> evrakList = new List<MUHASEBE_EVRAK>();

                // One iteration per journal number; rows sharing a YevmiyeNo are grouped even when
                // they are not adjacent in the input.
                foreach (var yevmiye in data.ToList().GroupBy(x => x.YevmiyeNo))
                {

                    // Re-created for each journal so every request carries only the current
                    // document. Without this, each POST would resend all earlier journals as well.
                    evrakList = new List<MUHASEBE_EVRAK>();
                    MUHASEBE_EVRAK evrak = new MUHASEBE_EVRAK();
                    evrak.Fisler = new List<MUHASEBE_FISLERI>();
                    evrak.Detay = new List<MUHASEBE_FISLERI_DETAY>();
                    // Sorting by SatirNo fixes the order of lines inside the document, whatever
                    // the input order.
                    foreach (var item in yevmiye.OrderBy(x => x.SatirNo))
                    {
                        MUHASEBE_FISLERI fis = new MUHASEBE_FISLERI();
                        // In a custom format string the dots are literal, so the date always has
                        // dot separators (day, month, four-digit year) regardless of culture.
                        fis.fis_tarih = item.Tarih.ToString("dd.MM.yyyy");
                        fis.fis_tur = (int)AracKod.Mahsup_Fisi;
                        fis.fis_hesap_kod = TeldaRia.Tools.getstring(item.HesapKodu);
                        fis.fis_aciklama1 = TeldaRia.Tools.getstring(item.Aciklama);
                        // Signs the line amount: credit is sent negative, debit positive. For
                        // example, Alacak 150 gives -150, and Alacak 0 with Borc 200 gives 200.
                        // When both are positive, Alacak wins and Borc is dropped for that line.
                        if (TeldaRia.Tools.getdeci(item.Alacak) > 0M)
                        {
                            fis.fis_meblag0 = -1 * item.Alacak;
                        }
                        else
                        {
                            fis.fis_meblag0 = item.Borc;
                        }
                        // Every line gets the same trade type and document type; only account,
                        // description, date and amount vary per row.
                        fis.fis_ticari_tip = (int)General_Kod.odeme;
                        fis.fis_ticari_evraktip = (int)Evrak_Kod.dahili_virman;
                        fis.fis_tic_belgetarihi = fis.fis_tarih;
                        evrak.Fisler.Add(fis);

                    }
                    MUHASEBE_FISLERI_DETAY detay = new MUHASEBE_FISLERI_DETAY();
                    // The detail total is the sum of Borc over the journal's rows only. For
                    // example, rows with Borc 200 and 0 and Alacak 0 and 200 give 200.
                    detay.mfd_caritutar = yevmiye.Sum(x => x.Borc);
                    // The short document type differs per method: 5 here, 2 for purchase invoices,
                    // 1 for sales invoices.
                    detay.mfd_kisaevraktipi = 5;
                    detay.mfd_evraktip = (int)Evrak_Kod.dahili_virman;
                    detay.mfd_ticari_tip = (int)General_Kod.odeme;
                    detay.mfd_digerevrakadi = "Genel amaçlı virman dekontu";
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

                    // All three document methods post to this one endpoint; the document kind
                    // travels only in the body's type codes.
                    string endpoint = "/API/APIMethods/MuhasebeFisKaydetV2";

                    var muhInsertRequest = new MikroRequest<MuhasebeFisKaydetV2Dto>
                    {
                        Mikro = muhasebeFisiAdd
                    };



                    // Ignoring nulls omits unset properties from the JSON entirely instead of
                    // sending them as null. Indentation only adds whitespace.
                    var settings = new JsonSerializerSettings
                    {
                        Formatting = Formatting.Indented,
                        NullValueHandling = NullValueHandling.Ignore
                    };

                    string jsonBody = JsonConvert.SerializeObject(muhInsertRequest, settings);

                    // A new client is built for every journal, each with a one-minute timeout on
                    // its request.
                    var options = new RestClientOptions(login.ApiURL)
                    {
                        Timeout = TimeSpan.FromMinutes(1)
                    };

                    var client = new RestClient(options);
                    var request = new RestRequest(endpoint, Method.Post);

                    request.AddHeader(_headerKeyAccept, _applicationjson);
                    request.AddHeader(_headerKeyContentType, _applicationjson);
                    // Sends the serialized string as the raw body rather than letting RestSharp
                    // serialize an object.
                    request.AddParameter(_applicationjson, jsonBody, ParameterType.RequestBody);

                    RestResponse response = await client.ExecuteAsync(request);
                    var responseString = response.Content;

                    // Only the HTTP outcome is checked. On success the response body is not read,
                    // and on failure its text becomes the error message.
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
        /// Same flow as CreateVirman, for "ALIŞ FATURASI" rows: purchase document codes, a trimmed
        /// document number on each line, and a detail record marked as an e-document with the
        /// journal's document number.
        /// </summary>
        public async Task<IResult> CreateAlisFaturasi(LoginMikro login, List<Src> data)
        {
            try
            {
                var mikroLogin = GetMikroLogin(login);
                List<MUHASEBE_EVRAK> evrakList = new List<MUHASEBE_EVRAK>();

                foreach (var yevmiye in data.ToList().GroupBy(x => x.YevmiyeNo))
                {

                    evrakList = new List<MUHASEBE_EVRAK>();
                    MUHASEBE_EVRAK evrak = new MUHASEBE_EVRAK();
                    evrak.Fisler = new List<MUHASEBE_FISLERI>();
                    evrak.Detay = new List<MUHASEBE_FISLERI_DETAY>();
                    foreach (var item in yevmiye.OrderBy(x => x.SatirNo))
                    {
                        MUHASEBE_FISLERI fis = new MUHASEBE_FISLERI();
                        fis.fis_tarih = item.Tarih.ToString("dd.MM.yyyy");
                        fis.fis_tur = (int)AracKod.Mahsup_Fisi;
                        fis.fis_hesap_kod = TeldaRia.Tools.getstring(item.HesapKodu);
                        fis.fis_aciklama1 = TeldaRia.Tools.getstring(item.Aciklama);
                        if (TeldaRia.Tools.getdeci(item.Alacak) > 0M)
                        {
                            fis.fis_meblag0 = -1 * item.Alacak;
                        }
                        else
                        {
                            fis.fis_meblag0 = item.Borc;
                        }
                        fis.fis_ticari_tip = (int)General_Kod.odeme;
                        fis.fis_ticari_evraktip =(int)Evrak_Kod.firma_alisi;
                        fis.fis_tic_belgetarihi = fis.fis_tarih;
                        // Each line's document number is trimmed, while the detail record below
                        // uses the raw value.
                        fis.fis_tic_belgeno = TeldaRia.Tools.getstring(item.BelgeNo).Trim();
                        evrak.Fisler.Add(fis);

                    }
                    MUHASEBE_FISLERI_DETAY detay = new MUHASEBE_FISLERI_DETAY();
                    detay.mfd_caritutar = yevmiye.Sum(x => x.Borc);
                    detay.mfd_kisaevraktipi = 2;
                    detay.mfd_evraktip = (int)Evrak_Kod.firma_alisi;
                    detay.mfd_ticari_tip = (int)General_Kod.odeme;
                    detay.mfd_e_belgemi = true;
                    // First() reads the group's first row in input order, not the lowest SatirNo,
                    // and is not trimmed. For example, if SatirNo 2 appears before SatirNo 1 in
                    // the input, the BelgeNo from the SatirNo 2 row is used here.
                    detay.mfd_belgeno = yevmiye.First().BelgeNo;
                    detay.mfd_digerevrakadi = "Alış faturası";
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

                    RestResponse response = await client.ExecuteAsync(request);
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
        /// Same flow as CreateAlisFaturasi for "SATIŞ FATURASI" rows, with sales document codes.
        /// MuhasebeInsert is the caller that checks this result.
        /// </summary>
        public async Task<IResult> CreateSatisFaturasi(LoginMikro login, List<Src> data)
        {
            try
            {
                var mikroLogin = GetMikroLogin(login);
                List<MUHASEBE_EVRAK> evrakList = new List<MUHASEBE_EVRAK>();

                foreach (var yevmiye in data.ToList().GroupBy(x => x.YevmiyeNo))
                {

                    evrakList = new List<MUHASEBE_EVRAK>();
                    MUHASEBE_EVRAK evrak = new MUHASEBE_EVRAK();
                    evrak.Fisler = new List<MUHASEBE_FISLERI>();
                    evrak.Detay = new List<MUHASEBE_FISLERI_DETAY>();
                    foreach (var item in yevmiye.OrderBy(x => x.SatirNo))
                    {
                        MUHASEBE_FISLERI fis = new MUHASEBE_FISLERI();
                        fis.fis_tarih = item.Tarih.ToString("dd.MM.yyyy");
                        fis.fis_tur = (int)AracKod.Mahsup_Fisi;
                        fis.fis_hesap_kod = TeldaRia.Tools.getstring(item.HesapKodu);
                        fis.fis_aciklama1 = TeldaRia.Tools.getstring(item.Aciklama);
                        if (TeldaRia.Tools.getdeci(item.Alacak) > 0M)
                        {
                            fis.fis_meblag0 = -1 * item.Alacak;
                        }
                        else
                        {
                            fis.fis_meblag0 = item.Borc;
                        }
                        fis.fis_ticari_tip = (int)General_Kod.odeme;
                        // Sales lines use the firma_satisi document type in place of firma_alisi;
                        // the amount sign rule stays the same as for purchases.
                        fis.fis_ticari_evraktip = (int)Evrak_Kod.firma_satisi;
                        fis.fis_tic_belgetarihi = fis.fis_tarih;
                        fis.fis_tic_belgeno = TeldaRia.Tools.getstring(item.BelgeNo).Trim();
                        evrak.Fisler.Add(fis);

                    }
                    MUHASEBE_FISLERI_DETAY detay = new MUHASEBE_FISLERI_DETAY();
                    detay.mfd_caritutar = yevmiye.Sum(x => x.Borc);
                    // The short document type here is 1, against 2 for purchase invoices built the
                    // same way.
                    detay.mfd_kisaevraktipi = 1;
                    detay.mfd_evraktip = (int)Evrak_Kod.firma_satisi;
                    detay.mfd_ticari_tip = (int)General_Kod.odeme;
                    detay.mfd_e_belgemi = true;
                    // As with purchases, the value comes from the first row in input order and is
                    // not trimmed.
                    detay.mfd_belgeno = yevmiye.First().BelgeNo;
                    detay.mfd_digerevrakadi = "Satış faturası";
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

                    RestResponse response = await client.ExecuteAsync(request);
                    var responseString = response.Content;

                    // Journals posted in earlier iterations are not undone when this one fails.
                    if (!response.IsSuccessful)
                    {
                        return new ErrorResult(responseString);
                    }
                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                // Exceptions thrown anywhere in the loop, including during serialization or the
                // request, end the method with their full text.
                return new ErrorResult(ex.ToString());
            }
        }

      


    }
}
