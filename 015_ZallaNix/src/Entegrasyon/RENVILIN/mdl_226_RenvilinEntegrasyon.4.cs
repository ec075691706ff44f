/*
 * Rebuilds the point-of-sale unit, product, barcode and price tables (POS_BIRIM, POS_URUN,
 * POS_BARKOD, POS_URUNFIYAT) in the INTER_BOS database from an external stock source, then adds
 * one SERVER_MESSAGE row per cash register. StokListesi hands its Erp value to StokListesiLokal.
 * StokFiyatBarkodListesiLokal first reads the menu 226 settings through the internal API and then
 * branches on Erp. For 5 it pulls four payloads from api_226 endpoints; for 6 it logs in to a JSON
 * web service and pages through stock cards 500 at a time. Units are always loaded first, because
 * every later row gets its Birim_No by looking up its unit name in POS_BIRIM. Errors are reported
 * through the returned DefaultReturn instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using WelmeVia.RENVILIN.V16;
using System.ServiceModel;
using Newtonsoft.Json.Linq;
using WelmeVia.RENVILIN;
using TeldaRia;

namespace ZallaNix.Entegrasyon.RENVILIN
{
    public partial class mdl_226_RenvilinEntegrasyon : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Returns exactly what StokListesiLokal produces for the same Erp value and adds no work
        /// of its own.
        /// </summary>
        public DefaultReturn StokListesi(int Erp)
        {

            DefaultReturn d = new DefaultReturn();

            d = StokListesiLokal(Erp);

            return d;
        }

        /// <summary>
        /// Only Erp 5 and Erp 6 rebuild the tables. Any other value reads the parameters and then
        /// returns d as the parameter call left it: on success, Basarili is true and Sonuc holds
        /// the parameter JSON.
        /// </summary>
        public DefaultReturn StokFiyatBarkodListesiLokal(int Erp)
        {
            DefaultReturn d = new DefaultReturn();

            try
            {
                // The connection string comes from the "ApplicationDbContext" config entry. The
                // database is switched to INTER_BOS straight after opening, so every SQL statement
                // below runs there.
                string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["ApplicationDbContext"].ConnectionString;
                // The using block disposes the connection on every exit, including the goto jumps
                // to Sonlandir, which leave the block.
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase("INTER_BOS");
                    // A CommandTimeout of 0 lets the truncates, lookups and inserts run without a
                    // time limit. The same command object is reused for every statement in both
                    // branches.
                    command.CommandTimeout = 0;
                    // These four row objects are reused for every row. Each loop calls Temizle on
                    // its object before it sets that row's fields.
                    V16_POS_URUN urun = new V16_POS_URUN();
                    V16_POS_BARKOD barkod = new V16_POS_BARKOD();
                    V16_POS_BIRIM birim = new V16_POS_BIRIM();
                    V16_POS_URUNFIYAT fiyat = new V16_POS_URUNFIYAT();
                    List<Sonuc> sonucs = new List<Sonuc>();

                    JalmeRia.Params param = new JalmeRia.Params();

                    JalmeRia.Params.Parametre ServisAdresi = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre Kullanici = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre Sifre = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre ApiKey = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre FirmaKodu = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre BirimFiyat = new JalmeRia.Params.Parametre();

                    // Sends the menu number "226" as the only argument. On failure the returned
                    // message gets "Parametre Okunamadı" prefixed before the method exits.
                    d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/apiparametreler/MenuParametreleri", new List<string>() { "226" }, session, this.GetType().ToString());
                    if (!d.Basarili)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Parametre Okunamadı" + d.Sonuc;
                        goto Sonlandir;
                    }
                    List<JalmeRia.Params.Parametre> parametres = new List<JalmeRia.Params.Parametre>();
                    // The parameter JSON is read into a list, and each setting is picked out by
                    // its parametreno.
                    parametres = JsonConvert.DeserializeObject<List<JalmeRia.Params.Parametre>>(d.Sonuc);
                    ServisAdresi = parametres.Find(x => (int)x.parametreno == 10019);
                    Kullanici = parametres.Find(x => (int)x.parametreno == 10020);
                    Sifre = parametres.Find(x => (int)x.parametreno == 10021);
                    ApiKey = parametres.Find(x => (int)x.parametreno == 10022);
                    FirmaKodu = parametres.Find(x => (int)x.parametreno == 10023);
                    // BirimFiyat is used only by the Erp 5 branch. ServisAdresi, Kullanici, Sifre,
                    // ApiKey and FirmaKodu are used only by the Erp 6 branch.
                    BirimFiyat = parametres.Find(x => (int)x.parametreno == 10025);

                    #region SELNETEC STOK FİYAT BARKOD
                    // Erp 5 loads units, products, barcodes and prices in that order, and
                    // truncates each table just before loading it. A failed API call exits at
                    // once. A failed row insert stores its message in d and the loop goes on with
                    // the next row.
                    if (Erp == 5)
                    {
                        d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_226/SelnetecBirimler", new List<string>() { }, session, this.GetType().ToString());
                        if (!d.Basarili)
                        {
                            d.Basarili = false;
                            d.Sonuc = d.Sonuc;
                            goto Sonlandir;
                        }
                        // The unit payload becomes a DataTable, and the loop reads its BLKODU and
                        // BIRIMI columns.
                        DataTable dtb = JsonConvert.DeserializeObject<DataTable>(d.Sonuc);
                        command.Connection.ChangeDatabase("INTER_BOS");
                        // Truncating before inserting leaves POS_BIRIM holding only this run's
                        // units.
                        command.CommandText = "truncate table POS_BIRIM";
                        command.ExecuteNonQuery();
                        for (int ia1 = 0; ia1 < dtb.Rows.Count; ia1++)
                        {
                            birim.Temizle();
                            // In this branch the unit number is the source BLKODU, so later
                            // lookups by unit name return that key.
                            birim.Birim_No = Tools.Tamsayi(dtb.Rows[ia1]["BLKODU"]);
                            birim.Kayit_Tarihi = DateTime.Now;
                            birim.Birim = Tools.getstring(dtb.Rows[ia1]["BIRIMI"]);
                            birim.Ana_Birim_No = null;
                            birim.E_Birim_Kodu = null;
                            birim.SERVERCOMPANYID = 1;
                            DefaultReturn ray = birim.Insert(command, o);
                            if (!ray.Basarili)
                            {
                                d.Basarili = false;
                                d.Sonuc = ray.Sonuc;
                            }
                            else
                            {
                                
                            }
                        }
                        // mama is the integer form of the BirimFiyat setting and is sent as a
                        // string to the price list call. The product call sends the raw setting
                        // text.
                        int mama = Tools.Tamsayi(BirimFiyat.sonuc);
                        d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_226/SelnetecUrunler", new List<string>() { Tools.getstring(BirimFiyat.sonuc) }, session, this.GetType().ToString());
                        if (!d.Basarili)
                        {
                            d.Basarili = false;
                            d.Sonuc = d.Sonuc;
                            goto Sonlandir;
                        }
                        DataTable dta = JsonConvert.DeserializeObject<DataTable>(d.Sonuc);
                        command.Connection.ChangeDatabase("INTER_BOS");
                        command.CommandText = "truncate table POS_URUN";
                        command.ExecuteNonQuery();
                        for (int ix = 0; ix < dta.Rows.Count; ix++)
                        {
                            urun.Temizle();
                            // The same BLKODU value fills both Stok_Kodu, as text, and PLUNO, as
                            // an integer.
                            urun.Stok_Kodu = Tools.getstring(dta.Rows[ix]["BLKODU"]);
                            urun.PLUNO = Tools.Tamsayi(dta.Rows[ix]["BLKODU"]);
                            // Product names are cut to their first 60 characters. A 75-character
                            // name keeps characters 0 to 59; a 60-character name is kept whole.
                            if (Tools.getstring(dta.Rows[ix]["STOK_ADI"]).Length > 60)
                            {
                                urun.Urun_Adi = Tools.getstring(dta.Rows[ix]["STOK_ADI"]).Substring(0, 60);
                            }
                            else
                            {
                                urun.Urun_Adi = Tools.getstring(dta.Rows[ix]["STOK_ADI"]);
                            }
                            // Finds the unit number by matching the product's BIRIMI text against
                            // the units just inserted. ExecuteScalar returns the first column of
                            // the first matching row, or null when none matches, and Tools.Tamsayi
                            // then converts that value.
                            command.CommandText = "SELECT  Birim_No FROM  POS_BIRIM WITH (NOLOCK) where Birim=@Birim";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Birim", Tools.getstring(dta.Rows[ix]["BIRIMI"]));
                            int aleratorid = Tools.Tamsayi(command.ExecuteScalar());

                            // Takes the Dep_No of the newest POS_VERGI row (highest ID) whose
                            // group rate equals the product's KDV_ORANI. The rate is passed as
                            // text, so SQL Server converts it for the comparison.
                            command.CommandText = "select top 1 Dep_No from POS_VERGI WITH (NOLOCK) where Grup_No in (SELECT  Grup_No FROM POS_VERGI_GRUP WITH (NOLOCK) where Oran=@Oran) order by ID DESC";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Oran", Tools.getstring(dta.Rows[ix]["KDV_ORANI"]));
                            byte ix22 = Tools.getbyte(command.ExecuteScalar());
                            urun.Dep_No = ix22;
                            // The wholesale department copies the retail department chosen above.
                            urun.Toptan_Dep = urun.Dep_No;
                            // The weighing flag Tart comes from the source row's "Tart" column.
                            urun.Tart = Tools.getbyte(dta.Rows[ix]["Tart"]);
                            urun.Fiyat_No = 1;
                            urun.Promosuz = false;
                            urun.SERVERCOMPANYID = 1;
                            urun.Puansiz = false;
                            urun.Gecerlilik = 2;
                            urun.Ind_Oran = 0;
                            urun.Birim_No = aleratorid;
                            urun.Birim = Tools.getstring(dta.Rows[ix]["BIRIMI"]);
                            urun.Kayit_Tarihi = DateTime.Now;
                            DefaultReturn d2 = urun.Insert(command, o);
                            if (!d2.Basarili)
                            {
                                d.Basarili = false;
                                d.Sonuc = d2.Sonuc;
                            }
                            else
                            {

                            }

                        }

                        // The barcode call takes no arguments. Each barcode row is linked to its
                        // product through BLKODU.
                        d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_226/SelnetecBarkodListesi", new List<string>() { }, session, this.GetType().ToString());
                        if (!d.Basarili)
                        {
                            d.Basarili = false;
                            d.Sonuc = d.Sonuc;
                            goto Sonlandir;
                        }
                        DataTable dt3 = JsonConvert.DeserializeObject<DataTable>(d.Sonuc);
                        command.Connection.ChangeDatabase("INTER_BOS");
                        command.CommandText = "truncate table POS_BARKOD";
                        command.ExecuteNonQuery();
                        for (int ix2 = 0; ix2 < dt3.Rows.Count; ix2++)
                        {
                            // The unit is looked up per barcode row, so a barcode can carry a
                            // different unit from its product.
                            command.CommandText = "SELECT  Birim_No FROM  POS_BIRIM WITH (NOLOCK) where Birim=@Birim";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Birim", Tools.getstring(dt3.Rows[ix2]["BIRIMI"]));
                            int aleratorid2 = Tools.Tamsayi(command.ExecuteScalar());
                            barkod.Temizle();
                            barkod.Barkod = Tools.getstring(dt3.Rows[ix2]["BARKODU"]);
                            // Stok_Kodu comes from the same BLKODU column that set the product's
                            // Stok_Kodu, which ties the barcode to the product row inserted above.
                            barkod.Stok_Kodu = Tools.getstring(dt3.Rows[ix2]["BLKODU"]);
                            barkod.Kayit_Tarihi = DateTime.Now;
                            barkod.SERVERCOMPANYID = 1;
                            barkod.Birim_No = aleratorid2;
                            barkod.Sube_No = 1;
                            barkod.Tart = Tools.getbyte(dt3.Rows[ix2]["Tart"]);
                            DefaultReturn d1 = barkod.Insert(command, o);
                            if (!d1.Basarili)
                            {
                                d.Basarili = false;
                                d.Sonuc = d1.Sonuc;
                            }
                            else
                            {

                            }

                        }
                        // The price call receives mama as a string. For example, a setting of "2"
                        // is sent as "2".
                        d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_226/SelnetecFiyatListesi", new List<string>() { Tools.getstring(mama) }, session, this.GetType().ToString());
                        if (!d.Basarili)
                        {
                            d.Basarili = false;
                            d.Sonuc = d.Sonuc;
                            goto Sonlandir;
                        }
                        // The price payload is read into StokFiyat objects instead of a DataTable,
                        // and the BIRIMI, Stok_Kodu and FIYATI values are used.
                        List<StokFiyat> dn = JsonConvert.DeserializeObject<List<StokFiyat>>(d.Sonuc);
                        command.Connection.ChangeDatabase("INTER_BOS");
                        command.CommandText = "truncate table POS_URUNFIYAT";
                        command.ExecuteNonQuery();
                        foreach (var hh in dn)
                        {
                            command.CommandText = "SELECT  Birim_No FROM  POS_BIRIM WITH (NOLOCK) where Birim=@Birim";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Birim", hh.BIRIMI);
                            int aleratorid2 = Tools.Tamsayi(command.ExecuteScalar());
                            fiyat.Temizle();
                            fiyat.URUNID = 0;
                            fiyat.Stok_Kodu = hh.Stok_Kodu;
                            fiyat.Fiyat_No = 1;
                            // The retail and wholesale prices are both set to the single source
                            // price.
                            fiyat.Fiyat = hh.FIYATI;
                            fiyat.Toptan_Fiyat = hh.FIYATI;
                            fiyat.Kayit_Tarihi = DateTime.Now;
                            fiyat.SERVERCOMPANYID = 1;
                            fiyat.Sube_No = 1;
                            fiyat.Birim_No = aleratorid2;
                            DefaultReturn xc = fiyat.Insert(command, o);
                            if (!xc.Basarili)
                            {
                                d.Basarili = false;
                                d.Sonuc = xc.Sonuc;
                            }
                            else
                            {

                            }
                        }

                        // After all four tables are rebuilt, adds one SERVER_MESSAGE row with CODE
                        // 7, STATUS 1 and ISDELETED 0 for every row in SERVER_CASHREGISTER. The
                        // \r\n is only a line break inside the SQL text.
                        command.CommandText = "INSERT INTO SERVER_MESSAGE(SERVERCASHREGISTERID, CODE, STATUS, DATECREATED, ISDELETED)\r\nSELECT SERVERCASHREGISTERID,7,1,GETDATE(),0 FROM dbo.SERVER_CASHREGISTER";
                        command.ExecuteNonQuery();
                    }
                    #endregion

                    #region DİA STOK FİYAT BARKOD
                    else if (Erp == 6)
                    {
                        #region LOGIN
                        // Erp 6 logs in by POSTing to /api/v3/sis/json with the username, password
                        // and API key taken from the parameters.
                        string strUrl = Tools.getstring(ServisAdresi.sonuc) + "/api/v3/sis/json";
                        HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(strUrl);
                        httpWebRequest.ContentType = "application/json";
                        httpWebRequest.Method = "POST";

                        DiaLogin login = new DiaLogin();
                        login.Login = new Login();
                        login.Login.username = Tools.getstring(Kullanici.sonuc);
                        login.Login.password = Tools.getstring(Sifre.sonuc);
                        login.Login.disconnect_same_user = true;
                        login.Login.lang = "tr";
                        login.Login.Params = new PARAMS();
                        login.Login.Params.apikey = Tools.getstring(ApiKey.sonuc);
                        string loginjson = JsonConvert.SerializeObject(login);
                        // The whole serialized JSON is lowercased, values included, so the
                        // username, password and API key are also sent in lowercase.
                        loginjson = loginjson.ToLower();

                        // The writer is closed before GetResponse. Closing it closes the request
                        // stream, which completes the body that is sent.
                        StreamWriter streamwrite = new StreamWriter(httpWebRequest.GetRequestStream());
                        streamwrite.Write(loginjson);
                        streamwrite.Flush();
                        streamwrite.Close();

                        string session_id = "";
                        HttpWebResponse yanint = (HttpWebResponse)httpWebRequest.GetResponse();
                        StreamReader sr = new StreamReader(yanint.GetResponseStream());
                        LoginSonuc loginSonuc = JsonConvert.DeserializeObject<LoginSonuc>(sr.ReadToEnd());
                        // On success the response's msg field carries the session id that every
                        // later request in this branch sends. The code is compared as the string
                        // "200".
                        session_id = loginSonuc.msg;
                        if (loginSonuc.code != "200")
                        {
                            d.Basarili = false;
                            d.Sonuc = loginSonuc.msg;
                            goto Sonlandir;
                        }
                        #endregion

                        // Unlike Erp 5, this branch truncates all four tables up front, before any
                        // data is fetched.
                        command.CommandText = "TRUNCATE TABLE POS_URUN";
                        command.ExecuteNonQuery();
                        command.CommandText = "TRUNCATE TABLE POS_BARKOD";
                        command.ExecuteNonQuery();
                        command.CommandText = "TRUNCATE TABLE POS_URUNFIYAT";
                        command.ExecuteNonQuery();
                        command.CommandText = "TRUNCATE TABLE POS_BIRIM";
                        command.ExecuteNonQuery();

                        #region BIRIM
                        strUrl = Tools.getstring(ServisAdresi.sonuc) + "/api/v3/sis/json";
                        httpWebRequest = (HttpWebRequest)WebRequest.Create(strUrl);
                        httpWebRequest.ContentType = "application/json";
                        httpWebRequest.Method = "POST";

                        // Units come back in one request. A limit and offset of 0 are sent, with a
                        // sort by _key ascending and one filter whose field and value are empty.
                        BirimListele birim1 = new BirimListele();

                        birim1.sis_stok_birim_listesi_listele = new ScfKartListele();
                        birim1.sis_stok_birim_listesi_listele.Params = new Params();
                        birim1.sis_stok_birim_listesi_listele.sorts = new List<sorts>();
                        birim1.sis_stok_birim_listesi_listele.filters = new List<Filter>();
                        birim1.sis_stok_birim_listesi_listele.donem_kodu = 0;
                        birim1.sis_stok_birim_listesi_listele.firma_kodu = Tools.Tamsayi(FirmaKodu.sonuc);
                        birim1.sis_stok_birim_listesi_listele.limit = 0;
                        birim1.sis_stok_birim_listesi_listele.offset = 0;
                        birim1.sis_stok_birim_listesi_listele.session_id = session_id;
                        birim1.sis_stok_birim_listesi_listele.sorts.Add(new sorts()
                        {
                            field = "_key",
                            sorttype = "ASC",
                        });
                        birim1.sis_stok_birim_listesi_listele.filters.Add(new Filter()
                        {
                            field = "",
                            @operator = "=",
                            value = "",
                        });

                        string birim1json = JsonConvert.SerializeObject(birim1);

                        streamwrite = new StreamWriter(httpWebRequest.GetRequestStream());
                        streamwrite.Write(birim1json);
                        streamwrite.Flush();
                        streamwrite.Close();

                        yanint = (HttpWebResponse)httpWebRequest.GetResponse();
                        sr = new StreamReader(yanint.GetResponseStream());

                        BirimListesiSonuc birimListesiSonuc = JsonConvert.DeserializeObject<BirimListesiSonuc>(sr.ReadToEnd());

                        // Here unit numbers come from a counter starting at 1 instead of from the
                        // source: the third unit returned gets Birim_No 3.
                        int i33 = 0;
                        foreach (var xxxs in birimListesiSonuc.result)
                        {
                            // Each unit is inserted in its own transaction. It is committed on
                            // success or rolled back on failure, so one bad unit does not undo the
                            // others.
                            SqlTransaction xxx = conn.BeginTransaction();
                            // SqlCommand requires its Transaction property to be set while the
                            // connection has a pending local transaction. Without this line,
                            // Insert would fail.
                            command.Transaction = xxx;
                            birim.Temizle();
                            i33++;
                            birim.Birim_No = i33;
                            birim.Kayit_Tarihi = DateTime.Now;
                            birim.Birim = xxxs.birimkod;
                            birim.SERVERCOMPANYID = 1;
                            DefaultReturn dw = birim.Insert(command, o);
                            if (!dw.Basarili)
                            {
                                xxx.Rollback();
                                d.Basarili = false;
                                d.Sonuc = dw.Sonuc;
                            }
                            else
                            {
                                xxx.Commit();
                            }
                        }
                        #endregion

                        #region
                        // Pages through stock cards: offset starts at 0 and grows by the page size
                        // each pass. The loop ends when a page returns no results.
                        bool devam = true;
                        int offset = 0;
                        while (devam)
                        {
                        // If the login or the stock request gets a non-200 code, control jumps
                        // back here to log in again and send the next stock request.
                        DenemeDevam:;
                            #region LOGIN
                            // Every page starts with a fresh login, so each stock request carries
                            // a new session_id.
                            strUrl = Tools.getstring(ServisAdresi.sonuc) + "/api/v3/sis/json";
                            httpWebRequest = (HttpWebRequest)WebRequest.Create(strUrl);
                            httpWebRequest.ContentType = "application/json";
                            httpWebRequest.Method = "POST";

                            login.Login = new Login();
                            login.Login.username = Tools.getstring(Kullanici.sonuc);
                            login.Login.password = Tools.getstring(Sifre.sonuc);
                            login.Login.disconnect_same_user = true;
                            login.Login.lang = "tr";
                            login.Login.Params = new PARAMS();
                            login.Login.Params.apikey = Tools.getstring(ApiKey.sonuc);
                            loginjson = JsonConvert.SerializeObject(login);
                            loginjson = loginjson.ToLower();

                            streamwrite = new StreamWriter(httpWebRequest.GetRequestStream());
                            streamwrite.Write(loginjson);
                            streamwrite.Flush();
                            streamwrite.Close();

                            session_id = "";
                            yanint = (HttpWebResponse)httpWebRequest.GetResponse();
                            sr = new StreamReader(yanint.GetResponseStream());
                            loginSonuc = JsonConvert.DeserializeObject<LoginSonuc>(sr.ReadToEnd());
                            session_id = loginSonuc.msg;
                            if (loginSonuc.code != "200")
                            {
                                goto DenemeDevam;
                            }
                            #endregion

                            #region STOK
                            strUrl = Tools.getstring(ServisAdresi.sonuc) + "/api/v3/scf/json";
                            httpWebRequest = (HttpWebRequest)WebRequest.Create(strUrl);
                            httpWebRequest.ContentType = "application/json";
                            httpWebRequest.Method = "POST";

                            StokListele stokListele = new StokListele();
                            stokListele.scf_stokkart_listele = new ScfKartListele();
                            stokListele.scf_stokkart_listele.Params = new Params();
                            stokListele.scf_stokkart_listele.Params.selectedcolumns = new List<string>();
                            stokListele.scf_stokkart_listele.sorts = new List<sorts>();
                            stokListele.scf_stokkart_listele.filters = new List<Filter>();
                            stokListele.scf_stokkart_listele.donem_kodu = 0;
                            stokListele.scf_stokkart_listele.firma_kodu = Tools.Tamsayi(FirmaKodu.sonuc);
                            // Each request asks for 500 cards, so successive pages start at
                            // offsets 0, 500, 1000 and so on.
                            stokListele.scf_stokkart_listele.limit = 500;
                            stokListele.scf_stokkart_listele.offset = offset;
                            stokListele.scf_stokkart_listele.session_id = session_id;
                            // Requests the _key and anabirimkey columns, sorted by stokkodu
                            // ascending, so each offset points into the same ordering. Only cards
                            // that pass the ekalan4 filter with the "!" operator and an empty
                            // value are returned.
                            stokListele.scf_stokkart_listele.Params.selectedcolumns.Add("_key");
                            stokListele.scf_stokkart_listele.Params.selectedcolumns.Add("anabirimkey");
                            stokListele.scf_stokkart_listele.sorts.Add(new sorts()
                            {
                                field = "stokkodu",
                                sorttype = "ASC",
                            });
                            stokListele.scf_stokkart_listele.filters.Add(new Filter()
                            {
                                field = "ekalan4",
                                @operator = "!",
                                value = "",
                            });

                            string stok1json = JsonConvert.SerializeObject(stokListele);
                            // The offset moves forward as soon as the request body is built, so
                            // the next pass asks for the following page.
                            offset = offset + stokListele.scf_stokkart_listele.limit;
                            streamwrite = new StreamWriter(httpWebRequest.GetRequestStream());
                            streamwrite.Write(stok1json);
                            streamwrite.Flush();
                            streamwrite.Close();

                            yanint = (HttpWebResponse)httpWebRequest.GetResponse();
                            sr = new StreamReader(yanint.GetResponseStream());
                            StokListeleSonuc stokListeleSonuc = new StokListeleSonuc();
                            stokListeleSonuc = JsonConvert.DeserializeObject<StokListeleSonuc>(sr.ReadToEnd());

                            if (stokListeleSonuc.code != "200")
                            {
                                goto DenemeDevam;
                            }
                            // An empty result list means the last page has been passed, and the
                            // loop stops.
                            if (stokListeleSonuc.result.Count() == 0)
                            {
                                break;
                            }
                            else
                            {
                                foreach (var kk in stokListeleSonuc.result)
                                {
                                    // Each stock card's product, barcode and price rows share one
                                    // transaction. It is committed only when all three inserts
                                    // succeed; otherwise only that card's rows are rolled back.
                                    SqlTransaction sqltran = conn.BeginTransaction();
                                    command.Transaction = sqltran;
                                    urun.Temizle();
                                    urun.Stok_Kodu = kk.stokkartkodu;
                                    // Product names are cut to 60 characters, as in the Erp 5
                                    // branch.
                                    if (kk.aciklama.Length > 60)
                                    {
                                        urun.Urun_Adi = kk.aciklama.Substring(0, 60);
                                    }
                                    else
                                    {
                                        urun.Urun_Adi = kk.aciklama;
                                    }
                                    command.CommandText = "SELECT  Birim_No FROM  POS_BIRIM WITH (NOLOCK) where Birim=@Birim";
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@Birim", kk.birimadi);
                                    // The unit lookup matches birimadi against the unit codes
                                    // loaded above. A card whose unit name matches no unit code
                                    // gets whatever Tools.Tamsayi makes of a null scalar.
                                    int aleratorid = Tools.Tamsayi(command.ExecuteScalar());

                                    command.CommandText = "select top 1 Dep_No from POS_VERGI WITH (NOLOCK) where Grup_No in (SELECT  Grup_No FROM POS_VERGI_GRUP WITH (NOLOCK) where Oran=@Oran) order by ID DESC";
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@Oran", kk.kdvsatis);
                                    // The department lookup works as in Erp 5, using the card's
                                    // kdvsatis as the rate.
                                    byte ix22 = Tools.getbyte(command.ExecuteScalar());
                                    urun.Dep_No = ix22;
                                    urun.Toptan_Dep = urun.Dep_No;
                                    // Cards in this branch are always stored as not weighed, with
                                    // Tart 0.
                                    urun.Tart = 0;
                                    urun.Fiyat_No = 1;
                                    urun.Promosuz = false;
                                    urun.SERVERCOMPANYID = 1;
                                    urun.Puansiz = false;
                                    urun.Gecerlilik = 2;
                                    urun.Ind_Oran = 0;
                                    urun.Birim_No = aleratorid;
                                    urun.Birim = kk.birimadi;
                                    urun.Kayit_Tarihi = DateTime.Now;
                                    DefaultReturn d2 = urun.Insert(command, o);
                                    if (!d2.Basarili)
                                    {
                                        sqltran.Rollback();
                                        d.Basarili = false;
                                        d.Sonuc = d2.Sonuc;
                                    }
                                    else
                                    {
                                        barkod.Temizle();
                                        // Each card adds one barcode, its anabarkod. Sube_No and
                                        // Tart are not set here, unlike in the Erp 5 barcode loop.
                                        barkod.Barkod = kk.anabarkod;
                                        barkod.Stok_Kodu = kk.stokkartkodu;
                                        barkod.Kayit_Tarihi = DateTime.Now;
                                        barkod.SERVERCOMPANYID = 1;
                                        barkod.Birim_No = aleratorid;
                                        DefaultReturn d1 = barkod.Insert(command, o);
                                        if (!d1.Basarili)
                                        {
                                            sqltran.Rollback();
                                            d.Basarili = false;
                                            d.Sonuc = d1.Sonuc;
                                        }
                                        else
                                        {
                                            fiyat.Temizle();
                                            fiyat.URUNID = 0;
                                            fiyat.Stok_Kodu = Tools.getstring(kk.stokkartkodu);
                                            fiyat.Fiyat_No = 1;
                                            // fiyat6 arrives as text, and its dots are replaced
                                            // with commas before Tools.getdeci converts it:
                                            // "12.50" becomes "12,50". The same value fills the
                                            // retail and wholesale prices.
                                            fiyat.Fiyat = Tools.getdeci(kk.fiyat6.Replace(".", ","));
                                            fiyat.Toptan_Fiyat = Tools.getdeci(kk.fiyat6.Replace(".", ","));
                                            fiyat.Kayit_Tarihi = DateTime.Now;
                                            fiyat.SERVERCOMPANYID = 1;
                                            fiyat.Sube_No = 1;
                                            fiyat.Birim_No = aleratorid;
                                            DefaultReturn df = fiyat.Insert(command, o);
                                            if (!df.Basarili)
                                            {
                                                sqltran.Rollback();
                                                d.Basarili = false;
                                                d.Sonuc = df.Sonuc;
                                            }
                                            else
                                            {
                                                sqltran.Commit();
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        #endregion

                        // When paging ends, this adds the same per-register SERVER_MESSAGE rows as
                        // the Erp 5 branch.
                        command.CommandText = "INSERT INTO SERVER_MESSAGE(SERVERCASHREGISTERID, CODE, STATUS, DATECREATED, ISDELETED)\r\nSELECT SERVERCASHREGISTERID,7,1,GETDATE(),0 FROM dbo.SERVER_CASHREGISTER";
                        command.ExecuteNonQuery();

                        d.Basarili = true;
                        d.Sonuc = "";
                    }
                    #endregion
                }
            }
            catch (Exception php1)
            {
                // Any exception from the API calls, the HTTP requests, JSON parsing or SQL ends
                // here, and the full exception text is returned in Sonuc with Basarili set to
                // false.
                d.Basarili = false;
                d.Sonuc = php1.ToString();
            }

        // Every goto exit lands here after the using block has disposed the connection, and d
        // carries whatever message was set before the jump.
        Sonlandir:;
            return d;
        }
    }
}
