/*
 * Saves and lists the task definitions attached to processes, which are rows of
 * REEL_SUREC_GOREV_TANIMLARI identified by sg_guid. Kaydet and Listele check the session flag
 * localdencalis: when it is true, they run the local SQL method against the session's ERP
 * database; otherwise they forward the argument to an api_46-style endpoint under
 * api_47_surecgorevtanimlari. KaydetLokal writes a whole list inside one serializable transaction,
 * so either every item is stored or, on a reported failure, the transaction is rolled back.
 * Results come back as DefaultReturn values.
 */
using DalleDex.GorevYonetim.Kartlar;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static TeldaRia.Utilities.Oturum;
using static TeldaRia.Tools;
using static DalleDex.Structure.GenerateTables;
using TeldaRia;

namespace ZallaNix.GorevYonetimi.Kartlar
{
    public class mdl_47_surecgorevtanimlari : OrtakTanimlar.BaseModel
    {
        public mdl_47_surecgorevtanimlari(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session) { }
        public DefaultReturn Kaydet(List<REEL_SUREC_GOREV> data)
        {
            var d = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                d = KaydetLokal(data);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_47_surecgorevtanimlari/Kaydet", new List<string> { tojson(data) }, session, GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Upserts every item by sg_guid within one transaction. Items are handled in list order,
        /// and the first Update or Insert that reports failure rolls back the whole batch and
        /// returns that failure.
        /// </summary>
        public DefaultReturn KaydetLokal(List<REEL_SUREC_GOREV> data)
        {
            var d = new DefaultReturn();
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var com = con.CreateCommand();
                    com.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    // One record object is reused for every item; each branch below assigns its
                    // listed sg_ fields again before writing.
                    var k = new REEL_SUREC_GOREV_TANIMLARI(com);
                    // The command is enlisted in the transaction before any query runs, because
                    // the reads and writes in the loop all go through this same command.
                    var t = con.BeginTransaction(System.Data.IsolationLevel.Serializable);
                    com.Transaction = t;
                    // An empty list commits an empty transaction and reports success. A null list
                    // throws inside the try and is returned as a failure carrying the exception
                    // text.
                    foreach (var item in data)
                    {
                        com.CommandText = "select * from REEL_SUREC_GOREV_TANIMLARI with(nolock) where sg_guid=@kod";
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@kod", getstring(item.sg_guid));
                        if (k.ReadData(com))
                        {
                            // The update path leaves sg_sureckodu, sg_surecno and sg_guid as
                            // stored, so an existing definition cannot be moved to another process
                            // through this method.
                            k.sg_usertype = Tamsayi(item.sg_usertype);
                            k.sg_userinfo = getstring(item.sg_userinfo);
                            k.sg_aciklama = getstring(item.sg_aciklama);
                            k.sg_platform = Tamsayi(item.sg_platform);
                            k.sg_viewname = getstring(item.sg_viewname);
                            k.sg_lastupdate = DateTime.Now;
                            k.sg_lastupuser = Oturum.o.session.userid;
                            d = k.Update(com);
                            if (!d.Basarili)
                            {
                                t.Rollback();
                                return d;
                            }
                        }
                        else
                        {
                            // The insert path keeps the caller's sg_guid instead of generating
                            // one, so that saving the same item again finds this row and takes the
                            // update path.
                            k.sg_sureckodu = getstring(item.sg_sureckodu);
                            k.sg_surecno = Tamsayi(item.sg_surecno);
                            k.sg_usertype = Tamsayi(item.sg_usertype);
                            k.sg_userinfo = getstring(item.sg_userinfo);
                            k.sg_aciklama = getstring(item.sg_aciklama);
                            k.sg_platform = Tamsayi(item.sg_platform);
                            k.sg_viewname = getstring(item.sg_viewname);
                            k.sg_lastupdate = DateTime.Now;
                            k.sg_lastupuser = Oturum.o.session.userid;
                            k.sg_createdate = DateTime.Now;
                            k.sg_createuser = Oturum.o.session.userid;
                            k.sg_guid = item.sg_guid;
                            d = k.Insert(com);
                            if (!d.Basarili)
                            {
                                t.Rollback();
                                return d;
                            }
                        }
                    }
                    // Commit is reached only after every item succeeded; an exception thrown
                    // before this point skips it, and the error is returned from the catch.
                    t.Commit();
                    d.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        public DefaultReturn Listele(string dbkod)
        {
            var d = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                d = ListeleLokal(dbkod);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_47_surecgorevtanimlari/Listele", new List<string> { dbkod }, session, GetType().Name);
            }
            return d;
        }

        public DefaultReturn ListeleLokal(string dbkod)
        {
            var d = new DefaultReturn();
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    var com = con.CreateCommand();
                    var k = new REEL_SUREC_GOREV_TANIMLARI(com);
                    com.CommandText = "select sg_sureckodu, sg_surecadi,sg_usertype,sg_userinfo,sg_aciklama,sg_platform,sg_viewname from REEL_SUREC_GOREV_TANIMLARI with(nolock) where (sg_sureckodu like @kod or @kod='')";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@kod", mysearch(dbkod));
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = tojson(dt);
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        /// <summary>
        /// The shape callers send to Kaydet. The enum-typed user type and platform are converted
        /// with Tamsayi before they are stored, and sg_surecadi is not written by KaydetLokal.
        /// </summary>
        public class REEL_SUREC_GOREV
        {
            public Guid sg_guid { get; set; }
            public string sg_sureckodu { get; set; }
            public string sg_surecadi { get; set; }
            public int sg_surecno { get; set; }
            public enumarations.SurecGorevUsertype sg_usertype { get; set; }
            public string sg_userinfo { get; set; }
            public string sg_aciklama { get; set; }
            public enumarations.ApplicationPlatform sg_platform { get; set; }
            public string sg_viewname { get; set; }
        }

        /// <summary>
        /// A value and text pair with two string properties.
        /// </summary>
        public class Menu_
        {
            public string value { get; set; }
            public string text { get; set; }
        }
    }
}
