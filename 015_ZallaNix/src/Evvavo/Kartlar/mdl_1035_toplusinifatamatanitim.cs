/*
 * Lists students by class and moves them into or out of class sections in bulk. Every public
 * method picks between its Lokal method and a TopluSinifAtama API endpoint through the session's
 * localdencalis flag. The two listing methods run stored procedures filtered by the session's
 * branch and academic year plus the school and grade levels in the request, one also narrowing by
 * section, and return rows as JSON. SinifOgrBosalt and SinifOgrEkle loop over the students in the
 * request's ds list and call one stored procedure per student inside a single serializable
 * transaction. The first student whose call reports failure rolls back every earlier call in that
 * batch. An exception also leaves nothing committed.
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
    public class mdl_1035_toplusinifatamatanitim : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_1035_toplusinifatamatanitim(Utilities.Oturum o, SessionUser session) : base(o,session) { }
        /// <summary>
        /// One student row as the caller sends it: school number, first name, surname and the
        /// student's current class section.
        /// </summary>
        public class Siniflar
        {
            public string ogr_okul_no { get; set; }
            public string ogr_adi { get; set; }
            public string ogr_soyadi { get; set; }
            public string ogr_sinifsube { get; set; }
        }
        /// <summary>
        /// Shared request for listing, removal and addition; ds holds the students for the two
        /// batch operations, and the three codes pick the school level, grade and section.
        /// </summary>
        public class BaseClass
        {
            public List<mdl_1035_toplusinifatamatanitim.Siniflar> ds { get; set; }
            public string okulduzeykodu { get; set; }
            public string sinifduzeykodu { get; set; }
            public string sinifsubekodu { get; set; }
        }
        /// <summary>
        /// Local mode calls SinifOgrListeleLokal; otherwise the remote SinifOgrListele endpoint is
        /// called and its result returned.
        /// </summary>
        public DefaultReturn SinifOgrListele(BaseClass parameters)
        {
            var c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                c = SinifOgrListeleLokal(parameters);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/TopluSinifAtama/SinifOgrListele", new List<string>(), session, this.GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// Lists the students of one section: branch and academic year come from the session, while
        /// school level, grade and section come from parameters.
        /// </summary>
        public DefaultReturn SinifOgrListeleLokal(BaseClass parameters)
        {
            var c = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand comm = conn.CreateCommand();
                    // A timeout of 0 lets the procedure run without a time limit.
                    comm.CommandTimeout = 0;
                    comm.CommandText = "exec reelistsp_toplusinifatama_siniflistesi @sube_kodu,@akademikyil,@okulduzeyi,@sinifduzey,@sinifsube";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    comm.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    comm.Parameters.AddWithValue("@okulduzeyi", Tools.getstring(parameters.okulduzeykodu));
                    comm.Parameters.AddWithValue("@sinifduzey", Tools.getstring(parameters.sinifduzeykodu));
                    comm.Parameters.AddWithValue("@sinifsube", Tools.getstring(parameters.sinifsubekodu));
                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // An empty table is reported as failure with a fixed message; rows are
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
        /// <summary>
        /// Same routing pattern as SinifOgrListele, but for the listing that spans every section of
        /// the chosen grade.
        /// </summary>
        public DefaultReturn SinifOgrListeleTum(BaseClass parameters)
        {
            var c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                c = SinifOgrListeleTumLokal(parameters);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/TopluSinifAtama/SinifOgrListeleTum", new List<string>(), session, this.GetType().Name);
            }
            return c;
        }
        public DefaultReturn SinifOgrListeleTumLokal(BaseClass parameters)
        {
            var c = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand comm = conn.CreateCommand();
                    comm.CommandTimeout = 0;
                    comm.CommandText = "exec reelistsp_toplusinifatama_siniflistesitum @sube_kodu,@akademikyil,@okulduzeyi,@sinifduzey";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    comm.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    comm.Parameters.AddWithValue("@okulduzeyi", Tools.getstring(parameters.okulduzeykodu));
                    comm.Parameters.AddWithValue("@sinifduzey", Tools.getstring(parameters.sinifduzeykodu));
                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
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
        /// <summary>
        /// Local mode runs SinifOgrBosaltLokal over parameters.ds; otherwise the remote
        /// SinifOgrBosalt endpoint is called.
        /// </summary>
        public DefaultReturn SinifOgrBosalt(BaseClass parameters)
        {
            var c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                c = SinifOgrBosaltLokal(parameters);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/TopluSinifAtama/SinifOgrBosalt", new List<string>(), session, this.GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// Removes each listed student from the section recorded on that student, not from
        /// parameters.sinifsubekodu, so one batch may span several sections.
        /// </summary>
        public DefaultReturn SinifOgrBosaltLokal(BaseClass parameters)
        {
            var c = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand comm = conn.CreateCommand();
                    // One serializable transaction covers the whole list, and comm carries it for
                    // every procedure call in the loop.
                    SqlTransaction trans = conn.BeginTransaction(IsolationLevel.Serializable);
                    comm.Transaction = trans;
                    comm.CommandTimeout = 0;
                    foreach (mdl_1035_toplusinifatamatanitim.Siniflar g in parameters.ds)
                    {
                        // Students whose ogr_sinifsube is exactly the empty string are skipped; a
                        // null value is not equal to "" and is still processed.
                        if (g.ogr_sinifsube != "")
                        {
                            comm.CommandText = "exec reelistsp_toplusinifatama_sinifbosalt @sube_kodu,@akademikyil,@okulduzeyi,@sinifduzey,@sinifsube,@sinifogrno";
                            // Parameters are cleared each pass because the same command object is
                            // reused for every student.
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                            comm.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                            comm.Parameters.AddWithValue("@okulduzeyi", Tools.getstring(parameters.okulduzeykodu));
                            comm.Parameters.AddWithValue("@sinifduzey", Tools.getstring(parameters.sinifduzeykodu));
                            comm.Parameters.AddWithValue("@sinifsube", Tools.getstring(g.ogr_sinifsube));
                            comm.Parameters.AddWithValue("@sinifogrno", Tools.getstring(g.ogr_okul_no));
                            // Success for this student is the affected-row count from
                            // ExecuteNonQuery passed through Tools.getbool.
                            c.Basarili = Tools.getbool(comm.ExecuteNonQuery());
                            // A failure rolls back every earlier removal in this batch and returns
                            // at once, leaving Sonuc as it was before this student.
                            if (!c.Basarili)
                            {
                                trans.Rollback();
                                return c;
                            }
                            // Sonuc is rewritten on each success, so after the loop it holds the
                            // message only if at least one student was processed.
                            c.Sonuc = "Seçilen Öğrenciler Başarıyla Boşa Çıkartıldı!";
                        }
                    }
                    // Reached only when no call failed; with an empty ds, or all rows skipped, an
                    // empty transaction is committed and c keeps the values of a fresh
                    // DefaultReturn.
                    trans.Commit();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                // An exception, including from a procedure call mid-loop, returns the full
                // exception text, and the uncommitted removals end with the connection's disposal.
                c.Sonuc = ex.ToString();
                c.Basarili = false;
            }
            return c;
        }
        /// <summary>
        /// Local mode runs SinifOgrEkleLokal over parameters.ds; otherwise the remote SinifOgrEkle
        /// endpoint is called.
        /// </summary>
        public DefaultReturn SinifOgrEkle(BaseClass parameters)
        {
            var c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                c = SinifOgrEkleLokal(parameters);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/TopluSinifAtama/SinifOgrEkle", new List<string>(), session, this.GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// Adds every listed student to the single target section in parameters.sinifsubekodu,
        /// using only each student's school number from ds.
        /// </summary>
        public DefaultReturn SinifOgrEkleLokal(BaseClass parameters)
        {
            var c = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand comm = conn.CreateCommand();
                    // All additions share one serializable transaction, so the batch is saved
                    // entirely or not at all.
                    SqlTransaction trans = conn.BeginTransaction(IsolationLevel.Serializable);
                    comm.Transaction = trans;
                    comm.CommandTimeout = 0;
                    foreach (mdl_1035_toplusinifatamatanitim.Siniflar g in parameters.ds)
                    {
                        // The condition tests the target section, which is the same for every
                        // student: an empty target skips all of them and an empty transaction is
                        // committed.
                        if (Tools.getstring(parameters.sinifsubekodu) != "")
                        {
                            comm.CommandText = "exec reelistsp_toplusinifatama_sinifogrekle @sube_kodu,@akademikyil,@okulduzeyi,@sinifduzey,@sinifsube,@sinifogrno";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                            comm.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                            comm.Parameters.AddWithValue("@okulduzeyi", Tools.getstring(parameters.okulduzeykodu));
                            comm.Parameters.AddWithValue("@sinifduzey", Tools.getstring(parameters.sinifduzeykodu));
                            comm.Parameters.AddWithValue("@sinifsube", Tools.getstring(parameters.sinifsubekodu));
                            comm.Parameters.AddWithValue("@sinifogrno", Tools.getstring(g.ogr_okul_no));
                            // Tools.getbool turns the affected-row count into this student's
                            // success flag.
                            c.Basarili = Tools.getbool(comm.ExecuteNonQuery());
                            // The first failure undoes all earlier additions in the batch and
                            // returns immediately.
                            if (!c.Basarili)
                            {
                                trans.Rollback();
                                return c;
                            }
                            c.Sonuc = "Seçilen Öğrenciler Başarıyla Sınıfa Aktarılmıştır!";
                        }
                    }
                    // Commit happens only after every student call reported success.
                    trans.Commit();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception is returned as a failed result with its full text, and nothing
                // from this batch is committed.
                c.Sonuc = ex.ToString();
                c.Basarili = false;
            }
            return c;
        }
    }
}
