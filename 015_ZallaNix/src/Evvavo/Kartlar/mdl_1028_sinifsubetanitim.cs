/*
 * Handles class-section records: saving, updating, deleting and listing them, plus the teacher,
 * guidance, assistant-principal and course lists used to fill them in. Each public operation comes
 * as a pair. The dispatcher reads the session's localdencalis flag and either runs its Local twin
 * against SQL Server or forwards the call to the matching apireelist/SinifSubeTanitim web
 * endpoint. Local methods switch to the session's master database, call a stored procedure and
 * return a DefaultReturn whose Sonuc holds JSON or a message. Save, update and delete run under
 * one serializable transaction that writes a section row and then one section-course row per entry
 * in BaseClass.ds.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MideBex;
using Reel.Entities;

namespace ZallaNix.Evvavo.Kartlar
{
    public class mdl_1028_sinifsubetanitim : BaseModel
    {
        /// <summary>
        /// The Oturum is reached later as o: its session supplies the local flag, the master
        /// database name and the reelist branch code and academic year. The SessionUser field
        /// session supplies the API base path for remote calls.
        /// </summary>
        public mdl_1028_sinifsubetanitim(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Dispatcher for creating a section. The local flag picks direct database access;
        /// otherwise the URL is built from the session's apipath plus the endpoint path, and the
        /// API result is returned unchanged.
        /// </summary>
        public DefaultReturn SinifSubeKaydet(BaseClass parameters)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SinifSubeKaydetLocal(parameters);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/SinifSubeTanitim/SinifSubeKaydet", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Creates a section and its course links only if no section with the same branch, year,
        /// school level, grade level and code already exists. On success Basarili is true and Sonuc
        /// holds the confirmation text. Any exception is caught and returned as failure.
        /// </summary>
        public DefaultReturn SinifSubeKaydetLocal(BaseClass parameters)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    // Every stored procedure and table write below runs in the database named by
                    // the session, not the one in the connection string.
                    connection.ChangeDatabase(o.session.masterdb);
                    SqlCommand command = connection.CreateCommand();

                    // The record object is bound to the same command that later carries the
                    // transaction, so its Insert joins the transaction.
                    REEL_SINIFSUBE_TANITIM_KARTI t = new REEL_SINIFSUBE_TANITIM_KARTI(command);
                    DataTable dt = new DataTable();

                    // Serializable isolation keeps whatever the existence check reads locked until
                    // Commit, so the check and the inserts act as one unit.
                    SqlTransaction transaction = connection.BeginTransaction(IsolationLevel.Serializable);
                    // SqlCommand refuses to run on a connection with a pending local transaction
                    // unless its Transaction property is set. Every later statement reuses this
                    // command for that reason.
                    command.Transaction = transaction;


                    // Branch code and academic year come from the session, not the request, so a
                    // caller can only check sections of its own branch and year.
                    command.CommandText = "exec reelistsp_sinifsubekayitvarmi @subekodu,@akademikyil,@okulduzey,@sinifduzey,@sinifkodu";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@subekodu", Tools.getstring(o.session.reelist.subekodu));
                    command.Parameters.AddWithValue("@akademikyil", Tools.getstring(o.session.reelist.akademikyil));
                    command.Parameters.AddWithValue("@okulduzey", Tools.getstring(parameters.sinifsube_okulduzeyi));
                    command.Parameters.AddWithValue("@sinifduzey", Tools.getstring(parameters.sinifsube_sinifduzeyi));
                    command.Parameters.AddWithValue("@sinifkodu", Tools.getstring(parameters.sinifsube_kodu));
                    // The adapter runs on the already open connection inside the transaction, and
                    // the result goes into dt.
                    SqlDataAdapter da = new SqlDataAdapter(command);
                    da.Fill(dt);
                    // Zero rows means the section is new. Any returned row sends control to the
                    // else branch, which writes nothing and reports failure.
                    if(dt.Rows.Count==0)
                    {
                        // A fresh GUID becomes the section's key. Each value passes through
                        // Tools.getstring before being assigned to the record's string fields.
                        t.sinifsube_guid = Tools.getstring(Guid.NewGuid());
                        t.sinifsube_subekodu = Tools.getstring(o.session.reelist.subekodu);
                        t.sinifsube_akademikyil = Tools.getstring(o.session.reelist.akademikyil);
                        t.sinifsube_okulduzeyi = Tools.getstring(parameters.sinifsube_okulduzeyi);
                        t.sinifsube_sinifduzeyi = Tools.getstring(parameters.sinifsube_sinifduzeyi);
                        t.sinifsube_kodu = Tools.getstring(parameters.sinifsube_kodu);
                        t.sinifsube_adi = Tools.getstring(parameters.sinifsube_adi);
                        t.sinifsube_diskaynak_kodu = Tools.getstring(parameters.sinifsube_diskaynak_kodu);
                        t.sinifsube_kapasite = Tools.getstring(parameters.sinifsube_kapasite);
                        t.sinifsube_snfogr = Tools.getstring(parameters.sinifsube_snfogr);
                        t.sinifsube_ek_snfogr = Tools.getstring(parameters.sinifsube_ek_snfogr);
                        t.sinifsube_danisman = Tools.getstring(parameters.sinifsube_danisman);
                        t.sinifsube_reh_ogr = Tools.getstring(parameters.sinifsube_reh_ogr);
                        t.sinifsube_tipi = Tools.getstring(parameters.sinifsube_tipi);
                        // Insert returns its own DefaultReturn, which replaces dr. On failure the
                        // record's hatamesaji becomes the message after the rollback.
                        dr = t.Insert(command);
                        if (!dr.Basarili)
                        {
                            transaction.Rollback();
                            dr.Sonuc = t.hatamesaji;
                            return dr;
                        }
                        // One link object is reused for every course; each pass overwrites all its
                        // fields and gives it a new GUID. With three entries in ds, Insert runs
                        // three times, producing three rows that share the section keys.
                        REEL_SUBE_DERS_ILISKI_KARTI t1 = new REEL_SUBE_DERS_ILISKI_KARTI(command);

                        // If ds is null, reading Count throws after the section insert. The catch
                        // then reports failure and the transaction is never committed.
                        if (parameters.ds.Count != 0)
                        {
                            foreach (Sube_Ders_İliski iliski in parameters.ds)
                            {

                                t1.subeders_guid = Tools.getstring(Guid.NewGuid());
                                t1.subeders_subekodu = Tools.getstring(o.session.reelist.subekodu);
                                t1.subeders_akademikyil = Tools.getstring(o.session.reelist.akademikyil);
                                t1.subeders_okulduzeyi = Tools.getstring(parameters.sinifsube_okulduzeyi);
                                t1.subeders_sinifduzeyi = Tools.getstring(parameters.sinifsube_sinifduzeyi);
                                t1.subeders_sube_kodu = Tools.getstring(parameters.sinifsube_kodu);
                                t1.subeders_sube_adi = Tools.getstring(parameters.sinifsube_adi);
                                // Only the course, sys and ogr values come from the list entry.
                                // Branch, year, levels and section code and name are copied from
                                // the session and the parent request.
                                t1.subeders_ders_kodu = Tools.getstring(iliski.subeders_ders_kodu);
                                t1.subeders_ders_adi = Tools.getstring(iliski.subeders_ders_adi);
                                t1.subeders_sys_kodu = Tools.getstring(iliski.subeders_sys_kodu);
                                t1.subeders_sys_adi = Tools.getstring(iliski.subeders_sys_adi);
                                t1.subeders_ogr_adi = Tools.getstring(iliski.subeders_ogr_adi);
                                t1.subeders_ogr_kodu = Tools.getstring(iliski.subeders_ogr_kodu);


                                // A failing link insert rolls back the whole transaction,
                                // including the section row inserted above, so no section is left
                                // without its links.
                                dr = t1.Insert(command);
                                if (!dr.Basarili)
                                {
                                    transaction.Rollback();
                                    dr.Sonuc = t.hatamesaji;
                                    return dr;
                                }
                                // This is set after each successful insert, replacing the Sonuc
                                // that t1.Insert put in dr. The text seen by the caller is the one
                                // from the last entry.
                                dr.Sonuc = "Sınıf Şube Başarıyla Kayıt Edilmiştir!";
                            }
                        }
                        else
                        {
                            dr.Sonuc = "Sınıf Şube Başarıyla Kayıt Edilmiştir!";
                        }

                    }
                    else
                    {
                        // Nothing was written on this path. Commit below has no changes to apply,
                        // and the caller gets Basarili false with a generic message.
                        dr.Basarili = false;
                        dr.Sonuc = "Sınıf Şube Eklerken Bir Hata Oluştu!";
                    }

                    // Reached only when no early return happened. This makes the section row and
                    // all link rows permanent together.
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                // ex.ToString includes the exception type and stack trace, and that full text is
                // what the caller receives in Sonuc.
                dr.Sonuc = ex.ToString();
                dr.Basarili = false;
            }
            return dr;
        }


        /// <summary>
        /// Dispatcher for the teacher list, choosing local or API execution by the session flag.
        /// </summary>
        public DefaultReturn OgretmenListele()
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OgretmenListeleLocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/SinifSubeTanitim/OgretmenListele", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Runs the teacher-list procedure with no parameters and returns its first result set as
        /// JSON. An empty table still counts as success.
        /// </summary>
        public DefaultReturn OgretmenListeleLocal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    connection.ChangeDatabase(o.session.masterdb);
                    SqlCommand command = connection.CreateCommand();

                    // CreateCommand starts with empty CommandText, so appending here has the same
                    // effect as assigning.
                    command.CommandText += "exec reelistsp_sinifsube_ogretmenlistele";
                    
                    SqlDataAdapter da = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    // Only the first result set is read, because Fill targets a single DataTable.
                    // Tools.tojson turns it into the string sent back in Sonuc.
                    dr.Sonuc = Tools.tojson(dt);

                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                dr.Sonuc = ex.ToString();
                dr.Basarili = false;
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for the guidance list, choosing local or API execution by the session flag.
        /// </summary>
        public DefaultReturn RehberlikListele()
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = RehberlikListeleLocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/SinifSubeTanitim/RehberlikListele", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Runs the guidance-list procedure without parameters and returns its first result set as
        /// JSON in Sonuc.
        /// </summary>
        public DefaultReturn RehberlikListeleLocal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    connection.ChangeDatabase(o.session.masterdb);
                    SqlCommand command = connection.CreateCommand();

                    command.CommandText += "exec reelistsp_sinifsube_rehberliklistele";

                    SqlDataAdapter da = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);

                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                dr.Sonuc = ex.ToString();
                dr.Basarili = false;
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for the teachers of one course, choosing local or API execution by the
        /// session flag.
        /// </summary>
        public DefaultReturn DersOgretmenListele(BaseClass parameters)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = DersOgretmenListeleLocal(parameters);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/SinifSubeTanitim/DersOgretmenListele", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Lists teachers for a course named by the first entry of ds. The caller must send ds with
        /// at least one item. An empty list throws ArgumentOutOfRangeException and a null list
        /// throws NullReferenceException; both are caught and returned as failure.
        /// </summary>
        public DefaultReturn DersOgretmenListeleLocal(BaseClass parameters)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    connection.ChangeDatabase(o.session.masterdb);
                    SqlCommand command = connection.CreateCommand();

                    command.CommandText += "exec reelistsp_sinifsube_dersogretmenlistele @ders_adi";
                    command.Parameters.Clear();
                    // Only subeders_ders_adi of ds[0] is used. Any further entries in ds are
                    // ignored.
                    command.Parameters.AddWithValue("@ders_adi", Tools.getstring(parameters.ds[0].subeders_ders_adi));
                    SqlDataAdapter da = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);

                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                dr.Sonuc = ex.ToString();
                dr.Basarili = false;
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for the assistant-principal list, choosing local or API execution by the
        /// session flag.
        /// </summary>
        public DefaultReturn MdrYardimciListele()
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = MdrYardimciListeleLocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/SinifSubeTanitim/MdrYardimciListele", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Runs the parameterless assistant-principal procedure and returns its first result set as
        /// JSON.
        /// </summary>
        public DefaultReturn MdrYardimciListeleLocal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    connection.ChangeDatabase(o.session.masterdb);
                    SqlCommand command = connection.CreateCommand();

                    command.CommandText += "exec reelistsp_sinifsube_mdryardımcılistele";
                    command.Parameters.Clear();

                    SqlDataAdapter da = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);

                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                dr.Sonuc = ex.ToString();
                dr.Basarili = false;
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for the course list, choosing local or API execution by the session flag.
        /// </summary>
        public DefaultReturn DersListele()
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = DersListeleLocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/SinifSubeTanitim/DersListele", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Runs the parameterless course-list procedure and returns its first result set as JSON in
        /// Sonuc.
        /// </summary>
        public DefaultReturn DersListeleLocal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    connection.ChangeDatabase(o.session.masterdb);
                    SqlCommand command = connection.CreateCommand();

                    command.CommandText += "exec reelistsp_sinifsube_derslistele";
                    command.Parameters.Clear();

                    SqlDataAdapter da = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);

                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                dr.Sonuc = ex.ToString();
                dr.Basarili = false;
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for section search, choosing local or API execution by the session flag.
        /// </summary>
        public DefaultReturn SinifSubeListele(BaseClass parameters)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SinifSubeListeleLocal(parameters);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/SinifSubeTanitim/SinifSubeListele", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Searches sections of the session's branch and year, passing the request's school level,
        /// grade level, code and name to the procedure.
        /// </summary>
        public DefaultReturn SinifSubeListeleLocal(BaseClass parameters)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    connection.ChangeDatabase(o.session.masterdb);
                    SqlCommand command = connection.CreateCommand();

                    command.CommandText += "exec reelistsp_sinifsube_listele @subekodu,@akademikyil,@okulduzey,@sinifduzey,@sinifkodu,@sinifadi";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@subekodu", Tools.getstring(o.session.reelist.subekodu));
                    command.Parameters.AddWithValue("@akademikyil", Tools.getstring(o.session.reelist.akademikyil));
                    command.Parameters.AddWithValue("@okulduzey", Tools.getstring(parameters.sinifsube_okulduzeyi));
                    command.Parameters.AddWithValue("@sinifduzey", Tools.getstring(parameters.sinifsube_sinifduzeyi));
                    command.Parameters.AddWithValue("@sinifkodu", Tools.getstring(parameters.sinifsube_kodu));
                    command.Parameters.AddWithValue("@sinifadi", Tools.getstring(parameters.sinifsube_adi));
                    SqlDataAdapter da = new SqlDataAdapter(command);
                    // A DataSet is filled here instead of a DataTable, so every result set the
                    // procedure returns is captured and serialized together.
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);

                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                dr.Sonuc = ex.ToString();
                dr.Basarili = false;
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for updating a section, choosing local or API execution by the session flag.
        /// </summary>
        public DefaultReturn SinifSubeGuncelle(BaseClass parameters)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SinifSubeGuncelleLocal(parameters);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/SinifSubeTanitim/SinifSubeGuncelle", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Updates a section by deleting it by GUID and inserting it again with the request's
        /// values and new course links, all in one serializable transaction. The reinserted row
        /// gets a new GUID. A caller that held GUID A before the update must list sections again to
        /// find the new GUID B.
        /// </summary>
        public DefaultReturn SinifSubeGuncelleLocal(BaseClass parameters)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    connection.ChangeDatabase(o.session.masterdb);
                    SqlCommand command = connection.CreateCommand();

                    REEL_SINIFSUBE_TANITIM_KARTI t = new REEL_SINIFSUBE_TANITIM_KARTI(command);
                    DataTable dt = new DataTable();

                    SqlTransaction transaction = connection.BeginTransaction(IsolationLevel.Serializable);
                    command.Transaction = transaction;


                    // The procedure is first called with the incoming GUID, before the record
                    // object's Delete runs for the same GUID. Its outcome is not checked; only an
                    // exception would stop the method.
                    command.CommandText = "exec reelistsp_sinifsubeguncelle @subeguid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@subeguid", Tools.getstring(parameters.sinifsube_guid));
                    command.ExecuteNonQuery();



                    #region İlişkili Dersleri Kaldır
                    t.sinifsube_guid = Tools.getstring(parameters.sinifsube_guid);
                    // Delete reports success as a bool, which becomes Basarili. A false result
                    // returns immediately with Sonuc unset.
                    dr.Basarili = t.Delete(command, Tools.getstring(t.sinifsube_guid));
                    if (!dr.Basarili) { return dr; }
                    #endregion


                    if (dr.Basarili)
                    {
                        // From here on the steps mirror SinifSubeKaydetLocal: a new section row
                        // from the request, then one link row per ds entry, and every insert
                        // failure rolls back everything.
                        t.sinifsube_guid = Tools.getstring(Guid.NewGuid());
                        t.sinifsube_subekodu = Tools.getstring(o.session.reelist.subekodu);
                        t.sinifsube_akademikyil = Tools.getstring(o.session.reelist.akademikyil);
                        t.sinifsube_okulduzeyi = Tools.getstring(parameters.sinifsube_okulduzeyi);
                        t.sinifsube_sinifduzeyi = Tools.getstring(parameters.sinifsube_sinifduzeyi);
                        t.sinifsube_kodu = Tools.getstring(parameters.sinifsube_kodu);
                        t.sinifsube_adi = Tools.getstring(parameters.sinifsube_adi);
                        t.sinifsube_diskaynak_kodu = Tools.getstring(parameters.sinifsube_diskaynak_kodu);
                        t.sinifsube_kapasite = Tools.getstring(parameters.sinifsube_kapasite);
                        t.sinifsube_snfogr = Tools.getstring(parameters.sinifsube_snfogr);
                        t.sinifsube_ek_snfogr = Tools.getstring(parameters.sinifsube_ek_snfogr);
                        t.sinifsube_danisman = Tools.getstring(parameters.sinifsube_danisman);
                        t.sinifsube_reh_ogr = Tools.getstring(parameters.sinifsube_reh_ogr);
                        t.sinifsube_tipi = Tools.getstring(parameters.sinifsube_tipi);

                        dr = t.Insert(command);
                        if (!dr.Basarili)
                        {
                            transaction.Rollback();
                            dr.Sonuc = t.hatamesaji;
                            return dr;
                        }
                        REEL_SUBE_DERS_ILISKI_KARTI t1 = new REEL_SUBE_DERS_ILISKI_KARTI(command);

                        // A null ds throws here after the section insert. The exception is caught
                        // and the transaction is not committed.
                        if (parameters.ds.Count != 0)
                        {
                            foreach (Sube_Ders_İliski iliski in parameters.ds)
                            {

                                t1.subeders_guid = Tools.getstring(Guid.NewGuid());
                                t1.subeders_subekodu = Tools.getstring(o.session.reelist.subekodu);
                                t1.subeders_akademikyil = Tools.getstring(o.session.reelist.akademikyil);
                                t1.subeders_okulduzeyi = Tools.getstring(parameters.sinifsube_okulduzeyi);
                                t1.subeders_sinifduzeyi = Tools.getstring(parameters.sinifsube_sinifduzeyi);
                                t1.subeders_sube_kodu = Tools.getstring(parameters.sinifsube_kodu);
                                t1.subeders_sube_adi = Tools.getstring(parameters.sinifsube_adi);
                                t1.subeders_ders_kodu = Tools.getstring(iliski.subeders_ders_kodu);
                                t1.subeders_ders_adi = Tools.getstring(iliski.subeders_ders_adi);
                                t1.subeders_ogr_adi = Tools.getstring(iliski.subeders_ogr_adi);
                                t1.subeders_ogr_kodu = Tools.getstring(iliski.subeders_ogr_kodu);
                                t1.subeders_sys_kodu = Tools.getstring(iliski.subeders_sys_kodu);
                                t1.subeders_sys_adi = Tools.getstring(iliski.subeders_sys_adi);

                                // Link rows are written with the new section's code and name. If
                                // one insert fails, the rollback also undoes the earlier delete of
                                // the old section.
                                dr = t1.Insert(command);
                                if (!dr.Basarili)
                                {
                                    transaction.Rollback();
                                    dr.Sonuc = t.hatamesaji;
                                    return dr;
                                }
                                dr.Sonuc = "Sınıf Şube Başarıyla Güncellenmiştir!";
                            }
                        }
                        else
                        {
                            dr.Sonuc = "Sınıf Şube Başarıyla Güncellenmiştir!";
                        }

                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Sınıf Şube Güncellerken Bir Hata Oluştu!";
                    }

                    // Commits the delete and all reinserts together.
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                dr.Sonuc = ex.ToString();
                dr.Basarili = false;
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for deleting a section, choosing local or API execution by the session flag.
        /// </summary>
        public DefaultReturn SinifSubeSil(BaseClass parameters)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SinifSubeSilLocal(parameters);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/SinifSubeTanitim/SinifSubeSil", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Deletes a section in two steps inside one transaction. First the record is removed by
        /// GUID. Then a stored procedure runs with the session's branch and year and the request's
        /// levels and section code.
        /// </summary>
        public DefaultReturn SinifSubeSilLocal(BaseClass parameters)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    connection.ChangeDatabase(o.session.masterdb);
                    SqlCommand command = connection.CreateCommand();

                    REEL_SINIFSUBE_TANITIM_KARTI t = new REEL_SINIFSUBE_TANITIM_KARTI(command);
                    DataTable dt = new DataTable();

                    SqlTransaction transaction = connection.BeginTransaction(IsolationLevel.Serializable);
                    command.Transaction = transaction;


                    #region İlişkili Dersleri Kaldır
                    t.sinifsube_guid = Tools.getstring(parameters.sinifsube_guid);
                    dr.Basarili = t.Delete(command, Tools.getstring(t.sinifsube_guid));
                    // A false Delete returns at once, before the procedure runs, with Sonuc left
                    // empty.
                    if (!dr.Basarili) { return dr; }
                    #endregion

                    command.CommandText = "exec reelistsp_sinifsubeguncelle @subekodu,@akademikyil,@okulduzey,@sinifduzey,@sinifkodu";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@subekodu", Tools.getstring(o.session.reelist.subekodu));
                    command.Parameters.AddWithValue("@akademikyil", Tools.getstring(o.session.reelist.akademikyil));
                    command.Parameters.AddWithValue("@okulduzey", Tools.getstring(parameters.sinifsube_okulduzeyi));
                    command.Parameters.AddWithValue("@sinifduzey", Tools.getstring(parameters.sinifsube_sinifduzeyi));
                    command.Parameters.AddWithValue("@sinifkodu", Tools.getstring(parameters.sinifsube_kodu));
                    // ExecuteNonQuery returns the affected-row count, which Tools.getbool turns
                    // into the success flag. That flag alone decides between commit and rollback.
                    dr.Basarili = Tools.getbool(command.ExecuteNonQuery());

                    if (dr.Basarili)
                    {
                        dr.Sonuc = "Sınıf Şube Başarıyla Silinmiştir!";
                    }
                    else
                    {
                        // Rolling back here also undoes the Delete done earlier in this method, so
                        // a failed second step leaves the section in place.
                        transaction.Rollback();
                        dr.Basarili = false;
                        dr.Sonuc = "Sınıf Şube Silinirken Bir Hata Oluştu!";
                    }

                    // Commit happens only on the success path. After a rollback, the transaction
                    // has already ended.
                    if (dr.Basarili) { transaction.Commit(); }
                }
            }
            catch (Exception ex)
            {
                dr.Sonuc = ex.ToString();
                dr.Basarili = false;
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for the branch's course list, choosing local or API execution by the session
        /// flag.
        /// </summary>
        public DefaultReturn DersListeleSistem()
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = DersListeleSistemLocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/SinifSubeTanitim/DersListeleSistem", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Lists courses for the session's branch code and academic year. The request supplies no
        /// filter, and the first result set is returned as JSON.
        /// </summary>
        public DefaultReturn DersListeleSistemLocal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    connection.ChangeDatabase(o.session.masterdb);
                    SqlCommand command = connection.CreateCommand();

                    command.CommandText += "exec reelistsp_sinifsubederslistesi @subekodu,@akademikyil";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@subekodu", Tools.getstring(o.session.reelist.subekodu));
                    command.Parameters.AddWithValue("@akademikyil", Tools.getstring(o.session.reelist.akademikyil));

                    SqlDataAdapter da = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);

                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                dr.Sonuc = ex.ToString();
                dr.Basarili = false;
            }
            return dr;
        }

        /// <summary>
        /// One course link sent inside BaseClass.ds. The save and update methods read only the
        /// course, sys and ogr fields from it; its other fields are filled from the session and the
        /// parent request instead.
        /// </summary>
        public class Sube_Ders_İliski
        {
            public string subeders_guid { get; set; }
            public string subeders_subekodu { get; set; }
            public string subeders_akademikyil { get; set; }
            public string subeders_okulduzeyi { get; set; }
            public string subeders_sinifduzeyi { get; set; }
            public string subeders_sube_kodu { get; set; }
            public string subeders_sube_adi { get; set; }
            public string subeders_ders_kodu { get; set; }
            public string subeders_ders_adi { get; set; }
            public string subeders_sys_kodu { get; set; }
            public string subeders_sys_adi { get; set; }
            public string subeders_ogr_adi { get; set; }
            public string subeders_ogr_kodu { get; set; }
        }

        /// <summary>
        /// Request body shared by the section operations. Save and update read every section field,
        /// while update and delete also need sinifsube_guid as the key. Search reads levels, code
        /// and name. The course-teacher list reads only the first entry of ds.
        /// </summary>
        public class BaseClass
        {
            public string sinifsube_guid { get; set; }
            public string sinifsube_okulduzeyi { get; set; }
            public string sinifsube_sinifduzeyi { get; set; }
            public string sinifsube_diskaynak_kodu { get; set; }
            public string sinifsube_kodu { get; set; }
            public string sinifsube_adi { get; set; }
            public string sinifsube_tipi { get; set; }
            public string sinifsube_kapasite { get; set; }
            public string sinifsube_snfogr { get; set; }
            public string sinifsube_ek_snfogr { get; set; }
            public string sinifsube_danisman { get; set; }
            public string sinifsube_reh_ogr { get; set; }

            /// <summary>
            /// The course links to write with the section. An empty list is accepted and yields a
            /// section with no links. The save and update paths throw if it is null, and the
            /// course-teacher lookup also needs at least one entry.
            /// </summary>
            public List<Sube_Ders_İliski> ds { get; set; }

        }

    }
}
