/*
 * Handles teacher swaps ("takas") for the session's branch and academic year. It lists teachers,
 * reads a teacher's daily lesson schedule and one selected lesson row, and saves a swap together
 * with two notification records. Each public method checks the session's localdencalis flag. It
 * then either runs its ...Lokal twin against SQL Server or calls the matching
 * apireelist/OgretmenTakas endpoint under session.apipath. The Lokal methods open a connection,
 * switch to the session's master database and run one reelistsp_ stored procedure with the branch
 * code and academic year from session.reelist plus fields from BaseClass. Results and caught
 * exceptions both come back in a DefaultReturn rather than being thrown.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Kartlar;
using DalleDex.Structure;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.Evvavo.Kartlar
{
    public class mdl_1036_ogretmentakastanitim : BaseModel
    {
        /// <summary>
        /// Carries every input the swap screens send. All fields are strings, and every use in this
        /// class passes them through Tools.getstring before they become SQL parameters. The save
        /// reads all nine fields; the daily schedule reads only takas_ogr_adi and takas_date.
        /// </summary>
        public class BaseClass
        {
            public string takas_ogr_adi { get; set; }
            public string takas_ogr_kodu { get; set; }
            public string takas_date { get; set; }
            public string takas_ders_sirasi { get; set; }
            public string takas_ders_adi { get; set; }
            public string takas_yeni_ogr { get; set; }
            public string takas_sinif_adi { get; set; }
            public string takas_sms_basligi { get; set; }
            public string takas_sms_icerik { get; set; }
        }
        public mdl_1036_ogretmentakastanitim(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// When localdencalis is true the procedure runs directly on the database. Otherwise the
        /// remote OgretmenTakas endpoint is called and whatever DefaultReturn it produces is
        /// returned.
        /// </summary>
        public DefaultReturn DersProgramıGunluk(mdl_1036_ogretmentakastanitim.BaseClass parameters)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                 Dr = DersProgramıGunlukLokal(parameters);
            }
            else
            {
                // The URL is formed by plain concatenation, so session.apipath must already end
                // with a path separator.
                Dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgretmenTakas/DersProgramıGunluk" , new List<string> {  }, session, GetType().Name);
            }

            return Dr;
        }

        /// <summary>
        /// Returns the day's lesson schedule for the teacher named in takas_ogr_adi on takas_date,
        /// filtered by branch and academic year. Success requires at least one row, and the rows
        /// are serialized to JSON in Sonuc. Zero rows gives Basarili false with a fixed no-data
        /// message, so Basarili alone does not tell an empty day from an exception.
        /// </summary>
        public DefaultReturn DersProgramıGunlukLokal(mdl_1036_ogretmentakastanitim.BaseClass parameters)
        {
            DefaultReturn Dr = new DefaultReturn();
            try
            {
                using (SqlConnection sqlcon = new SqlConnection(o.connectionstring))
                {
                    sqlcon.Open();
                    // Switches from the connection string's default database to session.masterdb,
                    // where the reelistsp_ procedures are executed. This has to come after Open,
                    // because ChangeDatabase needs an open connection.
                    sqlcon.ChangeDatabase(o.session.masterdb);

                    var sqlcmd = sqlcon.CreateCommand();
                    // A timeout of 0 means no limit, so a slow procedure blocks the caller until
                    // it finishes.
                    sqlcmd.CommandTimeout = 0;
                    sqlcmd.CommandText = "exec reelistsp_takasogrdersprogramigunluk @sube_kodu,@akademikyil,@ogr_adi,@takas_tarih";
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    sqlcmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    sqlcmd.Parameters.AddWithValue("@ogr_adi", Tools.getstring(parameters.takas_ogr_adi));
                    sqlcmd.Parameters.AddWithValue("@takas_tarih", Tools.getstring(parameters.takas_date));
                    SqlDataAdapter sqlda = new SqlDataAdapter(sqlcmd);
                    DataTable dt = new DataTable();
                    sqlda.Fill(dt);

                    if (dt.Rows.Count != 0)
                    {
                        Dr.Basarili = true;
                        Dr.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    sqlcon.Close();
                }
            }
            catch (System.Exception Hata)
            {
                // Exception.ToString includes the type, message and stack trace, and all of it is
                // handed back to the caller in Sonuc.
                Dr.Sonuc = Hata.ToString();
                Dr.Basarili = false;
            }

            return Dr;
        }

        /// <summary>
        /// Lists the teachers for the session's branch and academic year. It uses the same
        /// local/remote split as the other public methods.
        /// </summary>
        public DefaultReturn TakasOgrListesi()
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                Dr = TakasOgrListesiLokal();
            }
            else
            {
                Dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgretmenTakas/TakasOgrListesi", new List<string> { }, session, GetType().Name);
            }
            return Dr;
        }

        /// <summary>
        /// Uses the same result rule as the schedule query: rows become JSON, and no rows means
        /// Basarili false with the no-data message.
        /// </summary>
        public DefaultReturn TakasOgrListesiLokal()
        {
            DefaultReturn Dr = new DefaultReturn();
            try
            {
                using (SqlConnection sqlcon = new SqlConnection(o.connectionstring))
                {
                    sqlcon.Open();
                    sqlcon.ChangeDatabase(o.session.masterdb);

                    SqlCommand sqlcmd = sqlcon.CreateCommand();
                    sqlcmd.CommandTimeout = 0;
                    sqlcmd.CommandText = "exec reelistsp_takasogrlistesi @sube_kodu,@akademikyil";
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    sqlcmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    SqlDataAdapter sqlda = new SqlDataAdapter(sqlcmd);
                    DataTable dt = new DataTable();
                    sqlda.Fill(dt);

                    if (dt.Rows.Count != 0)
                    {
                        Dr.Basarili = true;
                        Dr.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    sqlcon.Close();
                }
            }
            catch (System.Exception Hata)
            {
                Dr.Sonuc = Hata.ToString();
                Dr.Basarili = false;
            }
            return Dr;
        }

        /// <summary>
        /// Saves a swap, either locally or through the TakasOgrKaydet endpoint, depending on
        /// localdencalis.
        /// </summary>
        public DefaultReturn TakasOgrKaydet(mdl_1036_ogretmentakastanitim.BaseClass parameters)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                Dr = TakasOgrKaydetLokal(parameters);
            }
            else
            {
                Dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgretmenTakas/TakasOgrKaydet", new List<string> {  }, session, GetType().Name);
            }

            return Dr;
        }

        /// <summary>
        /// Runs the swap procedure and then inserts two notification records inside one
        /// Serializable transaction. If either insert fails, all three writes are rolled back
        /// together. Example: the procedure succeeds and the notice for takas_yeni_ogr is inserted,
        /// but the notice for takas_ogr_adi fails. Both the swap and the first notice are then
        /// rolled back, and Sonuc holds bildirim.hatamesaji.
        /// </summary>
        public DefaultReturn TakasOgrKaydetLokal(mdl_1036_ogretmentakastanitim.BaseClass parameters)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection sqlcon = new SqlConnection(o.connectionstring))
                {
                    sqlcon.Open();
                    sqlcon.ChangeDatabase(o.session.masterdb);

                    SqlCommand sqlcmd = sqlcon.CreateCommand();
                    // The notification card is built on the same command object, and its Insert
                    // calls below reuse sqlcmd. That command carries the transaction assigned on
                    // the next line.
                    REEL_BILDIRIM_KARTI bildirim = new REEL_BILDIRIM_KARTI(sqlcmd);
                    // SqlClient requires every command on a connection with an open local
                    // transaction to reference that transaction. This assignment must therefore
                    // precede ExecuteNonQuery and both Insert calls.
                    SqlTransaction trans = sqlcon.BeginTransaction(System.Data.IsolationLevel.Serializable); sqlcmd.Transaction = trans;

                    sqlcmd.CommandTimeout = 0;
                    sqlcmd.CommandText = "exec reelistsp_takasogrkaydet @sube_kodu,@akademikyil,@ogrkodu,@ogradi,@takas_tarih,@derssirasi,@dersadi,@sinif_diskaynakkodu,@ogryeniadi,@smsbalik";
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    sqlcmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    sqlcmd.Parameters.AddWithValue("@ogrkodu", Tools.getstring(parameters.takas_ogr_kodu));
                    sqlcmd.Parameters.AddWithValue("@ogradi", Tools.getstring(parameters.takas_ogr_adi));
                    sqlcmd.Parameters.AddWithValue("@takas_tarih", Tools.getstring(parameters.takas_date));
                    sqlcmd.Parameters.AddWithValue("@derssirasi", Tools.getstring(parameters.takas_ders_sirasi));
                    sqlcmd.Parameters.AddWithValue("@dersadi", Tools.getstring(parameters.takas_ders_adi));
                    sqlcmd.Parameters.AddWithValue("@sinif_diskaynakkodu", Tools.getstring(parameters.takas_sinif_adi));
                    sqlcmd.Parameters.AddWithValue("@ogryeniadi", Tools.getstring(parameters.takas_yeni_ogr));
                    // The affected-row count from ExecuteNonQuery is turned into the success flag
                    // by Tools.getbool. The notices are written only when that flag is true.
                    dr.Basarili = Tools.getbool(sqlcmd.ExecuteNonQuery());

                    if (dr.Basarili == true)
                    {
                        // First notice, addressed to the new teacher in takas_yeni_ogr. Each
                        // notice gets a fresh GUID. The same bildirim instance is reused for the
                        // second notice, so every field is set again rather than left over from
                        // before.
                        bildirim.bil_guid = Tools.getstring(Guid.NewGuid());
                        bildirim.bil_personel = Tools.getstring(parameters.takas_yeni_ogr);
                        bildirim.bil_icerik = Tools.getstring(parameters.takas_sms_icerik);
                        bildirim.bil_baslik = Tools.getstring(parameters.takas_sms_basligi);
                        bildirim.bil_silindi = false;

                        // Insert replaces dr entirely, so from here on Basarili reflects the
                        // insert rather than the procedure. On failure, the rollback and return
                        // happen before Commit is reached.
                        dr = bildirim.Insert(sqlcmd);
                        if (dr.Basarili == false)
                        {
                            trans.Rollback();
                            dr.Sonuc = bildirim.hatamesaji;
                            return dr;
                        }

                        // Second notice, with the same title and content, addressed to the
                        // original teacher named in takas_ogr_adi.
                        bildirim.bil_guid = Tools.getstring(Guid.NewGuid());
                        bildirim.bil_personel = Tools.getstring(parameters.takas_ogr_adi);
                        bildirim.bil_icerik = Tools.getstring(parameters.takas_sms_icerik);
                        bildirim.bil_baslik = Tools.getstring(parameters.takas_sms_basligi);
                        bildirim.bil_silindi = false;

                        dr = bildirim.Insert(sqlcmd);
                        if (dr.Basarili == false)
                        {
                            trans.Rollback();
                            dr.Sonuc = bildirim.hatamesaji;
                            return dr;
                        }

                        // Basarili is set explicitly because dr now holds the object returned by
                        // the second Insert.
                        dr.Basarili = true;
                        dr.Sonuc = "Takas Başarıyla Gerçekleştirilmiştir!"; 
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Takas Yapılırken Bir Hata Oluştu!";
                    }

                    // Commit runs both after a full success and after the procedure reported
                    // failure. In the latter case no notices were written. Close runs before the
                    // using block disposes the connection.
                    trans.Commit(); sqlcon.Close();
                }
            }
            catch (System.Exception Hata)
            {
                dr.Sonuc = Hata.ToString();
                dr.Basarili = false;
            }
            return dr;
        }

        /// <summary>
        /// Fetches the stored data for one lesson row picked from the schedule. The row is
        /// identified by teacher code and name, date, lesson order, lesson name and class value.
        /// </summary>
        public DefaultReturn TakasSecilenSatirVerisi(mdl_1036_ogretmentakastanitim.BaseClass parameters)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                Dr = TakasSecilenSatirVerisiLokal(parameters);
            }
            else
            {
                Dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgretmenTakas/TakasSecilenSatirVerisi", new List<string> { }, session, GetType().Name);
            }

            return Dr;
        }

        /// <summary>
        /// Uses the same pattern as the schedule query: it is read-only, runs without a
        /// transaction, and returns rows as JSON or Basarili false when nothing matches.
        /// </summary>
        public DefaultReturn TakasSecilenSatirVerisiLokal(mdl_1036_ogretmentakastanitim.BaseClass parameters)
        {
            DefaultReturn Dr = new DefaultReturn();
            try
            {
                using (SqlConnection sqlcon = new SqlConnection(o.connectionstring))
                {
                    sqlcon.Open();
                    sqlcon.ChangeDatabase(o.session.masterdb);

                    SqlCommand sqlcmd = sqlcon.CreateCommand();
                    sqlcmd.CommandTimeout = 0;
                    sqlcmd.CommandText = "exec reelistsp_takassecilensatirverisi @sube_kodu,@akademikyil,@ogrkodu,@ogradi,@takas_tarih,@derssirasi,@dersadi,@sinif_diskaynakkodu";
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    sqlcmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    sqlcmd.Parameters.AddWithValue("@ogrkodu", Tools.getstring(parameters.takas_ogr_kodu));
                    sqlcmd.Parameters.AddWithValue("@ogradi", Tools.getstring(parameters.takas_ogr_adi));
                    sqlcmd.Parameters.AddWithValue("@takas_tarih", Tools.getstring(parameters.takas_date));
                    sqlcmd.Parameters.AddWithValue("@derssirasi", Tools.getstring(parameters.takas_ders_sirasi));
                    sqlcmd.Parameters.AddWithValue("@dersadi", Tools.getstring(parameters.takas_ders_adi));
                    sqlcmd.Parameters.AddWithValue("@sinif_diskaynakkodu", Tools.getstring(parameters.takas_sinif_adi));
                    SqlDataAdapter sqlda = new SqlDataAdapter(sqlcmd);
                    DataTable dt = new DataTable();
                    sqlda.Fill(dt);

                    if (dt.Rows.Count != 0)
                    {
                        Dr.Basarili = true;
                        Dr.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    sqlcon.Close();
                }
            }
            catch (System.Exception Hata)
            {
                Dr.Sonuc = Hata.ToString();
                Dr.Basarili = false;
            }
            return Dr;
        }
    }
}
