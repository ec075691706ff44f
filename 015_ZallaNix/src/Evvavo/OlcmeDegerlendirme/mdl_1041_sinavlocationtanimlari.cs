/*
 * Manages exam location names stored in REEL_SINAV_LOCATION_TANIMLARI. Each public method runs its
 * Local twin when o.session.localdencalis is true; otherwise it calls a fixed route under
 * session.apipath through GetApiSonuc2. Local methods open a connection, switch to
 * o.session.masterdb and return a DefaultReturn carrying Basarili plus a message, a JSON table or
 * exception text. Saving refuses a location name that already exists. Deleting refuses when
 * REEL_SINAV_TANIMLARI holds a row with the same guid. Writes run in serializable transactions
 * that are committed only after the statement succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.Evvavo.OlcmeDegerlendirme
{
    /// <summary>
    /// Relies on o and session from BaseModel: o.session for the mode flag and the database name,
    /// and session for the API path and the audit and scope values.
    /// </summary>
    public class mdl_1041_sinavlocationtanimlari : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_1041_sinavlocationtanimlari(Oturum o, SessionUser session)
            : base(o, session)
        {
        }

        /// <summary>
        /// Dispatches a save. The remote branch sends an empty string list and the class name, not
        /// parameters.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass parameters)
        {
            var ret = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                ret = KaydetLocal(parameters);
            }
            else
            {
                ret = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Sinavlocationtanimlari/Kaydet", new List<string>(), session, GetType().Name);
            }


            return ret;

        }

        /// <summary>
        /// Inserts one location after a duplicate check. It returns a confirmation, the record's
        /// error text or the full exception text, with Basarili matching each outcome.
        /// </summary>
        public DefaultReturn KaydetLocal(BaseClass parameters)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand com = conn.CreateCommand();
                    DalleDex.Evvavo.OlcmeDegerlendirme.REEL_SINAV_LOCATION_TANIMLARI rstos = new DalleDex.Evvavo.OlcmeDegerlendirme.REEL_SINAV_LOCATION_TANIMLARI(com);
                    DataTable dt = new DataTable();

                    // Exact-match duplicate check on location. It runs before the transaction
                    // starts, so com needs no Transaction yet.
                    com.CommandText = "select * from REEL_SINAV_LOCATION_TANIMLARI with(nolock) where location=@location";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@location", parameters.location);
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    da.Fill(dt);


                    // Example: saving a location that already has a row returns here with Basarili
                    // false and the name in Sonuc; nothing is inserted.
                    if (dt.Rows.Count > 0)
                    {
                        ret.Sonuc = parameters.location + " Adınıda Daha Önce Tanımlanmış Bir Location Vardır";
                        ret.Basarili = false;
                        return ret;
                    }




                    // With a transaction open, ADO.NET rejects commands whose Transaction is
                    // unset, so com must carry tr before Insert runs.
                    SqlTransaction tr = conn.BeginTransaction(System.Data.IsolationLevel.Serializable);
                    com.Transaction = tr;

                    // A fresh guid is always generated. Location is the only value taken from
                    // parameters.
                    rstos.guid = Guid.NewGuid();
                    rstos.location = Tools.getstring(parameters.location);
                    
                 
                    
                    // Create and update audit values are identical on a new row. The branch and
                    // academic year come from the session.
                    rstos.createdate = Tools.getdate(DateTime.Now);
                    rstos.lastupdate = Tools.getdate(DateTime.Now);
                    rstos.createuser = Tools.Tamsayi(session.erp.erpuserno);
                    rstos.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
                    rstos.subekodu = Tools.getstring(session.reelist.subekodu);
                    rstos.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);

                    // Insert receives the same com that was bound at construction, so it runs
                    // inside tr. Its returned DefaultReturn becomes ret.
                    ret = rstos.Insert(com);

                    if (!ret.Basarili)
                    {
                        tr.Rollback();
                        ret.Sonuc = rstos.hatamesaji;
                        return ret;
                    }

                    // Sonuc is set before Commit. A failing Commit is caught by the outer catch,
                    // which overwrites Sonuc and sets Basarili false.
                    ret.Sonuc = "Kaydınız Tamamlanmıştır ...";


                    tr.Commit();

                }
            }
            catch (Exception e)
            {
                // Returns the full exception text including the stack trace. Disposing the
                // connection leaves any open transaction uncommitted.
                ret.Sonuc = e.ToString();
                ret.Basarili = false;
            }

            return ret;

        }

        /// <summary>
        /// Dispatches a delete to SilLocal or to the remote Sil route.
        /// </summary>
        public DefaultReturn Sil(BaseClass parameters)
        {
            var ret = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                //local den çalışcaksa direk bu metoda gidecek.
                ret = SilLocal(parameters);
            }
            else
            {
                ret = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Sinavlocationtanimlari/Sil", new List<string>(), session, GetType().Name);
            }


            return ret;

        }

        /// <summary>
        /// Deletes one location by guid, but only after a guard query finds no matching
        /// REEL_SINAV_TANIMLARI row.
        /// </summary>
        public DefaultReturn SilLocal(BaseClass parameters)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand com = conn.CreateCommand();


                    // Guard query. Example: a count of 1 blocks the delete with the message below,
                    // while a count of 0 lets it proceed. It runs outside any transaction.
                    com.CommandText = "SELECT count(*) FROM REEL_SINAV_TANIMLARI with(nolock) where guid=@guid";
                    com.Parameters.Clear();
                    // Here the guid is bound as an upper-case string via Tools.getstring, whereas
                    // the delete below binds the Guid value itself.
                    com.Parameters.AddWithValue("@guid", Tools.getstring(parameters.guid).ToUpper());
                    // Tools.Tamsayi converts the scalar result to an int for the comparison below.
                    int count = Tools.Tamsayi(com.ExecuteScalar());

                    if (count > 0)
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Sınava Ait Tanımlanmış Location Vardır.";
                        return ret;
                    }



                    // From here on com must carry tr, because the connection now has an open
                    // transaction.
                    SqlTransaction tr = conn.BeginTransaction(System.Data.IsolationLevel.Serializable);
                    com.Transaction = tr;

                    com.CommandText = "delete from REEL_SINAV_LOCATION_TANIMLARI where guid= @guid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@guid", parameters.guid);

                    try
                    {
                        // The affected row count is ignored, so a guid that matches no row still
                        // reports success.
                        com.ExecuteNonQuery();
                        ret.Basarili = true;
                        ret.Sonuc = "Silme İşlemi Başarılı";
                    }
                    catch (Exception ex)
                    {
                        // Rolls back and returns only ex.Message, skipping Commit.
                        tr.Rollback();
                        ret.Basarili = false;
                        ret.Sonuc = ex.Message;
                        return ret;
                    }
                    tr.Commit();

                }
            }
            catch (Exception e)
            {
                ret.Sonuc = e.ToString();
                ret.Basarili = false;
            }

            return ret;

        }

        /// <summary>
        /// Dispatches an update to GuncelleLocal or to the remote Guncelle route.
        /// </summary>
        public DefaultReturn Guncelle(BaseClass parameters)
        {
            var ret = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                //local den çalışcaksa direk bu metoda gidecek.
                ret = GuncelleLocal(parameters);
            }
            else
            {
                ret = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Sinavlocationtanimlari/Guncelle", new List<string>(), session, GetType().Name);
            }


            return ret;

        }

        /// <summary>
        /// Replaces the location of the row identified by parameters.guid through
        /// reelistsp_1041_guncelle inside a serializable transaction. The duplicate-name check that
        /// KaydetLocal runs is not repeated here.
        /// </summary>
        public DefaultReturn GuncelleLocal(BaseClass parameters)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand com = conn.CreateCommand();
                    DalleDex.Evvavo.OlcmeDegerlendirme.REEL_SINAV_LOCATION_TANIMLARI rstos = new DalleDex.Evvavo.OlcmeDegerlendirme.REEL_SINAV_LOCATION_TANIMLARI(com);
                    DataTable dt = new DataTable();




                    SqlTransaction tr = conn.BeginTransaction(System.Data.IsolationLevel.Serializable);
                    com.Transaction = tr;

                    com.CommandText = "exec reelistsp_1041_guncelle @guid,@location";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@guid", parameters.guid);
                    // Location is bound as given, without the Tools.getstring conversion used in
                    // KaydetLocal.
                    com.Parameters.AddWithValue("@location", parameters.location);
                   


                    try
                    {
                        com.ExecuteNonQuery();
                        ret.Basarili = true;
                        ret.Sonuc = "Güncelleme İşlemi Başarılı";
                    }
                    catch (Exception ex)
                    {
                        // Returns without Rollback. The transaction ends uncommitted when the
                        // using block disposes the connection.
                        ret.Basarili = false;
                        ret.Sonuc = ex.Message;
                        return ret;
                    }
                    tr.Commit();

                }
            }
            catch (Exception e)
            {
                ret.Sonuc = e.ToString();
                ret.Basarili = false;
            }

            return ret;
        }

        /// <summary>
        /// Dispatches the list request to Listlocal or to the remote List route.
        /// </summary>
        public DefaultReturn List()
        {
            var ret = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                ret = Listlocal();
            }
            else
            {
                ret = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Sinavlocationtanimlari/List", new List<string>(), session, GetType().Name);
            }

            return ret;
        }

        /// <summary>
        /// Returns all rows from reelistsp_1041_list as JSON via Tools.tojson.
        /// </summary>
        public DefaultReturn Listlocal()
        {
           


            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand com = conn.CreateCommand();
                    com.CommandText = "exec reelistsp_1041_list";
                    com.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // An empty result sets Basarili false with a no-data message, just as an
                    // exception does, so only Sonuc tells the two apart.
                    if (dt.Rows.Count != 0)
                    {
                        ret.Basarili = true;
                        ret.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Veri Bulunmamaktadır!";
                    }
                }
            }
            catch (Exception e)
            {

                ret.Sonuc = e.ToString();
                ret.Basarili = false;

            }

            return ret;
        }

       



        /// <summary>
        /// Input carrier for every operation. KaydetLocal and GuncelleLocal read location, while
        /// SilLocal and GuncelleLocal read guid.
        /// </summary>
        public class BaseClass
        {
            public string location { get; set; }
          
            public Guid guid { get; set; }
        }
    }
}
