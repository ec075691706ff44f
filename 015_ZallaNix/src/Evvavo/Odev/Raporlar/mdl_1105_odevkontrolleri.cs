/*
 * Runs two homework-check reports for a class and course: one lists the checked sections and the
 * other lists the unchecked ones. Each public method reads the session's localdencalis flag. If it
 * is set, the method runs its local counterpart against SQL Server; otherwise it calls a remote
 * API endpoint through StaticClasses.GetApiSonuc2. The local variants check the selection, join
 * the chosen section ids into one comma-separated string, run a stored procedure on the session's
 * master database and return the rows as JSON in Sonuc. Failures are not thrown but reported
 * through Basarili and Sonuc on the returned DefaultReturn.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.Evvavo.Odev.Raporlar
{
    /// <summary>
    /// Report model that takes its connection string, database name and user id from the Oturum and
    /// SessionUser handed to BaseModel. It declares no fields of its own, so the methods share
    /// nothing but o and session.
    /// </summary>
    public class mdl_1105_odevkontrolleri : BaseModel
    {
        public mdl_1105_odevkontrolleri(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Entry point for the checked-sections report. When localdencalis is true it queries the
        /// database directly; otherwise it calls the api_1105/KontrolEdilenSubeler endpoint with an
        /// empty argument list and returns whatever that call yields.
        /// </summary>
        public DefaultReturn KontrolEdilenSubeler(string sube, string akademikyil, string sinifguid,List<string> sinifsubeleriguid, string dersguid)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = KontrolEdilenSubelerlocal(sube,akademikyil,sinifguid,sinifsubeleriguid,dersguid);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1105/KontrolEdilenSubeler", new List<string>(), session, GetType().Name);
            }
            return c;
        }

        /// <summary>
        /// Runs the checks only after the connection is opened, and any early return inside the
        /// using block still closes the connection. A null sinifsubeleriguid throws at Count, which
        /// the catch below turns into a failed result carrying the exception text.
        /// </summary>
        public DefaultReturn KontrolEdilenSubelerlocal(string sube, string akademikyil, string sinifguid, List<string> sinifsubeleriguid,  string dersguid)
        {

            DefaultReturn c = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    // Switches the open connection to the master database so that the unqualified
                    // procedure name below resolves there.
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    string sinifsubelerimiz = "";
                    if (sinifsubeleriguid.Count > 0)
                    {
                        foreach (var item in sinifsubeleriguid)
                        {
                            sinifsubelerimiz = sinifsubelerimiz + item + ",";
                        }
                        // Drops the trailing comma. For ["a","b","c"] the loop builds "a,b,c," and
                        // this step leaves "a,b,c", which goes to @sinifsube as a single string.
                        sinifsubelerimiz = sinifsubelerimiz.Remove(sinifsubelerimiz.Length - 1);
                    }
                    else
                    {
                        // The empty section list is checked first, then the course, then the
                        // class. If all three are missing, the caller sees only this message.
                        c.Basarili = false;
                        c.Sonuc = "Sınıf Şubesi Seçiniz";
                        return c;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(dersguid)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Ders Seçiniz";
                        return c;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(sinifguid)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Sınıf Seçiniz";
                        return c;
                    }

                    // The exec passes its values by position, so this order must match the
                    // procedure's declared parameter order, whatever names are added below.
                    com.CommandText = "exec reelistsp_1105_kontroledilenodevler @sube,@akademikyil,@sinif,@sinifsube,@ders,@userid";
                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@sube", Tools.getstring(sube));
                    com.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    // Class and course are converted with getguid, while branch, year and the
                    // joined section list stay strings.
                    com.Parameters.AddWithValue("@sinif", Tools.getguid(sinifguid));
                    com.Parameters.AddWithValue("@sinifsube", Tools.getstring(sinifsubelerimiz));
                    com.Parameters.AddWithValue("@ders", Tools.getguid(dersguid));
                    com.Parameters.AddWithValue("@userid", Tools.Tamsayi(session.userid));

                    

                    SqlDataAdapter da = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    // Fill uses the already open connection and loads every row the procedure
                    // returns into dt.
                    da.Fill(dt);

                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }

                catch (Exception ex)
                {
                    var msg = ex.Message;
                    // SQL Server reports a missing table or procedure with this message prefix.
                    // That case becomes a setup-needed result with Hatakodu set to tanimlama,
                    // which no other error path sets.
                    if (msg.StartsWith("Invalid object name"))
                    {
                        c.Sonuc = "Bildirim Tanımlamalısınız ...";
                        c.Basarili = false;
                        c.Hatakodu = DefaultReturn.Hatakodlari.tanimlama;
                    }
                    else
                    {
                        c.Basarili = false;
                        // Any other error returns the full exception text, stack trace included,
                        // and leaves Hatakodu unset.
                        c.Sonuc = ex.ToString();
                    }

                }

            }
            return c;
        }







        /// <summary>
        /// Same dispatch as KontrolEdilenSubeler, but the remote branch calls the
        /// KontrolEdilmeyenSubeler endpoint, again with an empty argument list.
        /// </summary>
        public DefaultReturn KontrolEdilmeyenSubeler(string sube, string akademikyil, string sinifguid, List<string> sinifsubeleriguid, string dersguid)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = KontrolEdilmeyenSubelerlocal(sube, akademikyil, sinifguid, sinifsubeleriguid, dersguid);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1105/KontrolEdilmeyenSubeler", new List<string>(), session, GetType().Name);
            }
            return c;
        }

        /// <summary>
        /// Mirrors KontrolEdilenSubelerlocal step for step, with the same check order, section-list
        /// join and parameters. Only the procedure name and the missing-object message differ.
        /// </summary>
        public DefaultReturn KontrolEdilmeyenSubelerlocal(string sube, string akademikyil, string sinifguid, List<string> sinifsubeleriguid, string dersguid)
        {

            DefaultReturn c = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    string sinifsubelerimiz = "";
                    if (sinifsubeleriguid.Count > 0)
                    {
                        foreach (var item in sinifsubeleriguid)
                        {
                            sinifsubelerimiz = sinifsubelerimiz + item + ",";
                        }
                        sinifsubelerimiz = sinifsubelerimiz.Remove(sinifsubelerimiz.Length - 1);
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Sınıf Şubesi Seçiniz";
                        return c;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(dersguid)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Ders Seçiniz";
                        return c;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(sinifguid)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Sınıf Seçiniz";
                        return c;
                    }

                    // Uses the same positional parameter order as the checked-homework procedure.
                    com.CommandText = "exec reelistsp_1105_kontroledilmeyenodevler @sube,@akademikyil,@sinif,@sinifsube,@ders,@userid";
                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@sube", Tools.getstring(sube));
                    com.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    com.Parameters.AddWithValue("@sinif", Tools.getguid(sinifguid));
                    com.Parameters.AddWithValue("@sinifsube", Tools.getstring(sinifsubelerimiz));
                    com.Parameters.AddWithValue("@ders", Tools.getguid(dersguid));
                    com.Parameters.AddWithValue("@userid", Tools.Tamsayi(session.userid));



                    SqlDataAdapter da = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }

                catch (Exception ex)
                {
                    var msg = ex.Message;
                    if (msg.StartsWith("Invalid object name"))
                    {
                        c.Sonuc = "Ödev Kontrol Etmelisiniz ...";
                        c.Basarili = false;
                        c.Hatakodu = DefaultReturn.Hatakodlari.tanimlama;
                    }
                    else
                    {
                        c.Basarili = false;
                        // Non-missing-object errors again return the whole exception string
                        // without an error code.
                        c.Sonuc = ex.ToString();
                    }

                }

            }
            return c;
        }



    }
}
