/*
 * Stores and reads exam score definitions, each with a name and a minimum and maximum value. Every
 * public method reads the session's localdencalis flag. When it is true, the method runs its
 * matching Local method against the session's master database; otherwise it returns the result of
 * GetApiSonuc2 for a fixed apireelist/Sinavpuantanimlari path built on session.apipath. Each
 * result is a DefaultReturn whose Basarili flag marks success and whose Sonuc holds a message, a
 * JSON table or exception text. Each Local method opens and disposes its own connection, so calls
 * share no connection or transaction.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Reel.Core;
using Reel.Application;
using DalleDex.Evvavo.Kartlar;
using TeldaRia;
using DalleDex.Structure;
using TeldaRia.Utilities;

namespace ZallaNix.Evvavo.OlcmeDegerlendirme
{
    public class mdl_1034_puantanimlari : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Input for Kaydet. KaydetLocal reads only puanadi, mindeger and maxdeger from it, and
        /// stores the branch and academic year from the session instead of subekodu and
        /// akademikyilkodu.
        /// </summary>
        public class BaseClass
        {
            public String subekodu { get; set; }
            public String akademikyilkodu { get; set; }
            public decimal maxdeger { get; set; }
            public decimal mindeger { get; set; }
            public string puanadi { get; set; }
        }
        public class BaseClassPuan
        {
            public Guid puankodu { get; set; }
        }
        public mdl_1034_puantanimlari(Utilities.Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Sends a save either to the local database or to the remote Kaydet endpoint; the remote
        /// call gets an empty argument list and is not given parameters.
        /// </summary>
        public DefaultReturn Kaydet(mdl_1034_puantanimlari.BaseClass parameters)
        {
            var c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = KaydetLocal(parameters);
            }
            else
            {
                c = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Sinavpuantanimlari/Kaydet", new List<string>(), session, GetType().Name);
            }

            return c;
        }
        /// <summary>
        /// Inserts one score definition row inside a serializable transaction and reports either
        /// the confirmation text or the table wrapper's error message.
        /// </summary>
        public DefaultReturn KaydetLocal(mdl_1034_puantanimlari.BaseClass parameters)
        {

            var c = new DefaultReturn();
            try
            {
                using (SqlConnection Db = new SqlConnection(o.connectionstring))
                {
                    Db.Open();
                    // Switches to the master database named in the session, so the insert goes
                    // there rather than to the connection string's default database.
                    Db.ChangeDatabase(o.session.masterdb);
                    SqlCommand Cmd = Db.CreateCommand();
                    REEL_SINAV_PUAN_TANIMLARI tblinsert = new REEL_SINAV_PUAN_TANIMLARI(Cmd);
                    DataTable dt = new DataTable();
                    // The transaction must be assigned to Cmd before Insert(Cmd) runs, because
                    // SqlClient rejects a command that lacks the pending transaction on its
                    // connection.
                    SqlTransaction tr = Db.BeginTransaction(IsolationLevel.Serializable);
                    Cmd.Transaction = tr;

                    // A new guid is generated on every call, so saving an existing puanadi again
                    // adds a second row.
                    tblinsert.guid = Guid.NewGuid();
                    tblinsert.puanadi = Tools.getstring(parameters.puanadi);
                    tblinsert.mindeger = Tools.getdeci(parameters.mindeger);
                    tblinsert.maxdeger = Tools.getdeci(parameters.maxdeger);
                   
                    // The creation and update stamps, and the creating and updating users, start
                    // out equal because the row is new.
                    tblinsert.createdate = Tools.getdate(DateTime.Now);
                    tblinsert.lastupdate = Tools.getdate(DateTime.Now);
                    tblinsert.createuser = Tools.Tamsayi(session.erp.erpuserno);
                    tblinsert.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
                    tblinsert.subekodu = Tools.getstring(session.reelist.subekodu);
                    tblinsert.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
                    c = tblinsert.Insert(Cmd);
                    // On failure the transaction is rolled back, and the insert result's Sonuc is
                    // replaced with the table wrapper's hatamesaji.
                    if (!c.Basarili)
                    {
                        tr.Rollback();
                        c.Sonuc = tblinsert.hatamesaji;
                        return c;
                    }
                    c.Sonuc = "Kaydınız Tamamlanmıştır ...";
                    tr.Commit();
                }

            }
            catch (Exception ex)
            {
                // Any exception, including a failure to open the connection, becomes a failed
                // result whose Sonuc holds the full exception text and stack trace.
                c.Sonuc = ex.ToString();
                c.Basarili = false;
            }
            return c;
        }
        /// <summary>
        /// Returns every score definition as JSON, either from reelistsp_sinavpuanlaridoldur or
        /// from the SinavPuanlariDoldur endpoint.
        /// </summary>
        public DefaultReturn TumPuanlar()
        {
            var c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = TumPuanlarDoldurLocal();
            }
            else
            {
                c = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Sinavpuantanimlari/SinavPuanlariDoldur", new List<string>(), session, GetType().Name);
            }

            return c;
        }
        public DefaultReturn TumPuanlarDoldurLocal()
        {

            var c = new DefaultReturn();
            try
            {
                using (SqlConnection Db = new SqlConnection(o.connectionstring))
                {
                    Db.Open();
                    Db.ChangeDatabase(o.session.masterdb);
                    SqlCommand Cmd = Db.CreateCommand();
                    // A timeout of 0 removes the client-side time limit, so a slow procedure is
                    // not cut off.
                    Cmd.CommandTimeout = 0;
                    Cmd.CommandText = "exec reelistsp_sinavpuanlaridoldur";
                    Cmd.Parameters.Clear();

                    SqlDataAdapter sda = new SqlDataAdapter(Cmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    // An empty result is reported as Basarili false with a 'no data' message, so a
                    // caller must read Sonuc to tell no rows apart from an error.
                    if (dt.Rows.Count != 0)
                    {
                        c.Basarili = true;
                        c.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    Db.Close();
                }

            }
            catch (Exception ex)
            {
                c.Sonuc = ex.ToString();
                c.Basarili = false;
            }
            return c;
        }

        /// <summary>
        /// Lists the groups for one score guid. The remote call uses the SinavPuanGruplari endpoint
        /// and does not pass puankodu.
        /// </summary>
        public DefaultReturn PuanGruplariDoldur(BaseClassPuan puanguid)
        {
            var c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = PuanGruplariDoldurLocal(puanguid);
            }
            else
            {
                c = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Sinavpuantanimlari/SinavPuanGruplari", new List<string>(), session, GetType().Name);
            }

            return c;
        }
        public DefaultReturn PuanGruplariDoldurLocal(BaseClassPuan puanguid)
        {

            var c = new DefaultReturn();
            try
            {
                using (SqlConnection Db = new SqlConnection(o.connectionstring))
                {
                    Db.Open();
                    Db.ChangeDatabase(o.session.masterdb);
                    SqlCommand Cmd = Db.CreateCommand();
                    Cmd.CommandTimeout = 0;
                    Cmd.CommandText = "exec reelistsp_sinavpuangruplaridoldur @puanguid";
                    Cmd.Parameters.Clear();
                    // Because the value is a Guid, AddWithValue sends it as a uniqueidentifier
                    // parameter.
                    Cmd.Parameters.AddWithValue("@puanguid", puanguid.puankodu);
                    SqlDataAdapter sda = new SqlDataAdapter(Cmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    if (dt.Rows.Count != 0)
                    {
                        c.Basarili = true;
                        c.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    Db.Close();
                }

            }
            catch (Exception ex)
            {
                c.Sonuc = ex.ToString();
                c.Basarili = false;
            }
            return c;
        }

        /// <summary>
        /// Uses the same remote SinavPuanGruplari endpoint as PuanGruplariDoldur.
        /// </summary>
        public DefaultReturn Dersbilgiguncelle(BaseClassPuan puanguid)
        {
            var c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = DersbilgiguncelleLocal(puanguid);
            }
            else
            {
                c = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Sinavpuantanimlari/SinavPuanGruplari", new List<string>(), session, GetType().Name);
            }

            return c;
        }
        public DefaultReturn DersbilgiguncelleLocal(BaseClassPuan puanguid)
        {

            var c = new DefaultReturn();
            try
            {
                using (SqlConnection Db = new SqlConnection(o.connectionstring))
                {
                    Db.Open();
                    Db.ChangeDatabase(o.session.masterdb);
                    SqlCommand Cmd = Db.CreateCommand();
                    Cmd.CommandTimeout = 0;
                    Cmd.CommandText = "exec reelistsp_sinavpuangruplaridoldur @puanguid";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@puanguid", puanguid.puankodu);
                    SqlDataAdapter sda = new SqlDataAdapter(Cmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    if (dt.Rows.Count != 0)
                    {
                        c.Basarili = true;
                        c.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    Db.Close();
                }

            }
            catch (Exception ex)
            {
                c.Sonuc = ex.ToString();
                c.Basarili = false;
            }
            return c;
        }
    }
}
