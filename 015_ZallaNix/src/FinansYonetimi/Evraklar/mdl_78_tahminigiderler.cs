/*
 * Reads, searches, saves and deletes forecast expense rows that are kept in the REEL_ONGORU table
 * of the ERP database. It also looks up account, expense and stock codes for those rows. Each
 * public operation checks the session flag localdencalis and either runs its matching ...Lokal
 * method against SQL Server or forwards its arguments to a remote API through GetApiSonuc2. Every
 * path reports back through a DefaultReturn: Basarili holds success and Sonuc holds a JSON
 * payload, a single looked-up string or the error text. DataSource is the row shape the listing
 * produces and the save accepts; its gdr_ members are mapped to and from the table's on_ columns.
 */
using DalleDex.Finans.Evraklar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.FinansYonetimi.Evraklar
{
    /// <summary>
    /// Its methods come in pairs, a dispatcher and a Lokal worker. Each Lokal method opens its own
    /// connection and disposes it before returning, so no connection or command is shared between
    /// calls.
    /// </summary>
    public class mdl_78_tahminigiderler : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Saved as an integer in on_cins and cast back on read. CARI_HESAP through DOVIZ_ALIMSATIM
        /// have explicit values 0 to 5, so CEK, SENET and KART take 6, 7 and 8 by C# numbering and
        /// carry no Description.
        /// </summary>
        public enum Cins
        {
            [Description("Cari Hesap")]
            CARI_HESAP = 0,
            [Description("Masraf")]
            MASRAF = 1,
            [Description("Spot Alacak")]
            SPOT_ALACAK = 2,
            [Description("Düzenli Alacak")]
            DUZENLI_ALACAK = 3,
            [Description("Ödeme")]
            ODEME = 4,
            [Description("Döviz Alım-Satım")]
            DOVIZ_ALIMSATIM = 5,
            CEK,
            SENET,
            KART
        }

        /// <summary>
        /// Saved as an integer in on_odemeturu. Bos = 0 is the default value of a new DataSource,
        /// so a row with no payment type chosen is saved as 0.
        /// </summary>
        public enum OdemeTuru
        {
            [Description("")]
            Bos = 0,
            [Description("Nakit")]
            Nakit = 1,
            [Description("Kredi Kartı")]
            KrediKarti = 2,
            [Description("Çek")]
            Cek = 3
        }

        /// <summary>
        /// Used for both the row currency and the estimated counter currency. A row's values are
        /// stored as the integers 0 to 2.
        /// </summary>
        public enum Doviz
        {
            [Description("TL")]
            TL = 0,
            [Description("USD")]
            USD = 1,
            [Description("EUR")]
            EUR = 2
        }

        /// <summary>
        /// gdr_isim and gdr_stoisim are filled only by ListeleLokal, from the procedure's result.
        /// KaydetLokal never writes them back, and it also ignores the create and update members
        /// sent by the caller.
        /// </summary>
        public class DataSource
        {
            /// <summary>
            /// Guid.Empty, the default for a new instance, makes KaydetLokal insert the row under a
            /// freshly generated guid. Any other value makes it update the stored row with that
            /// guid.
            /// </summary>
            [DisplayName("Kayıt ID"), Editable(false), Display(Order = -1)]
            public Guid gdr_guid { get; set; }
            /// <summary>
            /// Written only when a row is inserted; the update path keeps the stored on_tarih
            /// whatever the caller sends.
            /// </summary>
            [DisplayName("Evrak Tarihi"), Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime gdr_tarih { get; set; }
            [DisplayName("Cins")]
            public Cins gdr_cins { get; set; }
            [DisplayName("Kod")]
            public string gdr_kod { get; set; }
            [DisplayName("İsim")]
            public string gdr_isim { get; set; }
            [DisplayName("Stok Kodu")]
            public string gdr_stokod { get; set; }
            [DisplayName("Stok İsmi")]
            public string gdr_stoisim { get; set; }
            [DisplayName("Ödeme Türü")]
            public OdemeTuru gdr_odemeturu { get; set; }
            [DisplayName("Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal gdr_tutar { get; set; }
            /// <summary>
            /// Stored exactly as given, together with gdr_karsidoviz. No conversion between
            /// currencies is worked out in this class.
            /// </summary>
            [DisplayName("Tahmini Döviz Kur")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal gdr_karsidovizkur { get; set; }
            [DisplayName("Tahmini Döviz")]
            public Doviz gdr_karsidoviz { get; set; }
            [DisplayName("Döviz")]
            public Doviz gdr_doviz { get; set; }
            [DisplayName("Vade Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime gdr_vade { get; set; }
            [DisplayName("Açıklama")]
            public string gdr_aciklama { get; set; }
            /// <summary>
            /// On read these come from on_createdate and on_createuseradi. On save the server time
            /// and the session user id are written instead.
            /// </summary>
            [DisplayName("Oluşturma Tarihi"), Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime gdr_createdate { get; set; }
            [DisplayName("Oluşturan Kullanıcı"), Editable(false)]
            public string gdr_createuser { get; set; }
            [DisplayName("Güncelleme Tarihi"), Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime gdr_lastupdate { get; set; }
            [DisplayName("Güncelleyen Kullanıcı"), Editable(false)]
            public string gdr_lastupuser { get; set; }
        }

        /// <summary>
        /// Passes the two session objects to the base model, which supplies the connection string
        /// and session data the methods use.
        /// </summary>
        public mdl_78_tahminigiderler(Oturum o, SessionUser session) : base (o, session) { }

        /// <summary>
        /// Searches codes of the given kind. With MASRAF, whose underlying value is 1, the remote
        /// call receives the list of tip converted by Tools.Tamsayi followed by the search text.
        /// </summary>
        public DefaultReturn KodArama(Cins tip, string arama)
        {
            DefaultReturn dRet = new DefaultReturn();

            // The same flag test opens every dispatcher in this class, so one session setting
            // decides between direct SQL and the API for all operations.
            if (Tools.getbool(o.session.localdencalis))
            {
                dRet = KodAramaLokal(tip, arama);
            }
            else
            {
                dRet = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1123/" + "SinavaGirebilirMi",
                    new List<string>() { Tools.Tamsayi(tip).ToString(), arama }, session, GetType().Name);
            }
            return dRet;
        }

        /// <summary>
        /// Returns the search results as a JSON table, with columns exactly as the stored procedure
        /// produces them.
        /// </summary>
        public DefaultReturn KodAramaLokal (Cins tip, string arama)
        {
            DefaultReturn dRet = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = cn.CreateCommand();
                    // A CommandTimeout of 0 makes SqlCommand wait without limit, so a slow
                    // procedure blocks the caller instead of timing out.
                    cm.CommandTimeout = 0;

                    // The procedure receives the session user id, the kind as its numeric value
                    // and the search text after Tools.mysearch has prepared it.
                    cm.CommandText = "exec reelsp_78_arama @userid,@tip,@kod";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@userid", o.session.userid);
                    cm.Parameters.AddWithValue("@tip", Tools.Tamsayi(tip));
                    cm.Parameters.AddWithValue("@kod", Tools.mysearch(arama));

                    SqlDataAdapter da = new SqlDataAdapter(cm);

                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    dRet.Basarili = true;
                    dRet.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                // Every Lokal method reports failure this way. Exception.ToString puts the type,
                // message and stack trace into Sonuc, and the caller receives them as text instead
                // of an exception.
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
                return dRet;
            }

            return dRet;
        }

        /// <summary>
        /// Looks up the display name for a single code of the given kind, using the same local or
        /// remote choice as the other operations.
        /// </summary>
        public DefaultReturn KodGetir(Cins tip, string kod)
        {
            DefaultReturn dRet = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dRet = KodGetirLokal(tip, kod);
            }
            else
            {
                dRet = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1123/" + "SinavaGirebilirMi",
                    new List<string>() { Tools.Tamsayi(tip).ToString(), kod }, session, GetType().Name);
            }
            return dRet;
        }


        /// <summary>
        /// Returns the name as a plain string, not as JSON.
        /// </summary>
        public DefaultReturn KodGetirLokal(Cins tip, string kod)
        {
            DefaultReturn dRet = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = cn.CreateCommand();
                    cm.CommandTimeout = 0;

                    // CARI_HESAP reads the title cari_unvan1 from CARI_HESAPLAR and MASRAF reads
                    // his_isim from MASRAF_HESAPLARI, in both cases matching the code exactly.
                    switch (tip)
                    {
                        case Cins.CARI_HESAP:
                            cm.CommandText = "select cari_unvan1 from CARI_HESAPLAR with(nolock) where cari_kod=@kod";
                            break;
                        case Cins.MASRAF:
                            cm.CommandText = "select his_isim from MASRAF_HESAPLARI with(nolock) where his_kod=@kod";
                            break;
                    }

                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@kod", kod);

                    // Basarili is set before the query runs. If ExecuteScalar throws, the catch
                    // block still turns the result into a failure.
                    dRet.Basarili = true;
                    // ExecuteScalar returns the first column of the first row, or null when no
                    // code matches. A missing code therefore still gives a successful result, with
                    // whatever string Tools.getstring makes of null.
                    dRet.Sonuc = Tools.getstring(cm.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
                return dRet;
            }

            return dRet;
        }

        /// <summary>
        /// Stock search. The remote form sends only the search text.
        /// </summary>
        public DefaultReturn StokArama(string arama)
        {
            DefaultReturn dRet = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dRet = StokAramaLokal(arama);
            }
            else
            {
                dRet = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1123/" + "SinavaGirebilirMi",
                    new List<string>() { arama }, session, GetType().Name);
            }
            return dRet;
        }

        public DefaultReturn StokAramaLokal(string arama)
        {
            DefaultReturn dRet = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = cn.CreateCommand();
                    cm.CommandTimeout = 0;

                    // A stock matches when either its code or its name matches the LIKE pattern.
                    // The @kod='' branch returns every stock, ordered by code, when the prepared
                    // search value is an empty string. The bracketed aliases become the column
                    // names in the JSON.
                    cm.CommandText = "select sto_kod as [Stok Kodu], sto_isim as [Stok İsim] from STOKLAR with(nolock) where sto_kod like @kod or sto_isim like @kod or @kod='' order by sto_kod";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@kod", Tools.mysearch(arama));
                    SqlDataAdapter da = new SqlDataAdapter(cm);

                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    dRet.Basarili = true;
                    dRet.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
                return dRet;
            }

            return dRet;
        }

        /// <summary>
        /// Saves a batch of rows. The remote path sends the whole list as one JSON string inside a
        /// single-element argument list.
        /// </summary>
        public DefaultReturn Kaydet(List<DataSource> ds)
        {
            DefaultReturn dRet = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dRet = KaydetLokal(ds);
            }
            else
            {
                dRet = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1123/" + "SinavaGirebilirMi",
                    new List<string>() { Tools.tojson(ds) }, session, GetType().Name);
            }
            return dRet;
        }

        /// <summary>
        /// Runs the rows one by one in list order on one connection and one command. No transaction
        /// is opened here, so rows written before a failing row stay written.
        /// </summary>
        public DefaultReturn KaydetLokal(List<DataSource> ds)
        {
            DefaultReturn dRet = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = cn.CreateCommand();

                    // One REEL_ONGORU instance is reused for every row in the list. Each branch
                    // below sets the members it needs before calling Insert or Update on the
                    // shared command.
                    REEL_ONGORU ro = new REEL_ONGORU(cm);

                    foreach (DataSource r in ds)
                    {
                        if (r.gdr_guid == Guid.Empty)
                        {
                            // A new row gets the same server time and the same session user for
                            // both its created and its last-updated fields.
                            ro.on_createdate = DateTime.Now;
                            ro.on_createuser = o.session.userid;
                            ro.on_lastupdate = DateTime.Now;
                            ro.on_lastupuser = o.session.userid;
                            ro.on_tarih = r.gdr_tarih;
                            ro.on_cins = Tools.Tamsayi(r.gdr_cins);
                            ro.on_kod = Tools.getstring(r.gdr_kod);
                            ro.on_stokkodu = Tools.getstring(r.gdr_stokod);
                            ro.on_odemeturu = Tools.Tamsayi(r.gdr_odemeturu);
                            ro.on_tutar = Tools.getdeci(r.gdr_tutar);
                            ro.on_doviz = Tools.Tamsayi(r.gdr_doviz);
                            // .Date removes the time of day, so a due date of 14:30 is stored as
                            // midnight of that day.
                            ro.on_vade = Tools.getdate(r.gdr_vade).Date;
                            ro.on_aciklama = Tools.getstring(r.gdr_aciklama);
                            ro.on_karsidoviz = Tools.Tamsayi(r.gdr_karsidoviz);
                            ro.on_karsidovizkur = Tools.getdeci(r.gdr_karsidovizkur);
                            // The guid is made here and is not copied back into the caller's
                            // DataSource, which still holds Guid.Empty after the save.
                            ro.on_guid = Guid.NewGuid();
                            // The first insert that reports failure ends the whole batch, and its
                            // DefaultReturn is passed straight back to the caller.
                            dRet = ro.Insert(cm);
                            if (!dRet.Basarili)
                            {
                                return dRet;
                            }
                        }
                        else
                        {
                            // The command text and parameters are replaced so that ReadData loads
                            // the stored row into ro. The following Update then keeps every column
                            // that is not reassigned below.
                            cm.CommandText = "select * from REEL_ONGORU with(nolock) where on_guid=@guid";
                            cm.Parameters.Clear();
                            cm.Parameters.AddWithValue("@guid", r.gdr_guid);
                            if (ro.ReadData(cm))
                            {
                                // Only the editable fields and the last-update stamp are
                                // overwritten. on_tarih, the create stamp and on_guid keep their
                                // stored values.
                                ro.on_lastupdate = DateTime.Now;
                                ro.on_lastupuser = o.session.userid;
                                ro.on_cins = Tools.Tamsayi(r.gdr_cins);
                                ro.on_kod = Tools.getstring(r.gdr_kod);
                                ro.on_stokkodu = Tools.getstring(r.gdr_stokod);
                                ro.on_odemeturu = Tools.Tamsayi(r.gdr_odemeturu);
                                ro.on_tutar = Tools.getdeci(r.gdr_tutar);
                                ro.on_doviz = Tools.Tamsayi(r.gdr_doviz);
                                ro.on_vade = Tools.getdate(r.gdr_vade).Date;
                                ro.on_aciklama = Tools.getstring(r.gdr_aciklama);
                                ro.on_karsidoviz = Tools.Tamsayi(r.gdr_karsidoviz);
                                ro.on_karsidovizkur = Tools.getdeci(r.gdr_karsidovizkur);
                                dRet = ro.Update(cm);
                                if (!dRet.Basarili)
                                {
                                    return dRet;
                                }
                            }
                            else
                            {
                                // A guid that is not in the table stops the batch with this
                                // message. Rows saved before it remain in the table.
                                dRet.Basarili = false;
                                dRet.Sonuc = "Tablo bilgisi okunamadı!";
                                return dRet;
                            }
                        }
                    }
                    // Reached after every row has been saved. An empty list skips the loop and
                    // also succeeds, with Sonuc left unset.
                    dRet.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
                return dRet;
            }

            return dRet;
        }

        /// <summary>
        /// Lists forecast rows. vadesigecmis is passed to the local query as its past-due filter.
        /// </summary>
        public DefaultReturn Listele(bool vadesigecmis)
        {
            DefaultReturn dRet = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dRet = ListeleLokal(vadesigecmis);
            }
            else
            {
                dRet = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1123/" + "SinavaGirebilirMi",
                    new List<string>(), session, GetType().Name);
            }
            return dRet;
        }

        /// <summary>
        /// Builds DataSource objects from the procedure's result and returns them as a JSON list.
        /// The row order is the order the procedure returns.
        /// </summary>
        public DefaultReturn ListeleLokal(bool vadesigecmis)
        {
            DefaultReturn dRet = new DefaultReturn();

            try
            {
                List<DataSource> ds = new List<DataSource>();

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = cn.CreateCommand();

                    REEL_ONGORU ro = new REEL_ONGORU(cm);

                    // The user id and the past-due flag are the procedure's only inputs. Any
                    // filtering by user or by due date happens inside the procedure.
                    cm.CommandText = "exec reelsp_78_listele @userid, @gecmisvade";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@userid", o.session.userid);
                    cm.Parameters.AddWithValue("@gecmisvade", vadesigecmis);

                    SqlDataAdapter da = new SqlDataAdapter(cm);

                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    // Every row becomes one DataSource. Column names must match the on_ names read
                    // below, or the DataRow indexer throws and the catch returns a failure.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataSource r = new DataSource();

                        r.gdr_guid = Tools.getguid(dt.Rows[i]["on_guid"]);
                        r.gdr_tarih = Tools.getdate(dt.Rows[i]["on_tarih"]);
                        // Casting an int to an enum never throws in C#. A stored value such as 9
                        // yields a Cins with no named member instead of an error, and the same
                        // holds for the other enum casts.
                        r.gdr_cins = (Cins)Tools.Tamsayi(dt.Rows[i]["on_cins"]);
                        r.gdr_kod = Tools.getstring(dt.Rows[i]["on_kod"]);
                        r.gdr_isim = Tools.getstring(dt.Rows[i]["on_isim"]);
                        r.gdr_stokod = Tools.getstring(dt.Rows[i]["on_stokkodu"]);
                        r.gdr_stoisim = Tools.getstring(dt.Rows[i]["on_stokismi"]);
                        r.gdr_odemeturu = (OdemeTuru)Tools.Tamsayi(dt.Rows[i]["on_odemeturu"]);
                        r.gdr_tutar = Tools.getdeci(dt.Rows[i]["on_tutar"]);
                        r.gdr_doviz = (Doviz)Tools.Tamsayi(dt.Rows[i]["on_doviz"]);
                        r.gdr_vade = Tools.getdate(dt.Rows[i]["on_vade"]);
                        r.gdr_aciklama = Tools.getstring(dt.Rows[i]["on_aciklama"]);
                        r.gdr_karsidoviz = (Doviz)Tools.Tamsayi(dt.Rows[i]["on_karsidoviz"]);
                        r.gdr_karsidovizkur = Tools.getdeci(dt.Rows[i]["on_karsidovizkur"]);
                        r.gdr_createdate = Tools.getdate(dt.Rows[i]["on_createdate"]);
                        // The user fields are read from the procedure's ...adi columns rather than
                        // the raw user id columns that KaydetLokal writes.
                        r.gdr_createuser = Tools.getstring(dt.Rows[i]["on_createuseradi"]);
                        r.gdr_lastupdate = Tools.getdate(dt.Rows[i]["on_lastupdate"]);
                        r.gdr_lastupuser = Tools.getstring(dt.Rows[i]["on_lastupuseradi"]);

                        ds.Add(r);
                    }

                    dRet.Basarili = true;
                    // Serialising the list rather than the DataTable gives the JSON the gdr_
                    // member names that Kaydet expects back.
                    dRet.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
                return dRet;
            }

            return dRet;
        }

        /// <summary>
        /// Deletes one forecast row by guid, locally or through the API.
        /// </summary>
        public DefaultReturn DeleteRow(Guid recordguid)
        {
            DefaultReturn dRet = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dRet = DeleteRowLokal(recordguid);
            }
            else
            {
                dRet = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_78/" + "DeleteRow",
                    new List<string>() { recordguid.ToString() }, session, GetType().Name);
            }
            return dRet;
        }

        /// <summary>
        /// Deletes the row with a direct SQL statement.
        /// </summary>
        public DefaultReturn DeleteRowLokal(Guid recordguid)
        {
            DefaultReturn dRet = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();

                    SqlCommand cm = cn.CreateCommand();
                    // Switching through cm.Connection acts on the same connection cn, so the
                    // DELETE runs in the ERP database.
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_ONGORU ro = new REEL_ONGORU(cm);
                    cm.CommandText = "DELETE REEL_ONGORU where on_guid=@recordguid";

                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@recordguid", recordguid);
                    // The affected row count is not checked. Deleting a guid that does not exist
                    // still reports success.
                    cm.ExecuteNonQuery();
                    dRet.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
                return dRet;
            }

            return dRet;
        }

        /// <summary>
        /// Looks up a stock name by its exact code, locally or through the API.
        /// </summary>
        public DefaultReturn StokGetir(string stokkodu)
        {
            DefaultReturn dRet = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dRet = StokGetirLokal(stokkodu);
            }
            else
            {
                dRet = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1123/" + "SinavaGirebilirMi",
                    new List<string>() { stokkodu }, session, GetType().Name);
            }
            return dRet;
        }

        /// <summary>
        /// Works like KodGetirLokal. An unknown stock code gives success with the converted null
        /// from ExecuteScalar as Sonuc.
        /// </summary>
        public DefaultReturn StokGetirLokal(string stokkodu)
        {
            DefaultReturn dRet = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = cn.CreateCommand();
                    cm.CommandTimeout = 0;

                    cm.CommandText = "select sto_isim from STOKLAR with(nolock) where sto_kod=@kod";
                    

                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@kod", stokkodu);

                    dRet.Basarili = true;
                    dRet.Sonuc = Tools.getstring(cm.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
                return dRet;
            }

            return dRet;
        }


        /// <summary>
        /// Loads one forecast row by guid, locally or through the API.
        /// </summary>
        public DefaultReturn GetById(Guid recordguid)
        {
            DefaultReturn dRet = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dRet = GetByIdLokal(recordguid);
            }
            else
            {
                dRet = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_78/" + "DeleteRow",
                    new List<string>() { recordguid.ToString() }, session, GetType().Name);
            }
            return dRet;
        }

        /// <summary>
        /// Returns the stored row as JSON, or a failure when no row has that guid.
        /// </summary>
        public DefaultReturn GetByIdLokal(Guid recordguid)
        {
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();

                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_ONGORU ro = new REEL_ONGORU(cm);
                    cm.CommandText = "SELECT *  from REEL_ONGORU with(nolock) where on_guid=@recordguid";

                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@recordguid", recordguid);
                    // ReadData fills ro from the query and reports whether a row was found. Only
                    // then is ro serialised.
                    if(ro.ReadData(cm))
                    {
                        dRet.Basarili = true;
                        // The JSON is the REEL_ONGORU object itself, so its fields follow the
                        // table's on_ members rather than DataSource's gdr_ members.
                        dRet.Sonuc = Tools.tojson(ro);
                    }
                    else
                    {
                        // A guid with no stored row returns failure with a message, not an
                        // exception text.
                        dRet.Basarili = false;
                        dRet.Sonuc = "Kayıt Bilgisi Okunamadı!";
                    }
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
                return dRet;
            }

            return dRet;
        }
    }
}
