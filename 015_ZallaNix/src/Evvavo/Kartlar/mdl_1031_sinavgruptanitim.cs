/*
 * Saves and lists exam group records. Each public method picks direct database work or a remote
 * API call from the session's localdencalis flag. Kaydet's local path fills one
 * REEL_SINAV_GRUP_TANIMLARI entity and inserts it under a serializable transaction, committing
 * only when Insert reports success. SinavGruplariDuldur's local path runs an unfiltered stored
 * procedure and returns every row as JSON. Both local paths open a fresh connection on the
 * session's master database and return their outcome in DefaultReturn's Basarili and Sonuc.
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
    public class mdl_1031_sinavgruptanitim : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_1031_sinavgruptanitim(Utilities.Oturum o, SessionUser session) : base(o,session) { }
        /// <summary>
        /// Request shape for saving; only grupadi is read, because branch and academic year are
        /// filled from the session.
        /// </summary>
        public class BaseClass
        {  
            public string subekodu { get; set; }
            public string akademikyilkodu { get; set; }
            public string grupadi { get; set; }
        }
        /// <summary>
        /// The local flag decides between KaydetLocal and the remote SinavGruplari/Kaydet endpoint;
        /// either way the caller gets a DefaultReturn.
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
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/SinavGruplari/Kaydet", new List<string>(), session, this.GetType().Name);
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
                    REEL_SINAV_GRUP_TANIMLARI t = new REEL_SINAV_GRUP_TANIMLARI(comm);
                    DataTable dt = new DataTable();
                    // Serializable isolation keeps the insert in its own transaction, and comm
                    // must carry it before Insert is called on that command.
                    SqlTransaction trans = conn.BeginTransaction(IsolationLevel.Serializable);
                    comm.Transaction = trans;
                    // A new guid is created on each call, so saving the same group name twice
                    // yields two distinct rows.
                    t.guid = Guid.NewGuid();
                    t.grupadi = Tools.getstring(parameters.grupadi);
                    t.createdate = Tools.getdate(DateTime.Now);
                    t.lastupdate = Tools.getdate(DateTime.Now);
                    t.createuser = Tools.Tamsayi(session.erp.erpuserno);
                    t.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
                    // Branch and academic year come from the session, not from the parameters
                    // object.
                    t.subekodu = Tools.getstring(session.reelist.subekodu);
                    t.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
                    c = t.Insert(comm);
                    // A failed insert rolls back the transaction and returns with the entity's
                    // hatamesaji in Sonuc.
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
                // Any exception turns into a failed result with the full exception text, and
                // disposing the connection ends any transaction still open.
                c.Sonuc = ex.ToString();
                c.Basarili = false;
            }
            return c;
        }
        /// <summary>
        /// Takes no filter: both the local procedure and the remote TumGruplar endpoint are called
        /// without arguments.
        /// </summary>
        public DefaultReturn SinavGruplariDuldur()
        {
            var c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                c = SinavGruplariDuldurLocal();
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/SinavGruplari/TumGruplar", new List<string>(), session, this.GetType().Name);
            }
            return c;
        }
        public DefaultReturn SinavGruplariDuldurLocal()
        {
            var c = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand comm = conn.CreateCommand();
                    // Timeout 0 means the procedure may run indefinitely.
                    comm.CommandTimeout = 0;
                    comm.CommandText = "exec reelistsp_sinavgruplaridoldur";
                    comm.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // No rows is reported as failure with a fixed message; a non-empty table is
                    // serialized to JSON into Sonuc.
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
