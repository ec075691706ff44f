/*
 * Creates, lists, deletes and updates user card records. Each operation is a public method that
 * either runs SQL against the session's master database or forwards the call to a remote API. The
 * choice is made on every call from o.session.localdencalis: when it reads as true, the matching
 * ...Local method opens its own connection; otherwise StaticClasses.GetApiSonuc2 is called with
 * session.apipath plus an apievvavo/KullaniciTanitim route. The local save and update paths run a
 * stored-procedure check, then write through REEL_KULLANICI_TANITIM_KARTI inside one serializable
 * transaction. Listing returns the result table as JSON. All results come back as DefaultReturn,
 * with Basarili as the outcome and Sonuc holding a message, JSON or exception text.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace ZallaNix.Evvavo.Kartlar
{
    /// <summary>
    /// Each public operation pairs a dispatching method with a ...Local method that does the SQL
    /// work, and the nested BaseClass is the input every one of them takes. Where branch code and
    /// academic year are used, they come from o.session.evvavo, since BaseClass has no field for
    /// them.
    /// </summary>
    public class mdl_1027_kullanicitanitim : BaseModel
    {
        /// <summary>
        /// Both arguments go straight to BaseModel. The o and session members that the methods read
        /// are not declared in this class.
        /// </summary>
        public mdl_1027_kullanicitanitim(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Saves a new user. On the local path, the save is refused when
        /// evvavosp_kullanicikayitvarmi returns any row for the session's branch, the session's
        /// year and the caller's kul_kodu.
        /// </summary>
        public DefaultReturn KullaniciKaydet(BaseClass parameters)
        {
            DefaultReturn r = new DefaultReturn();
            // localdencalis is read from o.session on each call, so changing it takes effect at
            // the next call without rebuilding the model.
            if (Tools.getbool(o.session.localdencalis))
            {
                r = KullaniciKaydetLocal(parameters);
            }
            else
            {
                // session.apipath is concatenated directly with a route that has no leading slash,
                // so apipath must end with a separator to form a valid URL. The class name is
                // passed as the last argument.
                r = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/KullaniciTanitim/KullaniciKaydet",new List<string>(), session, GetType().Name);
            }
            return r;
        }
        public DefaultReturn KullaniciKaydetLocal(BaseClass parameters)
        {
            DefaultReturn returndegeri = new DefaultReturn();
            // Any connection or SQL exception ends in the catch below with Basarili false and the
            // full exception text in Sonuc. A transaction still open at that point is rolled back
            // when the using block disposes the connection.
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // The connection string's database is swapped for o.session.masterdb before
                    // any command runs, so both the check and the entity's writes target that
                    // database.
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();
                    // The entity is bound to cmd before the transaction exists. Insert is later
                    // given the same cmd, which by then carries trnsc.
                    var nesne = new REEL_KULLANICI_TANITIM_KARTI(cmd);
                    DataTable dt = new DataTable();

                    // Serializable isolation keeps the locks taken by the existence check until
                    // Commit or Rollback, so the rows the check read cannot change before the
                    // insert.
                    SqlTransaction trnsc = conn.BeginTransaction(IsolationLevel.Serializable);
                    cmd.Transaction = trnsc;

                    // Any returned row counts as an existing record; the contents of the rows are
                    // never read.
                    cmd.CommandText = "exec evvavosp_kullanicikayitvarmi @subekodu,@akademikyil,@kulkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(o.session.evvavo.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(o.session.evvavo.akademikyil));
                    cmd.Parameters.AddWithValue("@kulkodu", Tools.getstring(parameters.kul_kodu));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    // Example: with no matching row, a new GUID string becomes kul_guid and the
                    // card is filled from the session and the parameters. With one or more rows,
                    // the else branch reports failure without inserting anything.
                    if (dt.Rows.Count == 0)
                    {
                        nesne.kul_guid = Tools.getstring(Guid.NewGuid());
                        nesne.kul_subekodu = Tools.getstring(o.session.evvavo.subekodu);
                        nesne.kul_akademikyil = Tools.getstring(o.session.evvavo.akademikyil);
                        nesne.kul_bolum_tipi = Tools.getstring(parameters.kul_bolum_tipi);
                        nesne.kul_bolum = Tools.getstring(parameters.kul_bolum);
                        nesne.kul_kodu = Tools.getstring(parameters.kul_kodu);
                        nesne.kul_adi = Tools.getstring(parameters.kul_adi);
                        nesne.kul_soyadi = Tools.getstring(parameters.kul_soyadi);
                        nesne.kul_tc = Tools.getstring(parameters.kul_tc);
                        nesne.kul_brans_kodu = Tools.getstring(parameters.kul_brans_kodu);
                        nesne.kul_brans_adi = Tools.getstring(parameters.kul_brans_adi);
                        // Date fields arrive as strings and are converted by Tools.getdate. Only
                        // kul_ise_giris, kul_sozlesme_bas and kul_meb_sozlesme_bit are copied.
                        nesne.kul_ise_giris = Tools.getdate(parameters.kul_ise_giris);
                        nesne.kul_email = Tools.getstring(parameters.kul_email);
                        nesne.kul_kullanici_adi = Tools.getstring(parameters.kul_kullanici_adi);
                        nesne.kul_kullanici_parola = Tools.getstring(parameters.kul_kullanici_parola);
                        nesne.kul_sozlesme_bas = Tools.getdate(parameters.kul_sozlesme_bas);
                        nesne.kul_meb_sozlesme_bit = Tools.getdate(parameters.kul_meb_sozlesme_bit);
                        nesne.kul_adres_il = Tools.getstring(parameters.kul_adres_il);
                        nesne.kul_adres_ilce = Tools.getstring(parameters.kul_adres_ilce);
                        nesne.kul_adres_genel = Tools.getstring(parameters.kul_adres_genel);
                        nesne.kul_diskaynak_kodu = Tools.getstring(parameters.kul_diskaynak_kodu);
                        // returndegeri is replaced by Insert's result, so Basarili comes from the
                        // entity. On failure, Sonuc is then overwritten with nesne.hatamesaji.
                        returndegeri = nesne.Insert(cmd);
                        if (!returndegeri.Basarili)
                        {
                            // Rollback and return both happen before Commit, so a failed insert
                            // leaves no new record.
                            trnsc.Rollback();
                            returndegeri.Sonuc = nesne.hatamesaji;
                            return returndegeri;
                        }
                        returndegeri.Sonuc = "Kayıt Başarıyla Eklenmiştir!";
                    }
                    else
                    {
                        // A duplicate is not treated as an exception: Basarili is false with a
                        // generic message, and the transaction, which holds only the check, is
                        // still committed below.
                        returndegeri.Basarili = false;
                        returndegeri.Sonuc = "Kayıt Eklerken Bir Hata Oluştu!";
                    }
                    trnsc.Commit();
                }
            }
            catch(Exception ex)
            {
                returndegeri.Sonuc = ex.ToString();
                returndegeri.Basarili = false;
            }
            return returndegeri;
        }

        /// <summary>
        /// Lists users for the session's branch and year, filtered by the caller's code, name,
        /// surname and kul_tc. How empty filters are treated is left to evvavosp_kullanicilistele.
        /// </summary>
        public DefaultReturn KullaniciListele(BaseClass parameters)
        {
            var r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                r = KullaniciListeleLocal(parameters);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/KullaniciTanitim/KullaniciListele", new List<string>(), session, GetType().Name);
            }
            return r;
        }

        public DefaultReturn KullaniciListeleLocal(BaseClass parameters)
        {
            var r = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();
                    // No transaction is opened here; this path only reads through the stored
                    // procedure.
                    cmd.CommandText = "exec evvavosp_kullanicilistele @subekodu,@akademikyil,@kul_kodu,@kul_adi,@kul_soyadi,@tc";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(o.session.evvavo.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(o.session.evvavo.akademikyil));
                    cmd.Parameters.AddWithValue("@kul_kodu", Tools.getstring(parameters.kul_kodu));
                    cmd.Parameters.AddWithValue("@kul_adi", Tools.getstring(parameters.kul_adi));
                    cmd.Parameters.AddWithValue("@kul_soyadi", Tools.getstring(parameters.kul_soyadi));
                    // kul_tc goes through Tools.Tamsayi here rather than Tools.getstring as in the
                    // save and update paths, so the procedure receives it in that converted form.
                    cmd.Parameters.AddWithValue("@tc", Tools.Tamsayi(parameters.kul_tc));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    r.Basarili = true;
                    // The whole result table is serialized into Sonuc. Callers should parse Sonuc
                    // as JSON only when Basarili is true, because on failure it holds exception
                    // text.
                    r.Sonuc = Tools.tojson(dt);
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                r.Sonuc = ex.ToString();
                r.Basarili = false;
            }
            return r;
        }

        /// <summary>
        /// Deletes the record named by parameters.kul_guid. On the local path no branch or year is
        /// involved; only kul_guid is handed to Delete.
        /// </summary>
        public DefaultReturn KullaniciSil(BaseClass parameters)
        {
            var r = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                r = KullaniciSilLocal(parameters);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/KullaniciTanitim/KullaniciSil", new List<string>(), session, GetType().Name);
            }
            return r;
        }

        public DefaultReturn KullaniciSilLocal(BaseClass parameters)
        {
            var r = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();

                    // No transaction is attached to cmd here, unlike the save and update paths.
                    var personel = new REEL_KULLANICI_TANITIM_KARTI(cmd);
                    DataTable dt = new DataTable();
                    personel.kul_guid = Tools.getstring(parameters.kul_guid);
                    // Delete returns a bool that becomes Basarili directly. Its guid argument is
                    // the same value just set on personel.kul_guid.
                    r.Basarili = personel.Delete(cmd, Tools.getstring(personel.kul_guid));

                    if (!r.Basarili)
                    {
                        r.Sonuc = "Personel Kayıt Silerken Bir Hata Oluştu!";
                        // The early return still disposes the connection through the using block;
                        // conn.Close below runs only on success.
                        return r;
                    }

                    r.Sonuc = "Personel Kayıt Başarıyla Silinmiştir!";

                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                r.Sonuc = ex.ToString();
                r.Basarili = false;
            }
            return r;
        }

        /// <summary>
        /// Updates a user by replacing the stored record rather than editing it in place.
        /// </summary>
        public DefaultReturn KullaniciGuncelle(BaseClass parameters)
        {
            var r = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                r = KullaniciGuncelleLocal(parameters);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/KullaniciTanitim/KullaniciGuncelle", new List<string>(), session, GetType().Name);
            }
            return r;
        }

        public DefaultReturn KullaniciGuncelleLocal(BaseClass parameters)
        {
            var r = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();
                    var nesne = new REEL_KULLANICI_TANITIM_KARTI(cmd);
                    DataTable dt = new DataTable();

                    // The same serializable transaction pattern as the save path keeps the check,
                    // the delete and the insert together.
                    SqlTransaction trnsc = conn.BeginTransaction(IsolationLevel.Serializable);
                    cmd.Transaction = trnsc;

                    cmd.CommandText = "exec evvavosp_kullaniciguncelle @subekodu,@akademikyil,@kulguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(o.session.evvavo.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(o.session.evvavo.akademikyil));
                    cmd.Parameters.AddWithValue("@kulguid", Tools.getstring(parameters.kul_guid));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    // Exactly one row must come back. Zero or several rows fall to the else
                    // branch, and the update is refused.
                    if (dt.Rows.Count == 1)
                    {
                        nesne.kul_guid = Tools.getstring(parameters.kul_guid);
                        // Step one deletes the current record by the caller's kul_guid. The
                        // Basarili stored here is replaced when r takes Insert's result below.
                        r.Basarili = nesne.Delete(cmd, Tools.getstring(nesne.kul_guid));

                        // Step two inserts a new record under a fresh GUID. After a successful
                        // update, the stored kul_guid differs from parameters.kul_guid, and the
                        // old value no longer reaches the record.
                        nesne.kul_guid = Tools.getstring(Guid.NewGuid());
                        nesne.kul_subekodu = Tools.getstring(o.session.evvavo.subekodu);
                        nesne.kul_akademikyil = Tools.getstring(o.session.evvavo.akademikyil);
                        nesne.kul_bolum_tipi = Tools.getstring(parameters.kul_bolum_tipi);
                        nesne.kul_bolum = Tools.getstring(parameters.kul_bolum);
                        nesne.kul_kodu = Tools.getstring(parameters.kul_kodu);
                        nesne.kul_adi = Tools.getstring(parameters.kul_adi);
                        nesne.kul_soyadi = Tools.getstring(parameters.kul_soyadi);
                        nesne.kul_tc = Tools.getstring(parameters.kul_tc);
                        nesne.kul_brans_kodu = Tools.getstring(parameters.kul_brans_kodu);
                        nesne.kul_brans_adi = Tools.getstring(parameters.kul_brans_adi);
                        nesne.kul_ise_giris = Tools.getdate(parameters.kul_ise_giris);
                        nesne.kul_email = Tools.getstring(parameters.kul_email);
                        nesne.kul_kullanici_adi = Tools.getstring(parameters.kul_kullanici_adi);
                        nesne.kul_kullanici_parola = Tools.getstring(parameters.kul_kullanici_parola);
                        nesne.kul_sozlesme_bas = Tools.getdate(parameters.kul_sozlesme_bas);
                        nesne.kul_meb_sozlesme_bit = Tools.getdate(parameters.kul_meb_sozlesme_bit);
                        nesne.kul_adres_il = Tools.getstring(parameters.kul_adres_il);
                        nesne.kul_adres_ilce = Tools.getstring(parameters.kul_adres_ilce);
                        nesne.kul_adres_genel = Tools.getstring(parameters.kul_adres_genel);
                        nesne.kul_diskaynak_kodu = Tools.getstring(parameters.kul_diskaynak_kodu);
                        r = nesne.Insert(cmd);
                        if (!r.Basarili)
                        {
                            // Rolling back here also covers the delete, because both Delete and
                            // Insert were given cmd, which carries trnsc.
                            trnsc.Rollback();
                            r.Sonuc = nesne.hatamesaji;
                            return r;
                        }
                        r.Sonuc = "Kayıt Başarıyla Güncellenmiştir!";
                    }
                    else
                    {
                        r.Basarili = false;
                        r.Sonuc = "Kayıt Güncellerken Bir Hata Oluştu!";
                    }
                    // Commit runs in both the success case and the refused case. On success it
                    // makes the delete and the insert permanent together.
                    trnsc.Commit();
                }
            }
            catch (Exception ex)
            {
                r.Sonuc = ex.ToString();
                r.Basarili = false;
            }
            return r;
        }

        /// <summary>
        /// Input shape shared by every operation. All members are strings, and dates are converted
        /// only when copied onto the entity. kul_sozlesme_bit, kul_anlasma_suresi and
        /// kul_meb_sozlesme_bas are not read anywhere in this class.
        /// </summary>
        public class BaseClass
        {
            public string kul_guid { get; set; }
            public string kul_bolum_tipi { get; set; }
            public string kul_bolum { get; set; }
            public string kul_kodu { get; set; }
            public string kul_adi { get; set; }
            public string kul_soyadi { get; set; }
            public string kul_tc { get; set; }
            public string kul_brans_kodu { get; set; }
            public string kul_brans_adi { get; set; }
            public string kul_ise_giris { get; set; }
            public string kul_email { get; set; }
            public string kul_kullanici_adi { get; set; }
            public string kul_kullanici_parola { get; set; }
            public string kul_sozlesme_bas { get; set; }
            public string kul_sozlesme_bit { get; set; }
            public string kul_anlasma_suresi { get; set; }
            public string kul_meb_sozlesme_bas { get; set; }
            public string kul_meb_sozlesme_bit { get; set; }
            public string kul_adres_il { get; set; }
            public string kul_adres_ilce { get; set; }
            public string kul_adres_genel { get; set; }
            public string kul_diskaynak_kodu { get; set; }
        }
    }
}
