/*
 * Pulls finance, settlement and package data from marketplace REST APIs and ties it to rows in the
 * ERP database. trendyolgunlukkayit, HepsiBuradaSiparisiPaketle and HepsiburadaPaketlistesi each
 * run a local implementation when the session is set to work locally, and otherwise forward to a
 * remote endpoint through GetApiSonuc2. Each local implementation opens a SQL connection and
 * switches to the ERP database named in the session. The API-calling ones then load the active
 * REEL_PAZARYERITANIMLARI row for a fixed marketplace id, and its API base, store code and
 * credentials build Basic-auth HttpClient requests. Every method reports through a DefaultReturn:
 * Basarili is the success flag, and Sonuc carries JSON data, the API's error body or the exception
 * text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using RestSharp;
using DalleDex.Entegrasyon;
using DalleDex.Entegrasyon.Pazaryeri;
using TeldaRia;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net;



namespace ZallaNix.Entegrasyon
{
    public partial class mdl_163_PazaryeriEntegrasyon:OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Fetches deduction-invoice records for marketplace id 1 between the two dates and flags
        /// those already stored in REEL_TRENDYOLMUHASEBE. When OtomatikAktarim is true it inserts
        /// the unflagged ones. It returns the whole fetched list as JSON. Aktarildi on each record
        /// reflects the table as it was before this call's inserts.
        /// </summary>
        public DefaultReturn muhasebeKayıtlarilokal(DateTime ilktarih, DateTime sontarih,bool OtomatikAktarim)
        {
            DefaultReturn DR = new DefaultReturn();
            try
            {
                // The connection is disposed when the using block ends; the single CMD created on
                // it is shared by every query and record object below.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand CMD = conn.CreateCommand();
                    // Switching the database here makes all unqualified table names in later
                    // queries resolve in the ERP database taken from the session.
                    CMD.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 lets queries run with no time limit.
                    CMD.CommandTimeout = 0;
                    // Both record objects are built on the same CMD. Each later query therefore
                    // sets its own CommandText and clears the parameters before it runs.
                    REEL_PAZARYERITANIMLARI PT = new REEL_PAZARYERITANIMLARI(CMD);
                    REEL_TRENDYOLMUHASEBE muhasebe = new REEL_TRENDYOLMUHASEBE(CMD);
                    // Loads the active definition row for marketplace id 1 into PT. Its fields
                    // supply the API base path, the store code and the credentials used in the URL
                    // and headers below.
                    CMD.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where pazaryeriId=@pazaryeriId  and Aktifmi=@Aktifmi";
                    CMD.Parameters.Clear();
                    CMD.Parameters.AddWithValue("@pazaryeriId", 1);
                    CMD.Parameters.AddWithValue("@Aktifmi", true);
                    if (PT.ReadData(CMD) == false)
                    {

                    }
                    using (var httpClient = new HttpClient())
                    {
                        // Each date becomes whole seconds since 1970-01-01, and "000" is appended
                        // to give a millisecond string. For example, 1970-01-02 00:00 gives 86400,
                        // then "86400000".
                        string geciciilktarih = TeldaRia.Tools.getstring((int)ilktarih.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
                        string geciciSontarih = TeldaRia.Tools.getstring((int)sontarih.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);

                        geciciilktarih = geciciilktarih + "000";
                        geciciSontarih = geciciSontarih + "000";
                        // BURL ends with '&' so that each loop pass can append its own page and
                        // size parameters.
                        var BURL = PT.CanliApiYolu + "/integration/finance/che/sellers/" + TeldaRia.Tools.getstring(PT.MagazaSubeIdKod) + "/otherfinancials?endDate=" + geciciSontarih + "&startDate=" +
                        geciciilktarih + "&transactionType=DeductionInvoices&";

                        // The accumulator starts with an empty content list, so AddRange works on
                        // the first page and the JSON output is a list even when nothing is added.
                        trendyol.muhasebe.RootObject tummuhasebe = new trendyol.muhasebe.RootObject() { content = new List<trendyol.muhasebe.Content>() };
                        // The Basic header is the base64 of the ASCII string "user:password". Set
                        // on DefaultRequestHeaders, it goes out with every page request made by
                        // this client.
                        httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic",
                        Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(PT.apikullaniciadi + ":" + PT.apisifre)));
                        httpClient.DefaultRequestHeaders.Add("User-Agent", PT.MagazaSubeIdKod + " - SelfIntegration");
                        // Requests at most 50 pages of size 500, with the page index starting at
                        // 0.
                        for (int i = 0; i < 50; i++)
                        {
                            // .Result blocks the calling thread until each page's response
                            // arrives.
                            var response = httpClient.GetAsync(BURL + "page=" + TeldaRia.Tools.getstring(i) + "&size=500").Result;
                            if (response.IsSuccessStatusCode)
                            {
                                // Each page's records are appended in page order, so tummuhasebe
                                // keeps the API's ordering across pages.
                                trendyol.muhasebe.RootObject muhasebe2 = JsonConvert.DeserializeObject<trendyol.muhasebe.RootObject>(response.Content.ReadAsStringAsync().Result);
                                tummuhasebe.content.AddRange(muhasebe2.content);
                                if (tummuhasebe.content.Count % 200 != 0)
                                {
                                    break;

                                }
                            }
                            else
                            {
                                // Any failing page aborts the whole call. Records gathered from
                                // earlier pages are dropped, and Sonuc carries the API's response
                                // body.
                                DR.Basarili = false;
                                DR.Sonuc = response.Content.ReadAsStringAsync().Result;
                                return DR;


                            }
                        }
                        // Success is set before the database work. An exception from that point on
                        // still lands in the catch, which sets it back to false.
                        DR.Basarili = true;

                        // Reads the whole table with no filter. A row whose faturano equals a
                        // fetched record's id marks that record as already transferred.
                        CMD.CommandText = "select * from REEL_TRENDYOLMUHASEBE with (nolock)";
                        CMD.Parameters.Clear();
                        System.Data.SqlClient.SqlDataAdapter adapt = new System.Data.SqlClient.SqlDataAdapter(CMD);
                        System.Data.DataTable oku = new System.Data.DataTable();
                        adapt.Fill(oku);
                        // The nested loops compare every stored row against every fetched record.
                        // Work grows with table size times record count.
                        foreach (System.Data.DataRow item in oku.Rows)
                        {
                            foreach (var itt in tummuhasebe.content.Where(x => x.id == TeldaRia.Tools.getstring(item["faturano"])).ToList())
                            {
                                itt.Aktarildi = true;
                            }

                        }
                        // When OtomatikAktarim is false, the method only reads and reports.
                        if (OtomatikAktarim)
                        {
                            foreach (var item in tummuhasebe.content.Where(x => x.Aktarildi == false).ToList())
                            {
                                // One muhasebe object serves every record: Temizle runs, the
                                // fields are set from the record, and Insert runs on the shared
                                // CMD.
                                muhasebe.Temizle();
                                muhasebe.faturano = item.id;
                                muhasebe.aciklama = item.description;
                                muhasebe.islem = item.transactionType;
                                muhasebe.islemtarihi = TeldaRia.Tools.getdate(item.transactionDate);
                                muhasebe.saticiid = item.sellerId;
                                muhasebe.tutar = item.debt;
                                // DR takes the Insert result. On the first failed insert the
                                // method returns with a prefixed message. Rows inserted earlier in
                                // the loop stay, because this method opens no transaction.
                                DR = muhasebe.Insert(CMD);
                                if (DR.Basarili == false)
                                {
                                    DR.Sonuc = "Kaydetme Hatası: " + DR.Sonuc;
                                    return DR;
                                }
                            }
                        }

                        // Sonuc holds every fetched record, including already-transferred ones,
                        // each with its Aktarildi flag.
                        DR.Sonuc = TeldaRia.Tools.tojson(tummuhasebe.content);
                        
                    }
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace into Sonuc.
                DR.Basarili = false;
                DR.Sonuc = ex.ToString();

            }

            return DR;

        }



        /// <summary>
        /// When the session's localdencalis value reads as true, the settlement query runs
        /// in-process. Otherwise GetApiSonuc2 calls the remote endpoint, passing the session and
        /// this type's name.
        /// </summary>
        public DefaultReturn trendyolgunlukkayit(DateTime ilk, DateTime son, string tip)
        {
            DefaultReturn result = new DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                result = trendyolgunlukkayitlokal(ilk, son, tip);
            else
                result = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/trendyolgunlukkayit",
                            new List<string>()
                            , session, GetType().ToString());

            return result;
        }






        /// <summary>
        /// Fetches one page of settlement transactions of type tip for marketplace id 1. It maps
        /// each transaction to a GunlukKayit and returns the list as JSON.
        /// </summary>
        private DefaultReturn trendyolgunlukkayitlokal(DateTime ilkt, DateTime son, string tip)
        {
            DefaultReturn DR = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand CMD = conn.CreateCommand();
                    CMD.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    CMD.CommandTimeout = 0;

                    REEL_PAZARYERITANIMLARI PT = new REEL_PAZARYERITANIMLARI(CMD);

                    List<GunlukKayit> kayit = new List<GunlukKayit>();

                    CMD.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where pazaryeriId=@pazaryeriId  and Aktifmi=@Aktifmi";
                    CMD.Parameters.Clear();
                    CMD.Parameters.AddWithValue("@pazaryeriId", 1);
                    CMD.Parameters.AddWithValue("@Aktifmi", true);
                    if (PT.ReadData(CMD) == false)
                    {

                    }



                    using (var httpClient = new HttpClient())
                    {

                        httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic",
                        Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(PT.apikullaniciadi + ":" + PT.apisifre)));
                        httpClient.DefaultRequestHeaders.Add("User-Agent", PT.MagazaSubeIdKod + " - SelfIntegration");
                        // The URL ends with '?' so the query parameters appended below follow
                        // directly.
                        var URL = PT.CanliApiYolu + "/integration/finance/che/sellers/" + PT.MagazaSubeIdKod + "/settlements?";

                        DateTime unixBaslangic = new DateTime(1970, 1, 1);
                        System.TimeSpan unix = new TimeSpan(ilkt.Ticks - unixBaslangic.Ticks);
                        // The same seconds-plus-"000" conversion as in the deduction query turns
                        // both dates into millisecond strings.
                        string geciciilktarih = TeldaRia.Tools.getstring((int)ilkt.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
                        string geciciSontarih = TeldaRia.Tools.getstring((int)son.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);

                        geciciilktarih = geciciilktarih + "000";
                        geciciSontarih = geciciSontarih + "000";
                        URL = URL + "endDate=" + geciciSontarih;
                        URL = URL + "&startDate=" + geciciilktarih;
                        URL = URL + "&transactionType=" + tip;
                        // Only page 0 with size 500 is requested, so at most 500 transactions come
                        // back.
                        URL = URL + "&page=0";
                        URL = URL + "&size=500";
                        var response = httpClient.GetAsync(URL).Result;
                        if (response.IsSuccessStatusCode)
                        {

                            // The body is deserialized into Gunlukroot, whose content list feeds
                            // the mapping loop.
                            trendyol.Gunlukroot ayar = JsonConvert.DeserializeObject<trendyol.Gunlukroot>(response.Content.ReadAsStringAsync().Result);

                            // Sorting by orderNumber ascending, then id descending, keeps each
                            // order's transactions together in the output.
                            foreach (trendyol.Content2 todaylist in ayar.content.OrderBy(x => x.orderNumber).ThenByDescending(x => x.id))
                            {
                                GunlukKayit GunlukKayit = new GunlukKayit();
                                GunlukKayit.acıklama = todaylist.description;
                                GunlukKayit.alacak = todaylist.credit;
                                GunlukKayit.barkod = todaylist.barcode;
                                GunlukKayit.borc = todaylist.debt;
                                GunlukKayit.dekontno = todaylist.receiptId;
                                GunlukKayit.id = todaylist.id;
                                // transactionDate is divided by 1000 to get seconds, added to
                                // epoch, and cut to its date part. For example, 86400000 becomes
                                // 86400 seconds, which is epoch plus one day.
                                GunlukKayit.işlemtarihi = epoch.AddSeconds(TeldaRia.Tools.Tamsayi(todaylist.transactionDate / 1000)).Date;
                                GunlukKayit.orderNumber = todaylist.orderNumber;
                                GunlukKayit.sellerId = todaylist.sellerId;
                                GunlukKayit.sipariştekiürüneaitkomisyon = todaylist.commissionRate;
                                GunlukKayit.storeAddress = todaylist.storeAddress;
                                GunlukKayit.storeId = todaylist.storeId;
                                GunlukKayit.storeName = todaylist.storeName;
                                GunlukKayit.transactionTipi = todaylist.transactionType;
                                GunlukKayit.vadesüresi = todaylist.paymentPeriod;
                                GunlukKayit.ödemenumarası = todaylist.paymentOrderId;
                                // paymentDate is converted the same way as transactionDate,
                                // milliseconds to seconds with the time of day dropped.
                                GunlukKayit.ödemetarihi = epoch.AddSeconds(TeldaRia.Tools.Tamsayi(todaylist.paymentDate / 1000)).Date;
                                kayit.Add(GunlukKayit);
                            }

                        }
                        else
                        {
                            // A non-success response returns the API's body in Sonuc and leaves
                            // kayit unused.
                            DR.Basarili = false;
                            DR.Sonuc = response.Content.ReadAsStringAsync().Result;
                            return DR;
                        }
                        // Success is reported even when the page held no transactions.
                        DR.Basarili = true;
                        DR.Sonuc = TeldaRia.Tools.tojson(kayit);
                    }
                }
            }
            catch (Exception ex)
            {
                DR.Basarili = false;
                DR.Sonuc = ex.ToString();

            }

            return DR;
        }

        public DefaultReturn HepsiBuradaSiparisiPaketle(List<SiparisListesi> siparisListe)
        {
            DefaultReturn DR = new DefaultReturn();

            // Chooses local packaging when localdencalis is set; otherwise GetApiSonuc2 calls the
            // remote SiparisiPaketle endpoint with the session.
            if (o.session.localdencalis)
            {
                DR = HepsiBuradaSiparisiPaketlelokal(siparisListe);
            }


            else
            {

                DR = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/SiparisiPaketle",
                            new List<string>()
                            {
                            }, session, GetType().ToString());

            }

            return DR;

        }


        /// <summary>
        /// For each distinct order number in the list, posts that order's lines as one package to
        /// the marketplace with id 3. It then writes the returned package number and barcode back
        /// to the ERP order and to the mapping rows.
        /// </summary>
        private DefaultReturn HepsiBuradaSiparisiPaketlelokal(List<SiparisListesi> siparisListe)
        {
            DefaultReturn DR = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand CMD = conn.CreateCommand();
                    CMD.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    CMD.CommandTimeout = 0;
                    REEL_PAZARYERITANIMLARI PT = new REEL_PAZARYERITANIMLARI(CMD);
                    CMD.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where pazaryeriId=@pazaryeriId  and Aktifmi=@Aktifmi";
                    CMD.Parameters.Clear();
                    // Marketplace id 3 selects the definition whose store code and password drive
                    // the package URL and credentials.
                    CMD.Parameters.AddWithValue("@pazaryeriId", 3);
                    CMD.Parameters.AddWithValue("@Aktifmi", true);
                    if (PT.ReadData(CMD) == false)
                    {
                    }

                    // Grouping by siparisNo sends one request per order. For example, lines
                    // (A,l1), (A,l2), (B,l3) produce two posts: one with l1 and l2, one with l3.
                    foreach (var paketno in siparisListe.Select(x => x.siparisNo).Distinct())
                    {
                        List<SiparisListesi> GuncellenecekSiparisler = siparisListe.Where(x => x.siparisNo == paketno).ToList();
                        Hepsiburadaclas.HepsiburadaSiparisPaketle HepsiPaket = new Hepsiburadaclas.HepsiburadaSiparisPaketle() { lineItemRequests = new List<Hepsiburadaclas.LineItemRequest>() };
                        foreach (var item in GuncellenecekSiparisler)
                        {
                            // Each line goes in by its lineId, with miktar turned into a whole
                            // number through Tamsayi.
                            HepsiPaket.lineItemRequests.Add(new Hepsiburadaclas.LineItemRequest() { id = item.lineId, quantity = TeldaRia.Tools.Tamsayi(item.miktar) });
                        }

                        // A new HttpClient is created and disposed for each order.
                        using (var httpClient = new HttpClient())
                        {

                            var BURL = "https://oms-external.hepsiburada.com/packages/merchantid/" + PT.MagazaSubeIdKod;
                            httpClient.DefaultRequestHeaders.Add("User-Agent", "pririlia_dev");
                            // In this request the store code, not apikullaniciadi, is the
                            // Basic-auth user name.
                            httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic",
                            Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(PT.MagazaSubeIdKod + ":" + PT.apisifre)));
                            var content = new StringContent(JsonConvert.SerializeObject(HepsiPaket), System.Text.Encoding.UTF8, "application/json");
                            var response = httpClient.PostAsync(BURL, content).Result;
                            if (response.IsSuccessStatusCode)
                            {
                                Hepsiburadaclas.HepsiburadaPaketleDonus HepsiDonus = JsonConvert.DeserializeObject<Hepsiburadaclas.HepsiburadaPaketleDonus>(response.Content.ReadAsStringAsync().Result);
                                // Only the first line's MikroSeri and MikroSira pick the
                                // SIPARISLER rows to update. The package number goes to
                                // sip_HareketGrupKodu1 and the barcode to sip_HareketGrupKodu2.
                                CMD.CommandText = @"update SIPARISLER set sip_HareketGrupKodu1=@PaketBarkodu,sip_HareketGrupKodu2=@KargoBarkodu where sip_evrakno_seri=@SiparisSeri and sip_evrakno_sira=@SiparisSira";
                                CMD.Parameters.Clear();
                                CMD.Parameters.AddWithValue("@KargoBarkodu", HepsiDonus.barcode);
                                CMD.Parameters.AddWithValue("@PaketBarkodu", HepsiDonus.packageNumber);
                                CMD.Parameters.AddWithValue("@SiparisSeri", GuncellenecekSiparisler[0].MikroSeri);
                                CMD.Parameters.AddWithValue("@SiparisSira", GuncellenecekSiparisler[0].MikroSira);
                                CMD.ExecuteNonQuery();
                                // Every line of the order gets its mapping row's orderId set to
                                // the package number. Rows match on marketplace number 3, lineId
                                // and order number.
                                foreach (var siparisler in GuncellenecekSiparisler)
                                {
                                    CMD.CommandText = @"UPDATE  REEL_PAZARYERIAKTARILANSIPARISLER SET orderId=@PaketBarkodu where pazaryeriNo=3 and lineId=@LineId and orderno=@orderno";
                                    CMD.Parameters.Clear();
                                    CMD.Parameters.AddWithValue("@PaketBarkodu", HepsiDonus.packageNumber);
                                    CMD.Parameters.AddWithValue("@LineId", siparisler.lineId);
                                    CMD.Parameters.AddWithValue("@orderno", siparisler.siparisNo);
                                    CMD.ExecuteNonQuery();
                                }
                            }

                            else
                            {
                                // A failed post stops the loop. Orders packaged earlier in this
                                // call keep their database updates.
                                DR.Basarili = false;
                                DR.Sonuc = "Api Ulaşım Hatası :" + Environment.NewLine + response.Content.ReadAsStringAsync().Result;
                                return DR;
                            }
                        }
                    }

                    // Success is set only after every order is processed, and Sonuc is left unset.
                    DR.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                DR.Basarili = false;
                DR.Sonuc = ex.ToString();

            }
            return DR;

        }





        public DefaultReturn HepsiburadaPaketlistesi(DateTime ilk, DateTime son)
        {
            DefaultReturn DR = new DefaultReturn();

            // Runs the package listing in-process when localdencalis is set; otherwise it goes
            // through the remote HepsiburadaPaketlistesi endpoint.
            if (o.session.localdencalis)
            {
                DR = HepsiburadaPaketlistesilokal(ilk, son);
            }


            else
            {

                DR = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/HepsiburadaPaketlistesi",
                            new List<string>()
                            , session, GetType().ToString());

            }

            return DR;

        }





        /// <summary>
        /// Lists packages for marketplace id 3 and tags each with the ERP order series and number
        /// found in the mapping table. It returns the list as JSON.
        /// </summary>
        public DefaultReturn HepsiburadaPaketlistesilokal(DateTime ilk, DateTime son)
        {
            DefaultReturn sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand CMD = conn.CreateCommand();
                    CMD.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    CMD.CommandTimeout = 0;
                    REEL_PAZARYERITANIMLARI PT = new REEL_PAZARYERITANIMLARI(CMD);
                    CMD.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where pazaryeriId=@pazaryeriId  and Aktifmi=@Aktifmi";
                    CMD.Parameters.Clear();
                    CMD.Parameters.AddWithValue("@pazaryeriId", 3);
                    CMD.Parameters.AddWithValue("@Aktifmi", true);
                    if (PT.ReadData(CMD) == false)
                    {
                    }

                    List<Hepsiburadaclas.Paketler> tumsiparisler = new List<Hepsiburadaclas.Paketler>();
                    using (var httpClient = new HttpClient())
                    {

                        // offset=0 and limit=50 request only the first 50 packages.
                        var BURL = "https://oms-external.hepsiburada.com/packages/merchantid/" + PT.MagazaSubeIdKod + "?offset=0&limit=50";
                        httpClient.DefaultRequestHeaders.Add("User-Agent", "pririlia_dev");
                        httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic",
                        Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(PT.MagazaSubeIdKod + ":" + PT.apisifre)));
                        var response = httpClient.GetAsync(BURL).Result;
                        if (response.IsSuccessStatusCode)
                        {

                            // The response body is deserialized straight into a list of Paketler
                            // and added to tumsiparisler.
                            tumsiparisler.AddRange(JsonConvert.DeserializeObject<List<Hepsiburadaclas.Paketler>>(response.Content.ReadAsStringAsync().Result));

                            // The database lookup runs only when at least one package came back.
                            if (tumsiparisler.Count > 0)
                            {
                                var tumsipno = tumsiparisler.Select(x => x.items[0].orderNumber).Distinct();
                                // Loads every mapping row for marketplace 3. Rows are then matched
                                // in memory by order number.
                                CMD.CommandText = "select lineId,orderno,seri,sira from REEL_PAZARYERIAKTARILANSIPARISLER with (nolock) where pazaryeriNo=@pazaryeriNo";
                                CMD.Parameters.Clear();
                                CMD.Parameters.AddWithValue("@pazaryeriNo", 3);
                                System.Data.SqlClient.SqlDataAdapter adapt = new System.Data.SqlClient.SqlDataAdapter(CMD);
                                System.Data.DataTable oku = new System.Data.DataTable();
                                adapt.Fill(oku);

                                // Each package is keyed by its first item's orderNumber. If
                                // several mapping rows share one orderno, the last row read sets
                                // SiparisSeri and SiparisSira.
                                foreach (System.Data.DataRow item in oku.Rows)
                                {
                                    foreach (var itt in tumsiparisler.Where(x => x.items[0].orderNumber == TeldaRia.Tools.getstring(item["orderno"])).ToList())
                                    {
                                        itt.SiparisSeri = TeldaRia.Tools.getstring(item["seri"]);
                                        itt.SiparisSira = Tools.Tamsayi(item["sira"]);
                                    }
                                }

                                // Every package gets SiparisNo from its first item. Packages with
                                // no matching mapping row keep their default series and number.
                                tumsiparisler.ForEach(x => x.SiparisNo = x.items[0].orderNumber);
                            }
                        }

                        else
                        {
                            // An unsuccessful response returns the API's body with Basarili false.
                            sonuc.Basarili = false;
                            sonuc.Sonuc = response.Content.ReadAsStringAsync().Result;
                            return sonuc;
                        }

                    }

                    // Success can come with an empty list when the API returned no packages.
                    sonuc.Basarili = true;
                    sonuc.Sonuc = TeldaRia.Tools.tojson(tumsiparisler);
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();

            }
            return sonuc;

        }



        /// <summary>
        /// Looks up the customer code, shipping address number and customer title for an order
        /// number of marketplace id 6. It reads only the ERP tables and makes no API call.
        /// </summary>
        public DefaultReturn AmazonDetayBilgileri(string SiparisNo)
        {
            DefaultReturn sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand CMD = conn.CreateCommand();
                    CMD.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    CMD.CommandTimeout = 0;
                    // The left joins keep each matching mapping row even when no order, customer
                    // or address is found, so the selected columns can be null. An order number
                    // with several mapping rows yields several result rows.
                    CMD.CommandText = @"SELECT  CARI.cari_kod,ADRSEVK.adr_adres_no as SevkNo,CARI.cari_unvan1 as CariUnvan1 FROM REEL_PAZARYERIAKTARILANSIPARISLER A with (nolock) 
left join SIPARISLER  SIP with (nolock)  On sip_Guid = sipguid
left join CARI_HESAPLAR CARI  with (nolock)  ON cari_kod = sip_musteri_kod
left join CARI_HESAP_ADRESLERI ADRFT with (nolock)  ON adr_adres_no = 1 and adr_cari_kod = sip_musteri_kod
left join CARI_HESAP_ADRESLERI ADRSEVK with (nolock)  ON ADRSEVK.adr_adres_no = sip_adresno and ADRSEVK.adr_cari_kod = sip_musteri_kod

where pazaryeriNo = 6  and orderno = @SiparisNo";
                    CMD.Parameters.Clear();
                    CMD.Parameters.AddWithValue("@SiparisNo", SiparisNo);
                    System.Data.SqlClient.SqlDataAdapter adapt = new System.Data.SqlClient.SqlDataAdapter(CMD);
                    System.Data.DataTable oku = new System.Data.DataTable();
                    adapt.Fill(oku);
                    // All result rows go out as JSON, and Basarili is true even when no row
                    // matched.
                    sonuc.Sonuc = Tools.tojson(oku);
                    sonuc.Basarili = true;
                }
            }

            catch (Exception ex)
            {
                // A database error returns the full exception text with Basarili false.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();

            }
            return sonuc;

        }





    }
}
