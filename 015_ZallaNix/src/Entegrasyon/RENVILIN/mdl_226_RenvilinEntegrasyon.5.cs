/*
 * Rebuilds the POS master tables (units, products and barcodes) in the INTER_BOS database from one
 * of two ERP sources, then queues a message for every registered cash register. The connection
 * comes from the ApplicationDbContext connection string, and the source settings come from the
 * menu 226 parameter list read through the application API. When Erp is 5, rows come as JSON
 * tables from this application's own api_226 endpoints. When Erp is 6, the code logs in to the DİA
 * web service and pages through its JSON list calls using the returned session id. Units must be
 * in POS_BIRIM before products or barcodes are loaded, because both look up Birim_No there by unit
 * name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using WelmeVia.RENVILIN.V16;
using JalmeRia;
using TeldaRia;
using ZallaNix.OrtakTanimlar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.IO;
using System.Configuration;

namespace ZallaNix.Entegrasyon.RENVILIN
{
    public partial class mdl_226_RenvilinEntegrasyon : BaseModel
    {

        /// <summary>
        /// Replaces POS_BIRIM and POS_URUN with the chosen source's units and stock cards, then
        /// inserts the cash-register messages. Any exception, including a failed parameter read,
        /// HTTP call or SQL statement, is caught below and returned as a failed result holding the
        /// exception text. Erp values other than 5 and 6 skip both loaders but still read
        /// parameters and insert the messages.
        /// </summary>
        public DefaultReturn StokListesiLokal(int Erp)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                // Throws if the named connection string is absent; the catch below turns that into
                // a failed result.
                string cnnstr = ConfigurationManager.ConnectionStrings["ApplicationDbContext"].ConnectionString;

                using (SqlConnection cnn = new SqlConnection(cnnstr))
                {
                    cnn.Open();
                    SqlCommand _cmd = cnn.CreateCommand();
                    // Every statement in this method runs against INTER_BOS on this single open
                    // connection and this one reused command object.
                    _cmd.Connection.ChangeDatabase("INTER_BOS");
                    // A timeout of zero lets SqlCommand wait without limit, so large truncates and
                    // long lookup loops cannot time out.
                    _cmd.CommandTimeout = 0;
                    V16_POS_URUN v16_POS_URUN = new V16_POS_URUN();
                    V16_POS_BARKOD v16_POS_BARKOD = new V16_POS_BARKOD();
                    V16_POS_BIRIM v16_POS_BIRIM = new V16_POS_BIRIM();

                    List<Sonuc> sonuclar = new List<Sonuc>();

                    JalmeRia.Params Parametreler = new JalmeRia.Params();
                    JalmeRia.Params.Parametre RENVILIN_WEBSERVICE_ADRESI = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre RENVILIN_WEBSERVICE_KULLANICI_ADI = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre RENVILIN_WEBSERVICE_SIFRESI = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre RENVILIN_WEBSERVICE_APIKEY = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre ERP_FIRMA_NO = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre MUH10344FAT_H_FATURA_NO = new JalmeRia.Params.Parametre();

                    // Reads the parameter set for menu 226 through the application API; on failure
                    // the API message is returned with a prefix and nothing is truncated.
                    sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apiparametreler/MenuParametreleri", new List<string> { "226" }, session, GetType().ToString());
                    if (!sonuc.Basarili)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Parametre Okunamadı" + sonuc.Sonuc;
                        return sonuc;
                    }
                    List<JalmeRia.Params.Parametre> liste = new List<JalmeRia.Params.Parametre>();
                    // Each setting is picked by its parametreno; List.Find yields null when a
                    // number is absent, and the later .sonuc access then throws into the catch.
                    liste = JsonConvert.DeserializeObject<List<JalmeRia.Params.Parametre>>(sonuc.Sonuc);
                    RENVILIN_WEBSERVICE_ADRESI = liste.Find(x => (int)x.parametreno == 10019);
                    RENVILIN_WEBSERVICE_KULLANICI_ADI = liste.Find(x => (int)x.parametreno == 10020);
                    RENVILIN_WEBSERVICE_SIFRESI = liste.Find(x => (int)x.parametreno == 10021);
                    RENVILIN_WEBSERVICE_APIKEY = liste.Find(x => (int)x.parametreno == 10022);
                    ERP_FIRMA_NO = liste.Find(x => (int)x.parametreno == 10023);
                    MUH10344FAT_H_FATURA_NO = liste.Find(x => (int)x.parametreno == 10025);
                    JalmeRia.Params.Parametre seriber = new JalmeRia.Params.Parametre();
                    // Sellarex path: data comes pre-shaped from the application API, and every
                    // insert commits on its own because no transaction is opened here.
                    if (Erp == 5)/*Sellarex*/
                    {
                        // Fetches the unit rows; the loop below reads their BLKODU and BIRIMI
                        // columns.
                        sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_226/SelnetecBirimler", new List<string> { }, session, GetType().ToString());
                        if (!sonuc.Basarili)
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = sonuc.Sonuc;
                            return sonuc;
                        }
                        DataTable dtSelnetec = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);


                        _cmd.Connection.ChangeDatabase("INTER_BOS");
                        // Clears all units before reloading, so the table only ever holds the
                        // latest source snapshot.
                        _cmd.CommandText = "truncate table POS_BIRIM";
                        _cmd.ExecuteNonQuery();

                        for (int i = 0; i < dtSelnetec.Rows.Count; i++)
                        {
                            // The same V16_POS_BIRIM instance is reused for every row, so Temizle
                            // resets the previous row's values before new ones are set.
                            v16_POS_BIRIM.Temizle();


                            // The source unit code becomes the POS unit number directly, rather
                            // than being numbered locally as in the DİA path.
                            v16_POS_BIRIM.Birim_No = Tools.Tamsayi(dtSelnetec.Rows[i]["BLKODU"]);
                            v16_POS_BIRIM.Kayit_Tarihi = DateTime.Now;
                            v16_POS_BIRIM.Birim = Tools.getstring(dtSelnetec.Rows[i]["BIRIMI"]);
                            v16_POS_BIRIM.Ana_Birim_No = null;
                            v16_POS_BIRIM.E_Birim_Kodu = null;
                            v16_POS_BIRIM.SERVERCOMPANYID = 1;


                            // A failed insert marks the result failed and keeps its message, but
                            // the loop goes on; if several rows fail, only the last message is
                            // kept.
                            DefaultReturn sonuc3 = v16_POS_BIRIM.Insert(_cmd, __errorSay);
                            if (!sonuc3.Basarili)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = sonuc3.Sonuc;
                            }
                        }


                        int KDV_DEPO = Tools.Tamsayi(MUH10344FAT_H_FATURA_NO.sonuc);
                        // The value of parameter 10025 is sent as the only argument to the product
                        // endpoint.
                        sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_226/SelnetecUrunler", new List<string> { Tools.getstring(MUH10344FAT_H_FATURA_NO.sonuc) }, session, GetType().ToString());
                        if (!sonuc.Basarili)
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = sonuc.Sonuc;
                            return sonuc;
                        }
                        DataTable dtSelnetec1 = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);


                        _cmd.Connection.ChangeDatabase("INTER_BOS");
                        // Products are cleared only after units are reloaded, so the unit lookup
                        // in the loop sees the new POS_BIRIM rows.
                        _cmd.CommandText = "truncate table POS_URUN";
                        _cmd.ExecuteNonQuery();

                        for (int i = 0; i < dtSelnetec1.Rows.Count; i++)
                        {
                            v16_POS_URUN.Temizle();

                            v16_POS_URUN.Stok_Kodu = Tools.getstring(dtSelnetec1.Rows[i]["BLKODU"]);
                            // BLKODU serves twice, as text for Stok_Kodu and converted to an
                            // integer for PLUNO.
                            v16_POS_URUN.PLUNO = Tools.Tamsayi(dtSelnetec1.Rows[i]["BLKODU"]);
                            // Names longer than 60 characters are cut to their first 60; a
                            // 75-character name keeps characters 0 to 59.
                            if (Tools.getstring(dtSelnetec1.Rows[i]["STOK_ADI"]).Length > 60)
                            {
                                v16_POS_URUN.Urun_Adi = Tools.getstring(dtSelnetec1.Rows[i]["STOK_ADI"]).Substring(0, 60);
                            }
                            else
                            {
                                v16_POS_URUN.Urun_Adi = Tools.getstring(dtSelnetec1.Rows[i]["STOK_ADI"]);
                            }


                            // Maps the product's unit name to the Birim_No inserted above; the
                            // parameters are cleared first because the same command is shared by
                            // every query.
                            _cmd.CommandText = "SELECT  Birim_No FROM  POS_BIRIM WITH (NOLOCK) where Birim=@Birim";
                            _cmd.Parameters.Clear();
                            _cmd.Parameters.AddWithValue("@Birim", Tools.getstring(dtSelnetec1.Rows[i]["BIRIMI"]));
                            int Birim_No = Tools.Tamsayi(_cmd.ExecuteScalar());


                            // Finds the department for the product's VAT rate: among POS_VERGI
                            // rows whose group has that rate, the one with the highest ID wins.
                            _cmd.CommandText = "select top 1 Dep_No from POS_VERGI WITH (NOLOCK) where Grup_No in (SELECT  Grup_No FROM POS_VERGI_GRUP WITH (NOLOCK) where Oran=@Oran) order by ID DESC";
                            _cmd.Parameters.Clear();
                            _cmd.Parameters.AddWithValue("@Oran", Tools.getstring(dtSelnetec1.Rows[i]["KDV_ORANI"]));
                            byte KDV_ORAN = Tools.getbyte(_cmd.ExecuteScalar());

                            // Retail and wholesale departments are given the same value.
                            v16_POS_URUN.Dep_No = KDV_ORAN;
                            v16_POS_URUN.Toptan_Dep = v16_POS_URUN.Dep_No;
                            v16_POS_URUN.Tart = Tools.getbyte(dtSelnetec1.Rows[i]["Tart"]);
                            // Price number, promotion, points, validity and discount are the same
                            // fixed values for every product.
                            v16_POS_URUN.Fiyat_No = 1;
                            v16_POS_URUN.Promosuz = false;
                            v16_POS_URUN.SERVERCOMPANYID = 1;
                            v16_POS_URUN.Puansiz = false;
                            v16_POS_URUN.Gecerlilik = 2;
                            v16_POS_URUN.Ind_Oran = 0;
                            v16_POS_URUN.Birim_No = Birim_No;
                            v16_POS_URUN.Birim = Tools.getstring(dtSelnetec1.Rows[i]["BIRIMI"]);
                            v16_POS_URUN.Kayit_Tarihi = DateTime.Now;
                            DefaultReturn sonuc3 = v16_POS_URUN.Insert(_cmd, __errorSay);
                            if (!sonuc3.Basarili)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = sonuc3.Sonuc;
                            }
                        }
                    }
                    else if (Erp == 6)/*DİA*/
                    {
                        // DİA path: a login call to the sis endpoint returns a session id used by
                        // every later request in this branch.
                        string url3 = Tools.getstring(RENVILIN_WEBSERVICE_ADRESI.sonuc) + "/api/v3/sis/json";
                        HttpWebRequest httpRequest3 = (HttpWebRequest)WebRequest.Create(url3);
                        httpRequest3.ContentType = "application/json";
                        httpRequest3.Method = "POST";
                        DiaLogin models1bir = new DiaLogin();
                        models1bir.Login = new Login();
                        models1bir.Login.username = Tools.getstring(RENVILIN_WEBSERVICE_KULLANICI_ADI.sonuc);
                        models1bir.Login.password = Tools.getstring(RENVILIN_WEBSERVICE_SIFRESI.sonuc);
                        // Asks the service to end any other session of the same user before
                        // opening this one.
                        models1bir.Login.disconnect_same_user = true;
                        models1bir.Login.lang = "tr";
                        models1bir.Login.Params = new PARAMS();
                        models1bir.Login.Params.apikey = Tools.getstring(RENVILIN_WEBSERVICE_APIKEY.sonuc);
                        var httpRequestBody3 = JsonConvert.SerializeObject(models1bir);
                        httpRequestBody3 = httpRequestBody3.ToLower();
                        var streamWriter3 = new StreamWriter(httpRequest3.GetRequestStream());
                        streamWriter3.Write(httpRequestBody3);
                        streamWriter3.Flush();
                        streamWriter3.Close();
                        string result3 = "";
                        // GetResponse throws a WebException on an error status, which ends the
                        // whole method through the catch.
                        var response3 = (HttpWebResponse)httpRequest3.GetResponse();
                        var streamReader3 = new StreamReader(response3.GetResponseStream());
                        LoginSonuc sonuc2 = JsonConvert.DeserializeObject<LoginSonuc>(streamReader3.ReadToEnd());//Json Yanıtı
                        // The login reply's msg field carries the session id, passed as session_id
                        // in the calls that follow.
                        result3 = sonuc2.msg;
                        //Burada liste listeleme işlemini yapan URL ve Security_key (önceden alınmış olan login olarak hazırlandı) belirlenir.
                        url3 = Tools.getstring(RENVILIN_WEBSERVICE_ADRESI.sonuc) + "/api/v3/sis/json";
                        httpRequest3 = (HttpWebRequest)WebRequest.Create(url3);
                        httpRequest3.ContentType = "application/json";
                        httpRequest3.Method = "POST";
                        //Kendi kodunuzu postlamak için webrequest çalıştırılıyor.Mutlka PostType JSON olmalıdır
                        BirimListele models1 = new BirimListele();

                        // Unit list request with limit and offset both 0, sent once without
                        // paging; units are sorted ascending by _key.
                        models1.sis_stok_birim_listesi_listele = new ScfKartListele();
                        models1.sis_stok_birim_listesi_listele.Params = new mdl_226_RenvilinEntegrasyon.Params();
                        models1.sis_stok_birim_listesi_listele.sorts = new List<sorts>();
                        models1.sis_stok_birim_listesi_listele.filters = new List<Filter>();
                        models1.sis_stok_birim_listesi_listele.donem_kodu = 0;
                        models1.sis_stok_birim_listesi_listele.firma_kodu = Tools.Tamsayi(ERP_FIRMA_NO.sonuc);
                        models1.sis_stok_birim_listesi_listele.limit = 0;
                        models1.sis_stok_birim_listesi_listele.offset = 0;
                        models1.sis_stok_birim_listesi_listele.session_id = result3;
                        models1.sis_stok_birim_listesi_listele.sorts.Add(new sorts { field = "_key", sorttype = "ASC" });
                        models1.sis_stok_birim_listesi_listele.filters.Add(new Filter { field = "", @operator = "=", value = "" });

                        var httpRequestBody2 = JsonConvert.SerializeObject(models1);


                        streamWriter3 = new StreamWriter(httpRequest3.GetRequestStream());
                        streamWriter3.Write(httpRequestBody2);
                        streamWriter3.Flush();
                        streamWriter3.Close();

                        response3 = (HttpWebResponse)httpRequest3.GetResponse();
                        streamReader3 = new StreamReader(response3.GetResponseStream());
                        BirimListesiSonuc birimSonuc = JsonConvert.DeserializeObject<BirimListesiSonuc>(streamReader3.ReadToEnd());//Json Yanıtı

                        int birim_no = 0;
                        // Units get local numbers in the order the service returns them: the first
                        // is 1, the second 2, and so on.
                        foreach (BirimListesi item in birimSonuc.result)
                        {

                            // Each unit row gets its own transaction, so a failed insert is rolled
                            // back alone and the earlier rows stay committed.
                            SqlTransaction transaction2 = _cmd.Connection.BeginTransaction();
                            _cmd.Transaction = transaction2;

                            v16_POS_BIRIM.Temizle();

                            birim_no++;
                            v16_POS_BIRIM.Birim_No = birim_no;
                            v16_POS_BIRIM.Kayit_Tarihi = DateTime.Now;
                            v16_POS_BIRIM.Birim = item.birimkod;
                            v16_POS_BIRIM.SERVERCOMPANYID = 1;


                            DefaultReturn sonuc3 = v16_POS_BIRIM.Insert(_cmd, __errorSay);
                            if (!sonuc3.Basarili)
                            {
                                transaction2.Rollback();
                                sonuc.Basarili = false;
                                sonuc.Sonuc = sonuc3.Sonuc;
                            }
                            else
                                transaction2.Commit();
                        }

                        // Product rows are cleared here, after all units are in, so the product
                        // loop can look them up.
                        _cmd.CommandText = "TRUNCATE TABLE POS_URUN";
                        _cmd.ExecuteNonQuery();

                        bool KayitVarMi = true;
                        int offset = 0;
                        // Pages through active stock cards 1000 at a time until the service
                        // returns an empty page.
                        while (KayitVarMi)
                        {
                            url3 = Tools.getstring(RENVILIN_WEBSERVICE_ADRESI.sonuc) + "/api/v3/scf/json";
                            httpRequest3 = (HttpWebRequest)WebRequest.Create(url3);
                            httpRequest3.ContentType = "application/json";
                            httpRequest3.Method = "POST";
                            //Kendi kodunuzu postlamak için webrequest çalıştırılıyor.Mutlka PostType JSON olmalıdır
                            StokListele models11 = new StokListele();

                            models11.scf_stokkart_listele = new ScfKartListele();
                            models11.scf_stokkart_listele.Params = new mdl_226_RenvilinEntegrasyon.Params();
                            models11.scf_stokkart_listele.sorts = new List<sorts>();
                            models11.scf_stokkart_listele.filters = new List<Filter>();
                            models11.scf_stokkart_listele.donem_kodu = 0;
                            models11.scf_stokkart_listele.firma_kodu = Tools.Tamsayi(ERP_FIRMA_NO.sonuc);
                            // Page size; offset moves forward by this amount after each request is
                            // built.
                            models11.scf_stokkart_listele.limit = 1000;
                            models11.scf_stokkart_listele.offset = offset;
                            models11.scf_stokkart_listele.session_id = result3;
                            models11.scf_stokkart_listele.sorts.Add(new sorts { field = "stokkodu", sorttype = "ASC" });
                            // Only stock cards whose durum is A are requested, sorted by stokkodu
                            // so the pages keep a fixed order.
                            models11.scf_stokkart_listele.filters.Add(new Filter { field = "durum", @operator = "=", value = "A" });

                            var httpRequestBody = JsonConvert.SerializeObject(models11);
                            // Offset grows before the request is sent, but the body was already
                            // serialized with the old value; with 2500 cards the requests use
                            // offsets 0, 1000, 2000 and 3000, and the fourth is empty.
                            offset += models11.scf_stokkart_listele.limit;

                            streamWriter3 = new StreamWriter(httpRequest3.GetRequestStream());
                            streamWriter3.Write(httpRequestBody);
                            streamWriter3.Flush();
                            streamWriter3.Close();

                            response3 = (HttpWebResponse)httpRequest3.GetResponse();
                            streamReader3 = new StreamReader(response3.GetResponseStream());
                            StokListeleSonuc sonuc4 = JsonConvert.DeserializeObject<StokListeleSonuc>(streamReader3.ReadToEnd());//Json Yanıtı

                            // An empty page is the only way out of the loop, since KayitVarMi is
                            // never set to false.
                            if (sonuc4.result.Count() == 0)
                            {
                                break;
                            }

                            foreach (Result item in sonuc4.result)
                            {
                                // One transaction per product, as for units: a failed insert is
                                // rolled back alone.
                                SqlTransaction transaction = _cmd.Connection.BeginTransaction();
                                _cmd.Transaction = transaction;

                                v16_POS_URUN.Temizle();

                                v16_POS_URUN.Stok_Kodu = item.stokkartkodu;
                                // DİA descriptions are cut to 60 characters, the same limit as the
                                // Sellarex path.
                                if (item.aciklama.Length > 60)
                                {
                                    v16_POS_URUN.Urun_Adi = item.aciklama.Substring(0, 60);
                                }
                                else
                                {
                                    v16_POS_URUN.Urun_Adi = item.aciklama;
                                }
                                _cmd.CommandText = "SELECT  Birim_No FROM  POS_BIRIM WITH (NOLOCK) where Birim=@Birim";
                                _cmd.Parameters.Clear();
                                _cmd.Parameters.AddWithValue("@Birim", item.birimadi);
                                // Links the product to the unit inserted above by matching
                                // birimadi against POS_BIRIM.Birim.
                                int Birim_No = Tools.Tamsayi(_cmd.ExecuteScalar());
                                _cmd.CommandText = "select top 1 Dep_No from POS_VERGI WITH (NOLOCK) where Grup_No in (SELECT  Grup_No FROM POS_VERGI_GRUP WITH (NOLOCK) where Oran=@Oran) order by ID DESC";
                                _cmd.Parameters.Clear();
                                // The sales VAT rate from DİA picks the department, using the same
                                // highest-ID rule as the Sellarex path.
                                _cmd.Parameters.AddWithValue("@Oran", item.kdvsatis);
                                byte KDV_ORAN = Tools.getbyte(_cmd.ExecuteScalar());
                                v16_POS_URUN.Dep_No = KDV_ORAN;
                                v16_POS_URUN.Toptan_Dep = v16_POS_URUN.Dep_No;
                                // DİA cards have no Tart value here, so every product gets 0.
                                v16_POS_URUN.Tart = 0;
                                v16_POS_URUN.Fiyat_No = 1;
                                v16_POS_URUN.Promosuz = false;
                                v16_POS_URUN.SERVERCOMPANYID = 1;
                                v16_POS_URUN.Puansiz = false;
                                v16_POS_URUN.Gecerlilik = 2;
                                v16_POS_URUN.Ind_Oran = 0;
                                v16_POS_URUN.Birim_No = Birim_No;
                                v16_POS_URUN.Birim = item.birimadi;
                                v16_POS_URUN.Kayit_Tarihi = DateTime.Now;
                                DefaultReturn sonuc3 = v16_POS_URUN.Insert(_cmd, __errorSay);
                                // Rollback undoes just this product; the failure message is kept
                                // and the loop moves on to the next card.
                                if (!sonuc3.Basarili)
                                {
                                    transaction.Rollback();
                                    sonuc.Basarili = false;
                                    sonuc.Sonuc = sonuc3.Sonuc;
                                }
                                else
                                    transaction.Commit();
                            }
                        }
                        // Sets the DİA result to success with an empty message once paging stops.
                        sonuc.Basarili = true;
                        sonuc.Sonuc = "";
                    }

                    // Inserts one SERVER_MESSAGE row for every SERVER_CASHREGISTER row, with CODE
                    // 7, STATUS 1 and the server's current time; it runs whatever Erp was and
                    // after either loader finishes.
                    _cmd.CommandText = "INSERT INTO SERVER_MESSAGE(SERVERCASHREGISTERID, CODE, STATUS, DATECREATED, ISDELETED)\r\n" +
                                        "SELECT SERVERCASHREGISTERID,7,1,GETDATE(),0 FROM dbo.SERVER_CASHREGISTER";

                    _cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e1)
            {
                // Any exception stops all remaining work; rows already truncated or committed stay
                // as they are.
                sonuc.Basarili = false;
                sonuc.Sonuc = e1.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Runs the local barcode load for the given Erp and returns its result unchanged.
        /// </summary>
        public DefaultReturn BarkodListesi(int Erp)
        {
            DefaultReturn sonuc = new DefaultReturn();
            sonuc = BarkodListesiLokal(Erp);
            return sonuc;
        }

        /// <summary>
        /// Replaces POS_BARKOD with the chosen source's barcodes, linking each one to a unit
        /// already in POS_BIRIM, then queues the same cash-register messages as the product load.
        /// Errors are caught and returned as a failed result.
        /// </summary>
        public DefaultReturn BarkodListesiLokal(int Erp)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {

                string cnnstr = ConfigurationManager.ConnectionStrings["ApplicationDbContext"].ConnectionString;

                using (SqlConnection cnn = new SqlConnection(cnnstr))
                {
                    cnn.Open();
                    SqlCommand _cmd = cnn.CreateCommand();
                    _cmd.Connection.ChangeDatabase("INTER_BOS");
                    _cmd.CommandTimeout = 0;
                    V16_POS_URUN v16_POS_URUN = new V16_POS_URUN();
                    V16_POS_BARKOD v16_POS_BARKOD = new V16_POS_BARKOD();
                    V16_POS_BIRIM v16_POS_BIRIM = new V16_POS_BIRIM();

                    List<Sonuc> sonuclar = new List<Sonuc>();

                    JalmeRia.Params Parametreler = new JalmeRia.Params();
                    JalmeRia.Params.Parametre RENVILIN_WEBSERVICE_ADRESI = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre RENVILIN_WEBSERVICE_KULLANICI_ADI = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre RENVILIN_WEBSERVICE_SIFRESI = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre RENVILIN_WEBSERVICE_APIKEY = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre ERP_FIRMA_NO = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre MUH10344FAT_H_FATURA_NO = new JalmeRia.Params.Parametre();

                    // Same parameter read as the product load, minus the 10025 entry, which this
                    // method does not use.
                    sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apiparametreler/MenuParametreleri", new List<string> { "226" }, session, GetType().ToString());
                    if (!sonuc.Basarili)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Parametre Okunamadı" + sonuc.Sonuc;
                        return sonuc;
                    }
                    List<JalmeRia.Params.Parametre> liste = new List<JalmeRia.Params.Parametre>();
                    liste = JsonConvert.DeserializeObject<List<JalmeRia.Params.Parametre>>(sonuc.Sonuc);
                    RENVILIN_WEBSERVICE_ADRESI = liste.Find(x => (int)x.parametreno == 10019);
                    RENVILIN_WEBSERVICE_KULLANICI_ADI = liste.Find(x => (int)x.parametreno == 10020);
                    RENVILIN_WEBSERVICE_SIFRESI = liste.Find(x => (int)x.parametreno == 10021);
                    RENVILIN_WEBSERVICE_APIKEY = liste.Find(x => (int)x.parametreno == 10022);
                    ERP_FIRMA_NO = liste.Find(x => (int)x.parametreno == 10023);
                    // Sellarex path: barcode rows come from the application API and insert without
                    // transactions.
                    if (Erp == 5)/*Sellarex*/
                    {
                        // Each row read below needs BARKODU, BLKODU, BIRIMI and Tart columns.
                        sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_226/SelnetecBarkodListesi", new List<string> { }, session, GetType().ToString());
                        if (!sonuc.Basarili)
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = sonuc.Sonuc;
                            return sonuc;
                        }
                        DataTable dtSelnetec = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);


                        _cmd.Connection.ChangeDatabase("INTER_BOS");
                        // All barcodes are cleared before the reload.
                        _cmd.CommandText = "truncate table POS_BARKOD";
                        _cmd.ExecuteNonQuery();

                        for (int i = 0; i < dtSelnetec.Rows.Count; i++)
                        {
                            // Unit number comes from POS_BIRIM, so units must have been loaded by
                            // the product method first.
                            _cmd.CommandText = "SELECT  Birim_No FROM  POS_BIRIM WITH (NOLOCK) where Birim=@Birim";
                            _cmd.Parameters.Clear();
                            _cmd.Parameters.AddWithValue("@Birim", Tools.getstring(dtSelnetec.Rows[i]["BIRIMI"]));
                            int Birim_No = Tools.Tamsayi(_cmd.ExecuteScalar());

                            v16_POS_BARKOD.Temizle();


                            // The barcode is tied to its product through the source BLKODU, the
                            // same value the product load stores as Stok_Kodu.
                            v16_POS_BARKOD.Barkod = Tools.getstring(dtSelnetec.Rows[i]["BARKODU"]);
                            v16_POS_BARKOD.Stok_Kodu = Tools.getstring(dtSelnetec.Rows[i]["BLKODU"]);
                            v16_POS_BARKOD.Kayit_Tarihi = DateTime.Now;
                            v16_POS_BARKOD.SERVERCOMPANYID = 1;
                            v16_POS_BARKOD.Birim_No = Birim_No;
                            // Sellarex barcodes are stored under branch 1 and carry the source
                            // Tart value. DİA barcodes set neither field.
                            v16_POS_BARKOD.Sube_No = 1;
                            v16_POS_BARKOD.Tart = Tools.getbyte(dtSelnetec.Rows[i]["Tart"]);


                            // Failures are recorded and the loop continues; only the last
                            // failure's message survives.
                            DefaultReturn sonuc3 = v16_POS_BARKOD.Insert(_cmd, __errorSay);
                            if (!sonuc3.Basarili)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = sonuc3.Sonuc;
                            }
                        }
                    }
                    else if (Erp == 6)/*DİA*/
                    {
                        // Same DİA login as the product load; its msg field becomes the session
                        // id.
                        string url3 = Tools.getstring(RENVILIN_WEBSERVICE_ADRESI.sonuc) + "/api/v3/sis/json";
                        HttpWebRequest httpRequest3 = (HttpWebRequest)WebRequest.Create(url3);
                        httpRequest3.ContentType = "application/json";
                        httpRequest3.Method = "POST";
                        DiaLogin models1bir = new DiaLogin();
                        models1bir.Login = new Login();
                        models1bir.Login.username = Tools.getstring(RENVILIN_WEBSERVICE_KULLANICI_ADI.sonuc);
                        models1bir.Login.password = Tools.getstring(RENVILIN_WEBSERVICE_SIFRESI.sonuc);
                        models1bir.Login.disconnect_same_user = true;
                        models1bir.Login.lang = "tr";
                        models1bir.Login.Params = new PARAMS();
                        models1bir.Login.Params.apikey = Tools.getstring(RENVILIN_WEBSERVICE_APIKEY.sonuc);
                        var httpRequestBody3 = JsonConvert.SerializeObject(models1bir);
                        httpRequestBody3 = httpRequestBody3.ToLower();
                        var streamWriter3 = new StreamWriter(httpRequest3.GetRequestStream());
                        streamWriter3.Write(httpRequestBody3);
                        streamWriter3.Flush();
                        streamWriter3.Close();
                        string result3 = "";
                        var response3 = (HttpWebResponse)httpRequest3.GetResponse();
                        var streamReader3 = new StreamReader(response3.GetResponseStream());
                        LoginSonuc sonuc2 = JsonConvert.DeserializeObject<LoginSonuc>(streamReader3.ReadToEnd());//Json Yanıtı
                        result3 = sonuc2.msg;
                        // Barcodes are cleared only after login succeeds, so a failed login leaves
                        // the old POS_BARKOD rows in place.
                        _cmd.CommandText = "TRUNCATE TABLE POS_BARKOD";
                        _cmd.ExecuteNonQuery();
                        //Burada liste listeleme işlemini yapan URL ve Security_key (önceden alınmış olan login olarak hazırlandı) belirlenir.

                        bool KayitVarMi = true;
                        int offset = 0;
                        // Same 1000-row paging of active stock cards as the product load, ending
                        // on the first empty page.
                        while (KayitVarMi)
                        {
                            url3 = Tools.getstring(RENVILIN_WEBSERVICE_ADRESI.sonuc) + "/api/v3/scf/json";
                            httpRequest3 = (HttpWebRequest)WebRequest.Create(url3);
                            httpRequest3.ContentType = "application/json";
                            httpRequest3.Method = "POST";
                            //Kendi kodunuzu postlamak için webrequest çalıştırılıyor.Mutlka PostType JSON olmalıdır
                            StokListele models11 = new StokListele();

                            models11.scf_stokkart_listele = new ScfKartListele();
                            models11.scf_stokkart_listele.Params = new mdl_226_RenvilinEntegrasyon.Params();
                            models11.scf_stokkart_listele.sorts = new List<sorts>();
                            models11.scf_stokkart_listele.filters = new List<Filter>();
                            models11.scf_stokkart_listele.donem_kodu = 0;
                            models11.scf_stokkart_listele.firma_kodu = Tools.Tamsayi(ERP_FIRMA_NO.sonuc);
                            models11.scf_stokkart_listele.limit = 1000;
                            models11.scf_stokkart_listele.offset = offset;
                            models11.scf_stokkart_listele.session_id = result3;
                            models11.scf_stokkart_listele.sorts.Add(new sorts { field = "stokkodu", sorttype = "ASC" });
                            models11.scf_stokkart_listele.filters.Add(new Filter { field = "durum", @operator = "=", value = "A" });

                            var httpRequestBody = JsonConvert.SerializeObject(models11);
                            offset += models11.scf_stokkart_listele.limit;

                            streamWriter3 = new StreamWriter(httpRequest3.GetRequestStream());
                            streamWriter3.Write(httpRequestBody);
                            streamWriter3.Flush();
                            streamWriter3.Close();

                            response3 = (HttpWebResponse)httpRequest3.GetResponse();
                            streamReader3 = new StreamReader(response3.GetResponseStream());
                            StokListeleSonuc sonuc4 = JsonConvert.DeserializeObject<StokListeleSonuc>(streamReader3.ReadToEnd());//Json Yanıtı

                            if (sonuc4.result.Count() == 0)
                            {
                                break;
                            }

                            // Each stock card yields one barcode row in its own transaction.
                            foreach (Result item in sonuc4.result)
                            {
                                SqlTransaction transaction = _cmd.Connection.BeginTransaction();
                                _cmd.Transaction = transaction;
                                _cmd.CommandText = "SELECT  Birim_No FROM  POS_BIRIM WITH (NOLOCK) where Birim=@Birim";
                                _cmd.Parameters.Clear();
                                _cmd.Parameters.AddWithValue("@Birim", item.birimadi);
                                int Birim_No = Tools.Tamsayi(_cmd.ExecuteScalar());

                                v16_POS_BARKOD.Temizle();

                                // Only the card's main barcode is stored, keyed to the same
                                // stokkartkodu the product load uses.
                                v16_POS_BARKOD.Barkod = item.anabarkod;
                                v16_POS_BARKOD.Stok_Kodu = item.stokkartkodu;
                                v16_POS_BARKOD.Kayit_Tarihi = DateTime.Now;
                                v16_POS_BARKOD.SERVERCOMPANYID = 1;
                                v16_POS_BARKOD.Birim_No = Birim_No;

                                // On failure only this barcode is rolled back and the loop moves
                                // to the next card.
                                DefaultReturn sonuc3 = v16_POS_BARKOD.Insert(_cmd, __errorSay);
                                if (!sonuc3.Basarili)
                                {
                                    transaction.Rollback();
                                    sonuc.Basarili = false;
                                    sonuc.Sonuc = sonuc3.Sonuc;
                                }
                                else
                                    transaction.Commit();
                            }

                        }

                        // Sets the DİA barcode result to success with an empty message after
                        // paging ends.
                        sonuc.Basarili = true;
                        sonuc.Sonuc = "";
                    }

                    // Queues one message per cash register, exactly as at the end of the product
                    // load.
                    _cmd.CommandText = "INSERT INTO SERVER_MESSAGE(SERVERCASHREGISTERID, CODE, STATUS, DATECREATED, ISDELETED)\r\n" +
                                        "SELECT SERVERCASHREGISTERID,7,1,GETDATE(),0 FROM dbo.SERVER_CASHREGISTER";

                    _cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e1)
            {
                // The full exception text, including the stack trace, is returned as the result
                // message.
                sonuc.Basarili = false;
                sonuc.Sonuc = e1.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Runs CariListesiLokal for the given Erp and returns its result unchanged.
        /// </summary>
        public DefaultReturn CariListesi(int Erp)
        {
            DefaultReturn sonuc = new DefaultReturn();
            sonuc = CariListesiLokal(Erp);
            return sonuc;
        }
    }
}
