/*
 * Runs SQL Server stored procedures for document, VAT and stock listings and wraps each outcome in
 * a DefaultReturn, whose Basarili flag tells success and whose Sonuc holds either JSON text or the
 * full exception text. Listele, KDVListele, StokList and KDVRAPORU each hand straight to a
 * matching Lokal method, which opens its own connection, switches database, runs one procedure and
 * shapes the rows. Only the document listing rebuilds structure, folding flat rows into documents
 * with their line items and payments. Kaydet alone branches, on a session flag, between local
 * saving and an API route.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using DalleDex;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Entegrasyon.RENVILIN
{
    /// <summary>
    /// RENVILIN entegrasyonu için model sınıfı.
    /// </summary>
    public partial class mdl_226_RenvilinEntegrasyon:ZallaNix.OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Renvilin Kaynak Şube
        /// </summary>
        public string _key_sis_sube_source { get; set; }
        /// <summary>
        /// Model sınıfının kurucu metodu.
        /// </summary>
        /// <param name="o">Oturum nesnesi.</param>
        /// <param name="session">Kullanıcı oturum nesnesi.</param>
        public mdl_226_RenvilinEntegrasyon(Oturum o, SessionUser session):base(o,session)
        {
        }

        /// <summary>
        /// Belirlenen tarih aralığında belge bilgilerini listeler.
        /// </summary>
        /// <param name="ilkTarih">Başlangıç tarihi.</param>
        /// <param name="Sontarih">Bitiş tarihi.</param>
        /// <returns>DefaultReturn sınıfında dönüş bilgilerini içeren bir nesne.</returns>
        public DefaultReturn Listele(DateTime ilkTarih, DateTime Sontarih)
        {
            // The new instance is discarded at once; the result is whatever ListeleLokal returns,
            // so errors arrive as Basarili false rather than as exceptions.
            DefaultReturn dr = new DefaultReturn();
            dr = ListeleLokal(ilkTarih, Sontarih);
            return dr;
        }


        /// <summary>
        /// Veritabanından belirlenen tarih aralığında belge bilgilerini listeler.
        /// </summary>
        /// <param name="ilkTarih">Başlangıç tarihi.</param>
        /// <param name="Sontarih">Bitiş tarihi.</param>
        /// <returns>DefaultReturn sınıfından dönen verileri içeren bir nesne.</returns>
        public DefaultReturn ListeleLokal(DateTime ilkTarih, DateTime Sontarih)
        {
            // Any exception inside the try, whether from configuration lookup, connection,
            // procedure or JSON conversion, is turned into Basarili false with ex.ToString() in
            // Sonuc, so callers must check Basarili before parsing Sonuc as JSON.
            DefaultReturn donus = new DefaultReturn();
            try
            {
                #region belgelistesi


                // Reads the connection string named ApplicationDbContext from application
                // configuration; a missing entry throws here and ends up in the catch.
                var connstring = ConfigurationManager.ConnectionStrings["ApplicationDbContext"].ConnectionString;

                using (SqlConnection cnn = new SqlConnection(connstring))
                {
                    // ChangeDatabase below needs an open connection, so Open must come first.
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase("INTER_BOS");
                    // A timeout of zero lets the procedure run without a time limit, so a wide
                    // date range can block the caller for as long as the query takes.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_226_Listele @ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    // AddWithValue infers the SQL type from the DateTime values, so both bounds
                    // are sent as date/time values without string formatting.
                    cmd.Parameters.AddWithValue("@ilktarih", ilkTarih);
                    cmd.Parameters.AddWithValue("@sontarih", Sontarih);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet dt = new DataSet();
                    // The procedure is expected to return two result sets: table 0 with one row
                    // per document line and table 1 with payments; if table 1 is absent, the
                    // indexer throws and the catch reports it.
                    da.Fill(dt);

                    // Rows reach typed objects by a round trip through Tools.tojson and
                    // JsonConvert, so only columns whose names match Liste properties are carried
                    // over.
                    var vmListe = JsonConvert.DeserializeObject<List<Liste>>(Tools.tojson(dt.Tables[0]));
                    List<Belge> belgeler = new List<Belge>();
                    List<Ödeme> odemeler = new List<Ödeme>();
                    odemeler= JsonConvert.DeserializeObject<List<Ödeme>>(Tools.tojson(dt.Tables[1]));
                    // Documents come out in the order their Belge_ID first appears in table 0,
                    // because GroupBy keeps the order of first occurrence.
                    foreach (var item in vmListe.GroupBy(x => new { x.Belge_ID }))
                    {
                        // say counts the rows already handled for this document, so the header
                        // fields are copied only from the first row.
                        int say = 0;
                        Belge ent = new Belge();
                        // Ordering by ID decides which row supplies the header; for example, rows
                        // for Belge_ID 7 with IDs 12, 10 and 11 are visited as 10, 11, 12, so the
                        // header comes from ID 10 and three Hareket entries are added.
                        foreach (var ımItem in vmListe.Where(x=>x.Belge_ID==item.Key.Belge_ID).OrderBy(x=>x.ID))
                        {

                            if (say == 0)
                            {
                                // Every document built here starts with Sec set to true.
                                ent.Sec = true;
                                ent.Belge_ID = ımItem.Belge_ID;
                                ent.Belge_No = ımItem.Belge_No;
                                ent.ID = ımItem.ID;
                                ent.Sicil_No = ımItem.Sicil_No;
                                ent.BELGETARIH = ımItem.BELGETARIH;
                                ent.Belge_Tipi = ımItem.Belge_Tipi;
                                ent.CANCELTOTAL = ımItem.CANCELTOTAL;
                                ent.CASHTOTAL = ımItem.CASHTOTAL;
                                ent.CREDITTOTAL = ımItem.CREDITTOTAL;
                                ent.DISCOUNTTOTAL = ımItem.DISCOUNTTOTAL;
                                ent.Flag = ımItem.Flag;
                                ent.Iptal = ımItem.Iptal;
                                ent.Kapanis = ımItem.Kapanis;
                                ent.Kasa_No = ımItem.Kasa_No;
                                ent.Kasiyer_No = ımItem.Kasiyer_No;
                                ent.Kdv = ımItem.Kdv;
                                ent.Matrah = ımItem.Matrah;
                                ent.Musteri_Kart_No = ımItem.Musteri_Kart_No;
                                ent.CariUnvan = ımItem.CariUnvan;
                                ent.Musteri_Kodu = ımItem.Musteri_Kodu;
                                ent.SERVERCOMPANYID = ımItem.SERVERCOMPANYID;
                                ent.Sube_No = ımItem.Sube_No;
                                ent.Tarih = ımItem.Tarih;
                                ent.Toplam = ımItem.Toplam;
                                ent.Z_No = ımItem.Z_No;
                            }
                            // Every row, including the first, adds one line item, so a document
                            // with n rows has n Hareketler; this relies on Belge creating the
                            // Hareketler list itself.
                            ent.Hareketler.Add(new Hareket() { Belge_ID = ımItem.Belge_ID, Barkod = ımItem.Barkod, Belge_Adet = ımItem.Belge_Adet, Belge_Fiyat = ımItem.Belge_Fiyat, KdvOrani = ımItem.KdvOrani, PLUNO = ımItem.PLUNO, Stok_Kodu = ımItem.Stok_Kodu });

                            say++;
                        }
                        // Payments are matched to documents only by Belge_ID; a payment whose
                        // Belge_ID has no rows in table 0 is left out of the result, and a
                        // document with no payments gets an empty Ödemeler.
                        ent.Ödemeler.AddRange(odemeler.Where(x => x.Belge_ID == item.Key.Belge_ID).ToList());
                        belgeler.Add(ent);
                    }
                    donus.Basarili = true;
                    // Sonuc carries the nested document list as JSON, with line items and payments
                    // inside each document.
                    donus.Sonuc = Tools.tojson(belgeler);
                }

                #endregion
            }
            catch (Exception ex)
            {
                donus.Basarili = false;
                donus.Sonuc = ex.ToString();
            }
            return donus;
        }
        /// <summary>
        /// Belirlenen tarih aralığında KDV bilgilerini lokal yöntemi kullanarak listeler.
        /// </summary>
        /// <param name="ilkTarih">Başlangıç tarihi.</param>
        /// <param name="Sontarih">Bitiş tarihi.</param>
        /// <returns>DefaultReturn sınıfından dönen verileri içeren bir nesne.</returns>
        public DefaultReturn KDVListele(DateTime ilkTarih, DateTime Sontarih)
        {
            DefaultReturn donus = new DefaultReturn();

            // Delegates directly; the DefaultReturn created above is replaced by the local result.
            donus = KDVListeleLokal(ilkTarih, Sontarih);

            return donus;
        }
        /// <summary>
        /// Veritabanından belirlenen tarih aralığında KDV bilgilerini listeler.
        /// </summary>
        /// <param name="ilkTarih">Başlangıç tarihi.</param>
        /// <param name="Sontarih">Bitiş tarihi.</param>
        /// <returns>DefaultReturn sınıfından dönen verileri içeren bir nesne.</returns>
        public DefaultReturn KDVListeleLokal(DateTime ilkTarih, DateTime Sontarih)
        {
            DefaultReturn donus = new DefaultReturn();
            try
            {
                #region kdvlistesi
                var connstring = ConfigurationManager.ConnectionStrings["ApplicationDbContext"].ConnectionString;

                using (SqlConnection cnn = new SqlConnection(connstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase("INTER_BOS");
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_226_KDVListele @ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilktarih", ilkTarih);
                    cmd.Parameters.AddWithValue("@sontarih", Sontarih);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Passing the table through List<KDVLISTE> keeps only columns that map to
                    // KDVLISTE properties, so the JSON in Sonuc has that class's shape rather than
                    // the raw column set.
                    var vmListe = JsonConvert.DeserializeObject<List<KDVLISTE>>(Tools.tojson(dt));
                    donus.Basarili = true;
                    donus.Sonuc = Tools.tojson(vmListe);
                }

                #endregion
            }
            catch (Exception ex)
            {
                donus.Basarili = false;
                donus.Sonuc = ex.ToString();
            }
            return donus;
        }
        /// <summary>
        /// Stok bilgilerini lokal yöntemi kullanarak listeler.
        /// </summary>
        /// <returns>DefaultReturn sınıfından dönen verileri içeren bir nesne.</returns>
        public DefaultReturn StokList()
        {
            DefaultReturn donus = new DefaultReturn();

            // Delegates directly to the local stock query with no parameters or branching.
            donus = StokListeleLokal();

            return donus;
        }
        /// <summary>
        /// Veritabanından stok bilgilerini listeler.
        /// </summary>
        /// <returns>DefaultReturn sınıfından dönen verileri içeren bir nesne.</returns>
        public DefaultReturn StokListeleLokal()
        {
            DefaultReturn donus = new DefaultReturn();
            try
            {
                #region stoklistesi
                var connstring = ConfigurationManager.ConnectionStrings["ApplicationDbContext"].ConnectionString;

                using (SqlConnection cnn = new SqlConnection(connstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase("INTER_BOS");
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_226_StokListele";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // A DataSet is filled but only its first table is read; any further result
                    // sets from the procedure are ignored.
                    DataSet dt = new DataSet();
                    da.Fill(dt);
                    var vmListe = JsonConvert.DeserializeObject<List<StokListe>>(Tools.tojson(dt.Tables[0]));
                    donus.Basarili = true;
                    donus.Sonuc = Tools.tojson(vmListe);
                }

                #endregion
            }
            catch (Exception ex)
            {
                donus.Basarili = false;
                donus.Sonuc = ex.ToString();
            }
            return donus;
        }
        /// <summary>
        /// Belirlenen tarih aralığında KDV raporunu lokal yöntemi kullanarak oluşturur.
        /// </summary>
        /// <param name="ilkTarih">Başlangıç tarihi.</param>
        /// <param name="Sontarih">Bitiş tarihi.</param>
        /// <returns>DefaultReturn sınıfından dönen verileri içeren bir nesne.</returns>
        public DefaultReturn KDVRAPORU(DateTime ilkTarih, DateTime Sontarih)
        {
            DefaultReturn donus = new DefaultReturn();

            // Delegates directly; the result is that of KDVRAPORULokal.
            donus = KDVRAPORULokal(ilkTarih, Sontarih);

            return donus;
        }
        /// <summary>
        /// Veritabanından belirlenen tarih aralığında KDV raporu oluşturur.
        /// </summary>
        /// <param name="ilkTarih">Başlangıç tarihi.</param>
        /// <param name="Sontarih">Bitiş tarihi.</param>
        /// <returns>DefaultReturn sınıfından dönen verileri içeren bir nesne.</returns>
        public DefaultReturn KDVRAPORULokal(DateTime ilkTarih, DateTime Sontarih)
        {
            DefaultReturn donus = new DefaultReturn();
            try
            {
                #region kdvrapor

                // Unlike the other queries, the connection string comes from o.connectionstring
                // and the database name from o.session.erp.erpdbname, so this report follows those
                // values rather than the configuration entry and fixed database used above.
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Runs the same procedure as KDVListeleLokal, but the rows are serialized
                    // straight from the DataTable, so every returned column appears in Sonuc.
                    cmd.CommandText = "exec dbo.reelsp_226_KDVListele @ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilktarih", ilkTarih);
                    cmd.Parameters.AddWithValue("@sontarih", Sontarih);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    donus.Basarili = true;
                    donus.Sonuc = Tools.tojson(dt);
                }

                #endregion
            }
            catch (Exception ex)
            {
                donus.Basarili = false;
                donus.Sonuc = ex.ToString();
            }
            return donus;
        }
        /// <summary>
        /// Belge listesini kaydeden API veya lokal yöntemi kullanarak veri çekme metodu.
        /// </summary>
        /// <param name="_dsevrakList">Kaydedijlecek belge listesi.</param>
        /// <param name="Erp">Erp parametresi.</param>
        /// <returns>DefaultReturn sınıfından dönen verileri içeren bir nesne.</returns>
        public DefaultReturn Kaydet(List<Belge> _dsevrakList, int Erp)
        {
            DefaultReturn donus = new DefaultReturn();
            // The session flag decides the route; when it is false the list is sent through the
            // API instead of KaydetLokal.
            if (Tools.getbool(o.session.localdencalis))
            {
                donus = KaydetLokal(_dsevrakList, Erp);
            }
            else
            {
                // The URL is session.apipath followed by the api_226 Kaydet route, and the
                // arguments go in fixed order: the document list as JSON first, then Erp as a
                // string; GetType() supplies the caller's type name.
                donus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_226/Kaydet", new List<string>() { Tools.tojson(_dsevrakList), Tools.getstring(Erp) }, session, GetType().ToString());
            }
            return donus;
        }
    }
}
