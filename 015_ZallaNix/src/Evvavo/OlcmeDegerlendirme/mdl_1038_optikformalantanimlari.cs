/*
 * Manages optical form field definitions stored in REEL_OPTIK_FORM_ALAN_TANIMLARI. Each field has
 * a name, a start position, a length and the guid of its optical form. Every public operation
 * reads o.session.localdencalis and either runs its Local twin against SQL Server or calls a fixed
 * route under session.apipath through GetApiSonuc2. Each Local method opens its own connection,
 * switches to o.session.masterdb and reports back in a DefaultReturn: Basarili is the outcome
 * flag, and Sonuc holds a message, a JSON table or exception text. Writes run inside a
 * serializable transaction that is committed only after the statement succeeds.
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
    /// Uses o and session kept by BaseModel. o.session supplies the mode flag and the database
    /// name, and session supplies the API path and the audit and scope values written on insert.
    /// </summary>
    public class mdl_1038_optikformalantanimlari : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_1038_optikformalantanimlari(Oturum o, SessionUser session)
            : base(o, session)
        {
        }

        /// <summary>
        /// Dispatches a save. When localdencalis is true, parameters goes to KaydetLocal. Otherwise
        /// the remote route is called with an empty string list and the class name, and whatever
        /// GetApiSonuc2 returns is passed straight back.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass parameters)
        {
            var ret = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                //local den çalışcaksa direk bu metoda gidecek.
                ret = KaydetLocal(parameters);
            }
            else
            {
                ret = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Optikformalantanimlari/Kaydet", new List<string>(), session, GetType().Name);
            }


            return ret;

        }

        /// <summary>
        /// Inserts one field definition after rejecting a duplicate name. On success Sonuc holds a
        /// confirmation. On a failed Insert it holds rstos.hatamesaji. On any exception it holds
        /// the full exception text and Basarili is false.
        /// </summary>
        public DefaultReturn KaydetLocal(BaseClass parameters)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // Every table and procedure used below is resolved in the database named by
                    // o.session.masterdb, not the connection's initial database.
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand com = conn.CreateCommand();
                    // The record object is bound to com here, and Insert later receives the same
                    // com. The insert therefore runs under whatever transaction com carries at
                    // that moment.
                    DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIK_FORM_ALAN_TANIMLARI rstos = new DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIK_FORM_ALAN_TANIMLARI(com);
                    DataTable dt = new DataTable();

                    // Duplicate check on an exact alanadi match. It runs before any transaction
                    // exists, so com needs no Transaction yet, and with(nolock) reads without
                    // waiting on other sessions' locks.
                    com.CommandText = "select * from REEL_OPTIK_FORM_ALAN_TANIMLARI with(nolock) where alanadi=@alanadi";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@alanadi", parameters.alanadi);
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    da.Fill(dt);


                    // Example: saving a name that already has a row returns here with Basarili
                    // false and the name echoed in Sonuc; nothing is written.
                    if (dt.Rows.Count > 0)
                    {
                        ret.Sonuc = parameters.alanadi + " Adınıda Daha Önce Tanımlanmış Bir Alan Adı Vardır";
                        ret.Basarili = false;
                        return ret;
                    }




                    // Once a transaction is open on the connection, ADO.NET refuses to execute a
                    // command whose Transaction is not set. The assignment on the next line must
                    // therefore come before Insert.
                    SqlTransaction tr = conn.BeginTransaction(System.Data.IsolationLevel.Serializable);
                    com.Transaction = tr;

                    // The row identity is always generated here and never taken from
                    // parameters.guid. Tools.getstring and Tools.Tamsayi convert the inputs before
                    // they reach the record.
                    rstos.guid = Guid.NewGuid();
                    rstos.alanadi = Tools.getstring(parameters.alanadi);
                    rstos.baslangic = Tools.Tamsayi(parameters.baslangic);
                    rstos.uzunluk = Tools.Tamsayi(parameters.uzunluk);
                    rstos.optikformguid = parameters.optikformguid;



                    // Audit and scope columns come from the session, not from parameters, so
                    // BaseClass.subekodu and akademikyilkodu are not read here. On a new row the
                    // create and update values are identical.
                    rstos.createdate = Tools.getdate(DateTime.Now);
                    rstos.lastupdate = Tools.getdate(DateTime.Now);
                    rstos.createuser = Tools.Tamsayi(session.erp.erpuserno);
                    rstos.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
                    rstos.subekodu = Tools.getstring(session.reelist.subekodu);
                    rstos.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);

                    // The DefaultReturn from Insert becomes ret, so its Basarili decides the
                    // branch below and is returned as is.
                    ret = rstos.Insert(com);

                    if (!ret.Basarili)
                    {
                        // Rolls back before returning. Sonuc is replaced with the record's own
                        // error text while Basarili stays false.
                        tr.Rollback();
                        ret.Sonuc = rstos.hatamesaji;
                        return ret;
                    }

                    // Sonuc is set before Commit. If Commit throws, the outer catch replaces it
                    // with the exception text and sets Basarili false.
                    ret.Sonuc = "Kaydınız Tamamlanmıştır ...";


                    tr.Commit();

                }
            }
            catch (Exception e)
            {
                // e.ToString() includes the exception type and stack trace, unlike the ex.Message
                // used by the inner catches. Any transaction still open was not committed when the
                // using block disposed the connection.
                ret.Sonuc = e.ToString();
                ret.Basarili = false;
            }

            return ret;

        }

        /// <summary>
        /// Dispatches a delete the same way Kaydet dispatches a save; the remote branch also sends
        /// only an empty list and the class name.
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
                ret = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Optikformalantanimlari/Sil", new List<string>(), session, GetType().Name);
            }


            return ret;

        }

        /// <summary>
        /// Deletes the row whose guid equals parameters.guid inside a serializable transaction. The
        /// affected row count is not read, so a guid that matches no row still reports success.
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
                    DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIK_FORM_ALAN_TANIMLARI rstos = new DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIK_FORM_ALAN_TANIMLARI(com);
                    DataTable dt = new DataTable();




                    SqlTransaction tr = conn.BeginTransaction(System.Data.IsolationLevel.Serializable);
                    com.Transaction = tr;

                    com.CommandText = "delete from REEL_OPTIK_FORM_ALAN_TANIMLARI where guid= @guid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@guid", parameters.guid);

                    try
                    {
                        com.ExecuteNonQuery();
                        ret.Basarili = true;
                        ret.Sonuc = "Silme İşlemi Başarılı";
                    }
                    catch (Exception ex)
                    {
                        // Rolls back, reports only ex.Message and returns before Commit.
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
        /// Dispatches an update to GuncelleLocal or to the remote Guncelle route, depending on
        /// localdencalis.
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
                ret = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Optikformalantanimlari/Guncelle", new List<string>(), session, GetType().Name);
            }


            return ret;

        }

        /// <summary>
        /// Updates the row identified by parameters.guid through reelistsp_optikformalanguncelle,
        /// passing name, start, length and form guid. The exact columns changed are decided by that
        /// procedure.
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
                    DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIK_FORM_ALAN_TANIMLARI rstos = new DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIK_FORM_ALAN_TANIMLARI(com);
                    DataTable dt = new DataTable();




                    SqlTransaction tr = conn.BeginTransaction(System.Data.IsolationLevel.Serializable);
                    com.Transaction = tr;

                    // Values are passed to the procedure by position. Note that optikformguid is
                    // bound under the name @optikformnoguid.
                    com.CommandText = "exec reelistsp_optikformalanguncelle @guid,@alanadi,@baslangic,@uzunluk,@optikformnoguid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@guid", parameters.guid);
                    com.Parameters.AddWithValue("@alanadi", Tools.getstring(parameters.alanadi));
                    com.Parameters.AddWithValue("@baslangic", Tools.Tamsayi(parameters.baslangic));
                    com.Parameters.AddWithValue("@uzunluk", Tools.Tamsayi(parameters.uzunluk));
                    com.Parameters.AddWithValue("@optikformnoguid", parameters.optikformguid);



                    try
                    {
                        com.ExecuteNonQuery();
                        ret.Basarili = true;
                        ret.Sonuc = "Güncelleme İşlemi Başarılı";
                    }
                    catch (Exception ex)
                    {
                        // This catch returns without calling Rollback. The uncommitted transaction
                        // ends when the using block disposes the connection.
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
        /// Dispatches the full list request to OptikformalanListLocal or to the remote route.
        /// </summary>
        public DefaultReturn OptikformalanList()
        {
            var ret = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                //local den çalışcaksa direk bu metoda gidecek.
                ret = OptikformalanListLocal();
            }
            else
            {
                ret = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Optikformalantanimlari/OptikformalanList", new List<string>(), session, GetType().Name);
            }


            return ret;
        }

        /// <summary>
        /// Returns every row from reelistsp_optikformalanlist serialized by Tools.tojson. An empty
        /// result is reported with Basarili false and a no-data message, so Basarili false covers
        /// both an empty list and an exception.
        /// </summary>
        public DefaultReturn OptikformalanListLocal()
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand com = conn.CreateCommand();
                    com.CommandText = "exec reelistsp_optikformalanlist";
                    com.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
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
        /// Dispatches a lookup by guid. The remote branch does not send bc.
        /// </summary>
        public DefaultReturn OptikformAlanlistId(BaseClass bc)
        {
            var ret = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                //local den çalışcaksa direk bu metoda gidecek.
                ret = OptikformAlanlistIdLocal(bc);
            }
            else
            {
                ret = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Optikformalantanimlari/OptikformAlanlistId", new List<string>(), session, GetType().Name);
            }


            return ret;
        }

        /// <summary>
        /// Has the same shape as OptikformalanListLocal, but passes bc.guid to
        /// reelistsp_optikformalanlistId. Only the guid of bc is read.
        /// </summary>
        public DefaultReturn OptikformAlanlistIdLocal(BaseClass bc)
        {


            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand com = conn.CreateCommand();
                    com.CommandText = "exec reelistsp_optikformalanlistId @guid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@guid", bc.guid);
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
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
        /// Input carrier shared by every operation; each method reads only what it needs. For
        /// example, KaydetLocal reads alanadi, baslangic, uzunluk and optikformguid, while SilLocal
        /// reads only guid.
        /// </summary>
        public class BaseClass
        {
            public string subekodu { get; set; }
            public string akademikyilkodu { get; set; }
            public string alanadi { get; set; }
            public Guid optikformguid { get; set; }
            public int baslangic { get; set; }
            public int uzunluk { get; set; }
            public Guid guid { get; set; }
        }
    }
}
