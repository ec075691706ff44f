/*
 * Creates, lists, reads, deletes and updates class rows in the REEL_SINIFLAR table. Kaydet,
 * Listele, ReadData, Sil and Guncelle each check the session's localdencalis flag. When it is true
 * they run the matching local method against SQL Server in the session's master database;
 * otherwise they call an endpoint under session.apipath through StaticClasses.GetApiSonuc2. The
 * local methods open their own connection and report the outcome in a DefaultReturn: Basarili
 * holds success, and Sonuc holds a message, JSON or exception text, so exceptions are not
 * rethrown. Saving and updating check the input and look for duplicates before writing inside a
 * ReadCommitted transaction, and deleting is refused while other tables still reference the class.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using DalleDex.Evvavo.Sistem.Kartlar;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    public class mdl_1066_siniftanimlari : BaseModel
    {
        public mdl_1066_siniftanimlari(Oturum o, SessionUser session) : base(o, session)
        { }

        /// <summary>
        /// Remote mode sends the whole Baseclass serialized to JSON as the only element of the
        /// argument list.
        /// </summary>
        public DefaultReturn Kaydet(Baseclass bc)
        {
            DefaultReturn drt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                drt = KaydetLokal(bc);
            }
            else
            {
                drt = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1066/Kaydet", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return drt;
        }

        /// <summary>
        /// Steps run in a fixed order: required fields, then unique sort number, then unique code,
        /// then insert. The first failing step sets the message returned to the caller.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            DefaultReturn dt = new DefaultReturn();
                try
                {
                    using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                    {
                        cnn.Open();
                        SqlCommand cmd = cnn.CreateCommand();
                        // Every later query, including the insert, runs against the master
                        // database named in the session rather than the connection string's
                        // default database.
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                        // A single REEL_SINIFLAR instance is used for both duplicate lookups and
                        // the final insert.
                        REEL_SINIFLAR r = new REEL_SINIFLAR(cmd);
                        r.Temizle();
                        // SqlClient requires commands on a connection with an open transaction to
                        // carry that transaction, so it is set on cmd before any query runs.
                        var tran = cnn.BeginTransaction(IsolationLevel.ReadCommitted);
                        cmd.Transaction = tran;

                        if (bc.snf_kodu == "" || bc.snf_kodu == null)
                        {
                            dt.Basarili = false;
                            dt.Sonuc = "Sınıf Kodunu Giriniz";
                            return dt;
                        }
                        if (bc.snf_adi == "" || bc.snf_adi == null)
                        {
                            dt.Basarili = false;
                            dt.Sonuc = "Sınıf Adını Giriniz";
                            return dt;
                        }
                    
                        // A null sort number and a sort number of zero are both rejected, so a
                        // value of 0 returns "Sıra No Giriniz".
                        if (Tools.Tamsayi(bc.snf_sirano) == 0 || bc.snf_sirano == null)
                        {
                            dt.Basarili = false;
                            dt.Sonuc = "Sıra No Giriniz";
                            return dt;
                        }
                    
                        // Sort numbers must be unique across all rows. For example, saving with
                        // snf_sirano 3 fails when any row already has 3.
                        cmd.CommandText = "select * from REEL_SINIFLAR with(nolock) where snf_sirano=@snf_sirano";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@snf_sirano", Tools.Tamsayi(bc.snf_sirano));
                        if (r.ReadData(cmd))
                        {
                            dt.Basarili = false;
                            dt.Sonuc = "Sıra No Tanımlı";
                            return dt;
                        }
                    
                        // Class codes must also be unique; a match on snf_kodu stops the save
                        // before anything is written.
                        cmd.CommandText = "select * from REEL_SINIFLAR with(nolock) where snf_kodu=@snf_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@snf_kodu", Tools.getstring(bc.snf_kodu));
                        if (r.ReadData(cmd))
                        {
                            dt.Basarili = false;
                            dt.Sonuc = "Sınıf Düzey Kodu Tanımlı";
                            return dt;
                        }
                        // Creation and last-update stamps get the same time and user on insert.
                        // The new snf_guid is the key that Sil and Guncellelocal use later to find
                        // the row.
                        r.snf_createdate = DateTime.Now;
                        r.snf_createuser = o.session.userid;
                        r.snf_lastupdate = DateTime.Now;
                        r.snf_lastupuser = o.session.userid;
                        r.snf_kodu = Tools.getstring(bc.snf_kodu);
                        r.snf_adi = Tools.getstring(bc.snf_adi);
                        r.snf_sirano = Tools.Tamsayi(bc.snf_sirano);
                        r.snf_guid = Guid.NewGuid();
                        // The insert's own DefaultReturn replaces dt. On failure the transaction
                        // is rolled back and the message gets a prefix, so the cause stays
                        // visible.
                        dt = r.Insert(cmd);
                        if (!dt.Basarili)
                        {
                            tran.Rollback();
                            dt.Sonuc = "Kayıt Hatası: " + dt.Sonuc;
                            return dt;
                        }

                        dt.Sonuc = "Kayıt Başarılı";
                        dt.Basarili = true;
                        tran.Commit();
                    }
                }
                catch (Exception e)
                {
                    dt.Basarili = false;
                    dt.Sonuc = e.ToString();
                }
            return dt;
        }

        /// <summary>
        /// In local mode kod and adi are passed on as filters.
        /// </summary>
        public DefaultReturn Listele(string kod, string adi)
        {
            DefaultReturn drt = new DefaultReturn();
            if(Tools.getbool(o.session.localdencalis))
            {
                drt = ListeleLocal(kod, adi);
            }
            else
            {
                drt = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1066/Listele", new List<string>() {}, session, GetType().Name);
            }
            return drt;
        }

        public DefaultReturn ListeleLocal(string kod, string adi)
        {
            DefaultReturn dt = new DefaultReturn();
            using (SqlConnection cnn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // Each filter is turned off when its parameter equals an empty string, so with
                    // both empty every row comes back ordered by snf_sirano. Otherwise the values
                    // from Tools.mysearch are matched with LIKE.
                    cmd.CommandText = "select * from REEL_SINIFLAR with(nolock) where (snf_kodu like @kodu  or @kodu='' ) and (snf_adi like @adi or @adi ='') order by snf_sirano";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kodu", Tools.mysearch(kod));
                    cmd.Parameters.AddWithValue("@adi", Tools.mysearch(adi));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable my_dt = new DataTable();
                    // The filled DataTable is serialized to JSON and placed in Sonuc, so callers
                    // parse rows from the message field.
                    da.Fill(my_dt);
                    dt.Basarili = true;
                    dt.Sonuc = Tools.tojson(my_dt);
                }
                catch (Exception e)
                {
                    var hata = e.Message;
                    // SQL Server reports a missing table with a message starting "Invalid object
                    // name". That case gets the TabloBulunamadi code so callers can tell it apart
                    // from other failures.
                    Boolean y = hata.StartsWith("Invalid object name");
                    if (y)
                    {
                        dt.Sonuc = "Sınıf Düzeyi Tanımlamalısınız ...";
                        dt.Basarili = false;
                        dt.Hatakodu = DefaultReturn.Hatakodlari.TabloBulunamadi;
                    }
                    else
                    {
                        dt.Basarili = false;
                        dt.Sonuc = e.ToString();
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Looks up a single class by its code, locally or through the API endpoint.
        /// </summary>
        public DefaultReturn ReadData(string kod)
        {
            DefaultReturn drt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                drt = ReadDataLocal(kod);
            }
            else
            {
                drt = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1066/ReadData", new List<string>() { }, session, GetType().Name);
            }
            return drt;
        }

        public DefaultReturn ReadDataLocal(string kod)
        {
            DefaultReturn dt = new DefaultReturn();
            using (SqlConnection cnn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    var r = new REEL_SINIFLAR(cmd);

                    // This is an exact match on snf_kodu, unlike the LIKE filter in ListeleLocal.
                    cmd.CommandText = "select * from REEL_SINIFLAR with(nolock)  where snf_kodu=@kodu ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kodu", Tools.getstring(kod));

                    if (r.ReadData(cmd))
                    {
                        dt.Basarili = true;
                        // The found record itself is serialized to JSON in Sonuc.
                        dt.Sonuc = Tools.tojson(r);
                    }
                    else
                    {
                        dt.Basarili = false;
                        dt.Sonuc = kod + " kodlu Sınıf Kodu Kaydı Bulunamadı!";
                        // A missing row also gets TabloBulunamadi, the same code ListeleLocal uses
                        // for a missing table, so the code alone does not show which case
                        // occurred.
                        dt.Hatakodu = DefaultReturn.Hatakodlari.TabloBulunamadi;
                    }

                }
                catch (Exception e)
                {
                    dt.Basarili = false;
                    dt.Sonuc = e.ToString();
                }
            }
            return dt;
        }
        /// <summary>
        /// Deletion is keyed by the class guid passed as a string.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn drt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                drt = SilLocal(guid);
            }
            else
            {
                drt = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1066/Sil", new List<string>() { }, session, GetType().Name);
            }
            return drt;
        }
        /// <summary>
        /// A class is deleted only if no school-level row and no branch row refers to its guid.
        /// Each blocking reference returns its own message, and no transaction is used.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn dt = new DefaultReturn();
            using (SqlConnection cnn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    var soda = new REEL_SINIF_OKUL_DUZEYLERI(cmd);
                    var snfsube = new REEL_SINIIF_SUBELERI(cmd);

                    // A row in REEL_SINIF_OKUL_DUZEYLERI whose sod_sinifguid matches blocks the
                    // delete with the school-assignment message.
                    cmd.CommandText = "select * from REEL_SINIF_OKUL_DUZEYLERI where sod_sinifguid=@sod_sinifguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sod_sinifguid", Tools.getguid(guid));
                    if (!soda.ReadData(cmd))
                    {
                        // Branch rows link to the class through snfsube_sinifduzeyguid, which is
                        // compared with the same class guid.
                        cmd.CommandText = "select * from REEL_SINIIF_SUBELERI where snfsube_sinifduzeyguid=@snfsube_sinifduzeyguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@snfsube_sinifduzeyguid", Tools.getguid(guid));
                        if (!snfsube.ReadData(cmd))
                        {
                            var r = new REEL_SINIFLAR(cmd);
                            cmd.CommandText = "select * from REEL_SINIFLAR with(nolock) where snf_guid=@guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@guid", Tools.getguid(guid));
                            // If no class row matches the guid, Delete is not called and Basarili
                            // keeps the value new DefaultReturn gave it; that value decides which
                            // message follows.
                            if (r.ReadData(cmd))
                            {
                                // The row is deleted by its snf_id read in the lookup above. The
                                // boolean result of Delete becomes Basarili.
                                dt.Basarili = r.Delete(cmd, Tools.Tamsayi(r.snf_id));
                            }
                            if (dt.Basarili)
                            {
                                dt.Sonuc = "Sınıf Silindi";
                            }
                            else
                            {
                                dt.Sonuc = "Sınıf Silinemedi";
                            }
                        }
                        else
                        {
                            dt.Basarili = false;
                            dt.Sonuc = "Silmek İstediğiniz Sınıf Şubeye Atanmıştır.";
                            return dt;
                        }
                    }
                    else
                    {
                        dt.Basarili = false;
                        dt.Sonuc = "Silmek İstediğiniz Sınıfın  Okula Ataması Yapılmıştır.";
                        return dt;
                    }

                }
                catch (Exception e)
                {
                    dt.Basarili = false;
                    dt.Sonuc = e.ToString();
                }
            }
            return dt;
        }
        /// <summary>
        /// Remote mode sends the full Baseclass as JSON, as Kaydet does.
        /// </summary>
        public DefaultReturn Guncelle(Baseclass bc)
        {
            DefaultReturn drt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                drt = Guncellelocal(bc);
            }
            else
            {
                drt = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1066/Guncelle", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return drt;
        }
        /// <summary>
        /// The sort-number uniqueness check and the load of the existing row come before field
        /// validation. Validation failures return before Update runs.
        /// </summary>
        public DefaultReturn Guncellelocal(Baseclass bc)
        {
            DefaultReturn dt = new DefaultReturn();
                try
                {
                    using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                    {
                        cnn.Open();
                        SqlCommand cmd = cnn.CreateCommand();
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                        REEL_SINIFLAR r = new REEL_SINIFLAR(cmd);
                        r.Temizle();
                        var tran = cnn.BeginTransaction(IsolationLevel.ReadCommitted);
                        cmd.Transaction = tran;

                        // Excluding the edited row's own guid lets a row keep its sort number. For
                        // example, row A with sirano 2 can be saved again with 2, but changing it
                        // to 5 fails when row B already has 5.
                        cmd.CommandText = "select * from REEL_SINIFLAR with(nolock) where snf_sirano=@snf_sirano and snf_guid <> @snf_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@snf_sirano", Tools.Tamsayi(bc.snf_sirano));
                        cmd.Parameters.AddWithValue("@snf_guid", Tools.getguid(bc.snf_guid));
                        if (r.ReadData(cmd))
                        {
                            dt.Basarili = false;
                            dt.Sonuc = "Sıra No Tanımlı";
                            return dt;
                        }

                        // Loads the existing row into r so Update writes back to it and keeps its
                        // id, guid and creation stamps.
                        cmd.CommandText = "select * from REEL_SINIFLAR with(nolock) where snf_guid=@snf_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@snf_guid", bc.snf_guid);
                        r.ReadData(cmd);


                        // Only the name and sort number are checked here before the fields are
                        // copied.
                        if (bc.snf_adi == "" || bc.snf_adi == null)
                        {
                            dt.Basarili = false;
                            dt.Sonuc = "Sınıf Düzey Adını Giriniz";
                            return dt;
                        }
                        if (Tools.Tamsayi(bc.snf_sirano) == 0 || bc.snf_sirano == null)
                        {
                            dt.Basarili = false;
                            dt.Sonuc = "Sıra No Giriniz";
                            return dt;
                        }
                        
                        // Only the last-update stamps are refreshed; creation time, creating user
                        // and guid keep their loaded values.
                        r.snf_lastupdate = DateTime.Now;
                        r.snf_lastupuser = o.session.userid;
                        r.snf_adi = Tools.getstring(bc.snf_adi);
                        r.snf_kodu = Tools.getstring(bc.snf_kodu);
                        r.snf_sirano = Tools.Tamsayi(bc.snf_sirano);
                        // A failed Update is rolled back and its message is given a prefix. On
                        // success the commit comes after Sonuc is set.
                        dt = r.Update(cmd);
                        if (!dt.Basarili)
                        {
                            tran.Rollback();
                            dt.Sonuc = "Güncelleme Hatası: " + dt.Sonuc;
                            return dt;
                        }

                        dt.Sonuc = "Kayıt Başarılı";
                        dt.Basarili = true;
                        tran.Commit();
                    }

                }
                catch (Exception e)
                {
                    dt.Basarili = false;
                    dt.Sonuc = e.ToString();
                }
            return dt;
        }
        /// <summary>
        /// Carries the input for saving and updating and is serialized to JSON in remote mode.
        /// snf_sirano is nullable so a missing value can reach the null check, and snf_guid is a
        /// string that is turned into a Guid for the lookups.
        /// </summary>
        public class Baseclass
        {
            public string snf_kodu { get; set; }
            public string snf_adi { get; set; }
            public int? snf_sirano { get; set; }
            public string snf_guid { get; set; }

        }
    }
}
