/*
 * Lists the current user's open task movements and reports them for counting, either by querying
 * the ERP database directly or by calling a remote API, depending on the session's local-work
 * flag. Listele and GorevCount are the public entry points, and each runs its Lokal twin when
 * localdencalis is true. ListeleLokal joins movement rows with task definitions, matches each
 * row's view name against the mobile entries of the menu list, and builds GOREVLER records with
 * menu name and number, related account text and two dates. Results travel as JSON in
 * DefaultReturn.Sonuc, and an exception sets Basarili to false with the exception text in Sonuc.
 */
using Newtonsoft.Json;
using ZallaNix.MIKRO;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using TeldaRia;
using System.Data.SqlClient;

namespace ZallaNix.GorevYonetimi
{
    public class mdl_48_gorev : BaseModel
    {
        public mdl_48_gorev(Utilities.Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// Runs ListeleLokal when the session works locally; otherwise calls the remote Listele
        /// endpoint with an empty argument list, passing the session and the class name.
        /// </summary>
        public DefaultReturn Listele()
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                c = ListeleLokal();
            else

                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_48_gorev/Listele", new List<string> { },
                    session,
                    this.GetType().Name);
            return c;
        }

        /// <summary>
        /// Opens its own connection, loads the menu list, reads the user's open movements for the
        /// current platform, and turns each row into a GOREVLER by matching its view name to a
        /// mobile menu.
        /// </summary>
        public DefaultReturn ListeleLokal()
        {
            DefaultReturn c = new DefaultReturn();
            try
            {

                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    // Switches to the ERP database named in the session so the unqualified table
                    // names below resolve there.
                    con.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    Menuler menuler = new Menuler();
                    // Here c holds the menu list as JSON; it is deserialized further down and is
                    // replaced by the task list before returning.
                    c = menuler.MenuListesi();
                    mdlmikroortak mk = new mdlmikroortak(o, session);
                    List<GOREVLER> s = new List<GOREVLER>();
                    SqlCommand cmd = con.CreateCommand();
                    // Keeps only rows with gh_durum = 0 for this user and platform, sorted by the
                    // name that fn_CarininIsminiBul gives for the related account; with(nolock)
                    // reads without waiting on locks, so uncommitted rows can appear.
                    cmd.CommandText = @"select * from REEL_GOREV_HAREKETLERI with(nolock) inner join REEL_GOREV_TANIMLARI with(nolock) on gh_gorevid = gorev_guid  where gh_userid = @userid  and gh_platform = @platform and gh_durum = 0 order by dbo.fn_CarininIsminiBul(0, gorev_ilgilicari)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", Tools.getstring( session.userid));
                    cmd.Parameters.AddWithValue("@platform", Tools.Tamsayi(o.session.program.platform));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<ZallaNix.OrtakTanimlar.Menuler.Menus> menus = JsonConvert.DeserializeObject<List<ZallaNix.OrtakTanimlar.Menuler.Menus>>(c.Sonuc);

                    // Only menus that have a mobile section take part in the view-name lookup
                    // below.
                    List<ZallaNix.OrtakTanimlar.Menuler.Menus> miniMenu =
                        menus.FindAll(sx => sx.mobile != null);


                    if (dt.Rows.Count > 0)
                    {
                        
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            GOREVLER a = new GOREVLER();
                            DefaultReturn e = new DefaultReturn();
                            string olusturmatarihi = "";
                            // string.Equals here is an ordinal, case-sensitive comparison, so the
                            // view name must match the menu's mobile viewname exactly.
                            List<ZallaNix.OrtakTanimlar.Menuler.Menus> m = miniMenu.FindAll(sx => sx.mobile.viewname.Equals(Tools.getstring(dt.Rows[i]["gh_viewname"])));
                            if (m.Count>0)
                            {
                                // The same command is reused, so Clear removes the @userid and
                                // @platform parameters from the first query before @gorev_guid is
                                // added.
                                cmd.CommandText = "select * from REEL_GOREV_TANIMLARI where gorev_guid=@gorev_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@gorev_guid", Tools.getstring(dt.Rows[i]["gh_gorevid"]));
                                SqlDataAdapter da1 = new SqlDataAdapter(cmd);
                                DataTable dt1 = new DataTable();
                                da.Fill(dt1);
                                // Only the first row is read; the related account code goes to
                                // CariHesaplarKodaGoreAra and its Sonuc text becomes gh_cari.
                                e = mk.CariHesaplarKodaGoreAra(Tools.getstring(dt1.Rows[0]["gorev_ilgilicari"]));
                                olusturmatarihi = Tools.getstring(dt1.Rows[0]["gorev_tarihi"]);
                            }
                            a.gh_aciklama = Tools.getstring(dt.Rows[i]["gh_aciklama"]);
                            a.gh_viewname = Tools.getstring(dt.Rows[i]["gh_viewname"]);
                            // olusturmatarihi is still an empty string when no menu matched, so
                            // the creation date then comes from converting "".
                            a.gh_olusturmatarihi =Tools.getdate(olusturmatarihi);
                            // The delivery date field is filled from the movement's gh_createdate
                            // column.
                            a.gh_teslimtarihi = Tools.getdate(dt.Rows[i]["gh_createdate"]);
                            a.gh_menuadi = m[0].menuadi;
                            a.gh_menuno = m[0].menuno;
                            a.gh_cari = Tools.getstring(e.Sonuc);
                            // A DBNull gh_guid would give an empty string here, because
                            // DBNull.ToString returns "".
                            a.gh_id = dt.Rows[i]["gh_guid"].ToString();
                            a.gh_gorevid = Tools.getstring(dt.Rows[i]["gh_gorevid"]);
                            s.Add(a);

                        }
                    }


                    // Also reached when no rows match, in which case an empty list is serialized
                    // and still reported as success.
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(s);
                }

            }
            catch (Exception e)
            {

                // Any failure, including a failed connection or query, is reported as the full
                // exception text.
                c.Basarili = false;
                c.Sonuc = e.ToString();
            }
            return c;
        }

        /// <summary>
        /// Same local-or-remote choice as Listele, aimed at the GorevCount endpoint.
        /// </summary>
        public DefaultReturn GorevCount()
        {

            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                c = GorevCountLokal();
            else
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_48_gorev/GorevCount", new List<string> { },
                    session,
                    this.GetType().Name);
            return c;
        }
        /// <summary>
        /// Returns the open movement rows themselves as serialized DataTable JSON rather than a
        /// number, so the caller has to count the rows.
        /// </summary>
        public DefaultReturn GorevCountLokal()
        {
            DefaultReturn c = new DefaultReturn();
            try
            {

                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    Menuler menuler = new Menuler();
                    c = menuler.MenuListesi();
                    mdlmikroortak mk = new mdlmikroortak(o, session);
                    List<GOREVLER> s = new List<GOREVLER>();
                    SqlCommand cmd = con.CreateCommand();
                    // Unlike ListeleLokal, this query has no platform filter, so open movements
                    // from every platform are included.
                    cmd.CommandText = "select * from REEL_GOREV_HAREKETLERI with(nolock) where gh_userid=@userid and gh_durum=0";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", Tools.getstring(session.userid));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);


                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }

            }
            catch (Exception e)
            {

                c.Basarili = false;
                c.Sonuc = e.ToString();
            }
            return c;
        }


        /// <summary>
        /// Row shape that ListeleLokal serializes into Sonuc, combining movement columns with menu
        /// data, the related account text and two dates.
        /// </summary>
        public class GOREVLER
        {
            public string gh_aciklama { get; set; }
            public string gh_viewname { get; set; }
            public string gh_menuadi { get; set; }
            public int gh_menuno { get; set; }
            public string gh_cari { get; set; }
            public string gh_id { get; set; }
            public string gh_gorevid { get; set; }
            public DateTime gh_olusturmatarihi { get; set; }
            public DateTime gh_teslimtarihi { get; set; }
        }


    }
}
