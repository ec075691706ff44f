/*
 * Manages relationship-degree definition rows in the master database. Constructing the model makes
 * sure the fixed "Anne" and "Baba" rows exist, and the class also offers a save and a list
 * operation. Save and list each check the session's localdencalis flag: if it is set they run SQL
 * here, otherwise they call a remote API path built from session.apipath. Local work opens a
 * connection from o.connectionstring, switches to o.session.masterdb, and reads or inserts through
 * a REEL_YAKINLIK_DERECESI_TANITIM_KARTI bound to the command. Results come back in a
 * DefaultReturn, with Basarili as the outcome and Sonuc holding a message, JSON or exception text.
 */
using Newtonsoft.Json;
using DalleDex;
using DalleDex.Evvavo.Kartlar;
using DalleDex.Structure;
using TeldaRia;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Evvavo.Kartlar
{
    public class mdl_18_yakinlikderecesitanitim : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Seeding runs on every construction, and its DefaultReturn is not inspected, so
        /// construction continues whatever the seeding outcome.
        /// </summary>
        public mdl_18_yakinlikderecesitanitim(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
            AnneBabaOlustur();
        }

        /// <summary>
        /// Inserts a row only when a lookup on yd_aciklama finds no match, so repeated construction
        /// adds no duplicates. It returns the first failed insert's result, otherwise the last
        /// insert's result, or a fresh DefaultReturn if both rows already existed.
        /// </summary>
        public DefaultReturn AnneBabaOlustur()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();
                    // One card object and one command serve both lookups and both inserts.
                    REEL_YAKINLIK_DERECESI_TANITIM_KARTI y = new REEL_YAKINLIK_DERECESI_TANITIM_KARTI(cmd);
                    
                    // The table name is taken from the card's type name, so that type name must
                    // match the table.
                    cmd.CommandText = "select * from " + y.GetType().Name + " with(nolock) where yd_aciklama=@anne";
                    // Clearing first keeps parameters from earlier commands off this query.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@anne", "Anne");
                    // A false result is treated as "row absent" and leads to an insert.
                    if (!y.ReadData(cmd))
                    {
                        // Temizle runs before the fields are assigned, so values from the earlier
                        // read are not carried into the insert.
                        y.Temizle();
                        y.yd_guid = Tools.getstring(Guid.NewGuid());
                        // .Date drops the time part, so both timestamps hold midnight of the
                        // current day.
                        y.yd_createdate = DateTime.Now.Date;
                        y.yd_lastupdate = DateTime.Now.Date;
                        y.yd_createuser = o.session.userid;
                        y.yd_lastupuser = o.session.userid;
                        y.yd_subekodu = Tools.getstring(session.reelist.subekodu);
                        y.yd_akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
                        y.yd_aciklama = "Anne";
                        // Seeded rows are stored as not editable, while rows saved by users get
                        // true.
                        y.yd_duzenlemeyapilabilir = false;
                        dr = y.Insert(cmd);
                        if(!dr.Basarili)
                        {
                            return dr;
                        }    
                    }

                    // Clearing the parameters removes @anne before @baba is added to the reused
                    // command.
                    cmd.CommandText = "select * from " + y.GetType().Name + " with(nolock) where yd_aciklama=@baba";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@baba", "Baba");
                    if (!y.ReadData(cmd))
                    {
                        y.Temizle();
                        y.yd_guid = Tools.getstring(Guid.NewGuid());
                        y.yd_createdate = DateTime.Now.Date;
                        y.yd_lastupdate = DateTime.Now.Date;
                        y.yd_subekodu = Tools.getstring(session.reelist.subekodu);
                        y.yd_akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
                        y.yd_createuser = o.session.userid;
                        y.yd_lastupuser = o.session.userid;
                        y.yd_aciklama = "Baba";
                        y.yd_duzenlemeyapilabilir = false;
                        dr = y.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // Sonuc receives the full exception text rather than a short message.
                dr.Basarili = false;
                dr.Sonuc = Ex.ToString();
            }
            return dr;
        }

    /// <summary>
    /// Only the local branch uses parameters. The remote call sends an empty string list plus this
    /// type's name.
    /// </summary>
    public DefaultReturn YakinlikDerecesiKaydet(BaseClass parameters)
    {
        DefaultReturn dr = new DefaultReturn();
        if (Tools.getbool(o.session.localdencalis))
        {
            dr = YakinlikDerecesiKaydetLocal(parameters);
        }
        else
        {
            dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YakinlikDerecesiTanitim/YakinlikDerecesiKaydet", new System.Collections.Generic.List<string>() { }, session, this.GetType().Name);
        }
        return dr;
    }
    /// <summary>
    /// aciklama is the only field the local save reads.
    /// </summary>
    public class BaseClass
    {
        public string aciklama { get; set; }
        public string guid { get; set; }
    }
    /// <summary>
    /// Rejects any description that already exists. For example, saving "Dayı" twice first inserts
    /// it and returns Basarili true with "Kayıt Eklenmiştir!". The second call finds the row and
    /// returns false with "Kayıt daha önceden eklenmiştir!".
    /// </summary>
    public DefaultReturn YakinlikDerecesiKaydetLocal(BaseClass bc)
    {
        DefaultReturn dr = new DefaultReturn();
        try
        {
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                conn.ChangeDatabase(o.session.masterdb);
                SqlCommand cmd = conn.CreateCommand();

                REEL_YAKINLIK_DERECESI_TANITIM_KARTI y = new REEL_YAKINLIK_DERECESI_TANITIM_KARTI(cmd);
                cmd.CommandText = "select * from " + y.GetType().Name + " with(nolock) where yd_aciklama=@aciklama";
                cmd.Parameters.Clear(); 
                // The same Tools.getstring value is used for the lookup and for the stored
                // yd_aciklama, so the duplicate check compares like with like.
                cmd.Parameters.AddWithValue("@aciklama", Tools.getstring(bc.aciklama));
                    if (!y.ReadData(cmd))
                {
                    y.Temizle();
                    y.yd_guid = Tools.getstring(Guid.NewGuid());
                    y.yd_createdate = DateTime.Now.Date;
                    y.yd_lastupdate = DateTime.Now.Date;
                    y.yd_createuser = o.session.userid;
                    y.yd_lastupuser = o.session.userid;
                    y.yd_subekodu = Tools.getstring(session.reelist.subekodu);
                    y.yd_akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
                    y.yd_aciklama = Tools.getstring(bc.aciklama);
                    // Rows added through this path are marked editable, unlike the seeded ones.
                    y.yd_duzenlemeyapilabilir = true;
                    dr = y.Insert(cmd);
                    if (!dr.Basarili)
                    {
                        return dr;
                    }
                }
                else
                {
                    dr.Basarili = false;
                    dr.Sonuc = "Kayıt daha önceden eklenmiştir!";
                    return dr;
                }

                    // Reached only after a successful insert, because the duplicate and failure
                    // branches both return earlier.
                    dr.Basarili = true;
                dr.Sonuc = "Kayıt Eklenmiştir!";
            }
        }
        catch (Exception Ex)
        {
            dr.Basarili = false;
            dr.Sonuc = Ex.ToString();
        }
        return dr;
    }

    /// <summary>
    /// The remote endpoint is named YakinlikListele, which differs from this method's name.
    /// </summary>
    public DefaultReturn YakinkilkListele()
    {
        DefaultReturn dr = new DefaultReturn();

        if (Tools.getbool(o.session.localdencalis))
        {
            dr = YakinkilkListeleLocal();
        }
        else
        {
            dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YakinlikDerecesiTanitim/YakinlikListele", new System.Collections.Generic.List<string>() { }, session, this.GetType().Name);
        }


        return dr;
    }

    /// <summary>
    /// Lists rows through a stored procedure filtered by the session's branch code and academic
    /// year, and returns the filled DataTable as JSON in Sonuc.
    /// </summary>
    public DefaultReturn YakinkilkListeleLocal()
    {
        DefaultReturn dr = new DefaultReturn();

        try
        {
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                conn.ChangeDatabase(o.session.masterdb);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "exec reelistsp_yakinliklistele @sube_kodu,@akademikyil";
                cmd.Parameters.Clear();
                // ToString is called directly here, so a null subekodu or akademikyil throws and
                // is reported through the catch block.
                cmd.Parameters.AddWithValue("@sube_kodu", session.reelist.subekodu.ToString());
                cmd.Parameters.AddWithValue("@akademikyil", session.reelist.akademikyil.ToString());
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                    dr.Basarili = true;
                dr.Sonuc = Tools.tojson(dt);
                // The using block would dispose the connection anyway, so this explicit close
                // changes nothing about the result.
                conn.Close();
            }
        }
        catch (Exception Ex)
        {
            dr.Basarili = false;
            dr.Sonuc = Ex.ToString();
        }
        return dr;
    }
}
}
