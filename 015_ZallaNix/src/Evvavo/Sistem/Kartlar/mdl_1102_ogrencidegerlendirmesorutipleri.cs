/*
 * Adds, lists, deletes and updates question types in REEL_OGRENCI_DEGERLENDIRME_SORU_TIPLERI,
 * where each type has a code, a name and a guid. Each public operation reads the session's
 * localdencalis flag. It then either runs its Local counterpart against SQL Server in the
 * session's master database or forwards the call to the apireelist/api_1102 endpoint of the same
 * name. Each Local method opens its own connection and drives one
 * REEL_OGRENCI_DEGERLENDIRME_SORU_TIPLERI instance through a single SqlCommand. Outcomes come back
 * in a DefaultReturn: Basarili is the success flag, and Sonuc holds a message, JSON or exception
 * text.
 */
using DalleDex.Evvavo.Sistem.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    //*Open Class mdl_1102_ogrencidegerlendirmesorutipleri
    public class mdl_1102_ogrencidegerlendirmesorutipleri : OrtakTanimlar.BaseModel
    {

        /// <summary>
        /// Passes both arguments to BaseModel. The connection string, master database, user id and
        /// localdencalis flag used below are read through the base.
        /// </summary>
        public mdl_1102_ogrencidegerlendirmesorutipleri(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Entry point for adding a type; it runs KaydetLokal or calls the API depending on
        /// localdencalis.
        /// </summary>
        public TeldaRia.DefaultReturn Kaydet(string kodu, string adi)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = KaydetLokal(kodu, adi);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1102/Kaydet", new System.Collections.Generic.List<string>
                {

                }, session, GetType().Name);

            }
            return sonuc;
        }
        /// <summary>
        /// Refuses a code that already exists and otherwise inserts a new type with a fresh guid,
        /// then commits. Neither the code nor the name is checked for being empty here.
        /// </summary>
        public TeldaRia.DefaultReturn KaydetLokal(string kodu, string adi)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection dbKaydet = new SqlConnection(o.connectionstring))
                {
                    dbKaydet.Open();
                    SqlCommand comm = dbKaydet.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OGRENCI_DEGERLENDIRME_SORU_TIPLERI k = new REEL_OGRENCI_DEGERLENDIRME_SORU_TIPLERI(comm);
                    k.Temizle();

                    // The transaction is assigned to comm because SqlClient will not run a command
                    // on a connection with a pending transaction unless the command is enlisted in
                    // it.
                    SqlTransaction transaction = dbKaydet.BeginTransaction(IsolationLevel.ReadCommitted);
                    comm.Transaction = transaction;
                    // The code is compared by plain equality across the whole table. A type with
                    // code "A1" blocks a second "A1".
                    comm.CommandText = "select * from REEL_OGRENCI_DEGERLENDIRME_SORU_TIPLERI with(nolock) where soru_tip_kodu=@soru_tip_kodu";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@soru_tip_kodu", Tools.getstring(kodu));
                    // This return leaves the transaction uncommitted, and disposing the connection
                    // at the end of the using block ends it.
                    if (k.ReadData(comm))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Tip Kodu Tanımlı";
                        return sonuc;
                    }


                    // The create and last-update stamps are both set from the current time and the
                    // session user.
                    k.soru_tip_createdate = DateTime.Now;
                    k.soru_tip_createuser = o.session.userid;
                    k.soru_tip_lastupdate = DateTime.Now;
                    k.soru_tip_lastupuser = o.session.userid;
                    k.soru_tip_kodu = Tools.getstring(kodu);
                    k.soru_tip_adi = Tools.getstring(adi);
                    // This guid is the key SilLocal and Guncellelocal use to find the row again.
                    k.soru_tip_guid = Guid.NewGuid();
                    sonuc = k.Insert(comm);
                    if (!sonuc.Basarili)
                    {
                        // The insert is undone, and its message is kept behind the "Kayıt Hatası"
                        // prefix.
                        transaction.Rollback();
                        sonuc.Sonuc = "Kayıt Hatası: " + sonuc.Sonuc;
                        return sonuc;
                    }
                    sonuc.Sonuc = "Kayıt Başarılı";
                    sonuc.Basarili = true;
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from connecting, reading, inserting or committing return the full
                // exception text.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }

            return sonuc;
        }
        /// <summary>
        /// Entry point for searching types by code and name; it dispatches on localdencalis.
        /// </summary>
        public TeldaRia.DefaultReturn Listele(string kod, string adi)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = ListeleLocal(kod, adi);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1102/Listele", new System.Collections.Generic.List<string>
                {

                }, session, GetType().Name);

            }
            return sonuc;
        }
        /// <summary>
        /// Returns the matching types as JSON. Code and name are filtered with LIKE on the values
        /// Tools.mysearch makes of kod and adi. Each filter is dropped when its parameter equals
        /// '', so what mysearch yields for empty input decides whether an empty argument lists
        /// every row.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleLocal(string kod, string adi)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();

            using (SqlConnection dbListele = new SqlConnection(o.connectionstring))
            {
                try
                {
                    dbListele.Open();
                    SqlCommand comm = dbListele.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OGRENCI_DEGERLENDIRME_SORU_TIPLERI k = new REEL_OGRENCI_DEGERLENDIRME_SORU_TIPLERI(comm);
                    comm.CommandText = @"select * from REEL_OGRENCI_DEGERLENDIRME_SORU_TIPLERI with(nolock) where (soru_tip_kodu like @soru_tip_kodu  or @soru_tip_kodu='' ) and (soru_tip_adi like @soru_tip_adi or @soru_tip_adi ='')";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@soru_tip_kodu", Tools.mysearch(kod));
                    comm.Parameters.AddWithValue("@soru_tip_adi", Tools.mysearch(adi));
                    SqlDataAdapter adp = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    // The adapter fills a DataTable, and Tools.tojson turns it into the JSON text
                    // put in Sonuc.
                    adp.Fill(dt);
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string hata = ex.Message;
                    // A missing table shows up as SQL Server's "Invalid object name" message and
                    // becomes the tanim_eksik code; other errors return the full exception text.
                    if (hata.StartsWith("Invalid object name"))
                    {
                        sonuc.Sonuc = "Şube Tanımlamalısınız ...";
                        sonuc.Basarili = false;
                        sonuc.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.tanim_eksik;
                    }
                    else
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = ex.ToString();
                    }
                }
            }

            return sonuc;
        }
        /// <summary>
        /// Entry point for deleting one type by guid; it dispatches on localdencalis.
        /// </summary>
        public TeldaRia.DefaultReturn Sil(string guid)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = SilLocal(guid);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1102/Sil", new System.Collections.Generic.List<string>
                {

                }, session, GetType().Name);

            }
            return sonuc;
        }
        /// <summary>
        /// Reads the type by guid and deletes it by its numeric soru_tip_id, without a transaction.
        /// </summary>
        public TeldaRia.DefaultReturn SilLocal(string guid)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            using (SqlConnection dbSil = new SqlConnection(o.connectionstring))
            {
                try
                {
                    dbSil.Open();
                    SqlCommand comm = dbSil.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OGRENCI_DEGERLENDIRME_SORU_TIPLERI k = new REEL_OGRENCI_DEGERLENDIRME_SORU_TIPLERI(comm);
                    comm.CommandText = "select * from REEL_OGRENCI_DEGERLENDIRME_SORU_TIPLERI with(nolock) where soru_tip_guid=@soru_tip_guid";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@soru_tip_guid", Tools.getguid(guid));
                    // If no row matches the guid, Basarili keeps the starting value of a new
                    // DefaultReturn, and the message below depends on it.
                    if (k.ReadData(comm))
                    {
                        // Delete returns a bool here, used directly as the success flag.
                        sonuc.Basarili = k.Delete(comm, Tools.Tamsayi(k.soru_tip_id));
                    }
                    if (sonuc.Basarili)
                    {
                        sonuc.Sonuc = "Soru Tipi Silindi";
                    }
                    else
                    {
                        sonuc.Sonuc = "Soru Tipi Silinemedi";
                    }
                }
                catch (Exception ex)
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = ex.ToString();
                }
            }
            return sonuc;
        }
        /// <summary>
        /// Entry point for editing a type; it dispatches on localdencalis.
        /// </summary>
        public TeldaRia.DefaultReturn Guncelle(string kodu, string adi, string guid)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = Guncellelocal(kodu, adi, guid);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1102/Guncelle", new System.Collections.Generic.List<string>
                {

                }, session, GetType().Name);

            }
            return sonuc;
        }
        /// <summary>
        /// Requires a code and a name, reloads the row by guid, overwrites code and name, and saves
        /// in a ReadCommitted transaction. Unlike KaydetLokal, it does not look for another row
        /// with the same code.
        /// </summary>
        public TeldaRia.DefaultReturn Guncellelocal(string kodu, string adi, string guid)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection dbGuncelle = new SqlConnection(o.connectionstring))
                {
                    dbGuncelle.Open();
                    SqlCommand comm = dbGuncelle.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OGRENCI_DEGERLENDIRME_SORU_TIPLERI k = new REEL_OGRENCI_DEGERLENDIRME_SORU_TIPLERI(comm);
                    k.Temizle();

                    // Validation runs before the transaction starts, so these returns leave
                    // nothing open. An empty code is reported before an empty name.
                    if (string.IsNullOrEmpty(Tools.getstring(kodu)))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Tip Kodunu Giriniz";
                        return sonuc;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(adi)))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Tip Adını Giriniz";
                        return sonuc;
                    }


                    SqlTransaction transaction = dbGuncelle.BeginTransaction(IsolationLevel.ReadCommitted);
                    comm.Transaction = transaction;
                    comm.CommandText = "select * from REEL_OGRENCI_DEGERLENDIRME_SORU_TIPLERI with(nolock) where soru_tip_guid=@soru_tip_guid";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@soru_tip_guid", Tools.getguid(guid));
                    // The read loads the row's current values into k, so Update below writes back
                    // the stored columns together with the new code, name and stamps.
                    k.ReadData(comm);

                    k.soru_tip_lastupdate = DateTime.Now;
                    k.soru_tip_lastupuser = o.session.userid;
                    k.soru_tip_adi = Tools.getstring(adi);
                    k.soru_tip_kodu = Tools.getstring(kodu);
                    sonuc = k.Update(comm);
                    if (!sonuc.Basarili)
                    {
                        // The update is undone, and its message is kept behind the "Güncelleme
                        // Hatası" prefix.
                        transaction.Rollback();
                        sonuc.Sonuc = "Güncelleme Hatası: " + sonuc.Sonuc;
                        return sonuc;
                    }
                    sonuc.Sonuc = "Kayıt Başarılı";
                    sonuc.Basarili = true;
                    // The success text is set before Commit, and a Commit failure is replaced by
                    // the catch's exception text.
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }

            return sonuc;
        }
    }
}
