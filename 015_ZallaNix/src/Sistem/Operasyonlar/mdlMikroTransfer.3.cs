/*
 * Builds Mikro accounting and stock documents from flat source rows and posts them as JSON to the
 * MuhasebeFisKaydetV2 endpoint under login.ApiURL. Each public method groups its input rows, turns
 * each group into one document with a line per row, wraps it with the credentials from
 * GetMikroLogin and sends one POST per group. Groups go out one after another, so an earlier group
 * is already posted when a later one fails. Any exception, and the first unsuccessful response,
 * ends the loop and comes back as an ErrorResult. Full success returns SuccessResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using ZallaNix.OrtakTanimlar;
using RestSharp;
using TeldaRia;

namespace ZallaNix.Sistem.Operasyonlar
{
    public partial class mdlMikroTransfer: BaseModel
    {

        /// <summary>
        /// Posts collection documents, one per YevmiyeNo group, and picks the document type from
        /// BelgeTipi2 (BANKA, ÇEK or KREDİ KARTI). An empty data list sends nothing and returns
        /// SuccessResult.
        /// </summary>
        public async Task<IResult> CreateTahsilatBelgesi(LoginMikro login, List<Src> data)
        {
            try
            {
                // Credentials are read once and reused for every group's request.
                MikroLoginDto mikroLogin = GetMikroLogin(login);

                List<MUHASEBE_EVRAK> evrakList = new List<MUHASEBE_EVRAK>();
                // GroupBy keeps groups in the order their first row appears in data, so requests
                // go out in that order.
                foreach (var yevmiye in data.GroupBy(x => x.YevmiyeNo))
                {
                    // Reset for each group, so every request carries only the current group's
                    // document and not those already posted.
                    evrakList = new List<MUHASEBE_EVRAK>();
                    MUHASEBE_EVRAK evrak = new MUHASEBE_EVRAK();
                    evrak.Fisler = new List<MUHASEBE_FISLERI>();
                    evrak.Detay = new List<MUHASEBE_FISLERI_DETAY>();


                    // OrderBy is a stable sort, so rows with equal SatirNo keep their input order.
                    foreach (Src item in yevmiye.OrderBy(x => x.SatirNo))
                    {
                        var fis = new MUHASEBE_FISLERI();
                        // Day and month are zero-padded to two digits, with a four-digit year, all
                        // separated by dots.
                        fis.fis_tarih = item.Tarih.ToString("dd.MM.yyyy");
                        fis.fis_tur = 0;  //0- Borc 4-Alacak
                        fis.fis_hesap_kod = Tools.getstring(item.HesapKodu);
                        fis.fis_aciklama1 = Tools.getstring(item.Aciklama);

                        // Credit rows are sent as negative amounts and all other rows as the debit
                        // amount: Alacak 150 gives fis_meblag0 -150, while Borc 200 with Alacak 0
                        // gives 200.
                        if (Tools.getdeci(item.Alacak) > 0)
                        {
                            fis.fis_meblag0 = -1 * item.Alacak;
                        }
                        else
                        {
                            fis.fis_meblag0 = item.Borc;
                        }

                        fis.fis_ticari_tip = 2;  // 0- Alış 1- Satış 2- Diğer

                        fis.fis_tic_belgetarihi = fis.fis_tarih;

                        // BelgeTipi2 is compared without regard to case. If it matches none of the
                        // three values, fis_ticari_evraktip is left unset. A null BelgeTipi2
                        // throws here and ends in the catch block.
                        if (item.BelgeTipi2.Equals("BANKA", StringComparison.OrdinalIgnoreCase))
                        {
                            fis.fis_ticari_evraktip = 34;
                        }
                        else if (item.BelgeTipi2.Equals("ÇEK", StringComparison.OrdinalIgnoreCase))
                        {
                            fis.fis_ticari_evraktip = 4;
                        }
                        else if (item.BelgeTipi2.Equals("KREDİ KARTI", StringComparison.OrdinalIgnoreCase))
                        {
                            fis.fis_ticari_evraktip = 82;
                        }

                        evrak.Fisler.Add(fis);


                    }

                    // Only the first row of the group decides the header type, so the group's rows
                    // are assumed to share one BelgeTipi2. The three checks below are mutually
                    // exclusive. If none matches, evrakList stays empty and the request goes out
                    // with no documents.
                    string belgeTipi = yevmiye.First().BelgeTipi2;

                    //mfd_kisaevraktipi 3
                    //mfd_evraktip 34
                    //mfd_ticari_tip 2
                    //mfd_tahtedtipi 3
                    //mfd_caritutar toplam borc
                    //mfd_e_belgemi false
                    //mfd_digerevrakadi "Bankaya gelen havale fişi"
                    if (belgeTipi.Equals("BANKA", StringComparison.OrdinalIgnoreCase))
                    {
                        MUHASEBE_FISLERI_DETAY head = new MUHASEBE_FISLERI_DETAY();
                        head.mfd_kisaevraktipi = 3;
                        head.mfd_evraktip = 34;
                        head.mfd_ticari_tip = 2;
                        head.mfd_tahtedtipi = 3;
                        // The current-account total is the sum of Borc over the whole group, so
                        // rows 100, 50 and 0 give 150; credit amounts are not included.
                        head.mfd_caritutar = yevmiye.Sum(x => x.Borc);
                        head.mfd_e_belgemi = false;
                        head.mfd_digerevrakadi = "Bankaya gelen havale fişi";
               
                        evrak.Detay.Add(head);
                        evrakList.Add(evrak);
                    }

                    //mfd_kisaevraktipi 3
                    //mfd_evraktip 4
                    //mfd_ticari_tip 2
                    //mfd_tahtedtipi 1
                    //mfd_caritutar toplam borc
                    //mfd_e_belgemi false
                    //mfd_digerevrakadi "Çek giriş bordrosu"
                    if (belgeTipi.Equals("ÇEK", StringComparison.OrdinalIgnoreCase))
                    {
                        MUHASEBE_FISLERI_DETAY head = new MUHASEBE_FISLERI_DETAY();
                        head.mfd_kisaevraktipi = 3;
                        head.mfd_evraktip = 4;
                        head.mfd_ticari_tip = 2;
                        head.mfd_tahtedtipi = 1;
                        head.mfd_caritutar = yevmiye.Sum(x => x.Borc);
                        head.mfd_e_belgemi = false;
                        head.mfd_digerevrakadi = "Çek giriş bordrosu";

                        evrak.Detay.Add(head);
                        evrakList.Add(evrak);
                    }

                    //mfd_kisaevraktipi 3
                    //mfd_evraktip 82
                    //mfd_ticari_tip 2
                    //mfd_tahtedtipi 4
                    //mfd_caritutar toplam borc
                    //mfd_e_belgemi false
                    //mfd_digerevrakadi "Ödeme emri giriş bordrosu"
                    if (belgeTipi.Equals("KREDİ KARTI", StringComparison.OrdinalIgnoreCase))
                    {
                        MUHASEBE_FISLERI_DETAY head = new MUHASEBE_FISLERI_DETAY();
                        head.mfd_kisaevraktipi = 3;
                        head.mfd_evraktip = 82;
                        head.mfd_ticari_tip = 2;
                        head.mfd_tahtedtipi = 4;
                        head.mfd_caritutar = yevmiye.Sum( x => x.Borc );
                        head.mfd_e_belgemi = false;
                        head.mfd_digerevrakadi = "Ödeme emri giriş bordrosu";

                        evrak.Detay.Add(head);
                        evrakList.Add(evrak);
                    }

                    // The same credential fields are copied into every request; only Evraklar
                    // changes from group to group.
                    MuhasebeFisKaydetV2Dto muhasebeFisiAdd = new MuhasebeFisKaydetV2Dto();
                    muhasebeFisiAdd.ApiKey = mikroLogin.ApiKey;
                    muhasebeFisiAdd.CalismaYili = mikroLogin.CalismaYili;
                    muhasebeFisiAdd.FirmaKodu = mikroLogin.FirmaKodu;
                    muhasebeFisiAdd.FirmaNo = mikroLogin.FirmaNo;
                    muhasebeFisiAdd.SubeNo = mikroLogin.SubeNo;
                    muhasebeFisiAdd.KullaniciKodu = mikroLogin.KullaniciKodu;
                    muhasebeFisiAdd.Sifre = mikroLogin.Sifre;
                    muhasebeFisiAdd.Evraklar = evrakList;


                    var endpoint = "/API/APIMethods/MuhasebeFisKaydetV2";

                    var muhInsertRequest = new MikroRequest<MuhasebeFisKaydetV2Dto>
                    {
                        Mikro = muhasebeFisiAdd
                    };

                    // NullValueHandling.Ignore leaves unset DTO properties out of the JSON instead
                    // of sending them as null; Indented affects only whitespace.
                    var settings = new JsonSerializerSettings
                    {
                        Formatting = Formatting.Indented,
                        NullValueHandling = NullValueHandling.Ignore
                    };

                    var jsonBody = JsonConvert.SerializeObject(muhInsertRequest, settings);

                    // A new client with a one-minute timeout is built for each group's request.
                    var options = new RestClientOptions(login.ApiURL)
                    {
                        Timeout = TimeSpan.FromMinutes(1)
                    };

                    var client = new RestClient(options);

                    var request = new RestRequest(endpoint, Method.Post);
                    request.AddHeader(_headerKeyAccept, _applicationjson);
                    request.AddHeader(_headerKeyContentType, _applicationjson);

                    // The serialized JSON goes in as the raw body, so the object is not serialized
                    // again by RestSharp.
                    request.AddParameter(_applicationjson, jsonBody, ParameterType.RequestBody);

                    RestResponse response = await client.ExecuteAsync(request);
                    string responseString = response.Content;


                    // The first failed response returns its body as the error message. Groups
                    // after it are never sent, and groups before it stay posted.
                    if (!response.IsSuccessful)
                    {
                        return new ErrorResult(responseString);
                    }

                }


                return new SuccessResult();
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type and stack trace, not just the message.
                return new ErrorResult(ex.ToString());
            }
        }




        /// <summary>
        /// Posts expense receipt documents, one per YevmiyeNo group, with fixed type codes and the
        /// group's BelgeNo. It uses the same grouping, amount rule and per-group posting as
        /// CreateTahsilatBelgesi.
        /// </summary>
        public async Task<IResult> CreateAlisBelgesi(LoginMikro login, List<Src> data)
        {
            try
            {
                MikroLoginDto mikroLogin = GetMikroLogin(login);

                List<MUHASEBE_EVRAK> evrakList = new List<MUHASEBE_EVRAK>();
                //yevmiye numarasına göre kaç adet muhaseebe fişi oluşacağı anlaşılıyor
                foreach (var yevmiye in data.GroupBy( x => x.YevmiyeNo ))
                {
                    // Reset for each group, so each POST contains exactly one document.
                    evrakList = new List<MUHASEBE_EVRAK>();
                    MUHASEBE_EVRAK evrak = new MUHASEBE_EVRAK();
                    evrak.Fisler = new List<MUHASEBE_FISLERI>();                    
                    evrak.Detay = new List<MUHASEBE_FISLERI_DETAY>();

                    //yevmiye içindeki satırların hepsi fiş üzerine insert ediliyor
                    foreach (Src item in yevmiye.OrderBy(x => x.SatirNo))
                    {
                        //tek bir kayıt için: c# projesine gönderilen datada önemli alanlar
                        //Tarih= fis_tarih
                        //HesapKodu = fis_hesap_kod
                        //Aciklama = fis_aciklama1
                        //Borc,Alacak  alanları fis_meblag0 alanına ekleniyor

                        var fis = new MUHASEBE_FISLERI();
                        // Uses the same dot-separated two-digit day, two-digit month and
                        // four-digit year format as the collection documents.
                        fis.fis_tarih = item.Tarih.ToString("dd.MM.yyyy");
                        fis.fis_tur = 0;  //0- Borc 4-Alacak
                        fis.fis_hesap_kod = Tools.getstring(item.HesapKodu);        
                        fis.fis_aciklama1 = Tools.getstring(item.Aciklama);

                        // A positive converted Alacak makes the line negative; otherwise Borc is
                        // used as is, e.g. Alacak 80 gives -80.
                        if (Tools.getdeci(item.Alacak) > 0)
                        {
                            fis.fis_meblag0 = -1 * item.Alacak;
                        }
                        else 
                        { 
                            fis.fis_meblag0 = item.Borc;
                        }

                        //fis ana alanları hemen hemen hepsi sabit değerler
                        fis.fis_ticari_tip = 2;  // 0- Alış 1- Satış 2- Diğer
                        // Unlike CreateTahsilatBelgesi, every line gets the fixed type 55, which
                        // matches the header's mfd_evraktip below.
                        fis.fis_ticari_evraktip = 55;	
                        fis.fis_tic_belgetarihi = fis.fis_tarih;
                        // Trim only affects the line's document number; the header takes BelgeNo
                        // from the first row without trimming.
                        fis.fis_tic_belgeno = Tools.getstring(item.BelgeNo).Trim();

                        evrak.Fisler.Add(fis);
                    }

                    MUHASEBE_FISLERI_DETAY head = new MUHASEBE_FISLERI_DETAY();
                    // Sum of Borc over all the group's rows, e.g. 100 and 40 give 140.
                    head.mfd_caritutar = yevmiye.Sum( x => x.Borc );
                    head.mfd_kisaevraktipi = 2;
                    head.mfd_evraktip = 55;
                    head.mfd_ticari_tip = 2;
                    head.mfd_e_belgemi = true;
                    head.mfd_tahtedtipi = 0;
                    head.mfd_alistipi = 2;
                    // Only the first row's BelgeNo goes in the header, so the rows of one
                    // YevmiyeNo are expected to share it. First cannot throw here because every
                    // group has at least one row.
                    head.mfd_belgeno = yevmiye.First().BelgeNo;
                    head.mfd_digerevrakadi = "Alınan gider makbuzu";

                  

                    // Each group always gets exactly one header, whatever the row contents.
                    evrak.Detay.Add(head);
                    evrakList.Add(evrak);

                    MuhasebeFisKaydetV2Dto muhasebeFisiAdd = new MuhasebeFisKaydetV2Dto();
                    muhasebeFisiAdd.ApiKey = mikroLogin.ApiKey;
                    muhasebeFisiAdd.CalismaYili = mikroLogin.CalismaYili;
                    muhasebeFisiAdd.FirmaKodu = mikroLogin.FirmaKodu;
                    muhasebeFisiAdd.FirmaNo = mikroLogin.FirmaNo;
                    muhasebeFisiAdd.SubeNo = mikroLogin.SubeNo;
                    muhasebeFisiAdd.KullaniciKodu = mikroLogin.KullaniciKodu;
                    muhasebeFisiAdd.Sifre = mikroLogin.Sifre;
                    muhasebeFisiAdd.Evraklar = evrakList;


                    var endpoint = "/API/APIMethods/MuhasebeFisKaydetV2";

                    var muhInsertRequest = new MikroRequest<MuhasebeFisKaydetV2Dto>
                    {
                        Mikro = muhasebeFisiAdd
                    };

                    var settings = new JsonSerializerSettings
                    {
                        Formatting = Formatting.Indented,
                        NullValueHandling = NullValueHandling.Ignore
                    };

                    var jsonBody = JsonConvert.SerializeObject(muhInsertRequest, settings);

                    var options = new RestClientOptions(login.ApiURL)
                    {
                        Timeout = TimeSpan.FromMinutes(1)
                    };

                    var client = new RestClient(options);

                    var request = new RestRequest(endpoint, Method.Post);
                    request.AddHeader(_headerKeyAccept, _applicationjson);
                    request.AddHeader(_headerKeyContentType, _applicationjson);

                    request.AddParameter(_applicationjson, jsonBody, ParameterType.RequestBody);

                    // Awaited one group at a time, so requests never overlap.
                    RestResponse response = await client.ExecuteAsync(request);
                    string responseString = response.Content;


                    // Stops on the first failure and returns the response body; groups already
                    // sent are not rolled back here.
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
        /// Builds stock movement rows grouped by Stokkodu and posts one request per stock code to
        /// the same endpoint, with the same error handling as the other methods.
        /// </summary>
        public async Task<IResult> CreateSatisIrsaliye(LoginMikro login, List<IrsaliyeDetay> data)
        {
            try
            {
                MikroLoginDto mikroLogin = GetMikroLogin(login);



                List<STOK_HAREKETLERI_EVRAK> evrakList = new List<STOK_HAREKETLERI_EVRAK>();
                // One group per distinct Stokkodu, in the order each code first appears in data.
                foreach (var stok in data.GroupBy(x => x.Stokkodu))
                {
                    evrakList = new List<STOK_HAREKETLERI_EVRAK>();
                    STOK_HAREKETLERI_EVRAK evrak = new STOK_HAREKETLERI_EVRAK();
                    evrak.satirlar = new List<STOK_HAREKETLERI>();

                    // Every row in the group has the same Stokkodu, so this stable ordering keeps
                    // the rows in their input order.
                    foreach (IrsaliyeDetay item in stok.OrderBy(x => x.Stokkodu))
                    {
                        STOK_HAREKETLERI irsaliye = new STOK_HAREKETLERI();
                        // IrsaliyeTarihi is formatted with the same dot-separated day, month and
                        // year pattern used for the accounting lines.
                        irsaliye.sth_tarih = item.IrsaliyeTarihi.ToString("dd.MM.yyyy");
                          irsaliye.sth_cari_kodu = Tools.getstring(item.CariKodu);

                        // DepoKod is converted with Tools.Tamsayi and set as the warehouse the
                        // goods leave from.
                        irsaliye.sth_cikis_depo_no = Tools.Tamsayi(item.DepoKod);

                        // The three type codes are constants, so every row is built the same way
                        // whatever its data.
                        irsaliye.sth_evraktip = 1;  //Irsaliye
                        irsaliye.sth_tip = 1;       //Stok Hareket tipi = Çıkış
                        irsaliye.sth_cins = 0;      //İrsaliye KOD

                        irsaliye.sth_stok_kod = Tools.getstring(item.Stokkodu);

                        // Miktar and Tutar go through Tools.getdeci, not straight from the row as
                        // the accounting amounts do.
                        irsaliye.sth_miktar = Tools.getdeci(item.Miktar);


                        irsaliye.sth_tutar = Tools.getdeci(item.Tutar);
                        irsaliye.sth_aciklama = Tools.getstring(item.Aciklama);
                        //0 – Normal
                        //1 – İade
                        irsaliye.sth_normal_iade = 0;

                        evrak.satirlar.Add(irsaliye);
                    }


                    // This request carries only the login fields listed below.
                    MuhasebeFisKaydetV2Dto muhasebeFisiAdd = new MuhasebeFisKaydetV2Dto();
                    muhasebeFisiAdd.ApiKey = mikroLogin.ApiKey;
                    muhasebeFisiAdd.CalismaYili = mikroLogin.CalismaYili;
                    muhasebeFisiAdd.FirmaKodu = mikroLogin.FirmaKodu;
                    muhasebeFisiAdd.FirmaNo = mikroLogin.FirmaNo;
                    muhasebeFisiAdd.SubeNo = mikroLogin.SubeNo;
                    muhasebeFisiAdd.KullaniciKodu = mikroLogin.KullaniciKodu;
                    muhasebeFisiAdd.Sifre = mikroLogin.Sifre;



                    var endpoint = "/API/APIMethods/MuhasebeFisKaydetV2";

                    var muhInsertRequest = new MikroRequest<MuhasebeFisKaydetV2Dto>
                    {
                        Mikro = muhasebeFisiAdd
                    };

                    var settings = new JsonSerializerSettings
                    {
                        Formatting = Formatting.Indented,
                        NullValueHandling = NullValueHandling.Ignore
                    };

                    var jsonBody = JsonConvert.SerializeObject(muhInsertRequest, settings);

                    var options = new RestClientOptions(login.ApiURL)
                    {
                        Timeout = TimeSpan.FromMinutes(1)
                    };

                    var client = new RestClient(options);

                    var request = new RestRequest(endpoint, Method.Post);
                    request.AddHeader(_headerKeyAccept, _applicationjson);
                    request.AddHeader(_headerKeyContentType, _applicationjson);

                    request.AddParameter(_applicationjson, jsonBody, ParameterType.RequestBody);

                    // The three methods differ only in what they build; the posting steps from
                    // here on are identical.
                    RestResponse response = await client.ExecuteAsync(request);
                    string responseString = response.Content;


                    // An unsuccessful response ends the loop, so later stock codes are not posted.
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
        /// Maps a VAT rate to a fixed code: 0 gives 0, 1 gives 1, 10 gives 3 and 20 gives 4. Any
        /// other rate, e.g. 18, also gives 0, so it cannot be told apart from a zero rate.
        /// </summary>
        private int GetVergiPntr(decimal kdvOrani)
        {
            // Decimal equality ignores trailing zeros, so 20.00 matches 20 and gives 4, but 19.99
            // falls through to 0.
            if (kdvOrani == 0) //GKB Haricinde oluşabilecek en düşük KDV Oranı
                return 0;
            if (kdvOrani == 1)
                return 1;
            if (kdvOrani == 10)
                return 3;
            if (kdvOrani == 20)
                return 4;
            return 0;
        }

    }
}
