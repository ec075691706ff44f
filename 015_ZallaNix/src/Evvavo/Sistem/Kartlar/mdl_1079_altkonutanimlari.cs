/*
 * Manages rows of the REEL_ALT_KONULAR table: it inserts, updates, deletes, lists and reorders
 * them. Rows are grouped by konu and sinif and ordered within a group by altkonu_sirano. Each
 * operation comes as a pair: a dispatcher reads o.session.localdencalis and either runs the
 * matching local method against SQL Server or forwards the call to an apireelist/api_1079 endpoint
 * through StaticClasses.GetApiSonuc2. Local methods open a fresh connection per call, switch to
 * the database named by o.session.masterdb, and report through a DefaultReturn whose Basarili flag
 * and Sonuc text carry the outcome, with list results serialized to JSON in Sonuc. Inserts,
 * updates and reorders run every command inside one ReadCommitted transaction.
 */
using DalleDex.Evvavo.Sistem.Kartlar;
using TeldaRia.Utilities;
using TeldaRia;
using ZallaNix.OrtakTanimlar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    /// <summary>
    /// Holds no state of its own. The connection string, the session values on o, and the separate
    /// session object used for the API path all come through BaseModel.
    /// </summary>
    public class mdl_1079_altkonutanimlari : BaseModel
    {
        /// <summary>
        /// Hands both arguments to BaseModel unchanged; nothing else is set up here.
        /// </summary>
        public mdl_1079_altkonutanimlari(Oturum o, SessionUser session)
            : base(o, session)
        {

        }
        /// <summary>
        /// Creates one subtopic. When localdencalis converts to true, the insert runs in this
        /// process through KaydetLokal. Otherwise bc is serialized to JSON and passed as the only
        /// argument to the Kaydet endpoint under session.apipath, and the DefaultReturn from the
        /// API is returned as is. The flag comes from o.session, while the API base path comes from
        /// session.
        /// </summary>
        public DefaultReturn Kaydet(Baseclass bc)
        {
            DefaultReturn nesne = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                nesne = KaydetLokal(bc);
            }
            else
            {
                nesne = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1079/Kaydet", new List<string>() { TeldaRia.Tools.tojson(bc) },session,GetType().Name);
            }
            return nesne;
        }
        /// <summary>
        /// Validates bc, rejects a clash of position or code, then inserts one row with a freshly
        /// generated guid. Each validation failure returns before Commit, so the open transaction
        /// is discarded when the using block disposes the connection. An exception from Open,
        /// ChangeDatabase, a query or Insert is caught outside the using block, and the full
        /// exception text goes into Sonuc.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            DefaultReturn nesne = new DefaultReturn();
            try
            {

                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    // ChangeDatabase runs before any command, so the unqualified table names below
                    // resolve in the database named by o.session.masterdb rather than in the
                    // connection string's initial catalog.
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    // x is built on cmd, so its ReadData and Insert calls reuse this same command
                    // object, and with it the transaction attached below.
                    REEL_ALT_KONULAR x = new REEL_ALT_KONULAR(cmd);
                    x.Temizle();

                    // The transaction has to be assigned to cmd.Transaction. SqlClient refuses to
                    // execute a command on a connection with a pending local transaction unless
                    // the command is enlisted in it.
                    SqlTransaction trn = cnn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    cmd.Transaction = trn;


                    // The branch and year checks go through getstring and IsNullOrEmpty, so null
                    // and "" both fail. The unite, konu, sinif and ders fields further down are
                    // tested only against null, so an empty string passes those checks and is left
                    // to getguid.
                    if (String.IsNullOrEmpty(TeldaRia.Tools.getstring(bc.altkonu_bransguid)))
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Branş Seçiniz";
                        return nesne;
                    }

                    if (String.IsNullOrEmpty(TeldaRia.Tools.getstring(bc.altkonu_akademikyil)))
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Akademik Yıl Seçiniz";
                        return nesne;
                    }
                    // Both null and "" are rejected for the code. A whitespace-only code passes
                    // and is stored upper-cased as sent.
                    if (bc.altkonu_kodu == "" || bc.altkonu_kodu == null)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Alt Konu Kodunu Giriniz";
                        return nesne;
                    }

                    if (bc.altkonu_kodu == "" || bc.altkonu_kodu == null)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Alt Konu Kodunu Giriniz";
                        return nesne;
                    }
                    // The name follows the same null-or-empty rule as the code.
                    if (bc.altkonu_adi == "" || bc.altkonu_adi == null)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Alt Konu Adını Giriniz";
                        return nesne;
                    }
                    if (bc.altkonu_uniteguid == null)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Ünite Seçiniz";
                        return nesne;
                    }
                    if (bc.altkonu_konuguid == null)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Konu Seçiniz";
                        return nesne;
                    }
                    if (bc.altkonu_sinifguid == null)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Sınıf Düzeyi Seçiniz";
                        return nesne;
                    }
                    if (bc.altkonu_dersguid == null)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Ders Seçiniz";
                        return nesne;
                    }
                    // sirano is an int?, so null means the caller supplied no position. Below, the
                    // value is unwrapped with Tamsayi.
                    if (bc.sirano == null)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Sıra No Tanımsız";
                        return nesne;
                    }


                    // Position clash check: looks for another row (one with a different
                    // altkonu_guid) in the same konu and sinif that already holds this sirano.
                    // Example: positions 1, 2 and 3 exist under one konu and sinif, and the
                    // request asks for 2; a row is found and HV00006 is returned. Inserting into
                    // an occupied position is what SiralamaDegistirlocal does, by shifting first.
                    cmd.CommandText = "select * from REEL_ALT_KONULAR with(nolock) where altkonu_sirano=@altkonu_sirano  and altkonu_konuguid=@konuguid and altkonu_guid <> @altkonu_guid and altkonu_sinifguid=@altkonu_sinifguid";
                    // The command object is shared by every statement in the method, so its
                    // parameters are cleared before each new query. Re-adding a name that is still
                    // present would send that parameter twice.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@altkonu_sirano", Tools.Tamsayi(bc.sirano));
                    cmd.Parameters.AddWithValue("@altkonu_guid", Tools.getguid(bc.altkonu_guid));
                    cmd.Parameters.AddWithValue("@konuguid", Tools.getguid(bc.altkonu_konuguid));
                    cmd.Parameters.AddWithValue("@altkonu_sinifguid", Tools.getguid(bc.altkonu_sinifguid));
                    // A true result from ReadData is treated as "a matching row exists". The
                    // values it loads into x are overwritten by the assignments before Insert.
                    if (x.ReadData(cmd) == true)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Sıra No Tanımlı";
                        nesne.Hatakodu = DefaultReturn.Hatakodlari.HV00006;
                        return nesne;
                    }
                    // Code uniqueness is checked within a sinif across all konular. The comparison
                    // uses the code as sent, while the stored value is upper-cased below.
                    cmd.CommandText = "select * from REEL_ALT_KONULAR with(nolock) where altkonu_kodu=@altkonu_kodu and altkonu_sinifguid=@altkonu_sinifguid ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@altkonu_kodu", TeldaRia.Tools.getstring(bc.altkonu_kodu));
                    cmd.Parameters.AddWithValue("@altkonu_sinifguid", TeldaRia.Tools.getguid(bc.altkonu_sinifguid));
                    if (x.ReadData(cmd) == true)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Alt Konu Kodu Tanımlı";
                        return nesne;
                    }

                    // Both the create stamps and the last-update stamps take DateTime.Now and the
                    // session user id. The code and name are stored with ToUpper, which follows
                    // the current culture's casing rules.
                    x.altkonu_createdate = DateTime.Now;
                    x.altkonu_createuser = o.session.userid;
                    x.altkonu_lastupdate = DateTime.Now;
                    x.altkonu_lastupuser = o.session.userid;
                    x.altkonu_kodu = TeldaRia.Tools.getstring(bc.altkonu_kodu).ToUpper();
                    x.altkonu_adi = TeldaRia.Tools.getstring(bc.altkonu_adi).ToUpper();
                    // The year is copied as a string through getstring, while the guid fields go
                    // through getguid.
                    x.altkonu_akademikyil = TeldaRia.Tools.getstring(bc.altkonu_akademikyil);
                    x.altkonu_sirano = TeldaRia.Tools.Tamsayi(bc.sirano);
                    x.altkonu_uniteguid = TeldaRia.Tools.getguid(bc.altkonu_uniteguid);
                    x.altkonu_konuguid = TeldaRia.Tools.getguid(bc.altkonu_konuguid);
                    x.altkonu_sinifguid = TeldaRia.Tools.getguid(bc.altkonu_sinifguid);
                    x.altkonu_dersguid = TeldaRia.Tools.getguid(bc.altkonu_dersguid);
                    x.altkonu_bransguid = TeldaRia.Tools.getguid(bc.altkonu_bransguid);
                    // A new guid is generated for every insert. Any altkonu_guid present in bc is
                    // used only to exclude a row in the position check above.
                    x.altkonu_guid = Guid.NewGuid();
                    // Insert runs through cmd and therefore inside trn. Its DefaultReturn replaces
                    // nesne, so on failure the message from Insert is kept and gets the prefix
                    // below.
                    nesne = x.Insert(cmd);
                    if (!nesne.Basarili)
                    {
                        // Rollback comes before the early return, and Commit is reached only after
                        // a successful Insert.
                        trn.Rollback();
                        nesne.Sonuc = "Kaydetme Hatası: " + nesne.Sonuc;
                        return nesne;
                    }
                    nesne.Sonuc = "Kayıt Başarılı";
                    nesne.Basarili = true;
                    trn.Commit();
                }
            }
            catch (Exception ex)
            {
                nesne.Basarili = false;
                nesne.Sonuc = ex.ToString();
            }
            return nesne;
        }



        /// <summary>
        /// Lists subtopics filtered by code and name text, either locally through ListeleLocal or
        /// through the Listele endpoint, depending on the same localdencalis flag that Kaydet
        /// reads.
        /// </summary>
        public DefaultReturn Listele(string kod, string adi)
        {
            DefaultReturn nesne = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                nesne = ListeleLocal(kod, adi);
            }
            else
            {
                nesne = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1079/Listele", new List<string>(), session, GetType().Name);
            }
            return nesne;
        }
        /// <summary>
        /// Returns the matching rows as JSON, ordered by sinif, then konu, then sirano, so the rows
        /// of each group come out in position order. It uses no transaction, and reads use nolock.
        /// </summary>
        public DefaultReturn ListeleLocal(string kod, string adi)
        {

            DefaultReturn nesne = new DefaultReturn();
            using (SqlConnection cnn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    // Each filter is a LIKE match on the column, combined by OR with an equality
                    // test on the same parameter. The two filters are then combined by AND. The
                    // shape of each pattern comes from mysearch.
                    cmd.CommandText = "select * from REEL_ALT_KONULAR with(nolock) where (altkonu_kodu like @kodu  or @kodu='' ) and (altkonu_adi like @adi or @adi ='') order by altkonu_sinifguid,altkonu_konuguid,altkonu_sirano ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kodu", TeldaRia.Tools.mysearch(kod));
                    cmd.Parameters.AddWithValue("@adi", TeldaRia.Tools.mysearch(adi));
                    // The connection is already open, so Fill uses it as it is. The filled
                    // DataTable becomes the JSON text in Sonuc.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);
                    nesne.Basarili = true;
                    nesne.Sonuc = TeldaRia.Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    // SQL Server reports a query on a table or view that does not exist in the
                    // current database with an "Invalid object name" message. That case maps to
                    // HV00003 and a fixed message; any other error returns the full exception
                    // text.
                    string mesaj = ex.Message;
                    bool sqle = mesaj.StartsWith(@"Invalid object name");
                    if (sqle == true)
                    {
                        nesne.Sonuc = "Alt Konu Tanımlamalısınız ...";
                        nesne.Basarili = false;
                        nesne.Hatakodu = DefaultReturn.Hatakodlari.HV00003;
                    }
                    else
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = ex.ToString();
                    }
                }
            }
            return nesne;
        }
    /// <summary>
    /// Lists subtopics by sinif, branch and ders identifiers. It dispatches on localdencalis like
    /// the other pairs, and calls Listele2local when running locally.
    /// </summary>
    public DefaultReturn Listele2(string sinifduzeyi,string brans,string ders)
        {
            DefaultReturn nesne = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                nesne = Listele2local(sinifduzeyi,brans,ders);
            }
            else
            {
                nesne = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1079/Listele2", new List<string>(), session, GetType().Name);
            }
            return nesne;
        }
        
        /// <summary>
        /// Converts the three string identifiers with getguid, queries with the three filters
        /// combined by AND, and returns the rows as JSON. The order is the same as in ListeleLocal.
        /// </summary>
        public DefaultReturn Listele2local(string sinifduzeyi,string brans,string ders)
        {

            DefaultReturn nesne = new DefaultReturn();
            using (SqlConnection cnn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    // Each guid column is tested with LIKE against its parameter, combined by OR
                    // with a comparison of that parameter to a fixed literal.
                    cmd.CommandText = "select * from REEL_ALT_KONULAR with(nolock) where  (altkonu_sinifguid like @altkonu_sinifguid  or @altkonu_sinifguid='00000000-0000-0000-0000-000000000000' ) and  (altkonu_dersguid like @altkonu_dersguid  or @altkonu_dersguid='00000000-0000-0000-0000-000000000000' ) and (altkonu_bransguid like @altkonu_bransguid  or @altkonu_bransguid='00000000-0000-0000-0000-000000000000' )  order by altkonu_sinifguid,altkonu_konuguid,altkonu_sirano ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@altkonu_sinifguid", TeldaRia.Tools.getguid(sinifduzeyi));
                    cmd.Parameters.AddWithValue("@altkonu_dersguid", TeldaRia.Tools.getguid(ders));
                    cmd.Parameters.AddWithValue("@altkonu_bransguid", TeldaRia.Tools.getguid(brans));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);
                    nesne.Basarili = true;
                    nesne.Sonuc = TeldaRia.Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    // The error mapping is the same as in ListeleLocal: a missing table gives
                    // HV00003, and anything else gives the full exception text.
                    string mesaj = ex.Message;
                    bool sqle = mesaj.StartsWith(@"Invalid object name");
                    if (sqle == true)
                    {
                        nesne.Sonuc = "Alt Konu Tanımlamalısınız ...";
                        nesne.Basarili = false;
                        nesne.Hatakodu = DefaultReturn.Hatakodlari.HV00003;
                    }
                    else
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = ex.ToString();
                    }
                }
            }
            return nesne;
        }
        /// <summary>
        /// Deletes one subtopic by guid, either through SilLocal or through the Sil endpoint,
        /// depending on localdencalis.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn nesne = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                nesne = SilLocal(guid);
            }
            else
            {
                nesne = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1079/Sil", new List<string>(), session, GetType().Name);
            }
            return nesne;
        }
        /// <summary>
        /// Refuses to delete a subtopic that any REEL_KAZANIMLAR row still references through
        /// kazanim_altkonuguid. Otherwise it loads the subtopic by guid and deletes it by its
        /// numeric id. No transaction is opened, so the reference check and the delete are separate
        /// statements.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn nesne = new DefaultReturn();
            using (SqlConnection cnn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    REEL_KAZANIMLAR x = new REEL_KAZANIMLAR(cmd);
                    cmd.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_altkonuguid=@kazanim_altkonuguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kazanim_altkonuguid", Tools.getguid(guid));
                    // ReadData returning false means no kazanim row points at this guid. Deletion
                    // is attempted only on that path.
                    if (x.ReadData(cmd) == false)
                    {
                        REEL_ALT_KONULAR y = new REEL_ALT_KONULAR(cmd);
                        cmd.CommandText = "select * from REEL_ALT_KONULAR with(nolock) where altkonu_guid=@altkonu_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@altkonu_guid", Tools.getguid(guid));
                        if (y.ReadData(cmd) == true)
                        {
                            // Delete takes altkonu_id from the loaded row, not the guid. If no row
                            // has the guid, Delete is not called, and Basarili keeps the value the
                            // new DefaultReturn started with. The message chosen below depends on
                            // that value.
                            nesne.Basarili = y.Delete(cmd, Tools.Tamsayi(y.altkonu_id));
                        }
                        if (nesne.Basarili)
                        {
                            nesne.Sonuc = "Alt Konu Silindi";
                        }
                        else
                        {
                            nesne.Sonuc = "Alt Konu Silinemedi";
                        }
                    }
                    else
                    {
                        // Uses of the subtopic block its deletion, and the caller gets Basarili
                        // false with an explanatory message.
                        nesne.Basarili = false;
                        nesne.Sonuc = "Silmek İstediğiniz Alt Konu Kazanımda Kullanılmıştır.";
                        return nesne;
                    }

                }
                catch (Exception ex)
                {
                    nesne.Basarili = false;
                    nesne.Sonuc = ex.ToString();
                }
            }
            return nesne;
        }
        /// <summary>
        /// Updates an existing subtopic identified by bc.altkonu_guid. Locally this calls
        /// Guncellelocal; otherwise bc goes as JSON to the Guncelle endpoint.
        /// </summary>
        public DefaultReturn Guncelle(Baseclass bc)
        {
            DefaultReturn nesne = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                nesne = Guncellelocal(bc);
            }
            else
            {
                nesne = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1079/Guncelle", new List<string>() { TeldaRia.Tools.tojson(bc) }, session, GetType().Name);
            }
            return nesne;
        }
        /// <summary>
        /// Checks for a position clash, loads the target row by guid, validates bc, then overwrites
        /// the row's editable fields and calls Update inside the transaction. Only the last-update
        /// stamps are set; the create stamps keep whatever ReadData loaded into x.
        /// </summary>
        public DefaultReturn Guncellelocal(Baseclass bc)
        {
            DefaultReturn nesne = new DefaultReturn();
            try
            {

                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    REEL_ALT_KONULAR x = new REEL_ALT_KONULAR(cmd);
                    x.Temizle();

                    SqlTransaction trn = cnn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = trn;


                    // The clash key here is year, ders, unite, konu and sirano, which differs from
                    // the konu-plus-sinif key used by KaydetLokal. Example: an existing row has
                    // the same year, ders, unite and konu at sirano 3, and the request asks for
                    // sirano 3; HV00006 is returned. These parameters are bound straight from the
                    // bc strings, without getguid.
                    cmd.CommandText = @"select * from REEL_ALT_KONULAR with(nolock) 
where altkonu_akademikyil = @akademikyil and altkonu_dersguid = @dersguid and altkonu_uniteguid = @uniteguid and altkonu_konuguid = @konuguid and altkonu_sirano = @sirano";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@akademikyil", bc.altkonu_akademikyil);
                    cmd.Parameters.AddWithValue("@dersguid", bc.altkonu_dersguid);
                    cmd.Parameters.AddWithValue("@uniteguid", bc.altkonu_uniteguid); 
                    cmd.Parameters.AddWithValue("@konuguid", bc.altkonu_konuguid);
                    cmd.Parameters.AddWithValue("@sirano", Tools.Tamsayi(bc.sirano));
                    if (x.ReadData(cmd) == true)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Sıra No Tanımlı";
                        nesne.Hatakodu = DefaultReturn.Hatakodlari.HV00006;
                        return nesne;
                    }

                    cmd.CommandText = "select * from REEL_ALT_KONULAR with(nolock) where altkonu_guid=@altkonu_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@altkonu_guid", Tools.getguid(bc.altkonu_guid));
                    // Loads the target row into x so that Update below acts on that entity. The
                    // boolean result of ReadData is not branched on.
                    x.ReadData(cmd);

                    // These checks run after the reads, and nothing has been written yet. An early
                    // return leaves the uncommitted transaction to be discarded with the
                    // connection.
                    if (String.IsNullOrEmpty(TeldaRia.Tools.getstring(bc.altkonu_bransguid)))
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Branş Seçiniz";
                        return nesne;
                    }

                    if (String.IsNullOrEmpty(TeldaRia.Tools.getstring(bc.altkonu_akademikyil)))
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Akademik Yıl Seçiniz";
                        return nesne;
                    }

                    if (bc.altkonu_adi == null)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Alt Konu Adını Giriniz";
                        return nesne;
                    }
                    if (bc.altkonu_uniteguid == null)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Ünite Seçiniz";
                        return nesne;
                    }
                    if (bc.altkonu_konuguid == null)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Konu Seçiniz";
                        return nesne;
                    }
                    if (bc.altkonu_sinifguid == null)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Sınıf Düzeyi Seçiniz";
                        return nesne;
                    }
                    if (bc.altkonu_dersguid == null)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Ders Seçiniz";
                        return nesne;
                    }
                    // The code, name, identifiers, year and position all come from bc. The code
                    // and name are upper-cased exactly as on insert.
                    x.altkonu_lastupdate = DateTime.Now;
                    x.altkonu_lastupuser = o.session.userid;
                    x.altkonu_adi = Tools.getstring(bc.altkonu_adi).ToUpper();
                    x.altkonu_kodu = Tools.getstring(bc.altkonu_kodu).ToUpper();
                    x.altkonu_bransguid = TeldaRia.Tools.getguid(bc.altkonu_bransguid);
                    x.altkonu_akademikyil = Tools.getstring(bc.altkonu_akademikyil);
                    x.altkonu_uniteguid = TeldaRia.Tools.getguid(bc.altkonu_uniteguid);
                    x.altkonu_konuguid = TeldaRia.Tools.getguid(bc.altkonu_konuguid);
                    x.altkonu_sinifguid = TeldaRia.Tools.getguid(bc.altkonu_sinifguid);
                    x.altkonu_dersguid = TeldaRia.Tools.getguid(bc.altkonu_dersguid);
                    x.altkonu_sirano = TeldaRia.Tools.Tamsayi(bc.sirano);
                    // Update runs through cmd inside trn. A failure rolls back and prefixes its
                    // message; success commits.
                    nesne = x.Update(cmd);
                    if (!nesne.Basarili)
                    {
                        trn.Rollback();
                        nesne.Sonuc = "Güncelleme Hatası: " + nesne.Sonuc;
                        return nesne;
                    }
                    nesne.Sonuc = "Kayıt Başarılı";
                    nesne.Basarili = true;
                    trn.Commit();
                }
            }
            catch (Exception ex)
            {
                nesne.Basarili = false;
                nesne.Sonuc = ex.ToString();
            }
            return nesne;
        }
        /// <summary>
        /// Lists the subtopics of one konu within one unite, dispatching on localdencalis to the
        /// local query or to the KonuyaGoreAltKonular endpoint.
        /// </summary>
        public DefaultReturn KonuyaGoreAltKonular(string konuguid,string uniteguid)
        {
            DefaultReturn nesne = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                nesne = KonuyaGoreAltKonularlocal(konuguid,uniteguid);
            }
            else
            {
                nesne = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1079/KonuyaGoreAltKonular", new List<string>(), session, GetType().Name);
            }
            return nesne;
        }
        /// <summary>
        /// Matches both the unite and konu guids, orders the rows by sinif and then sirano, and
        /// returns them as JSON. Errors map the same way as in ListeleLocal.
        /// </summary>
        public DefaultReturn KonuyaGoreAltKonularlocal(string konuguid,string uniteguid)
        {

            DefaultReturn nesne = new DefaultReturn();
            using (SqlConnection cnn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    cmd.CommandText = "select * from REEL_ALT_KONULAR with(nolock) where altkonu_uniteguid=@altkonu_uniteguid and altkonu_konuguid=@altkonu_konuguid order by altkonu_sinifguid,altkonu_sirano";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@altkonu_uniteguid", Tools.getguid(uniteguid));
                    cmd.Parameters.AddWithValue("@altkonu_konuguid", Tools.getguid(konuguid));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);
                    nesne.Basarili = true;
                    nesne.Sonuc = TeldaRia.Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string mesaj = ex.Message;
                    bool sqle = mesaj.StartsWith(@"Invalid object name");
                    if (sqle == true)
                    {
                        nesne.Sonuc = "Alt Konu Tanımlamalısınız ...";
                        nesne.Basarili = false;
                        nesne.Hatakodu = DefaultReturn.Hatakodlari.HV00003;
                    }
                    else
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = ex.ToString();
                    }
                }
            }
            return nesne;
        }
        /// <summary>
        /// The request shape used by Kaydet, Guncelle, SiralamaDegistir and
        /// SiralamaDegistirGuncelle; on the API path it is serialized to JSON. Identifiers and the
        /// year travel as strings and are converted with getguid or getstring in the local methods.
        /// sirano is a nullable int, and only KaydetLokal rejects null for it.
        /// </summary>
        public class Baseclass
        {
            public string altkonu_uniteguid { get; set; }
            public string altkonu_konuguid { get; set; }
            public string altkonu_adi { get; set; }
            public string altkonu_kodu { get; set; }
            public int? sirano { get; set; }
            public string altkonu_guid { get; set; }
            public string altkonu_dersguid { get; set; }
            public string altkonu_sinifguid { get; set; }
            public string altkonu_bransguid { get; set; }
            public string altkonu_akademikyil { get; set; }
        }
        /// <summary>
        /// Inserts a subtopic at a chosen position, shifting the existing rows. It dispatches on
        /// localdencalis to SiralamaDegistirlocal or to the SiralamaDegistir endpoint.
        /// </summary>
        public DefaultReturn SiralamaDegistir(Baseclass bc)
        {
            DefaultReturn nesne = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                nesne = SiralamaDegistirlocal(bc);
            }
            else
            {
                nesne = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1079/SiralamaDegistir", new List<string>() { TeldaRia.Tools.tojson(bc) }, session, GetType().Name);
            }
            return nesne;
        }
        /// <summary>
        /// Opens the slot at bc.sirano and inserts the new row into it, all in one transaction.
        /// This method performs none of the field validation that KaydetLokal does; bc values go
        /// through getstring, getguid and Tamsayi as they are.
        /// </summary>
        public DefaultReturn SiralamaDegistirlocal(Baseclass bc)
        {
            DefaultReturn nesne = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    REEL_ALT_KONULAR x = new REEL_ALT_KONULAR(cmd);
                    x.Temizle();

                    SqlTransaction trn = cnn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    cmd.Transaction = trn;

                    // Every row in the same konu and sinif at or after the requested position
                    // moves one place later. Example: positions 1, 2 and 3 with bc.sirano 2 become
                    // 1, 3 and 4, which leaves 2 free for the insert below. Rows of other konular
                    // or sinif values are untouched.
                    cmd.CommandText = "update REEL_ALT_KONULAR set altkonu_sirano = altkonu_sirano + 1 where altkonu_konuguid = @altkonu_konuguid and altkonu_sirano >=@sirano and altkonu_sinifguid=@altkonu_sinifguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@altkonu_konuguid", Tools.getguid(bc.altkonu_konuguid));
                    cmd.Parameters.AddWithValue("@sirano", Tools.Tamsayi(bc.sirano));
                    cmd.Parameters.AddWithValue("@altkonu_sinifguid", Tools.getguid(bc.altkonu_sinifguid));
                    cmd.ExecuteNonQuery();
                    x.altkonu_createdate = DateTime.Now;
                    x.altkonu_createuser = o.session.userid;
                    x.altkonu_lastupdate = DateTime.Now;
                    x.altkonu_lastupuser = o.session.userid;
                    x.altkonu_kodu = TeldaRia.Tools.getstring(bc.altkonu_kodu).ToUpper();
                    x.altkonu_adi = TeldaRia.Tools.getstring(bc.altkonu_adi).ToUpper();
                    x.altkonu_bransguid = TeldaRia.Tools.getguid(bc.altkonu_bransguid);
                    x.altkonu_akademikyil = TeldaRia.Tools.getstring(bc.altkonu_akademikyil);
                    x.altkonu_sirano = TeldaRia.Tools.Tamsayi(bc.sirano);
                    x.altkonu_uniteguid = TeldaRia.Tools.getguid(bc.altkonu_uniteguid);
                    x.altkonu_konuguid = TeldaRia.Tools.getguid(bc.altkonu_konuguid);
                    x.altkonu_sinifguid = TeldaRia.Tools.getguid(bc.altkonu_sinifguid);
                    x.altkonu_dersguid = TeldaRia.Tools.getguid(bc.altkonu_dersguid);
                    // The new row always gets a fresh guid, as in KaydetLokal.
                    x.altkonu_guid = Guid.NewGuid();
                    // The shift above and this insert share trn. If Insert fails, the Rollback
                    // also undoes the renumbering.
                    nesne = x.Insert(cmd);
                    if (!nesne.Basarili)
                    {
                        trn.Rollback();
                        nesne.Sonuc = "Kaydetme Hatası: " + nesne.Sonuc;
                        return nesne;
                    }
                    nesne.Sonuc = "Kayıt Başarılı";
                    nesne.Basarili = true;
                    trn.Commit();
                }
            }
            catch (Exception ex)
            {
                nesne.Basarili = false;
                nesne.Sonuc = ex.ToString();
            }
            return nesne;
        }

        /// <summary>
        /// Moves an existing subtopic to a new position and updates its fields. It dispatches on
        /// localdencalis to SiralamaDegistirGuncellelocal or to the SiralamaDegistirGuncelle
        /// endpoint.
        /// </summary>
        public DefaultReturn SiralamaDegistirGuncelle(Baseclass bc)
        {
            DefaultReturn nesne = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                nesne = SiralamaDegistirGuncellelocal(bc);
            }
            else
            {
                nesne = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1079/SiralamaDegistirGuncelle", new List<string>() { TeldaRia.Tools.tojson(bc) }, session, GetType().Name);
            }
            return nesne;
        }
        /// <summary>
        /// Reads the row's current position, renumbers the rows between the old and new positions
        /// so there is no gap or duplicate, then writes all bc values into the row, including the
        /// new sirano. Everything runs in one transaction.
        /// </summary>
        public DefaultReturn SiralamaDegistirGuncellelocal(Baseclass bc)
        {
            DefaultReturn nesne = new DefaultReturn();
            try
            {

                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    REEL_ALT_KONULAR x = new REEL_ALT_KONULAR(cmd);
                    x.Temizle();

                    SqlTransaction trn = cnn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = trn;

                    // The stored position is read before any renumbering, and the scalar is
                    // converted with Tamsayi.
                    cmd.CommandText = "select altkonu_sirano from REEL_ALT_KONULAR with(nolock) where altkonu_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", Tools.getguid(bc.altkonu_guid));
                    int eskisirano = Tools.Tamsayi(cmd.ExecuteScalar());
                    // Moving to a larger number: rows after the old position, up to and including
                    // the new one, step back by one. Example: old 2, new 5; rows at 3, 4 and 5
                    // become 2, 3 and 4, and the moved row later gets 5. The moved row is excluded
                    // by the strict "> @eskisirano" condition.
                    if ( eskisirano < Tools.Tamsayi(bc.sirano))
                    {
                        cmd.CommandText = "update REEL_ALT_KONULAR set altkonu_sirano = altkonu_sirano - 1 where altkonu_konuguid = @altkonu_konuguid and altkonu_sirano > @eskisirano and altkonu_sirano <=@yenisirano  and altkonu_sinifguid=@altkonu_sinifguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@altkonu_konuguid", Tools.getguid(bc.altkonu_konuguid));
                        cmd.Parameters.AddWithValue("@eskisirano", Tools.Tamsayi(eskisirano));
                        cmd.Parameters.AddWithValue("@yenisirano", Tools.Tamsayi(bc.sirano));
                        cmd.Parameters.AddWithValue("@altkonu_sinifguid", Tools.getguid(bc.altkonu_sinifguid));
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // Moving to a smaller number, or staying in place: rows from the new
                        // position up to, but not including, the old one step forward by one.
                        // Example: old 5, new 2; rows at 2, 3 and 4 become 3, 4 and 5, and the
                        // moved row gets 2. When old equals new the range is empty, so nothing
                        // shifts.
                        cmd.CommandText = "update REEL_ALT_KONULAR set altkonu_sirano = altkonu_sirano + 1 where altkonu_konuguid = @altkonu_konuguid and altkonu_sirano < @eskisirano and altkonu_sirano >=@yenisirano   and altkonu_sinifguid=@altkonu_sinifguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@altkonu_konuguid", Tools.getguid(bc.altkonu_konuguid));
                        cmd.Parameters.AddWithValue("@eskisirano", Tools.Tamsayi(eskisirano));
                        cmd.Parameters.AddWithValue("@yenisirano", Tools.Tamsayi(bc.sirano));
                        cmd.Parameters.AddWithValue("@altkonu_sinifguid", Tools.getguid(bc.altkonu_sinifguid));
                        cmd.ExecuteNonQuery();
                    }

                    // Reloads the moved row after the shifts. Neither UPDATE touched it, because
                    // both ranges exclude eskisirano itself.
                    cmd.CommandText = "select * from REEL_ALT_KONULAR with(nolock) where altkonu_guid=@altkonu_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@altkonu_guid", Tools.getguid(bc.altkonu_guid));
                    x.ReadData(cmd);



                    // These checks run after the renumbering has already executed inside trn. An
                    // early return skips Commit, so the shifts are dropped when the using block
                    // disposes the connection.
                    if (String.IsNullOrEmpty(TeldaRia.Tools.getstring(bc.altkonu_bransguid)))
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Branş Seçiniz";
                        return nesne;
                    }

                    if (String.IsNullOrEmpty(TeldaRia.Tools.getstring(bc.altkonu_akademikyil)))
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Akademik Yıl Seçiniz";
                        return nesne;
                    }


                    if (bc.altkonu_adi == null)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Alt Konu Adını Giriniz";
                        return nesne;
                    }
                    if (bc.altkonu_uniteguid == null)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Ünite Seçiniz";
                        return nesne;
                    }
                    if (bc.altkonu_konuguid == null)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Konu Seçiniz";
                        return nesne;
                    }
                    if (bc.altkonu_sinifguid == null)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Sınıf Düzeyi Seçiniz";
                        return nesne;
                    }
                    if (bc.altkonu_dersguid == null)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Ders Seçiniz";
                        return nesne;
                    }
                    // The assignments are the same as in Guncellelocal. altkonu_sirano receives
                    // the new position that the shifts made room for.
                    x.altkonu_lastupdate = DateTime.Now;
                    x.altkonu_lastupuser = o.session.userid;
                    x.altkonu_adi = Tools.getstring(bc.altkonu_adi).ToUpper();
                    x.altkonu_kodu = Tools.getstring(bc.altkonu_kodu).ToUpper();
                    x.altkonu_bransguid = TeldaRia.Tools.getguid(bc.altkonu_bransguid);
                    x.altkonu_akademikyil = Tools.getstring(bc.altkonu_akademikyil);
                    x.altkonu_uniteguid = TeldaRia.Tools.getguid(bc.altkonu_uniteguid);
                    x.altkonu_konuguid = TeldaRia.Tools.getguid(bc.altkonu_konuguid);
                    x.altkonu_sinifguid = TeldaRia.Tools.getguid(bc.altkonu_sinifguid);
                    x.altkonu_dersguid = TeldaRia.Tools.getguid(bc.altkonu_dersguid);
                    x.altkonu_sirano = TeldaRia.Tools.Tamsayi(bc.sirano);
                    // Update shares trn with the shifts. Rollback on failure restores the old
                    // numbering, and Commit makes the move and the renumbering visible together.
                    nesne = x.Update(cmd);
                    if (!nesne.Basarili)
                    {
                        trn.Rollback();
                        nesne.Sonuc = "Güncelleme Hatası: " + nesne.Sonuc;
                        return nesne;
                    }
                    nesne.Sonuc = "Kayıt Başarılı";
                    nesne.Basarili = true;
                    trn.Commit();
                }
            }
            catch (Exception ex)
            {
                nesne.Basarili = false;
                nesne.Sonuc = ex.ToString();
            }
            return nesne;
        }

        /// <summary>
        /// Fills subtopics for a set of konu and unite identifiers. It dispatches on localdencalis
        /// to KonularaGoreDoldurlocal or to the KonularaGoreDoldur endpoint.
        /// </summary>
        public DefaultReturn KonularaGoreDoldur(List<string> konular,List<string> uniteler)
        {
            DefaultReturn nesne = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                nesne = KonularaGoreDoldurlocal(konular, uniteler);
            }
            else
            {
                nesne = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1079/KonularaGoreDoldur", new List<string>(), session, GetType().Name);
            }
            return nesne;
        }
        /// <summary>
        /// Joins both lists into comma-separated strings and passes them to the stored procedure
        /// reelistsp_1079_konularagorealtkonular. The procedure's result set comes back as JSON.
        /// </summary>
        public DefaultReturn KonularaGoreDoldurlocal(List<string> konular,List<string> uniteler)
        {

            DefaultReturn nesne = new DefaultReturn();
            using (SqlConnection cnn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    // Both lists must be non-empty. This check runs after Open and ChangeDatabase,
                    // and it guarantees that each joined string below has a trailing comma to
                    // remove. A null list throws when Count is read, and the catch reports the
                    // full exception text.
                    if (konular.Count == 0)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Konu Seçiniz";
                        return nesne;
                    }
                    if (uniteler.Count == 0)
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = "Ünite Seçiniz";
                        return nesne;
                    }
                    // Each item is appended as given, followed by a comma, and the last character
                    // is then dropped. Example: ["k1", "k2"] becomes "k1,k2," and then "k1,k2". A
                    // single empty item yields "" after the removal.
                    string kgit = "";
                    foreach (var k in konular)
                    {
                        kgit += k + ",";
                    }
                    kgit = kgit.Remove(kgit.Length - 1);

                    string ugit = "";
                    foreach (var u in uniteler)
                    {
                        ugit += u + ",";
                    }
                    ugit = ugit.Remove(ugit.Length - 1);


                    // The procedure receives an empty @ns, the runtime type name as @ctrl, the
                    // session user id converted with Tamsayi, and the two joined lists.
                    cmd.CommandText = "exec reelistsp_1079_konularagorealtkonular @ns,@ctrl,@userid,@konular,@uniteler";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", Tools.getstring(GetType().Name));
                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@konular", TeldaRia.Tools.getstring(kgit));
                    cmd.Parameters.AddWithValue("@uniteler", TeldaRia.Tools.getstring(ugit));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);
                    nesne.Basarili = true;
                    nesne.Sonuc = TeldaRia.Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    // The error mapping matches the other list methods: a message starting with
                    // "Invalid object name" gives HV00003, and anything else gives the full
                    // exception text.
                    string mesaj = ex.Message;
                    bool sqle = mesaj.StartsWith(@"Invalid object name");
                    if (sqle == true)
                    {
                        nesne.Sonuc = "Alt Konu Tanımlamalısınız ...";
                        nesne.Basarili = false;
                        nesne.Hatakodu = DefaultReturn.Hatakodlari.HV00003;
                    }
                    else
                    {
                        nesne.Basarili = false;
                        nesne.Sonuc = ex.ToString();
                    }
                }
            }
            return nesne;
        }
    }
}
