/*
 * Fills the POS tables in the INTER_BOS database with customer and price rows and reads ERP lists
 * for the integration. CariListesiLokal and StokFiyatListesiLokal first fetch the parameters for
 * menu "226" through StaticClasses.GetApiSonuc2, then branch on the Erp argument. With Erp 5 they
 * pull rows from the api_226 endpoints; with Erp 6 the price method logs in to a JSON web service
 * and pages through stock cards. Both then add SERVER_MESSAGE rows for every cash register. The
 * Selnetec* methods run their query on the ERP database when the session's localdencalis flag is
 * set, or call the same-named api_226 endpoint otherwise, and return JSON in DefaultReturn.Sonuc.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using ZallaNix.OrtakTanimlar;
using System.Data.SqlClient;
using System.Configuration;
using TeldaRia;
using WelmeVia.RENVILIN;
using WelmeVia.RENVILIN.V16;
using JalmeRia;
using static JalmeRia.Params;

namespace ZallaNix.Entegrasyon.RENVILIN
{
    public partial class mdl_226_RenvilinEntegrasyon : BaseModel
    {
        /// <summary>
        /// Rebuilds POS_CARI from the customer list returned by the api_226/SelnetecCariListesi
        /// endpoint, but only when Erp is 5. With any other value no customer rows change, yet the
        /// SERVER_MESSAGE insert at the end still runs. On success dr holds the last API response
        /// with Basarili true. A failed row insert sets Basarili false and stores that insert's
        /// message, but the loop carries on, so only the last failure's text survives. Exceptions,
        /// including a missing connection string or column, end up in the outer catch as a failed
        /// result carrying the exception text.
        /// </summary>
        public DefaultReturn CariListesiLokal(int Erp)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // The connection string named "ApplicationDbContext" comes from the config file,
                // and every statement below runs in INTER_BOS. A CommandTimeout of 0 lets long
                // truncates and bulk inserts run without a time limit.
                string connStr = ConfigurationManager.ConnectionStrings["ApplicationDbContext"].ConnectionString;
                using (SqlConnection conn = new SqlConnection(connStr))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase("INTER_BOS");
                    cmd.CommandTimeout = 0;
                    V16_POS_URUN _URUN = new V16_POS_URUN();
                    V16_POS_BARKOD _BARKOD = new V16_POS_BARKOD();
                    V16_POS_BIRIM _BIRIM = new V16_POS_BIRIM();
                    // One _CARI instance is reused for every row; Temizle is called before each
                    // row so values from the previous customer do not carry over.
                    V16_POS_CARI _CARI = new V16_POS_CARI();
                    List<Sonuc> dsSonuc = new List<Sonuc>();
                    var Parametreler = new JalmeRia.Params();
                    var SelnetecCariDB = new JalmeRia.Params.Parametre();
                    var SelnetecCariDBUsername = new JalmeRia.Params.Parametre();
                    var SelnetecCariDBPassword = new JalmeRia.Params.Parametre();
                    var SelnetecCariDBApiKey = new JalmeRia.Params.Parametre();
                    var SelnetecCariDBFirmaKodu = new JalmeRia.Params.Parametre();
                    var SelnetecCariDBFiyatListeNo = new JalmeRia.Params.Parametre();

                    // Asks the API for the stored parameters of menu 226. On success dr.Sonuc is a
                    // JSON array of Parametre objects, which is deserialized below.
                    dr = StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/apiparametreler/MenuParametreleri",
                         new List<string>() { "226" }, session, GetType().ToString());

                    if (!dr.Basarili)
                    {
                        dr.Basarili = false;
                        // The API's own message is appended after the fixed prefix so the caller
                        // sees both.
                        dr.Sonuc = "Parametre Okunamadı" + dr.Sonuc;
                        return dr;
                    }

                    var PartParametrelerList = new List<JalmeRia.Params.Parametre>();
                    PartParametrelerList = JsonConvert.DeserializeObject<List<JalmeRia.Params.Parametre>>(dr.Sonuc);
                    // List.Find returns null when no parameter with the given number exists, so
                    // each of these variables may be null after this block.
                    SelnetecCariDB = PartParametrelerList.Find(x => (int)x.parametreno == 10019);
                    SelnetecCariDBUsername = PartParametrelerList.Find(x => (int)x.parametreno == 10020);
                    SelnetecCariDBPassword = PartParametrelerList.Find(x => (int)x.parametreno == 10021);
                    SelnetecCariDBApiKey = PartParametrelerList.Find(x => (int)x.parametreno == 10022);
                    SelnetecCariDBFirmaKodu = PartParametrelerList.Find(x => (int)x.parametreno == 10023);

                    if (Erp==5)
                    {


                        // Fetches the customer list through the API, not straight from a database;
                        // dr is overwritten, so on success the method returns this response.
                        dr = StaticClasses.GetApiSonuc2(
                             session.apipath + "apireel/api_226/SelnetecCariListesi",
                              new List<string>() { }, session, GetType().ToString());

                        if (!dr.Basarili)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = dr.Sonuc;
                            return dr;
                        }

                        // The JSON becomes a DataTable whose columns come from the payload. The
                        // column names read below (CARIKODU, ADRESI_1, VERGI_NO and the rest) must
                        // be present, or the indexer throws and the outer catch reports it.
                        var listeTip = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);


                        cmd.Connection.ChangeDatabase("INTER_BOS");
                        // POS_CARI is emptied before the loop, so after the run the table holds
                        // only rows from this response.
                        cmd.CommandText = "truncate table POS_CARI";
                        cmd.ExecuteNonQuery();

                        for (int i = 0; i < listeTip.Rows.Count; i++)
                        {
                            _CARI.Temizle();
                            _CARI.Musteri_Kodu = Tools.getstring(listeTip.Rows[i]["CARIKODU"]);
                            _CARI.Adres = Tools.getstring(listeTip.Rows[i]["ADRESI_1"]);
                            _CARI.Email = Tools.getstring(listeTip.Rows[i]["E_MAIL"]);
                            _CARI.VNo = Tools.getstring(listeTip.Rows[i]["VERGI_NO"]);
                            // A non-empty VERGI_NO marks a company. For example, VERGI_NO
                            // "1234567890" gives Firma true, Musteri_Adi from TICARI_UNVANI and an
                            // empty surname. An empty VERGI_NO gives a person with ADI and SOYADI,
                            // and TICARI_UNVANI is used as the name only when ADI is empty.
                            if (Tools.Tamsayi(_CARI.VNo.Length) > 0)
                            {
                                _CARI.Firma = true;
                                _CARI.Musteri_Adi = Tools.getstring(listeTip.Rows[i]["TICARI_UNVANI"]);
                                _CARI.Musteri_Soyad = "";
                            }
                            else
                            {
                                _CARI.Firma = false;
                                _CARI.Musteri_Adi = Tools.getstring(listeTip.Rows[i]["ADI"]);
                                _CARI.Musteri_Soyad = Tools.getstring(listeTip.Rows[i]["SOYADI"]);
                                if (_CARI.Musteri_Adi == "")
                                {
                                    _CARI.Musteri_Adi = Tools.getstring(listeTip.Rows[i]["TICARI_UNVANI"]);
                                }
                            }
                            _CARI.GSMNo = Tools.getstring(listeTip.Rows[i]["CEP_TEL"]);
                            _CARI.Il = Tools.getstring(listeTip.Rows[i]["ILI_1"]);
                            _CARI.Ilce = Tools.getstring(listeTip.Rows[i]["ILCESI_1"]);
                            _CARI.TcNo = Tools.getstring(listeTip.Rows[i]["TC_KIMLIK_NO"]);
                            _CARI.TelNo = Tools.getstring(listeTip.Rows[i]["TEL1"]);
                            _CARI.VDaire = Tools.getstring(listeTip.Rows[i]["VERGI_DAIRESI"]);
                            _CARI.VNo = Tools.getstring(listeTip.Rows[i]["VERGI_NO"]);
                            // Every inserted row gets the current local time and the fixed company
                            // id 1, not values from the source data.
                            _CARI.Kayit_Tarihi = DateTime.Now;
                            _CARI.SERVERCOMPANYID = 1;
                            // Insert receives the shared cmd, so its CommandText and parameters
                            // are changed by each call. Nothing here runs inside a transaction, so
                            // each row is committed as soon as it is inserted.
                            var drx = _CARI.Insert(cmd, local);
                            if (!drx.Basarili)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = drx.Sonuc;
                            }

                        }
                    }

                    // Adds one SERVER_MESSAGE row with CODE 8 for each row in SERVER_CASHREGISTER,
                    // so three registers get three messages. This runs even when some customer
                    // inserts failed.
                    cmd.CommandText = @"INSERT INTO SERVER_MESSAGE(SERVERCASHREGISTERID, CODE, STATUS, DATECREATED, ISDELETED)
SELECT SERVERCASHREGISTERID,8,1,GETDATE(),0 FROM dbo.SERVER_CASHREGISTER";
                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Calls the local implementation directly. Unlike the Selnetec* wrappers it has no branch
        /// that goes through the API.
        /// </summary>
        public DefaultReturn StokFiyatListesi(int Erp)
        {
            DefaultReturn dr = new DefaultReturn();
            dr = StokFiyatListesiLokal(Erp);


            return dr;
        }

        /// <summary>
        /// Refills the price table. With Erp 5 it uses rows from the api_226/SelnetecFiyatListesi
        /// endpoint. With Erp 6 it logs in to the web service named by parameter 10019 and reads
        /// active stock cards 1000 at a time. Any other Erp value only adds the final CODE 7
        /// messages. Unit names are turned into Birim_No through POS_BIRIM, so that table must
        /// already hold matching units. Exceptions at any step end in the outer catch with the
        /// exception text.
        /// </summary>
        public DefaultReturn StokFiyatListesiLokal(int Erp)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                string connStr = ConfigurationManager.ConnectionStrings["ApplicationDbContext"].ConnectionString;
                using (SqlConnection conn = new SqlConnection(connStr))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase("INTER_BOS");
                    cmd.CommandTimeout = 0;
                    V16_POS_URUNFIYAT _URUN = new V16_POS_URUNFIYAT();
                    List<Sonuc> dsSonuc = new List<Sonuc>();
                    var Parametreler = new JalmeRia.Params();
                    var SelnetecCariDB = new JalmeRia.Params.Parametre();
                    var SelnetecCariDBUsername = new JalmeRia.Params.Parametre();
                    var SelnetecCariDBPassword = new JalmeRia.Params.Parametre();
                    var SelnetecCariDBApiKey = new JalmeRia.Params.Parametre();
                    var SelnetecCariDBFirmaKodu = new JalmeRia.Params.Parametre();
                    var SelnetecCariDBFiyatListeNo = new JalmeRia.Params.Parametre();

                    dr = StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/apiparametreler/MenuParametreleri",
                        new List<string>() { "226" }, session, GetType().ToString());

                    if (!dr.Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Parametre Okunamadı" + dr.Sonuc;
                        return dr;
                    }

                    var PartParametrelerList = new List<JalmeRia.Params.Parametre>();
                    PartParametrelerList = JsonConvert.DeserializeObject<List<JalmeRia.Params.Parametre>>(dr.Sonuc);
                    SelnetecCariDB = PartParametrelerList.Find(x => (int)x.parametreno == 10019);
                    SelnetecCariDBUsername = PartParametrelerList.Find(x => (int)x.parametreno == 10020);
                    SelnetecCariDBPassword = PartParametrelerList.Find(x => (int)x.parametreno == 10021);
                    SelnetecCariDBApiKey = PartParametrelerList.Find(x => (int)x.parametreno == 10022);
                    SelnetecCariDBFirmaKodu = PartParametrelerList.Find(x => (int)x.parametreno == 10023);
                    // Parameter 10025 is read only in this method and supplies the price list
                    // number for the Erp 5 branch.
                    SelnetecCariDBFiyatListeNo = PartParametrelerList.Find(x => (int)x.parametreno == 10025);
                    
                    if (Erp==5)
                    {

                        // If parameter 10025 is missing, Find returned null and reading .sonuc
                        // throws here, which the outer catch turns into a failed result.
                        int fiyatListeNo = Tools.Tamsayi(SelnetecCariDBFiyatListeNo.sonuc);

                        // The price list number is converted to an integer and back to a string as
                        // the single API argument. For example, a stored "3" is sent as "3".
                        dr = StaticClasses.GetApiSonuc2(
                                 session.apipath + "apireel/api_226/SelnetecFiyatListesi",
                                  new List<string>() { Tools.getstring(fiyatListeNo) }, session, GetType().ToString());

                        if (!dr.Basarili)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = dr.Sonuc;
                            return dr;
                        }

                        // Each StokFiyat item supplies Stok_Kodu, BIRIMI (unit name) and FIYATI
                        // (price).
                        var listeTip = JsonConvert.DeserializeObject<List<StokFiyat>>(dr.Sonuc);


                        cmd.Connection.ChangeDatabase("INTER_BOS");
                        // The table is emptied first, so a run replaces all earlier prices with
                        // those from this response.
                        cmd.CommandText = "truncate table POS_URUNFIYAT";
                        cmd.ExecuteNonQuery();
                        foreach (var item in listeTip)
                        {
                            // Looks up the unit number by name. ExecuteScalar returns null when no
                            // POS_BIRIM row matches, and Tools.Tamsayi then decides the Birim_No
                            // that is stored.
                            cmd.CommandText = "SELECT  Birim_No FROM  POS_BIRIM WITH (NOLOCK) where Birim=@Birim";
                            // The parameters must be cleared because cmd is shared with
                            // _URUN.Insert, which sets its own text and parameters. Adding @Birim
                            // twice to the same collection would make the query fail.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Birim", item.BIRIMI);
                            int birimid = Tools.Tamsayi(cmd.ExecuteScalar());

                            _URUN.Temizle();
                            _URUN.URUNID = 0;
                            _URUN.Stok_Kodu = item.Stok_Kodu;
                            // Price number, branch number and company id are fixed at 1. The
                            // single source price is written as both the retail and the wholesale
                            // price.
                            _URUN.Fiyat_No = 1;
                            _URUN.Fiyat = item.FIYATI;
                            _URUN.Toptan_Fiyat = item.FIYATI;
                            _URUN.Kayit_Tarihi = DateTime.Now;
                            _URUN.SERVERCOMPANYID = 1;
                            _URUN.Sube_No = 1;
                            _URUN.Birim_No = birimid;
                            var drx = _URUN.Insert(cmd, local);
                            if (!drx.Basarili)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = drx.Sonuc;
                            }

                        }
                        // Adds a CODE 7 message for each register at the end of the Erp 5 branch.
                        // The same insert runs again after the branch, so with Erp 5 each register
                        // receives two such rows.
                        cmd.CommandText = @"INSERT INTO SERVER_MESSAGE(SERVERCASHREGISTERID, CODE, STATUS, DATECREATED, ISDELETED)
SELECT SERVERCASHREGISTERID,7,1,GETDATE(),0 FROM dbo.SERVER_CASHREGISTER";
                        cmd.ExecuteNonQuery();
                    }
                    else if (Erp==6)
                    {


                        // Parameter 10019 holds the base address of the web service here, and
                        // "/api/v3/sis/json" is the login path.
                        string apiCall = Tools.getstring(SelnetecCariDB.sonuc) + "/api/v3/sis/json";

                        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(apiCall);
                        req.ContentType = "application/json";
                        req.Method = "POST";

                        DiaLogin diaLogin = new DiaLogin();
                        diaLogin.Login = new Login();
                        diaLogin.Login.username = Tools.getstring(SelnetecCariDBUsername.sonuc);
                        diaLogin.Login.password = Tools.getstring(SelnetecCariDBPassword.sonuc);
                        // The login asks the service to disconnect an existing session of the same
                        // user, and sets the language to "tr".
                        diaLogin.Login.disconnect_same_user = true;
                        diaLogin.Login.lang = "tr";
                        diaLogin.Login.Params = new PARAMS();
                        diaLogin.Login.Params.apikey = Tools.getstring(SelnetecCariDBApiKey.sonuc);

                        string LoginJson = JsonConvert.SerializeObject(diaLogin);
                        // ToLower runs on the whole JSON text, so the property names and the
                        // username, password and apikey values are all sent in lower case.
                        LoginJson = LoginJson.ToLower();


                        StreamWriter writer;
                        // The request body must be written and the stream closed before
                        // GetResponse is called. Closing the writer also closes the request
                        // stream.
                        writer = new StreamWriter(req.GetRequestStream());
                        writer.Write(LoginJson);
                        writer.Flush();
                        writer.Close();
                        string AKSSESSION = "";
                        HttpWebResponse helloresponse = (HttpWebResponse)req.GetResponse();
                        StreamReader readerhello = new StreamReader(helloresponse.GetResponseStream());
                        LoginSonuc loginResult = JsonConvert.DeserializeObject<LoginSonuc>(readerhello.ReadToEnd());
                        // The msg field of the login reply is used as session_id in every listing
                        // request below.
                        AKSSESSION = loginResult.msg;

                        // Empties URUNFIYAT once, before any page is read, and outside any
                        // transaction.
                        cmd.CommandText = "TRUNCATE TABLE URUNFIYAT";
                        cmd.ExecuteNonQuery();

                        // Pages through the cards with offset and limit. For example, with 2500
                        // active cards the requests go out at offsets 0, 1000, 2000 and 3000. The
                        // fourth returns no rows and ends the loop.
                        bool dongu = true;
                        int offset = 0;

                        while (dongu)
                        {


                            apiCall = Tools.getstring(SelnetecCariDB.sonuc) + "/api/v3/scf/json";

                            req = (HttpWebRequest)WebRequest.Create(apiCall);
                            req.ContentType = "application/json";
                            req.Method = "POST";

                            StokListele stokListele = new StokListele();

                            stokListele.scf_stokkart_listele = new ScfKartListele();
                            stokListele.scf_stokkart_listele.Params = new Params();
                            stokListele.scf_stokkart_listele.sorts = new List<sorts>();
                            stokListele.scf_stokkart_listele.filters = new List<Filter>();
                            // Only cards whose durum equals "A" are listed. They are sorted by
                            // stokkodu in ascending order, so consecutive offsets walk one fixed
                            // order. The firma code comes from parameter 10023, and donem_kodu is
                            // sent as 0.
                            stokListele.scf_stokkart_listele.donem_kodu = 0;
                            stokListele.scf_stokkart_listele.firma_kodu = Tools.Tamsayi(SelnetecCariDBFirmaKodu.sonuc);
                            stokListele.scf_stokkart_listele.limit = 1000;
                            stokListele.scf_stokkart_listele.offset = offset;
                            stokListele.scf_stokkart_listele.session_id = AKSSESSION;
                            stokListele.scf_stokkart_listele.sorts.Add(new sorts { field = "stokkodu", sorttype = "ASC" });
                            stokListele.scf_stokkart_listele.filters.Add(new Filter { field = "durum", @operator = "=", value = "A" });

                            // The LoginJson variable is reused for the listing body, and this body
                            // is not lower-cased.
                            LoginJson = JsonConvert.SerializeObject(stokListele);

                            // The offset for the next page is advanced now. The request object
                            // already holds the current offset, so the body written below still
                            // uses the old value.
                            offset = offset + stokListele.scf_stokkart_listele.limit;


                            writer = new StreamWriter(req.GetRequestStream());
                            writer.Write(LoginJson);
                            writer.Flush();
                            writer.Close();

                            helloresponse = (HttpWebResponse)req.GetResponse();
                            readerhello = new StreamReader(helloresponse.GetResponseStream());
                            StokListeleSonuc stokListeleSonuc = JsonConvert.DeserializeObject<StokListeleSonuc>(readerhello.ReadToEnd());

                            // An empty result list is the only exit from the loop. If result were
                            // null, Count would throw and the outer catch would end the run.
                            if (stokListeleSonuc.result.Count() == 0)
                            {
                                break;
                            }

                            foreach (var item in stokListeleSonuc.result)
                            {
                                // Each card gets its own transaction. SqlClient requires
                                // cmd.Transaction to be set while a local transaction is open on
                                // the connection, otherwise ExecuteScalar and Insert would throw.
                                SqlTransaction transaction;
                                transaction = cmd.Connection.BeginTransaction();
                                cmd.Transaction = transaction;

                                // The unit lookup runs inside the card's transaction and uses the
                                // unit name from the card (birimadi).
                                cmd.CommandText = "SELECT  Birim_No FROM  POS_BIRIM WITH (NOLOCK) where Birim=@Birim";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@Birim", item.birimadi);
                                int birimid = Tools.Tamsayi(cmd.ExecuteScalar());

                                _URUN.Temizle();
                                _URUN.URUNID = 0;
                                _URUN.Stok_Kodu = Tools.getstring(item.stokkartkodu);
                                _URUN.Fiyat_No = 1;
                                // fiyat6 arrives with a dot as the decimal separator and is turned
                                // into comma form before Tools.getdeci parses it. For example,
                                // "12.50" becomes "12,50". A null fiyat6 makes Replace throw,
                                // which ends the whole run through the outer catch.
                                _URUN.Fiyat = Tools.getdeci(item.fiyat6.Replace(".", ","));
                                _URUN.Toptan_Fiyat = Tools.getdeci(item.fiyat6.Replace(".", ","));
                                _URUN.Kayit_Tarihi = DateTime.Now;
                                _URUN.SERVERCOMPANYID = 1;
                                _URUN.Sube_No = 1;
                                _URUN.Birim_No = birimid;
                                var drx = _URUN.Insert(cmd, local);
                                if (!drx.Basarili)
                                {
                                    // A failed insert undoes only this card. The loop continues
                                    // with the next card, and dr keeps the last failure's message.
                                    transaction.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = drx.Sonuc;
                                }
                                else
                                {
                                    transaction.Commit();
                                }
                            }


                        }

                        // These assignments replace any per-card failure recorded above, so the
                        // Erp 6 branch returns Basarili true whenever paging reaches an empty
                        // page.
                        dr.Basarili = true;
                        dr.Sonuc = "";
                    }


                    // Runs for every Erp value, including values that match neither branch. It
                    // adds one CODE 7 message per row in SERVER_CASHREGISTER.
                    cmd.CommandText = @"INSERT INTO SERVER_MESSAGE(SERVERCASHREGISTERID, CODE, STATUS, DATECREATED, ISDELETED)
SELECT SERVERCASHREGISTERID,7,1,GETDATE(),0 FROM dbo.SERVER_CASHREGISTER";
                    cmd.ExecuteNonQuery();

                }

            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Calls the local implementation directly, with no branch that goes through the API.
        /// </summary>
        public DefaultReturn SonucKaydet(List<Sonuc> _dsSonuc)
        {
            DefaultReturn dr = new DefaultReturn();
            dr = SonucKaydetLokal(_dsSonuc);
            return dr;
        }

        /// <summary>
        /// Sets Flag to 1 on each BELGE row whose Belge_ID appears in the list, all inside one
        /// transaction. If one update fails, every earlier update is rolled back and the message
        /// names the failing Belge_ID. A duplicate id is simply updated twice, and an id with no
        /// matching row changes nothing and is not reported. An empty list returns a failure before
        /// any connection is opened. A null list throws on Count and reaches the outer catch.
        /// </summary>
        public DefaultReturn SonucKaydetLokal(List<Sonuc> _dsSonuc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                if (_dsSonuc.Count == 0)
                {
                    dr.Basarili = false;
                    dr.Sonuc = "Kayıt Edilecek Sonuc  Veri Bulunamadı!";
                    return dr;
                }

                string connStr = ConfigurationManager.ConnectionStrings["ApplicationDbContext"].ConnectionString;
                using (SqlConnection conn = new SqlConnection(connStr))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase("INTER_BOS");
                    cmd.CommandTimeout = 0;
                    SqlTransaction transaction;
                    // The transaction is opened once for the whole list, so either all flags are
                    // committed together or none are.
                    transaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = transaction;


                    foreach (var item in _dsSonuc)
                    {
                        try
                        {
                            cmd.CommandText = @"update  BELGE set Flag=1 where Belge_ID=@Belge_ID";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Belge_ID", item.Belge_ID);
                            cmd.ExecuteNonQuery();

                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = item.Belge_ID + " Belge Id Sonuc Güncellenemedi !!! " + Tools.getstring(ex);
                            return dr;
                        }
                    }
                    // Commit runs only after every update succeeded; the early return in the catch
                    // above skips it.
                    transaction.Commit();
                    dr.Basarili = true;
                    dr.Sonuc = "İşlem Başarılı";
                }

            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// localdencalis picks the data source: the ERP database through SelnetecBirimlerLokal, or
        /// the api_226/SelnetecBirimler endpoint. Either way dr.Sonuc holds the unit table as JSON
        /// on success.
        /// </summary>
        public DefaultReturn SelnetecBirimler()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(local.session.localdencalis))
            {
                dr = SelnetecBirimlerLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(
                     session.apipath + "apireel/api_226/SelnetecBirimler",
                     new List<string>(), session, GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Reads unit codes and names (BLKODU, BIRIMI) from STOK_BIRIMLERI. It uses
        /// local.connectionstring and the ERP database name from the session rather than the config
        /// connection string used by the POS loaders.
        /// </summary>
        public DefaultReturn SelnetecBirimlerLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(local.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(local.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"select BLKODU,BIRIMI from STOK_BIRIMLERI";
                    cmd.Parameters.Clear();

                    var dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    // Tools.tojson serializes the whole DataTable. An empty table still counts as
                    // success, with Basarili true.
                    dr.Sonuc = Tools.tojson(dt);
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// SubeNo is passed unchanged either as the stored-procedure argument or as the single API
        /// argument.
        /// </summary>
        public DefaultReturn SelnetecUrunler(string SubeNo)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(local.session.localdencalis))
            {
                dr = SelnetecUrunlerLokal(SubeNo);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(
                     session.apipath + "apireel/api_226/SelnetecUrunler",
                     new List<string>() { Tools.getstring(SubeNo) }, session, GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Runs reelsp_226_StokList for one branch. AddWithValue types the parameter from the
        /// string. A null SubeNo is not sent as SQL NULL, because SqlClient treats a null Value as
        /// a missing parameter. The procedure then fails, and the catch returns that error.
        /// </summary>
        public DefaultReturn SelnetecUrunlerLokal(string SubeNo)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(local.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(local.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_226_StokList @SUBENO";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SUBENO", SubeNo);

                    var dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Sonuc = Tools.tojson(dt);
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// localdencalis decides whether the barcode list comes from the ERP database or from the
        /// api_226/SelnetecBarkodListesi endpoint.
        /// </summary>
        public DefaultReturn SelnetecBarkodListesi()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(local.session.localdencalis))
            {
                dr = SelnetecBarkodListesiLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(
                     session.apipath + "apireel/api_226/SelnetecBarkodListesi",
                     new List<string>(), session, GetType().ToString());
            }
            return dr;
        }

        public DefaultReturn SelnetecBarkodListesiLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(local.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(local.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The stored procedure takes no arguments, so all barcodes it returns are
                    // serialized without filtering here.
                    cmd.CommandText = @"exec reelsp_226_BarkodList";
                    cmd.Parameters.Clear();

                    var dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Sonuc = Tools.tojson(dt);
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Same routing rule as the other Selnetec* wrappers: a local ERP query when localdencalis
        /// is set, otherwise the api_226 endpoint with SubeNo as its only argument.
        /// </summary>
        public DefaultReturn SelnetecFiyatListesi(string SubeNo)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(local.session.localdencalis))
            {
                dr = SelnetecFiyatListesiLokal(SubeNo);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(
                     session.apipath + "apireel/api_226/SelnetecFiyatListesi",
                     new List<string>() { Tools.getstring(SubeNo) }, session, GetType().ToString());
            }
            return dr;
        }

        public DefaultReturn SelnetecFiyatListesiLokal(string SubeNo)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(local.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(local.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The parameter name @SubeNo must match the name in the EXEC text. The
                    // null-SubeNo rule described for the product list applies here too.
                    cmd.CommandText = @"exec reelsp_226_FiyatList @SubeNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SubeNo", SubeNo);

                    var dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Sonuc = Tools.tojson(dt);
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// localdencalis decides between the ERP query and the api_226/SelnetecCariListesi
        /// endpoint; CariListesiLokal calls that same endpoint for Erp 5.
        /// </summary>
        public DefaultReturn SelnetecCariListesi()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(local.session.localdencalis))
            {
                dr = SelnetecCariListesiLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(
                     session.apipath + "apireel/api_226/SelnetecCariListesi",
                     new List<string>(), session, GetType().ToString());
            }
            return dr;
        }

        public DefaultReturn SelnetecCariListesiLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(local.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(local.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The reelsp_226_CariList result columns are passed through unchanged.
                    // CariListesiLokal later reads columns such as CARIKODU and VERGI_NO from this
                    // JSON by name.
                    cmd.CommandText = @"exec reelsp_226_CariList";
                    cmd.Parameters.Clear();

                    var dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Sonuc = Tools.tojson(dt);
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        public partial class Liste
        {
            /// <summary>
            /// Plain property bag with no behavior of its own; it only holds values that other code
            /// assigns.
            /// </summary>
            public int ID { get; set; }
            public string Belge_ID { get; set; }
            public string Belge_No { get; set; }
            public string Sicil_No { get; set; }
            public string Kasa_No { get; set; }
            public string Kasiyer_No { get; set; }
            /// <summary>
            /// Tarih, Kapanis and BELGETARIH are non-nullable, so unset values stay at
            /// DateTime.MinValue rather than null.
            /// </summary>
            public DateTime Tarih { get; set; }
            public DateTime Kapanis { get; set; }
            public string Belge_Tipi { get; set; }
            public string Musteri_Kart_No { get; set; }
            public string CariUnvan { get; set; }
            public string Musteri_Kodu { get; set; }
            public decimal Matrah { get; set; }
            public decimal Kdv { get; set; }
            public decimal Toplam { get; set; }
            public bool Iptal { get; set; }
            public bool Flag { get; set; }
            public string Z_No { get; set; }
            /// <summary>
            /// SERVERCOMPANYID and Sube_No are strings here, while the loaders above assign the
            /// integer 1 to the same-named members of their own types.
            /// </summary>
            public string SERVERCOMPANYID { get; set; }
            public DateTime BELGETARIH { get; set; }
            public decimal CASHTOTAL { get; set; }
            public decimal CANCELTOTAL { get; set; }
            public decimal DISCOUNTTOTAL { get; set; }
            public decimal CREDITTOTAL { get; set; }
            public string Sube_No { get; set; }
            public string Stok_Kodu { get; set; }
        }
    }
}
