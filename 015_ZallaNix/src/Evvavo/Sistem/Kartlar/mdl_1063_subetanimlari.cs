/*
 * Manages branch records in REEL_SUBELER and reads province and district lookups from ILLER. Each
 * operation is a pair of methods. The dispatcher checks the session's localdencalis flag and calls
 * the matching local method when it is set; otherwise it forwards the call to the
 * apireelist/api_1063 endpoint of the same name. The local method opens a connection, switches to
 * the session's master database and runs SQL directly. Results travel in a DefaultReturn: Basarili
 * is the success flag, and Sonuc holds a message, exception text or JSON. Inserts and updates
 * check uniqueness and required fields inside a ReadCommitted transaction before writing.
 */
using Newtonsoft.Json;
using ReelClassLibrary.Evvavo.Kartlar;
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Sistem.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using REEL_SUBELER = DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBELER;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    public class mdl_1063_subetanimlari : BaseModel
    {

        /// <summary>
        /// Carries one branch between the caller and this model, for local calls and, serialised to
        /// JSON, for the API. Kaydet requires sube_kod, sube_adi, sube_adres and sube_okulguid.
        /// Guncelle requires the first three and finds the row by sube_guid. String GUIDs become
        /// Guid values through Tools.getguid before they reach SQL, and sube_sirano is the order
        /// number the list queries sort by.
        /// </summary>
        public class Baseclass
        {          

            public string sube_kod { get; set; }
            public string sube_adi { get; set; }
            public string sube_adres { get; set; }
            public string sube_il { get; set; }
            public string sube_ilce { get; set; }
            public string sube_sorumlulukmerkezi { get; set; }
            public string sube_guid { get; set; }
            public int? sube_sirano { get; set; }
            public string sube_okulguid { get; set; }
        }
        /// <summary>
        /// Hands the session objects to BaseModel. The methods below read the connection string,
        /// master database name, localdencalis flag and user id through o, and the API base path
        /// through session.
        /// </summary>
        public mdl_1063_subetanimlari(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session) { }
        /// <summary>
        /// With localdencalis set, the insert runs against the database here. Otherwise bc is sent
        /// as the single JSON argument to the Kaydet endpoint, and that call's DefaultReturn is
        /// returned as is.
        /// </summary>
        public DefaultReturn Kaydet(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = KaydetLokal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1063/Kaydet", new List<string> { Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Inserts a new branch. Checks run in this order: duplicate sube_kod, duplicate
        /// sube_sirano, then the required fields, so a request that fails several checks reports
        /// only the first. An exception raised inside the try ends in the catch and comes back with
        /// Basarili false.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    // Switches the open connection to the session's master database so the
                    // unqualified table names resolve there; every local method here does the
                    // same.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_SUBELER tnk = new REEL_SUBELER(cmd);
                    tnk.Temizle();
                    // The command must be enlisted in the transaction, since ADO.NET refuses to
                    // run a command on a connection with a pending local transaction unless its
                    // Transaction property is set.
                    SqlTransaction transaction = cnn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    cmd.Transaction = transaction;

                    // NOLOCK lets this lookup also see uncommitted rows. A hit loads that row into
                    // tnk and rejects the insert; the early return leaves the transaction
                    // uncommitted, and it ends when the using block disposes the connection.
                    cmd.CommandText = "select * from REEL_SUBELER with(nolock) where sube_kod=@sube";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(bc.sube_kod));

                    if (tnk.ReadData(cmd) == true)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Şube Kodu Tanımlı";
                        return dr;
                    }

                    // Rejects an order number held by another row. Example: if a stored branch has
                    // sube_sirano 4 and bc carries 4 with a different sube_guid, the query finds
                    // that row and the insert stops with Sıra No Tanımlı.
                    cmd.CommandText = "select * from REEL_SUBELER with(nolock) where sube_sirano=@sube_sirano and sube_guid <> @sube_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_sirano", Tools.Tamsayi(bc.sube_sirano));
                    cmd.Parameters.AddWithValue("@sube_guid", Tools.getguid(bc.sube_guid));

                    if (tnk.ReadData(cmd) == true)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Sıra No Tanımlı";
                        return dr;
                    }


                    // These required-field checks treat null and the empty string alike; a value
                    // made only of spaces passes.
                    if (bc.sube_kod == "" || bc.sube_kod == null)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Şube Kodu Giriniz";
                        return dr;
                    }
                    if (bc.sube_adi == "" || bc.sube_adi == null)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Şube Adı Giriniz";
                        return dr;
                    }
                    if (bc.sube_adres == "" || bc.sube_adres == null)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Adres Giriniz";
                        return dr;
                    }


                    // The school reference is tested after conversion through Tools.getstring,
                    // whereas the three checks above test the bc fields directly.
                    if (string.IsNullOrEmpty(Tools.getstring(bc.sube_okulguid)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Okul Seçiniz";
                        return dr;
                    }


                    // Creation and last-update stamps both take the current time and the session
                    // user, so a new row starts with matching pairs.
                    tnk.sube_createdate = DateTime.Now;
                    tnk.sube_createuser = o.session.userid;
                    tnk.sube_lastupdate = DateTime.Now;
                    tnk.sube_lastupuser = o.session.userid;
                    tnk.sube_kod = Tools.getstring(bc.sube_kod);
                    tnk.sube_adi = Tools.getstring(bc.sube_adi);
                    tnk.sube_adres = Tools.getstring(bc.sube_adres);
                    tnk.sube_ilce = Tools.getstring(bc.sube_ilce);
                    tnk.sube_il = Tools.getstring(bc.sube_il);
                    tnk.sube_sorumlulukmerkezi = Tools.getstring(bc.sube_sorumlulukmerkezi);
                    tnk.sube_okulguid = Tools.getguid(bc.sube_okulguid);
                    tnk.sube_sirano = Tools.Tamsayi(bc.sube_sirano);
                    // A new GUID is generated for every insert; any sube_guid in bc takes part
                    // only in the order number check above and is not stored.
                    tnk.sube_guid = Guid.NewGuid();
                    // Insert reports its own DefaultReturn. On failure the transaction is rolled
                    // back and the message gets a prefix, so the caller can tell a write error
                    // from a validation message.
                    dr = tnk.Insert(cmd);
                    if (dr.Basarili == false)
                    {
                        transaction.Rollback();
                        dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                        return dr;
                    }
                    dr.Sonuc = "Kayıt Başarılı";
                    dr.Basarili = true;
                    // Commit comes last, after the result is set; an exception thrown by Commit is
                    // caught below and turns the result into a failure.
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                // ex.ToString gives the exception type, message and stack trace, and all of it
                // goes back to the caller in Sonuc.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
        /// <summary>
        /// Dispatcher for the filtered branch list; the API variant is called with an empty
        /// argument list.
        /// </summary>
        public DefaultReturn Listele(string kod,string adi)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = ListeleLocal(kod,adi);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1063/Listele", new List<string> { }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Lists branches whose code and name match the filters, sorted by sube_sirano, and returns
        /// the rows as a JSON table.
        /// </summary>
        public DefaultReturn ListeleLocal(string kod,string adi)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection cnn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_SUBELER tnk = new REEL_SUBELER(cmd);

                    // Each filter is OR-ed with an empty-string test, so when Tools.mysearch
                    // yields an empty value that condition holds for every row. For example, an
                    // empty kod together with a name pattern filters by name alone.
                    cmd.CommandText = "select * from REEL_SUBELER with(nolock) where (sube_kod like @kodu  or @kodu='' ) and (sube_adi like @adi or @adi ='') order by sube_sirano";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kodu", Tools.mysearch(kod));
                    cmd.Parameters.AddWithValue("@adi", Tools.mysearch(adi));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    // SQL Server reports a missing table with a message starting Invalid object
                    // name. That case maps to the NESNEYOK error code with a prompt to define
                    // branches, so callers can tell an absent table from other failures.
                    string hatamesajı = ex.Message;
                    bool bosgeldi = hatamesajı.StartsWith("Invalid object name");
                    if (bosgeldi == true)
                    {
                        dr.Sonuc = "Şube Tanımlamalısınız ...";                        
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.NESNEYOK;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ex.ToString();
                    }
                }
            }


            return dr;
        }
        public DefaultReturn Iller(string iladi)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = IllerLocal(iladi);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1063/Iller", new List<string> { }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Returns provinces from ILLER, optionally filtered by part of their name, as JSON with
        /// iladi and ilkodu columns.
        /// </summary>
        public DefaultReturn IllerLocal(string iladi)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection cnn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // The parameter is wrapped in % on both sides, so ank matches any province
                    // name containing it. GROUP BY collapses the rows ILLER repeats for a province
                    // into one ilkodu and iladi pair.
                    cmd.CommandText = "select iladi,ilkodu from ILLER with(nolock) where (iladi like '%' + @kod  + '%' or @kod='') group by ilkodu,iladi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", Tools.getstring(iladi));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {

                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }
        public DefaultReturn Ilceler(string ilceadi, string ilkodu)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = Ilcelerlocal(ilceadi, ilkodu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1063/Ilceler", new List<string> { }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Returns the districts of one province from ILLER, optionally narrowed by part of the
        /// district name.
        /// </summary>
        public DefaultReturn Ilcelerlocal(string ilceadi, string ilkodu)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection cnn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));


                    cmd.CommandText = "select  ilceadi,ilcekodu from ILLER with(nolock) where iladi =@iladi and (ilceadi like '%' + @ilceadi + '%' or @ilceadi='')";
                    cmd.Parameters.Clear();
                    // The value passed in as ilkodu is compared with the iladi column, so the
                    // caller must pass the province name as stored. An empty ilceadi makes the
                    // second condition match every district of that province.
                    cmd.Parameters.AddWithValue("@iladi", Tools.getstring(ilkodu));
                    cmd.Parameters.AddWithValue("@ilceadi", Tools.getstring(ilceadi));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);

                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }


            return dr;
        }
        /// <summary>
        /// Dispatcher for reading one branch by code; like most dispatchers here it sends an empty
        /// argument list to the API.
        /// </summary>
        public DefaultReturn ReadData(string kod)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = ReadDataLocal(kod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1063/ReadData", new List<string> { }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Loads the branch with the given code into the entity and returns the entity serialised
        /// as JSON. A missing code gives Basarili false with NESNEYOK, which lets callers tell not
        /// found apart from a database error reported through the catch.
        /// </summary>
        public DefaultReturn ReadDataLocal(string kod)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection cnn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_SUBELER tnk = new REEL_SUBELER(cmd);

                    cmd.CommandText = "select * from REEL_SUBELER with(nolock) where sube_kod=@kod";
                    cmd.Parameters.Clear();
                    // kod is bound as received, without the Tools.getstring conversion the other
                    // methods apply.
                    cmd.Parameters.AddWithValue("@kod", kod);
                    if (tnk.ReadData(cmd) == true)
                    {
                        dr.Basarili = true;
                        dr.Sonuc = Tools.tojson(tnk);
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = kod + " kodlu Şube Kodu Kaydı Bulunamadı!";

                        dr.Hatakodu = DefaultReturn.Hatakodlari.NESNEYOK;
                    }
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = SilLocal(guid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1063/Sil", new List<string> { }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Deletes the branch identified by its GUID. The row is first loaded by sube_guid, then
        /// removed through the entity by its numeric sube_id. No transaction is opened here.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection cnn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_SUBELER tnk = new REEL_SUBELER(cmd);

                    cmd.CommandText = "select * from REEL_SUBELER with(nolock) where sube_guid=@sube_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_guid", Tools.getguid(guid));
                    if (tnk.ReadData(cmd) == true)
                    {
                        // Delete yields a bool, unlike Insert and Update, which yield a
                        // DefaultReturn. When no row matches the GUID, Delete is not called and
                        // the message follows whatever Basarili value the new DefaultReturn starts
                        // with.
                        dr.Basarili = tnk.Delete(cmd, Tools.Tamsayi(tnk.sube_id));
                    }
                    if (dr.Basarili == true)
                    {
                        dr.Sonuc = "Şube Silindi";
                    }
                    else
                    {
                        dr.Sonuc = "Şube Silinemedi";
                    }
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();

                }
            }
            return dr;
        }
        /// <summary>
        /// Dispatcher for updates; like Kaydet it sends bc as the single JSON argument to its
        /// endpoint.
        /// </summary>
        public DefaultReturn Guncelle(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = Guncellelocal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1063/Guncelle", new List<string> { Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Updates an existing branch inside a ReadCommitted transaction. The order number check
        /// runs first, then the row is loaded by GUID, then the required fields are checked; each
        /// rejection rolls back explicitly before returning.
        /// </summary>
        public DefaultReturn Guncellelocal(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_SUBELER tnk = new REEL_SUBELER(cmd);
                    tnk.Temizle();
                    SqlTransaction transaction = cnn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    cmd.Transaction = transaction;

                    // The sube_guid <> condition skips the row being edited, so keeping its own
                    // order number passes. Example: branch X holds 3 and branch Y holds 5; saving
                    // X with 3 passes, while saving X with 5 finds Y and fails.
                    cmd.CommandText = "select * from REEL_SUBELER with(nolock) where sube_sirano=@sube_sirano and sube_guid <> @sube_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_sirano", Tools.Tamsayi(bc.sube_sirano));
                    cmd.Parameters.AddWithValue("@sube_guid", Tools.getguid(bc.sube_guid));

                    if (tnk.ReadData(cmd) == true)
                    {
                        transaction.Rollback();
                        dr.Basarili = false;
                        dr.Sonuc = "Sıra No Tanımlı";
                        return dr;
                    }

                    // Loads the current row into tnk so that Update writes over it; every field
                    // not copied below keeps its stored value.
                    cmd.CommandText = "select * from REEL_SUBELER with(nolock) where sube_guid=@sube_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_guid", bc.sube_guid);
                    tnk.ReadData(cmd);

                    if (bc.sube_kod == "" || bc.sube_kod == null)
                    {
                        transaction.Rollback();
                        dr.Basarili = false;
                        dr.Sonuc = "Şube Kodu Giriniz";
                        return dr;
                    }
                    if (bc.sube_adi == "" || bc.sube_adi == null)
                    {
                        transaction.Rollback();
                        dr.Basarili = false;
                        dr.Sonuc = "Şube Adı Giriniz";
                        return dr;
                    }
                    if (bc.sube_adres == "" || bc.sube_adres == null)
                    {
                        transaction.Rollback();
                        dr.Basarili = false;
                        dr.Sonuc = "Adres Giriniz";
                        return dr;
                    }

                    // Only these fields are copied from bc. sube_kod, sube_sirano, sube_guid and
                    // the creation stamps keep what ReadData loaded.
                    tnk.sube_lastupdate = DateTime.Now;
                    tnk.sube_lastupuser = o.session.userid;
                    tnk.sube_adi = Tools.getstring(bc.sube_adi);
                    tnk.sube_adres = Tools.getstring(bc.sube_adres);
                    tnk.sube_ilce = Tools.getstring(bc.sube_ilce);
                    tnk.sube_il = Tools.getstring(bc.sube_il);
                    tnk.sube_sorumlulukmerkezi = Tools.getstring(bc.sube_sorumlulukmerkezi);
                    tnk.sube_okulguid = Tools.getguid(bc.sube_okulguid);

                    // A failed Update rolls back and gets a prefixed message, as on the insert
                    // path.
                    dr = tnk.Update(cmd);
                    if (dr.Basarili == false)
                    {
                        transaction.Rollback();
                        dr.Sonuc = "Güncelleme Hatası: " + dr.Sonuc;
                        return dr;
                    }
                    dr.Sonuc = "Kayıt Başarılı";
                    dr.Basarili = true;
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
        public DefaultReturn SubeListesiKoduAdi()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = SubeListesiKoduAdiLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1063/SubeListesiKoduAdi", new List<string> { }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Returns the code and name of every branch, sorted by sube_sirano, as a JSON list of
        /// REEL_SUBELER_KISA.
        /// </summary>
        public DefaultReturn SubeListesiKoduAdiLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // A CommandTimeout of zero removes the time limit, so a slow read waits
                    // instead of failing.
                    cmd.CommandTimeout = 0;

                    REEL_SUBELER tnk = new REEL_SUBELER(cmd);

                    cmd.CommandText = "select sube_kod, sube_adi from REEL_SUBELER with(nolock) order by sube_sirano";
                    cmd.Parameters.Clear();

                    // Tools.GetDataTable reports failure through succeed and errormessage, so that
                    // case is checked here and returned apart from the catch.
                    CommonControls.DATATABLEDONUS tmm = Tools.GetDataTable(cmd);
                    if (tmm.succeed == false)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = tmm.errormessage;
                        return dr;
                    }

                    // The DataTable is serialised and read back to turn its rows into typed
                    // objects; Json.NET matches columns to properties by name.
                    List<REEL_SUBELER_KISA> getliste = JsonConvert.DeserializeObject<List<REEL_SUBELER_KISA>>(Tools.tojson(tmm.dataTable));


                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(getliste);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        public DefaultReturn SubelerListesi()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = SubelerListesiLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1063/SubelerListesi", new List<string> { }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Follows the same flow as the short list above, but reads every column and maps the rows
        /// onto the full ReelClassLibrary branch type rather than the DalleDex entity that the bare
        /// name refers to.
        /// </summary>
        public DefaultReturn SubelerListesiLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandTimeout = 0;

                    REEL_SUBELER tnk = new REEL_SUBELER(cmd);

                    cmd.CommandText = "select * from REEL_SUBELER with(nolock) order by sube_sirano";
                    cmd.Parameters.Clear();

                    CommonControls.DATATABLEDONUS tmm = Tools.GetDataTable(cmd);
                    if (tmm.succeed == false)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = tmm.errormessage;
                        return dr;
                    }

                    List<ReelClassLibrary.Evvavo.Kartlar.REEL_SUBELER> getliste = JsonConvert.DeserializeObject<List<ReelClassLibrary.Evvavo.Kartlar.REEL_SUBELER>>(Tools.tojson(tmm.dataTable));


                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(getliste);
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
        /// Dispatcher for the branch picker payload built below.
        /// </summary>
        public DefaultReturn SubelerKullaniciyaGore()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = SubelerKullaniciyaGoreLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1063/SubelerKullaniciyaGore", new List<string> { }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Builds the branch picker payload: every branch's code and name sorted by sube_sirano,
        /// wrapped with a default selection and an enabled flag.
        /// </summary>
        public DefaultReturn SubelerKullaniciyaGoreLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandTimeout = 0;
                    REEL_SUBELER tnk = new REEL_SUBELER(cmd);

                    cmd.CommandText = "select sube_kod, sube_adi from REEL_SUBELER with(nolock) order by sube_sirano";
                    cmd.Parameters.Clear();

                    CommonControls.DATATABLEDONUS tmm = Tools.GetDataTable(cmd);
                    if (tmm.succeed == false)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = tmm.errormessage;
                        return dr;
                    }

                    List<REEL_SUBELER_KISA> getliste = JsonConvert.DeserializeObject<List<REEL_SUBELER_KISA>>(Tools.tojson(tmm.dataTable));

                    REEL_SUBE_KULLANICILARI getdeger = new REEL_SUBE_KULLANICILARI();
                    // The default is the first row, that is, the branch with the lowest
                    // sube_sirano. With no branches, indexing the empty list throws, and the catch
                    // returns the exception text with Basarili false.
                    getdeger.defaultvalue = getliste[0].sube_kod;
                    getdeger.disabled = false;
                    getdeger.dssubeler = new List<ReelClassLibrary.Evvavo.Kartlar.REEL_SUBELER_KISA>();
                    getdeger.dssubeler = getliste;

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(getdeger);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        public DefaultReturn TumIlceler()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = TumIlcelerlocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1063/TumIlceler", new List<string> { }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Returns every row and column of ILLER as JSON, with no filter or ordering.
        /// </summary>
        public DefaultReturn TumIlcelerlocal()
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection cnn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));


                    cmd.CommandText = "select  * from ILLER with(nolock)";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);

                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }
        public DefaultReturn Ogrencisubebilgisi(string sube)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = Ogrencisubebilgisilocal(sube);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1063/Ogrencisubebilgisi", new List<string> { }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Returns the code and name of the branch with the given code as a JSON table. An unknown
        /// code yields an empty table with Basarili true, unlike ReadDataLocal, which reports
        /// NESNEYOK.
        /// </summary>
        public DefaultReturn Ogrencisubebilgisilocal(string sube)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandTimeout = 0;
                    REEL_SUBELER tnk = new REEL_SUBELER(cmd);

                    cmd.CommandText = "select sube_adi,sube_kod from REEL_SUBELER with(nolock)\r\n\r\nwhere sube_kod = @subekodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(sube));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
    }
}
