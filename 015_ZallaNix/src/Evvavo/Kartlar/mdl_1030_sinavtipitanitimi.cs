/*
 * Saves and lists exam type records. Each public method chooses by the session's localdencalis
 * flag between direct SQL Server work and a remote API call. On the local path, Kaydet builds one
 * REEL_SINAV_TIPLERI entity and inserts it inside a serializable transaction, and
 * SinavTipleriDuldur runs a stored procedure filtered by the type name and returns the rows as
 * JSON. Both local methods open their own connection, switch to the session's master database and
 * report the outcome through DefaultReturn's Basarili and Sonuc instead of throwing.
 */
using System;
using Reel.Core;
using Reel.Infrastructure;
using Reel.Application;
using Reel.Entities;
using Reel.DataAccess;
using MideBex;
using DalleDex.Evvavo.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using ZallaNix.OrtakTanimlar;

namespace ZallaNix.Evvavo.Kartlar
{
    public class mdl_1030_sinavtipitanitimi : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_1030_sinavtipitanitimi(Utilities.Oturum o, SessionUser session) : base(o,session) { }
        /// <summary>
        /// Request shape for both operations; the local paths read only tipadi, while branch and
        /// academic year come from the session.
        /// </summary>
        public class BaseClass
        {  
            public string subekodu { get; set; }
            public string akademikyilkodu { get; set; }
            public string tipadi { get; set; }
        }
        /// <summary>
        /// When localdencalis is true the row is written here through KaydetLocal; otherwise the
        /// remote SinavTipleri/Kaydet endpoint is called and its DefaultReturn is returned.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass parameters)
        {
            var c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                c = KaydetLocal(parameters);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/SinavTipleri/Kaydet", new List<string>(), session, this.GetType().Name);
            }
            return c;
        }
        public DefaultReturn KaydetLocal(BaseClass parameters)
        {
            var c = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand comm = conn.CreateCommand();
                    REEL_SINAV_TIPLERI t = new REEL_SINAV_TIPLERI(comm);
                    DataTable dt = new DataTable();
                    // The transaction is attached to comm before Insert runs, because SqlClient
                    // will not execute a command on a connection with a pending transaction unless
                    // the command carries that transaction.
                    SqlTransaction trans = conn.BeginTransaction(IsolationLevel.Serializable);
                    comm.Transaction = trans;
                    // Every save gets a new guid; the creation and last-update fields both take
                    // the current time and the session's ERP user number.
                    t.guid = Guid.NewGuid();
                    t.tipadi = Tools.getstring(parameters.tipadi);
                    t.createdate = Tools.getdate(DateTime.Now);
                    t.lastupdate = Tools.getdate(DateTime.Now);
                    t.createuser = Tools.Tamsayi(session.erp.erpuserno);
                    t.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
                    // Branch and academic year are taken from the session, not from
                    // parameters.subekodu or parameters.akademikyilkodu.
                    t.subekodu = Tools.getstring(session.reelist.subekodu);
                    t.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
                    c = t.Insert(comm);
                    // On a failed insert the transaction is rolled back and the entity's
                    // hatamesaji replaces Sonuc before returning.
                    if (!c.Basarili)
                    {
                        trans.Rollback();
                        c.Sonuc = t.hatamesaji;
                        return c;
                    }
                    c.Sonuc = "Kaydınız Tamamlanmıştır ...";
                    trans.Commit();
                }
            }
            catch (Exception ex)
            {
                // An exception from Open, Insert or Commit becomes a failed result carrying the
                // full exception text; an uncommitted transaction ends when the using block
                // disposes the connection.
                c.Sonuc = ex.ToString();
                c.Basarili = false;
            }
            return c;
        }
        public DefaultReturn SinavTipleriDuldur(BaseClass parameters)
        {
            var c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                c = SinavTipleriDuldurLocal(parameters);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/SinavTipleri/SinavTipleri", new List<string>(), session, this.GetType().Name);
            }
            return c;
        }
        public DefaultReturn SinavTipleriDuldurLocal(BaseClass parameters)
        {
            var c = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand comm = conn.CreateCommand();
                    // A CommandTimeout of 0 lets the procedure run with no time limit.
                    comm.CommandTimeout = 0;
                    comm.CommandText = "exec reelistsp_sinavtipleridoldur @tip";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@tip", Tools.getstring(parameters.tipadi));
                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // An empty result counts as failure with a fixed message, so Basarili is false
                    // both for no rows and for an error, and only Sonuc tells them apart.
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
                    conn.Close();
                }
            }
            catch (Exception e)
            {
                c.Sonuc = e.ToString();
                c.Basarili = false;
            }
            return c;
        }
    }
}
