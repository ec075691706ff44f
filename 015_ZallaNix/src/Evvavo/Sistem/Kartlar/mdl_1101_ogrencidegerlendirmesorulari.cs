/*
 * Adds, lists, deletes and updates the rows of REEL_OGRENCI_DEGERLENDIRME_SORULARI, where each
 * question belongs to an anket guid and has a sira no. Each public operation reads the session's
 * localdencalis flag. It then either runs its matching Local method against SQL Server or forwards
 * the call to the apireelist/api_1101 endpoint of the same name. Every Local method opens its own
 * connection, switches to the session's master database, and uses one
 * REEL_OGRENCI_DEGERLENDIRME_SORULARI instance bound to a single SqlCommand for both reading and
 * writing. Results come back in a DefaultReturn: Basarili carries success, and Sonuc carries a
 * user message, JSON or the full exception text.
 */
using DalleDex.Evvavo.Sistem.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    //*Open Class mdl_1101_ogrencidegerlendirmesorulari
    public class mdl_1101_ogrencidegerlendirmesorulari : OrtakTanimlar.BaseModel
    {

        /// <summary>
        /// Hands both arguments to BaseModel. The methods below read the connection string, master
        /// database name, user id and localdencalis flag through what the base keeps.
        /// </summary>
        public mdl_1101_ogrencidegerlendirmesorulari(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Entry point for saving a new question. It returns whatever the local path or the API
        /// path produced, unchanged.
        /// </summary>
        public TeldaRia.DefaultReturn Kaydet(string soruadi, int sirano, string sorutipi, string anketguid)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            // A true localdencalis means the database is reached directly from this process;
            // anything else sends the request to the API.
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = KaydetLokal(soruadi, sirano, sorutipi, anketguid);
            }
            else
            {
                // The endpoint is built from the session's apipath plus a fixed route, and the
                // class name is passed along with the session.
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1101/Kaydet", new System.Collections.Generic.List<string>
                {

                }, session, GetType().Name);

            }
            return sonuc;
        }
        /// <summary>
        /// Rejects a sira no already used in the same anket and checks that the name, sira no, type
        /// and anket are filled in. It then inserts one row with a fresh guid and commits it in a
        /// ReadCommitted transaction.
        /// </summary>
        public TeldaRia.DefaultReturn KaydetLokal(string soruadi, int sirano, string sorutipi, string anketguid)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection dbKaydet = new SqlConnection(o.connectionstring))
                {
                    dbKaydet.Open();
                    SqlCommand comm = dbKaydet.CreateCommand();
                    // The question table is looked up in the database named by the session's
                    // masterdb, not in the connection string's default database.
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OGRENCI_DEGERLENDIRME_SORULARI k = new REEL_OGRENCI_DEGERLENDIRME_SORULARI(comm);
                    k.Temizle();

                    // The command must carry the transaction: SqlClient will not run a command on
                    // a connection with a pending local transaction unless the command is enlisted
                    // in it.
                    SqlTransaction transaction = dbKaydet.BeginTransaction(IsolationLevel.ReadCommitted);
                    comm.Transaction = transaction;
                    // The duplicate check is scoped to the pair of sira no and anket. For example,
                    // with sira no 3 already in anket A, saving 3 into A is refused, but saving 3
                    // into anket B goes on.
                    comm.CommandText = "select * from REEL_OGRENCI_DEGERLENDIRME_SORULARI with(nolock) where soru_sirano=@sorusirano and soru_anket_guid=@soru_anket_guid";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@sorusirano", Tools.Tamsayi(sirano));
                    comm.Parameters.AddWithValue("@soru_anket_guid", Tools.getguid(anketguid));
                    // When a row matches, the method returns without commit or rollback. Disposing
                    // the connection at the end of the using block ends the open transaction.
                    if (k.ReadData(comm))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Sıra No Tanımlı";
                        return sonuc;
                    }
                    // The checks run in this order and the first failure wins. With both the name
                    // and the anket empty, only "Soru Adını Giriniz" comes back.
                    if (string.IsNullOrEmpty(Tools.getstring(soruadi)))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Soru Adını Giriniz";
                        return sonuc;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(sirano)))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Soru Sıra No Giriniz";
                        return sonuc;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(sorutipi)))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Soru Tipini Giriniz";
                        return sonuc;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(anketguid)))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Anket Seçiniz";
                        return sonuc;
                    }
                    // On creation, the create and last-update stamps get the same moment and the
                    // same session user.
                    k.soru_createdate = DateTime.Now;
                    k.soru_createuser = o.session.userid;
                    k.soru_lastupdate = DateTime.Now;
                    k.soru_lastupuser = o.session.userid;
                    k.soru_adi = Tools.getstring(soruadi);
                    // The type and the anket arrive as text and are stored as guids through
                    // Tools.getguid.
                    k.soru_tip = Tools.getguid(sorutipi);
                    k.soru_sirano = Tools.Tamsayi(sirano);
                    k.soru_anket_guid = Tools.getguid(anketguid);
                    // This new guid is the key that SilLocal and Guncellelocal later use to find
                    // the row.
                    k.soru_guid = Guid.NewGuid();
                    // Insert runs on comm, so it runs inside the open transaction.
                    sonuc = k.Insert(comm);
                    if (!sonuc.Basarili)
                    {
                        // The insert's own message is kept behind the "Kayıt Hatası" prefix so the
                        // caller still sees the cause.
                        transaction.Rollback();
                        sonuc.Sonuc = "Kayıt Hatası: " + sonuc.Sonuc;
                        return sonuc;
                    }
                    sonuc.Sonuc = "Kayıt Başarılı";
                    sonuc.Basarili = true;
                    // The success text is set before Commit. If Commit throws, the catch below
                    // replaces it with the exception text.
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                // Any failure in opening, reading, inserting or committing ends here.
                // ex.ToString() places the full type, message and stack trace into Sonuc.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }

            return sonuc;
        }
        /// <summary>
        /// Entry point for listing one anket's questions; it dispatches on localdencalis like
        /// Kaydet.
        /// </summary>
        public TeldaRia.DefaultReturn Listele(string sorutipi, string anketguid)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = ListeleLocal(sorutipi, anketguid);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1101/Listele", new System.Collections.Generic.List<string>
                {

                }, session, GetType().Name);

            }
            return sonuc;
        }
        /// <summary>
        /// Returns every question of the anket as JSON, ordered by sira no. Each row gets five
        /// extra column pairs: puan1 to puan5 are constant false bits, and puanNaciklama is the
        /// description stored for score N of the same anket. For example, if only score 2 has a
        /// description, puan2aciklama holds it and the other four hold ''.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleLocal(string sorutipi, string anketguid)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();

            using (SqlConnection dbListele = new SqlConnection(o.connectionstring))
            {
                try
                {
                    dbListele.Open();
                    SqlCommand comm = dbListele.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OGRENCI_DEGERLENDIRME_SORULARI k = new REEL_OGRENCI_DEGERLENDIRME_SORULARI(comm);
                    // Each subquery takes top 1 without an order by. If one score has several
                    // descriptions, which one appears is not fixed, and isnull turns a missing one
                    // into ''.
                    comm.CommandText = @"select *,CAST(0 AS bit) as puan1,
isnull((select top 1 anket_puan_karsiliklari_aciklama from REEL_ANKET_PUAN_KARSILIKLARI with(nolock) where anket_puan_karsiliklari_puan=1 and anket_puan_anket_guid=@anketgid),'') as puan1aciklama,
CAST(0 AS bit) as puan2,
isnull((select top 1 anket_puan_karsiliklari_aciklama from REEL_ANKET_PUAN_KARSILIKLARI with(nolock) where anket_puan_karsiliklari_puan=2 and anket_puan_anket_guid=@anketgid),'') as puan2aciklama,

CAST(0 AS bit) as puan3,
isnull((select top 1 anket_puan_karsiliklari_aciklama from REEL_ANKET_PUAN_KARSILIKLARI with(nolock) where anket_puan_karsiliklari_puan=3 and anket_puan_anket_guid=@anketgid) ,'')as puan3aciklama,

CAST(0 AS bit) as puan4,
isnull((select top 1 anket_puan_karsiliklari_aciklama from REEL_ANKET_PUAN_KARSILIKLARI with(nolock) where anket_puan_karsiliklari_puan=4 and anket_puan_anket_guid=@anketgid),'') as puan4aciklama,

CAST(0 AS bit) as puan5 ,
isnull((select top 1 anket_puan_karsiliklari_aciklama from REEL_ANKET_PUAN_KARSILIKLARI with(nolock) where anket_puan_karsiliklari_puan=5 and anket_puan_anket_guid=@anketgid),'') as puan5aciklama
 

from REEL_OGRENCI_DEGERLENDIRME_SORULARI with(nolock)

 where soru_anket_guid=@anketgid
order by soru_sirano";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@anketgid", Tools.getguid(anketguid));
                    // The adapter fills a DataTable from comm, and Tools.tojson turns that table
                    // into the JSON text returned in Sonuc.
                    SqlDataAdapter adp = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string hata = ex.Message;
                    // SQL Server's "Invalid object name" message means a table in the query does
                    // not exist in this database. That case becomes a tanim_eksik code with a
                    // short message; every other error returns the full exception text.
                    if (hata.StartsWith("Invalid object name"))
                    {
                        sonuc.Sonuc = "Soru Tanımlamalısınız ...";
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
        /// Entry point for deleting one question by its guid; it dispatches on localdencalis.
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
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1101/Sil", new System.Collections.Generic.List<string>
                {

                }, session, GetType().Name);

            }
            return sonuc;
        }
        /// <summary>
        /// Finds the question by guid and deletes it by its numeric soru_id. No transaction is
        /// used, so the read and the delete are separate statements.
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
                    REEL_OGRENCI_DEGERLENDIRME_SORULARI k = new REEL_OGRENCI_DEGERLENDIRME_SORULARI(comm);
                    comm.CommandText = "select * from REEL_OGRENCI_DEGERLENDIRME_SORULARI with(nolock) where soru_guid=@soru_guid";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@soru_guid", Tools.getguid(guid));
                    // When no row has this guid, Basarili keeps the value a new DefaultReturn
                    // starts with, and the message below follows from that value.
                    if (k.ReadData(comm))
                    {
                        // Here Delete yields a bool that becomes the success flag directly.
                        sonuc.Basarili = k.Delete(comm, Tools.Tamsayi(k.soru_id));
                    }
                    if (sonuc.Basarili)
                    {
                        sonuc.Sonuc = "Soru Silindi";
                    }
                    else
                    {
                        sonuc.Sonuc = "Soru Silinemedi";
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
        /// Entry point for editing a question; it dispatches on localdencalis.
        /// </summary>
        public TeldaRia.DefaultReturn Guncelle(string sorutipi, int sorusirano, string soruadi, string guid,string anketguid)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = Guncellelocal(sorutipi, sorusirano, soruadi, guid,anketguid);
            }
            else
            {
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1101/Guncelle", new System.Collections.Generic.List<string>
                {

                }, session, GetType().Name);

            }
            return sonuc;
        }
        /// <summary>
        /// May move the requested sira no up by one, checks the required fields, and reloads the
        /// row by guid. It then overwrites name, sira no, type and anket, and saves in a
        /// ReadCommitted transaction.
        /// </summary>
        public TeldaRia.DefaultReturn Guncellelocal(string sorutipi, int sorusirano, string soruadi, string guid, string anketguid)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection dbGuncelle = new SqlConnection(o.connectionstring))
                {
                    dbGuncelle.Open();
                    SqlCommand comm = dbGuncelle.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OGRENCI_DEGERLENDIRME_SORULARI k = new REEL_OGRENCI_DEGERLENDIRME_SORULARI(comm);
                    k.Temizle();
                    // This lookup filters only on sira no, so a match in any anket counts,
                    // including the row being edited. For example, asking for 4 while some row
                    // holds 4 saves 5. The bump happens once, so an existing 5 is not checked.
                    comm.CommandText = "select * from REEL_OGRENCI_DEGERLENDIRME_SORULARI with(nolock) where soru_sirano=@sorusirano";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@sorusirano", Tools.Tamsayi(sorusirano));
                    if (k.ReadData(comm))
                    {
                        sorusirano++;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(soruadi)))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Soru Adını Giriniz";
                        return sonuc;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(sorusirano)))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Soru Sıra No Giriniz";
                        return sonuc;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(sorutipi)))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Soru Tipini Giriniz";
                        return sonuc;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(anketguid)))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Anket Seçiniz";
                        return sonuc;
                    }
                    // The transaction starts only after validation, so the early returns above
                    // leave no transaction open.
                    SqlTransaction transaction = dbGuncelle.BeginTransaction(IsolationLevel.ReadCommitted);
                    comm.Transaction = transaction;
                    // The first query is replaced by a guid lookup, so k is reloaded with the row
                    // to change before its fields are set.
                    comm.CommandText = "select * from REEL_OGRENCI_DEGERLENDIRME_SORULARI with(nolock) where soru_guid=@soru_guid";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@soru_guid", Tools.getguid(guid));
                    k.ReadData(comm);

                    k.soru_lastupdate = DateTime.Now;
                    k.soru_lastupuser = o.session.userid;
                    k.soru_adi = Tools.getstring(soruadi);
                    k.soru_sirano = Tools.Tamsayi(sorusirano);
                    k.soru_tip = Tools.getguid(sorutipi);
                    k.soru_anket_guid = Tools.getguid(anketguid);
                    // Update runs on comm inside the transaction and acts on the record loaded by
                    // the guid read.
                    sonuc = k.Update(comm);
                    if (!sonuc.Basarili)
                    {
                        transaction.Rollback();
                        // The update's own message is kept behind the "Güncelleme Hatası" prefix.
                        sonuc.Sonuc = "Güncelleme Hatası: " + sonuc.Sonuc;
                        return sonuc;
                    }
                    sonuc.Sonuc = "Kayıt Başarılı";
                    sonuc.Basarili = true;
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                // Failures from the connection, reads, update or commit all end here with the full
                // exception text.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }

            return sonuc;
        }
    }
}
