/*
 * Reads and writes one company row in REEL_FINANS_CARI_HESAPLAR, keyed by cari_kod, and several
 * child tables keyed by a carikod column: SICIL_GAZETE_BILGILERI, SATIS_HEDEFI_ORANLARI,
 * ENFLASYON_ORANLARI, ORTAKLIK_YAPISI, ISTENECEK_BELGELER, NAKIT_AKIS_BELGELERI, ODEME_VADESI and
 * TAHSILAT_VADESI. Each public operation is a pair. The plain method checks the session's
 * localdencalis flag and either calls its Lokal twin or sends the same arguments to a remote route
 * through GetApiSonuc2. Lokal methods open their own SqlConnection, switch to the session's master
 * database and work through plain SQL or table wrapper objects. Every outcome comes back as a
 * DefaultReturn: Basarili marks success, and Sonuc holds JSON, a message or exception text.
 * Child-list saves run in a serializable transaction, and all of them except the SICIL_GAZETE save
 * first delete the company's existing rows.
 */
using DalleDex.Finans.REELFINANS.Kartlar;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace ZallaNix.FinansYonetimi.REELFINANS.Kartlar
{
    /// <summary>
    /// The o and session members used everywhere come from BaseModel. o supplies the connection
    /// string and the session flags (localdencalis, masterdb, userid). session supplies apipath,
    /// the base address for every remote route.
    /// </summary>
    public class mdl_25_firmatanitimkarti : ZallaNix.OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Adds no state of its own. Every method depends on the two objects handed to the base
        /// constructor being set.
        /// </summary>
        public mdl_25_firmatanitimkarti(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Lists companies whose code matches a search text. The raw firmakodu is sent to the
        /// remote route unchanged, because the Lokal path applies Tools.mysearch itself.
        /// </summary>
        public DefaultReturn FirmaListesi(string firmakodu) 
        {
            DefaultReturn sonuc = new DefaultReturn();
            // The flag is read again on every call, so changing localdencalis in the session
            // switches between database and API on the next call without rebuilding this object.
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = FirmaListesiLokal(firmakodu);   
            }
            else
            {
                // GetApiSonuc2 receives the route, the arguments as a positional list of strings,
                // the session and this class's type name. Its DefaultReturn replaces the empty one
                // created above.
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/VeritabaniListesi", new List<string> { firmakodu }, session, this.GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Returns the matching company codes and titles as a JSON table. On any exception it
        /// returns Basarili false with the exception text instead of throwing.
        /// </summary>
        public DefaultReturn FirmaListesiLokal(string firmakodu)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                // A new connection is opened for each call, and the using block closes it even
                // when an exception escapes to the catch below.
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    // After this switch the unqualified table names in the SQL resolve in the
                    // session's master database, not in the default database of the connection
                    // string.
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand com = con.CreateCommand();
                    REEL_FINANS_CARI_HESAPLAR tb_cari = new REEL_FINANS_CARI_HESAPLAR(com);

                    // The two-part WHERE lets one statement serve both filtered and unfiltered
                    // searches. When the bound value is an empty string, @kod='' is true for every
                    // row and the LIKE no longer limits anything. WITH(NOLOCK) reads without
                    // shared locks, so rows from uncommitted writes can appear. The bracketed
                    // aliases become the DataTable column names and so the JSON keys callers see.
                    com.CommandText = "select cari_kod as [Firma Kodu], cari_unvan as [Firma Unvanı] from REEL_FINANS_CARI_HESAPLAR with(nolock) where (cari_kod like @kod or @kod='')";
                    com.Parameters.Clear();
                    // Whatever pattern Tools.mysearch builds from the input is what LIKE compares
                    // against. Only an empty result from it turns the filter off.
                    com.Parameters.AddWithValue("@kod", Tools.mysearch(firmakodu));

                    SqlDataAdapter adap = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    // Fill runs the command on the already open connection and loads every matched
                    // row. No match leaves an empty table, which is still reported as success.
                    adap.Fill(dt);

                    sonuc.Basarili = true;
                    // Sonuc is a string, so callers must parse this JSON back into rows
                    // themselves.
                    sonuc.Sonuc = Tools.tojson(dt);
                }

            }
            catch (Exception ex)
            {
                // The full exception text goes into Sonuc. Callers must check Basarili before
                // treating Sonuc as JSON.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }

            return sonuc;
        }
        /// <summary>
        /// Fetches one company by exact code, either locally or through the VeritabaniGetir route.
        /// </summary>
        public DefaultReturn FirmaGetir(string firmakodu)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = FirmaGetirLokal(firmakodu);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/VeritabaniGetir", new List<string> { firmakodu }, session, this.GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Looks up one company by exact cari_kod, copies its columns into a BaseClass and returns
        /// that object as JSON. For example, a null or "" code returns "Firma Kodunu Giriniz!"
        /// without opening a connection. An unknown code returns "Firma Bulunamadı!".
        /// </summary>
        public DefaultReturn FirmaGetirLokal(string firmakodu)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                // A whitespace-only code is not caught by this check. It goes on to the query and
                // normally ends in the not-found branch.
                if (String.IsNullOrEmpty(firmakodu))
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "Firma Kodunu Giriniz!";
                    return sonuc;
                }
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    // This acts on the same connection as con, so the database switch also applies
                    // to the command built just above.
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_FINANS_CARI_HESAPLAR tb_cari = new REEL_FINANS_CARI_HESAPLAR(com);

                    // This uses equality, not LIKE, so there is no wildcard search here. SELECT *
                    // lets the wrapper find every column it copies into BaseClass.
                    com.CommandText = "select * from REEL_FINANS_CARI_HESAPLAR with(nolock) where cari_kod=@kod";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@kod", firmakodu);



                    // BaseClass is the flat shape sent to callers and accepted back by Kaydet, so
                    // the fields filled here are the ones KaydetLokal writes back.
                    BaseClass bsdata = new BaseClass();

                    // ReadData executes com. The true branch then reads the found row from
                    // tb_cari's fields, and false is treated as "no such company".
                    if (tb_cari.ReadData(com))
                    {
                        bsdata.firmakodu = Tools.getstring(tb_cari.cari_kod);
                        bsdata.firmaunvan = Tools.getstring(tb_cari.cari_unvan);
                        bsdata.vergino = Tools.getstring(tb_cari.cari_vergino);
                        bsdata.vergidairesi = Tools.getstring(tb_cari.cari_vergidairesi);
                        // Each column passes through a Tools converter matching the BaseClass
                        // property type: getstring for text, getdate for dates, Tamsayi for ints
                        // and getdeci for the decimal capital amount.
                        bsdata.tesciltarihi = Tools.getdate(tb_cari.cari_tescil_tarihi);
                        bsdata.adres = Tools.getstring(tb_cari.cari_adres);
                        bsdata.il = Tools.getstring(tb_cari.cari_adres_il);
                        bsdata.ilce = Tools.getstring(tb_cari.cari_adres_ilce);
                        bsdata.firmatipi = Tools.Tamsayi(tb_cari.cari_firmatipi);
                        bsdata.faaliyetkonusu = Tools.getstring(tb_cari.cari_faaliyetkonusu);
                        bsdata.telno = Tools.getstring(tb_cari.cari_tel);
                        bsdata.faxno = Tools.getstring(tb_cari.cari_fax);
                        bsdata.gsmno = Tools.getstring(tb_cari.cari_gsm);
                        // The e-ledger column is read as an int here. KaydetLokal converts the
                        // incoming int with Tools.getbool before storing it.
                        bsdata.edefter = Tools.Tamsayi(tb_cari.cari_edefter);
                        bsdata.baslangictarihi = Tools.getdate(tb_cari.cari_baslangic);
                        bsdata.sermayetutari = Tools.getdeci(tb_cari.cari_sermaye); 
                        // The guid is copied without conversion. This is the value a caller later
                        // passes to Sil to delete the company.
                        bsdata.guid = tb_cari.cari_guid;

                        sonuc.Basarili = true;
                        sonuc.Sonuc = Tools.tojson(bsdata);
                    }
                    else
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Firma Bulunamadı!";
                        // This is the only path in the file that sets Hatakodu explicitly. A
                        // missing company is reported as a failure with the code None.
                        sonuc.Hatakodu = DefaultReturn.Hatakodlari.None;
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions from the connection, the database switch or ReadData end here with
                // the exception text as Sonuc.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                return sonuc;
            }



            return sonuc;
        }
        /// <summary>
        /// The remote branch serializes the whole BaseClass to JSON and sends it as the single
        /// argument of the api_1/Kaydet route.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass data)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = KaydetLokal(data);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Kaydet", new List<string> { Tools.tojson(data) }, session, this.GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Upserts a company keyed by firmakodu. It reads the existing row and, if one is found,
        /// overwrites the editable columns and calls Update. Otherwise it fills the same columns
        /// plus the creation, code and guid columns and calls Insert. A failing Update or Insert is
        /// returned as it is. Otherwise Basarili is forced to true.
        /// </summary>
        public DefaultReturn KaydetLokal(BaseClass data)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                // A null data object throws here inside the try and comes back as exception text.
                // An empty code returns a message before any connection is opened.
                if (string.IsNullOrEmpty(data.firmakodu))
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "Firma Kodunu Giriniz!";
                    return sonuc;
                }
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // The same wrapper instance both tests for the row and, on the update branch,
                    // carries the loaded row into Update.
                    REEL_FINANS_CARI_HESAPLAR tb_cari = new REEL_FINANS_CARI_HESAPLAR(com);
                    com.CommandText = "select * from REEL_FINANS_CARI_HESAPLAR with(nolock) where cari_kod=@kod";
                    com.Parameters.Clear();
                    // The code is matched exactly, so a code differing only by characters the
                    // column collation distinguishes leads to an insert, not an update.
                    com.Parameters.AddWithValue("@kod", Tools.getstring(data.firmakodu));

                    if (tb_cari.ReadData(com))
                    {
                        tb_cari.cari_unvan = Tools.getstring(data.firmaunvan);
                        tb_cari.cari_vergino = Tools.getstring(data.vergino);
                        tb_cari.cari_vergidairesi = Tools.getstring(data.vergidairesi);
                        // .Date drops the time part: a value carrying 14:30 is stored as midnight
                        // of the same day. cari_baslangic below is treated the same way.
                        tb_cari.cari_tescil_tarihi = Tools.getdate(data.tesciltarihi).Date;
                        tb_cari.cari_adres = Tools.getstring(data.adres);
                        tb_cari.cari_adres_il = Tools.getstring(data.il);
                        tb_cari.cari_adres_ilce = Tools.getstring(data.ilce);
                        tb_cari.cari_firmatipi = Tools.Tamsayi(data.firmatipi);
                        tb_cari.cari_faaliyetkonusu = Tools.getstring(data.faaliyetkonusu);
                        tb_cari.cari_tel = Tools.getstring(data.telno);
                        tb_cari.cari_fax = Tools.getstring(data.faxno);
                        tb_cari.cari_gsm = Tools.getstring(data.gsmno);
                        // The int edefter from BaseClass becomes a bool for storage through
                        // Tools.getbool.
                        tb_cari.cari_edefter = Tools.getbool(data.edefter);
                        tb_cari.cari_baslangic = Tools.getdate(data.baslangictarihi).Date;
                        tb_cari.cari_sermaye = Tools.getdeci(data.sermayetutari);
                        // The audit columns take the server's local clock and the session user. On
                        // this branch the creation columns keep the values loaded by ReadData.
                        tb_cari.cari_lastupdate = DateTime.Now;
                        tb_cari.cari_lastupuser = o.session.userid;

                        // Update's DefaultReturn becomes the result. On failure its message is
                        // returned as it is.
                        sonuc = tb_cari.Update(com);
                        if (!sonuc.Basarili)
                        {
                            return sonuc;
                        }
                    }
                    else
                    {
                        // The insert branch sets the same editable columns as the update branch. A
                        // column added to one branch must also be added to the other, or the two
                        // save paths will store different data.
                        tb_cari.cari_unvan = Tools.getstring(data.firmaunvan);
                        tb_cari.cari_vergino = Tools.getstring(data.vergino);
                        tb_cari.cari_vergidairesi = Tools.getstring(data.vergidairesi);
                        tb_cari.cari_tescil_tarihi = Tools.getdate(data.tesciltarihi).Date;
                        tb_cari.cari_adres = Tools.getstring(data.adres);
                        tb_cari.cari_adres_il = Tools.getstring(data.il);
                        tb_cari.cari_adres_ilce = Tools.getstring(data.ilce);
                        tb_cari.cari_firmatipi = Tools.Tamsayi(data.firmatipi);
                        tb_cari.cari_faaliyetkonusu = Tools.getstring(data.faaliyetkonusu);
                        tb_cari.cari_tel = Tools.getstring(data.telno);
                        tb_cari.cari_fax = Tools.getstring(data.faxno);
                        tb_cari.cari_gsm = Tools.getstring(data.gsmno);
                        tb_cari.cari_edefter = Tools.getbool(data.edefter);
                        tb_cari.cari_baslangic = Tools.getdate(data.baslangictarihi).Date;
                        tb_cari.cari_sermaye = Tools.getdeci(data.sermayetutari);
                        tb_cari.cari_lastupdate = DateTime.Now;
                        tb_cari.cari_lastupuser = o.session.userid;

                        tb_cari.cari_lastupdate = DateTime.Now;
                        tb_cari.cari_lastupuser = o.session.userid;

                        // Creation time and user are written only on insert, so later updates keep
                        // the original values.
                        tb_cari.cari_createdate = DateTime.Now;
                        tb_cari.cari_createuser = o.session.userid;
                        // The code is assigned only for new rows. On the update branch the row was
                        // found by this code, so it cannot change there.
                        tb_cari.cari_kod = Tools.getstring(data.firmakodu);
                        // A new company gets a fresh identity here. data.guid sent by the client
                        // is not read anywhere in this method.
                        tb_cari.cari_guid = Guid.NewGuid();

                        sonuc= tb_cari.Insert(com);
                        if (!sonuc.Basarili)
                        {
                            return sonuc;
                        }

                    }

                    // This is reached only after a successful Update or Insert. It sets the flag
                    // but keeps whatever Sonuc that call produced.
                    sonuc.Basarili = true;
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
        /// Deletes a company identified by its guid text, locally or through the api_1/Sil route.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = SilLokal(guid);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Sil", new List<string> { guid }, session, this.GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Finds the company row by cari_guid and deletes it by its cari_id. It returns "Silinecek
        /// Kayıt Bulunamadı!" when nothing matches. If Delete returns false, the wrapper's
        /// hatamesaji becomes Sonuc.
        /// </summary>
        public DefaultReturn SilLokal(string guid)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_FINANS_CARI_HESAPLAR tb_cari = new REEL_FINANS_CARI_HESAPLAR(com);
                    com.CommandText = "select * from REEL_FINANS_CARI_HESAPLAR with(nolock) where cari_guid=@guid";
                    com.Parameters.Clear();
                    // The guid arrives as text and is bound as a string parameter. A text matching
                    // no stored cari_guid ends in the not-found branch.
                    com.Parameters.AddWithValue("@guid", guid);

                    if (tb_cari.ReadData(com))
                    {
                        // Reading first is what makes cari_id available, because Delete is keyed
                        // on that id rather than on the guid.
                        if (!tb_cari.Delete(com, tb_cari.cari_id))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = tb_cari.hatamesaji;
                            return sonuc;
                        }
                    }
                    else
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Silinecek Kayıt Bulunamadı!";
                        return sonuc;
                    }
                    // This is reached only after a successful delete. Sonuc stays at its default.
                    sonuc.Basarili = true;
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
        /// Lists the rows of REEL_FINANS_SICIL_GAZETE_BILGILERI for a company, locally or through
        /// the api_25_firmatanitimkarti route of the same name.
        /// </summary>
        public DefaultReturn SicilGazeteListele(string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = SicilGazeteListeleLokal(carikod);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/SicilGazeteListele", new List<string> { carikod }, session, this.GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Follows the same query-and-serialize pattern as FirmaListesiLokal. Because the query
        /// uses SELECT *, the JSON keys are the table's own column names.
        /// </summary>
        public DefaultReturn SicilGazeteListeleLokal(string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand com = con.CreateCommand();
                    REEL_FINANS_SICIL_GAZETE_BILGILERI tb_cari = new REEL_FINANS_SICIL_GAZETE_BILGILERI(com);

                    // The filter is on sgb_carikod. An empty search value returns the rows of
                    // every company, not of none.
                    com.CommandText = "select * from REEL_FINANS_SICIL_GAZETE_BILGILERI with(nolock) where (sgb_carikod like @carikod or @carikod='')";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@carikod", Tools.mysearch(carikod));

                    SqlDataAdapter adap = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);

                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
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
        /// The remote branch sends only the serialized list. No separate company code is sent,
        /// because each SicilGazete item names its own sgb_carikod.
        /// </summary>
        public DefaultReturn SicilGazeteKaydet(List<SicilGazete> data)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = SicilGazeteKaydetLokal(data);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/SicilGazeteKaydet", new List<string> { Tools.tojson(data) }, session, this.GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Appends one new row per item and never deletes existing rows. Calling it twice with the
        /// same two items therefore leaves four rows. An empty list commits an empty transaction
        /// and reports success.
        /// </summary>
        public DefaultReturn SicilGazeteKaydetLokal(List<SicilGazete> data)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_FINANS_SICIL_GAZETE_BILGILERI tb = new REEL_FINANS_SICIL_GAZETE_BILGILERI(com);
                    // With Serializable, every insert of this call becomes visible together or not
                    // at all, and range locks are held until commit.
                    SqlTransaction transaction = con.BeginTransaction(IsolationLevel.Serializable);
                    // SqlClient refuses to execute a command on a connection with a pending local
                    // transaction unless the command's Transaction is set. Insert receives this
                    // same com, so its statement runs inside the transaction.
                    com.Transaction = transaction;
                    // One wrapper instance is reused for every item. Any wrapper field not
                    // assigned inside this loop is not reset by this code between iterations.
                    foreach (var item in data)
                    {
                        // The company code comes from each item, so one call can insert rows for
                        // several companies.
                        tb.sgb_carikod = Tools.getstring(item.sgb_carikod);
                        tb.sgb_ilannedeni = Tools.getstring(item.sgb_ilannedeni);
                        tb.sgb_ilantarihi = Tools.getdate(item.sgb_ilantarihi);
                        tb.sgb_sayi = Tools.getstring(item.sgb_sayi);
                        tb.sgb_tesciltarihi = Tools.getdate(item.sgb_tesciltarihi);
                        tb.sgb_aciklama = Tools.getstring(item.sgb_aciklama);
                        tb.sgb_lastupdate = DateTime.Now;
                        tb.sgb_lastupuser = o.session.userid;
                        tb.sgb_createdate = DateTime.Now;
                        tb.sgb_createuser = o.session.userid;
                        // Every inserted row gets a new guid, and the incoming sgb_guid is
                        // ignored.
                        tb.sgb_guid = Guid.NewGuid();
                        sonuc = tb.Insert(com);
                        if (!sonuc.Basarili)
                        {
                            // The first failing insert undoes every row inserted earlier in this
                            // call, and that insert's DefaultReturn is what the caller receives.
                            transaction.Rollback();
                            return sonuc;
                        }
                    }


                    // The commit is reached only after every item has been inserted.
                    transaction.Commit();
                    sonuc.Basarili = true;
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
        /// Lists the rows of REEL_FINANS_SATIS_HEDEFI_ORANLARI for a company, locally or through
        /// the remote route of the same name.
        /// </summary>
        public DefaultReturn SatisHedefiOraniListele(string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = SatisHedefiOraniListeleLokal(carikod);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/SatisHedefiOraniListele", new List<string> { carikod }, session, this.GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Same shape as the other list methods: a LIKE filter on sho_carikod, bypassed by an empty
        /// value, and the whole table serialized to JSON.
        /// </summary>
        public DefaultReturn SatisHedefiOraniListeleLokal(string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand com = con.CreateCommand();
                    REEL_FINANS_SATIS_HEDEFI_ORANLARI tb_cari = new REEL_FINANS_SATIS_HEDEFI_ORANLARI(com);

                    com.CommandText = "select * from REEL_FINANS_SATIS_HEDEFI_ORANLARI with(nolock) where (sho_carikod like @carikod or @carikod='')";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@carikod", Tools.mysearch(carikod));

                    SqlDataAdapter adap = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);

                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
                }

            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }

            return sonuc;
        }
        public DefaultReturn SatisHedefiOraniKaydet(List<SatisHedefiOrani> data, string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = SatisHedefiOraniKaydetLokal(data, carikod);
            }
            else
            {
                // The remote route receives two positional arguments, the list serialized to JSON
                // and then carikod, in that order.
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/SatisHedefiOraniKaydet", new List<string> { Tools.tojson(data), carikod }, session, this.GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Replaces all of one company's rows with the given list. For example, with three stored
        /// rows and two items, only two rows remain after commit, both with new guids. An empty
        /// list removes every row for that carikod and still reports success.
        /// </summary>
        public DefaultReturn SatisHedefiOraniKaydetLokal(List<SatisHedefiOrani> data, string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_FINANS_SATIS_HEDEFI_ORANLARI tb = new REEL_FINANS_SATIS_HEDEFI_ORANLARI(com);
                    // Delete and inserts share one serializable transaction. If an insert fails,
                    // the rollback also brings back the deleted rows.
                    SqlTransaction transaction = con.BeginTransaction(IsolationLevel.Serializable);
                    com.Transaction = transaction;

                    // The delete is limited to the carikod parameter, the same value every
                    // inserted row receives below, so it removes exactly the set being replaced.
                    com.CommandText = "delete REEL_FINANS_SATIS_HEDEFI_ORANLARI where sho_carikod=@sho_carikod";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@sho_carikod", Tools.getstring(carikod));
                    // This runs inside the transaction only because com.Transaction was assigned
                    // just above.
                    com.ExecuteNonQuery();
                    foreach (var item in data)
                    {
                        // SatisHedefiOrani items carry no company code, so every row is stored
                        // under the carikod argument.
                        tb.sho_carikod = Tools.getstring(carikod);
                        tb.sho_yil = Tools.Tamsayi(item.sho_yil);

                        // The twelve numbered values are copied as floats without any Tools
                        // conversion.
                        tb.sho_1 = item.sho_1;
                        tb.sho_2 = item.sho_2;
                        tb.sho_3 = item.sho_3;
                        tb.sho_4 = item.sho_4;
                        tb.sho_5 = item.sho_5;
                        tb.sho_6 = item.sho_6;
                        tb.sho_7 = item.sho_7;
                        tb.sho_8 = item.sho_8;
                        tb.sho_9 = item.sho_9;
                        tb.sho_10 = item.sho_10;
                        tb.sho_11 = item.sho_11;
                        tb.sho_12 = item.sho_12;

                        // The tekoran flag and the teklioran value are both stored on every row,
                        // whatever the flag's value.
                        tb.sho_tekoran = Tools.getbool(item.sho_tekoran);
                        tb.sho_teklioran = item.sho_teklioran;

                        tb.sho_lastupdate = DateTime.Now;
                        tb.sho_lastupuser = o.session.userid;
                        tb.sho_createdate = DateTime.Now;
                        tb.sho_createuser = o.session.userid;
                        // Guids are regenerated on every save, so an sho_guid read before a save
                        // no longer exists afterwards.
                        tb.sho_guid = Guid.NewGuid();
                        sonuc = tb.Insert(com);
                        if (!sonuc.Basarili)
                        {
                            // The rollback covers both the delete and any rows already inserted in
                            // this call.
                            transaction.Rollback();
                            return sonuc;
                        }
                    }


                    // The commit makes the delete and all inserts visible at once.
                    transaction.Commit();
                    sonuc.Basarili = true;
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
        /// Lists the rows of REEL_FINANS_ENFLASYON_ORANLARI for a company, locally or through the
        /// remote route of the same name.
        /// </summary>
        public DefaultReturn EflasyonOraniListele(string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = EflasyonOraniListeleLokal(carikod);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/EflasyonOraniListele", new List<string> { carikod }, session, this.GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Uses a LIKE filter on eo_carikod. An empty value returns the rows of every company.
        /// </summary>
        public DefaultReturn EflasyonOraniListeleLokal(string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand com = con.CreateCommand();
                    REEL_FINANS_ENFLASYON_ORANLARI tb_cari = new REEL_FINANS_ENFLASYON_ORANLARI(com);

                    com.CommandText = "select * from REEL_FINANS_ENFLASYON_ORANLARI with(nolock) where (eo_carikod like @carikod or @carikod='')";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@carikod", Tools.mysearch(carikod));

                    SqlDataAdapter adap = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);

                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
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
        /// The remote route takes the serialized list and carikod as two positional arguments.
        /// </summary>
        public DefaultReturn EflasyonOraniKaydet(List<EflasyonOrani> data, string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = EflasyonOraniKaydetLokal(data, carikod);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/EflasyonOraniKaydet", new List<string> { Tools.tojson(data), carikod }, session, this.GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Replaces all of one company's rows in REEL_FINANS_ENFLASYON_ORANLARI inside one
        /// serializable transaction. It deletes by carikod, inserts one row per item with a new
        /// guid, and rolls back everything on the first failed insert.
        /// </summary>
        public DefaultReturn EflasyonOraniKaydetLokal(List<EflasyonOrani> data, string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_FINANS_ENFLASYON_ORANLARI tb = new REEL_FINANS_ENFLASYON_ORANLARI(com);
                    SqlTransaction transaction = con.BeginTransaction(IsolationLevel.Serializable);
                    com.Transaction = transaction;

                    // The delete scope equals the carikod given to each inserted row, so the old
                    // set is removed and the new set is written under the same company.
                    com.CommandText = "delete REEL_FINANS_ENFLASYON_ORANLARI where eo_carikod=@eo_carikod";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@eo_carikod", Tools.getstring(carikod));
                    com.ExecuteNonQuery();
                    foreach (var item in data)
                    {
                        tb.eo_carikod = Tools.getstring(carikod);
                        tb.eo_yil = Tools.Tamsayi(item.eo_yil);

                        // The twelve numbered floats and the two fields after them are copied
                        // unchanged, as in the sales-target save.
                        tb.eo_1 = item.eo_1;
                        tb.eo_2 = item.eo_2;
                        tb.eo_3 = item.eo_3;
                        tb.eo_4 = item.eo_4;
                        tb.eo_5 = item.eo_5;
                        tb.eo_6 = item.eo_6;
                        tb.eo_7 = item.eo_7;
                        tb.eo_8 = item.eo_8;
                        tb.eo_9 = item.eo_9;
                        tb.eo_10 = item.eo_10;
                        tb.eo_11 = item.eo_11;
                        tb.eo_12 = item.eo_12;

                        tb.eo_tekoran = Tools.getbool(item.eo_tekoran);
                        tb.eo_teklioran = item.eo_teklioran;

                        tb.eo_lastupdate = DateTime.Now;
                        tb.eo_lastupuser = o.session.userid;
                        tb.eo_createdate = DateTime.Now;
                        tb.eo_createuser = o.session.userid;
                        tb.eo_guid = Guid.NewGuid();
                        sonuc = tb.Insert(com);
                        if (!sonuc.Basarili)
                        {
                            transaction.Rollback();
                            return sonuc;
                        }
                    }


                    transaction.Commit();
                    sonuc.Basarili = true;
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
        /// Lists the rows of REEL_FINANS_ORTAKLIK_YAPISI for a company, locally or through the
        /// remote route of the same name.
        /// </summary>
        public DefaultReturn OrtaklikYapisiListele(string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = OrtaklikYapisiListeleLokal(carikod);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/OrtaklikYapisiListele", new List<string> { carikod }, session, this.GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Uses a LIKE filter on oy_carikod. An empty value returns the rows of every company.
        /// </summary>
        public DefaultReturn OrtaklikYapisiListeleLokal(string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand com = con.CreateCommand();
                    REEL_FINANS_ORTAKLIK_YAPISI tb_cari = new REEL_FINANS_ORTAKLIK_YAPISI(com);

                    com.CommandText = "select * from REEL_FINANS_ORTAKLIK_YAPISI with(nolock) where (oy_carikod like @carikod or @carikod='')";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@carikod", Tools.mysearch(carikod));

                    SqlDataAdapter adap = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);

                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
                }

            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }

            return sonuc;
        }
        public DefaultReturn OrtaklikYapisiKaydet(List<OrtaklikYapisi> data, string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = OrtaklikYapisiKaydetLokal(data, carikod);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/OrtaklikYapisiKaydet", new List<string> { Tools.tojson(data), carikod }, session, this.GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Replaces all of one company's rows in REEL_FINANS_ORTAKLIK_YAPISI with the given list,
        /// using the same delete-then-insert transaction as the other child saves.
        /// </summary>
        public DefaultReturn OrtaklikYapisiKaydetLokal(List<OrtaklikYapisi> data, string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_FINANS_ORTAKLIK_YAPISI tb = new REEL_FINANS_ORTAKLIK_YAPISI(com);
                    SqlTransaction transaction = con.BeginTransaction(IsolationLevel.Serializable);
                    com.Transaction = transaction;

                    com.CommandText = "delete REEL_FINANS_ORTAKLIK_YAPISI where oy_carikod=@oy_carikod";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@oy_carikod", Tools.getstring(carikod));
                    com.ExecuteNonQuery();
                    foreach (var item in data)
                    {
                        // OrtaklikYapisi items carry no company code, so every row is stored under
                        // the carikod argument.
                        tb.oy_carikod = Tools.getstring(carikod);

                        tb.oy_adsoyad = Tools.getstring(item.oy_adsoyad);

                        tb.oy_tcno = Tools.getstring(item.oy_tcno);

                        tb.oy_yetkisi = Tools.getstring(item.oy_yetkisi);

                        // oy_hisse and oy_pay are copied as raw floats. The text fields above go
                        // through Tools.getstring.
                        tb.oy_hisse = item.oy_hisse;

                        tb.oy_pay = item.oy_pay;

                        tb.oy_lastupdate = DateTime.Now;
                        tb.oy_lastupuser = o.session.userid;
                        tb.oy_createdate = DateTime.Now;
                        tb.oy_createuser = o.session.userid;
                        tb.oy_guid = Guid.NewGuid();
                        sonuc = tb.Insert(com);
                        if (!sonuc.Basarili)
                        {
                            transaction.Rollback();
                            return sonuc;
                        }
                    }


                    transaction.Commit();
                    sonuc.Basarili = true;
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
        /// Lists the rows of REEL_FINANS_ISTENECEK_BELGELER for a company, locally or through the
        /// remote route of the same name.
        /// </summary>
        public DefaultReturn IstenecekBilgilerListele(string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = IstenecekBilgilerListeleLokal(carikod);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/IstenecekBilgilerListele", new List<string> { carikod }, session, this.GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Uses a LIKE filter on belge_carikod. The JSON returns belge_gereklibelgevebilgiler as
        /// the stored text.
        /// </summary>
        public DefaultReturn IstenecekBilgilerListeleLokal(string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand com = con.CreateCommand();
                    REEL_FINANS_ISTENECEK_BELGELER tb_cari = new REEL_FINANS_ISTENECEK_BELGELER(com);

                    com.CommandText = "select * from REEL_FINANS_ISTENECEK_BELGELER with(nolock) where (belge_carikod like @carikod or @carikod='')";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@carikod", Tools.mysearch(carikod));

                    SqlDataAdapter adap = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);

                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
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
        /// The remote route takes the serialized list and carikod as two positional arguments.
        /// </summary>
        public DefaultReturn IstenecekBilgilerKaydet(List<IstenecekBelgeler> data, string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = IstenecekBilgilerKaydetLokal(data, carikod);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/IstenecekBilgilerKaydet", new List<string> { Tools.tojson(data), carikod }, session, this.GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Replaces all of one company's rows in REEL_FINANS_ISTENECEK_BELGELER inside one
        /// serializable transaction, writing one row per item with a new guid.
        /// </summary>
        public DefaultReturn IstenecekBilgilerKaydetLokal(List<IstenecekBelgeler> data, string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_FINANS_ISTENECEK_BELGELER tb = new REEL_FINANS_ISTENECEK_BELGELER(com);
                    SqlTransaction transaction = con.BeginTransaction(IsolationLevel.Serializable);
                    com.Transaction = transaction;

                    com.CommandText = "delete REEL_FINANS_ISTENECEK_BELGELER where belge_carikod=@belge_carikod";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@belge_carikod", Tools.getstring(carikod));
                    com.ExecuteNonQuery();
                    foreach (var item in data)
                    {
                        tb.belge_carikod = Tools.getstring(carikod);
                        // belge_sirano is stored as given, so duplicate numbers within one list
                        // are written as separate rows by this code.
                        tb.belge_sirano = Tools.Tamsayi(item.belge_sirano);
                        // The property is already typed as GerekliBelgeveBilgiler, so no cast is
                        // needed here, unlike in the cash-flow save.
                        GerekliBelgeveBilgiler enumbelge = item.belge_gereklibelgevebilgiler;

                        // The enum value is handed to Tools.getstring, and the column receives
                        // whatever text that produces. The list method returns that text as
                        // stored.
                        tb.belge_gereklibelgevebilgiler = Tools.getstring(enumbelge);
                        tb.belge_istenildigitarih = Tools.getdate(item.belge_istenildigitarih);
                        tb.belge_geldigitarih = Tools.getdate(item.belge_geldigitarih);

                        tb.belge_varmi = Tools.getbool(item.belge_varmi);
                        tb.belge_lastupdate = DateTime.Now;
                        tb.belge_lastupuser = o.session.userid;
                        tb.belge_createdate = DateTime.Now;
                        tb.belge_createuser = o.session.userid;
                        tb.belge_guid = Guid.NewGuid();
                        sonuc = tb.Insert(com);
                        if (!sonuc.Basarili)
                        {
                            transaction.Rollback();
                            return sonuc;
                        }
                    }


                    transaction.Commit();
                    sonuc.Basarili = true;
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
        /// Lists the rows of REEL_FINANS_NAKIT_AKIS_BELGELERI for a company, locally or through the
        /// remote route of the same name.
        /// </summary>
        public DefaultReturn NakitAkisBelgeleriListele(string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = NakitAkisBelgeleriListeleLokal(carikod);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/NakitAkisBelgeleriListele", new List<string> { carikod }, session, this.GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Uses a LIKE filter on belge_carikod, the same column name the requested-documents table
        /// uses.
        /// </summary>
        public DefaultReturn NakitAkisBelgeleriListeleLokal(string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand com = con.CreateCommand();
                    REEL_FINANS_NAKIT_AKIS_BELGELERI tb_cari = new REEL_FINANS_NAKIT_AKIS_BELGELERI(com);

                    com.CommandText = "select * from REEL_FINANS_NAKIT_AKIS_BELGELERI with(nolock) where (belge_carikod like @carikod or @carikod='')";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@carikod", Tools.mysearch(carikod));

                    SqlDataAdapter adap = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);

                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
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
        /// The remote route takes the serialized list and carikod as two positional arguments.
        /// </summary>
        public DefaultReturn NakitAkisBelgeleriKaydet(List<NakitAkisBelgeleri> data, string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = NakitAkisBelgeleriKaydetLokal(data, carikod);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/NakitAkisBelgeleriKaydet", new List<string> { Tools.tojson(data), carikod }, session, this.GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Replaces all of one company's rows in REEL_FINANS_NAKIT_AKIS_BELGELERI. It uses the same
        /// transaction pattern and column set as the requested-documents save, apart from the enum
        /// conversion below.
        /// </summary>
        public DefaultReturn NakitAkisBelgeleriKaydetLokal(List<NakitAkisBelgeleri> data, string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_FINANS_NAKIT_AKIS_BELGELERI tb = new REEL_FINANS_NAKIT_AKIS_BELGELERI(com);
                    SqlTransaction transaction = con.BeginTransaction(IsolationLevel.Serializable);
                    com.Transaction = transaction;

                    com.CommandText = "delete REEL_FINANS_NAKIT_AKIS_BELGELERI where belge_carikod=@belge_carikod";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@belge_carikod", Tools.getstring(carikod));
                    com.ExecuteNonQuery();
                    foreach (var item in data)
                    {
                        tb.belge_carikod = Tools.getstring(carikod);
                        tb.belge_sirano = Tools.Tamsayi(item.belge_sirano);
                        // An explicit cast between two enum types keeps the underlying number. The
                        // GerekliBelgeveBilgiler member with that number, not the
                        // NakitAkisBelgeleri name, is what reaches Tools.getstring. If no member
                        // has that number, the cast still succeeds and carries the bare number.
                        TeldaRia.enumarations.GerekliBelgeveBilgiler enumbelge = (TeldaRia.enumarations.GerekliBelgeveBilgiler)item.belge_gereklibelgevebilgiler;

                        tb.belge_gereklibelgevebilgiler = Tools.getstring(enumbelge);
                        tb.belge_istenildigitarih = Tools.getdate(item.belge_istenildigitarih);
                        tb.belge_geldigitarih = Tools.getdate(item.belge_geldigitarih);

                        tb.belge_varmi = Tools.getbool(item.belge_varmi);
                        tb.belge_lastupdate = DateTime.Now;
                        tb.belge_lastupuser = o.session.userid;
                        tb.belge_createdate = DateTime.Now;
                        tb.belge_createuser = o.session.userid;
                        tb.belge_guid = Guid.NewGuid();
                        sonuc = tb.Insert(com);
                        if (!sonuc.Basarili)
                        {
                            transaction.Rollback();
                            return sonuc;
                        }
                    }


                    transaction.Commit();
                    sonuc.Basarili = true;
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
        /// Lists the rows of REEL_FINANS_ODEME_VADESI for a company, locally or through the remote
        /// route of the same name. This part has no save counterpart.
        /// </summary>
        public DefaultReturn OdemeVadesiListele(string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = OdemeVadesiListeleLokal(carikod);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/OdemeVadesiListele", new List<string> { carikod }, session, this.GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Returns the table as JSON in the same way as the other list methods.
        /// </summary>
        public DefaultReturn OdemeVadesiListeleLokal(string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand com = con.CreateCommand();
                    REEL_FINANS_ODEME_VADESI tb_cari = new REEL_FINANS_ODEME_VADESI(com);

                    // The filter is on odemevade_carikod. An empty value returns the rows of every
                    // company.
                    com.CommandText = "select * from REEL_FINANS_ODEME_VADESI with(nolock) where (odemevade_carikod like @carikod or @carikod='')";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@carikod", Tools.mysearch(carikod));

                    SqlDataAdapter adap = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);

                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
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
        /// Lists the rows of REEL_FINANS_TAHSILAT_VADESI for a company, locally or through the
        /// remote route of the same name. This part has no save counterpart.
        /// </summary>
        public DefaultReturn TahsilatVadesiListele(string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = TahsilatVadesiListeleLokal(carikod);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/TahsilatVadesiListele", new List<string> { carikod }, session, this.GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Same query-and-serialize pattern as OdemeVadesiListeleLokal, filtered on
        /// tahsilatvade_carikod.
        /// </summary>
        public DefaultReturn TahsilatVadesiListeleLokal(string carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand com = con.CreateCommand();
                    REEL_FINANS_TAHSILAT_VADESI tb_cari = new REEL_FINANS_TAHSILAT_VADESI(com);

                    com.CommandText = "select * from REEL_FINANS_TAHSILAT_VADESI with(nolock) where (tahsilatvade_carikod like @carikod or @carikod='')";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@carikod", Tools.mysearch(carikod));

                    SqlDataAdapter adap = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);

                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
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
        /// The shape of one company as exchanged with callers. FirmaGetirLokal fills it from the
        /// table, and Kaydet and KaydetLokal take it back.
        /// </summary>
        public class BaseClass
        {
            /// <summary>
            /// Filled on read from cari_guid. KaydetLokal ignores it and matches rows by firmakodu
            /// instead.
            /// </summary>
            public System.Guid guid { get; set; }
            public string firmakodu { get; set; }

            public string firmaunvan { get; set; }
            public string vergino { get; set; }
            public string vergidairesi { get; set; }
            /// <summary>
            /// The date properties are non-nullable, so an unset value is DateTime.MinValue and is
            /// stored after Tools.getdate and .Date.
            /// </summary>
            public DateTime tesciltarihi { get; set; }
            public string adres { get; set; }
            public string il { get; set; }
            public string ilce { get; set; }
            public int firmatipi { get; set; }
            public string faaliyetkonusu { get; set; }
            public string telno { get; set; }
            public string faxno { get; set; }
            public string gsmno { get; set; }

            /// <summary>
            /// Kept as int in this shape, while KaydetLokal stores it through Tools.getbool.
            /// </summary>
            public int edefter { get; set; }
            public DateTime baslangictarihi { get; set; }
            public decimal sermayetutari { get; set; }
        }
        /// <summary>
        /// One row of registry data. Unlike the other list items, it carries its own company code,
        /// which SicilGazeteKaydetLokal stores directly.
        /// </summary>
        public class SicilGazete
        {
            public System.Guid sgb_guid { get; set; }
            public string sgb_carikod { get; set; }
            public string sgb_ilannedeni { get; set; }
            public DateTime sgb_ilantarihi { get; set; }
            public string sgb_sayi { get; set; }
            public DateTime sgb_tesciltarihi { get; set; }
            public string sgb_aciklama { get; set; }
        }
        /// <summary>
        /// One row of sales target rates. The company code comes from the separate carikod argument
        /// of the save.
        /// </summary>
        public class SatisHedefiOrani
        {
            public System.Guid sho_guid { get; set; }
            public int sho_yil { get; set; }

            /// <summary>
            /// Twelve numbered float values per row, copied to sho_1 to sho_12 unchanged.
            /// </summary>
            public float sho_1 { get; set; }
            public float sho_2 { get; set; }
            public float sho_3 { get; set; }
            public float sho_4 { get; set; }
            public float sho_5 { get; set; }
            public float sho_6 { get; set; }
            public float sho_7 { get; set; }
            public float sho_8 { get; set; }
            public float sho_9 { get; set; }
            public float sho_10 { get; set; }
            public float sho_11 { get; set; }
            public float sho_12 { get; set; }

            /// <summary>
            /// Stored beside the twelve values. The save stores both this flag and teklioran
            /// whatever the flag holds.
            /// </summary>
            public bool sho_tekoran { get; set; }
            public float sho_teklioran { get; set; }
        }
        /// <summary>
        /// One row of rates for the ENFLASYON table, shaped like SatisHedefiOrani with eo_ names.
        /// </summary>
        public class EflasyonOrani
        {
            public System.Guid eo_guid { get; set; }
            public int eo_yil { get; set; }

            public float eo_1 { get; set; }
            public float eo_2 { get; set; }
            public float eo_3 { get; set; }
            public float eo_4 { get; set; }
            public float eo_5 { get; set; }
            public float eo_6 { get; set; }
            public float eo_7 { get; set; }
            public float eo_8 { get; set; }
            public float eo_9 { get; set; }
            public float eo_10 { get; set; }
            public float eo_11 { get; set; }
            public float eo_12 { get; set; }

            public bool eo_tekoran { get; set; }
            public float eo_teklioran { get; set; }
        }
        /// <summary>
        /// One partner row. The company code comes from the separate carikod argument of the save.
        /// </summary>
        public class OrtaklikYapisi
        {
            public System.Guid oy_guid { get; set; }
            public string oy_adsoyad { get; set; }
            public string oy_tcno { get; set; }
            public string oy_yetkisi { get; set; }
            public float oy_hisse { get; set; }
            public float oy_pay { get; set; }
        }
        /// <summary>
        /// One requested-document row. The save ignores belge_guid and generates a new one.
        /// </summary>
        public class IstenecekBelgeler
        {
            public System.Guid belge_guid { get; set; }
            public int belge_sirano { get; set; }
            /// <summary>
            /// Typed as GerekliBelgeveBilgiler and stored as text through Tools.getstring.
            /// </summary>
            public GerekliBelgeveBilgiler belge_gereklibelgevebilgiler { get; set; }
            public DateTime belge_istenildigitarih { get; set; }
            public DateTime belge_geldigitarih { get; set; }
            public bool belge_varmi { get; set; }
        }
        /// <summary>
        /// One cash-flow document row, shaped like IstenecekBelgeler except for the enum type of
        /// belge_gereklibelgevebilgiler.
        /// </summary>
        public class NakitAkisBelgeleri
        {
            public System.Guid belge_guid { get; set; }
            public int belge_sirano { get; set; }
            /// <summary>
            /// Fully qualified because the nested class of the same name would otherwise be found
            /// first inside this class.
            /// </summary>
            public TeldaRia.enumarations.NakitAkisBelgeleri belge_gereklibelgevebilgiler { get; set; }
            public DateTime belge_istenildigitarih { get; set; }
            public DateTime belge_geldigitarih { get; set; }
            public bool belge_varmi { get; set; }
        }
        /// <summary>
        /// One payment-term row with a sequence number, text fields, a Vadeler type and a float
        /// value.
        /// </summary>
        public class OdemeVadesi
        {
            public int odemevade_sirano { get; set; }
            public string odemevade_anagruplar { get; set; }
            public string odemevade_yis { get; set; }
            public string odemevade_yds { get; set; }
            /// <summary>
            /// Typed with the Vadeler enum from TeldaRia.enumarations.
            /// </summary>
            public Vadeler odemevade_tipi { get; set; }
            public float odemevade_degeri { get; set; }
        }
        /// <summary>
        /// One collection-term row, shaped like OdemeVadesi with tahsilatvade_ names.
        /// </summary>
        public class TahsilatVadesi
        {
            public int tahsilatvade_sirano { get; set; }
            public string tahsilatvade_anagruplar { get; set; }
            public string tahsilatvade_yis { get; set; }
            public string tahsilatvade_yds { get; set; }
            public Vadeler tahsilatvade_tipi { get; set; }
            public float tahsilatvade_degeri { get; set; }
        }
    }
}
