/*
 * Serves a portal's stock data: searches, categories, labels, offer and deal lists, images,
 * warehouse and unit data, similar items, a mailing-list signup and a stock inquiry e-mail. Nearly
 * every feature comes as a pair: a public method tests o.session.localdencalis and either runs its
 * local twin against SQL Server or calls the remote API through StaticClasses.GetApiSonuc2 under
 * session.apipath. Each local method opens its own connection, switches database, fills a
 * DataTable from a stored procedure or query and returns it as JSON in a DefaultReturn. Most
 * priced queries first read the user's price list number for module 2002, falling back to 1. Local
 * methods catch their own exceptions and report them through Basarili and Sonuc.
 */
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex.MelvaNo.Siparis;
using DalleDex.MelvaNo.Stoklar;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using TeldaRia;
using DalleDex.Structure;
using WelmeVia.MIKRO.Ortak;
using Newtonsoft.Json;
using ZallaNix.SatisYonetimi.Yonetim;
using static TeldaRia.enumarations;

namespace ZallaNix.MelvaNo.Stoklar
{
    /// <summary>
    /// Holds one shared field, dtKategoriAgaci, written by StokKategorilerilocal; every other
    /// method keeps its working data in locals, so instances otherwise differ only by the Oturum
    /// and SessionUser handed to BaseModel.
    /// </summary>
    public class mdl_2002_b2bstoklar : BaseModel
    {
        /// <summary>
        /// Written only by StokKategorilerilocal, which gives it a new list on each call; it stays
        /// null until that method runs, and the remote branch of StokKategoriler does not fill it.
        /// </summary>
        public List<kat> dtKategoriAgaci { get; set; }

        /// <summary>
        /// Request shape for Stoklistesi; the local search reads ipucu, tip and carikod from it,
        /// and the price list number it sends comes from the user's stored parameter rather than
        /// from this object.
        /// </summary>
        public class Baseclass
        {
            public string kategorikodu { get; set; }
            public string carikod { get; set; }

            public string ipucu { get; set; }

            public int tip { get; set; }

            public string fiyatno { get; set; }
           
        }

        /// <summary>
        /// One flat category node; the tree is carried only by id and parentId pairs, and nothing
        /// in this class nests the nodes.
        /// </summary>
        public class kat
        {
            /// <summary>
            /// Copied from the procedure's kod column through Tools.getstring.
            /// </summary>
            public string KategoriKodu { get; set; }
            public int id { get; set; }
            /// <summary>
            /// Read from the parentId column through Tools.Tamsayi, giving the id of the node this
            /// one hangs under as the procedure reports it.
            /// </summary>
            public int parentId { get; set; }
            /// <summary>
            /// Filled with ToString on the text column, so a DBNull cell becomes an empty string.
            /// </summary>
            public string text { get; set; }

        }

        /// <summary>
        /// Hands both context objects to BaseModel; o supplies the connection string, the session
        /// flags and the database names, while session supplies apipath and is passed on to the API
        /// calls.
        /// </summary>
        public mdl_2002_b2bstoklar(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// When localdencalis is true the search runs in-process; otherwise the Stoklar/Stoklistesi
        /// route is called with an empty argument list, so bc is read only on the local path.
        /// </summary>
        public DefaultReturn Stoklistesi(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            
            // Tools.getbool turns the session flag into the switch between local SQL and the
            // remote API; each wrapper in this class repeats this test.
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = StoklistesiLokal(bc);
            }
            else
            {
                // GetApiSonuc2 receives the API base plus route, an empty list, the session and
                // the class name from GetType().Name; its DefaultReturn is returned unchanged.
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath+"apimelvano/Stoklar/Stoklistesi", new List<string>(), session,GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Runs reelsp_2002_stokarama in the ERP database and returns all rows as JSON; unlike most
        /// list methods here it also sends the user id, the search hint and the search mode.
        /// </summary>
        public DefaultReturn StoklistesiLokal(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();

            // The connection lives only for this call and is disposed on leaving the using block,
            // whether the query succeeded or the catch ran.
            using (var cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    SqlCommand scmd = cn.CreateCommand();
                    // Replaces the connection string's database with the ERP database named in the
                    // session so the unqualified procedure name resolves there; it must follow
                    // Open, because ChangeDatabase needs an open connection.
                    scmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    int fiyatno = 0;
                    Params cls = new Params();

                    // Reads the user's price list parameter for module 2002 with the user id, the
                    // 0 argument and the Fiyatno key; the same lookup is repeated in each priced
                    // query below.
                    Params.Parametre fiyat = cls.ParametreOku(o, 2002, o.session.userid, 0, enumarations.ParametreNo.Fiyatno);

                    // A stored value that converts to 0 falls back to list 1: a parameter of 3
                    // gives fiyatno 3, while 0 or anything Tamsayi maps to 0 gives 1, so
                    // @fiyatlisteno is never 0.
                    if (Tools.Tamsayi(fiyat.sonuc) != 0)
                    {
                        fiyatno = Tools.Tamsayi(fiyat.sonuc);
                    }
                    else
                    {
                        fiyatno = 1;
                    }

                    // The placeholders reach the procedure by position, so their order in this
                    // text must match the procedure's parameter list; the SqlParameters bind to
                    // the placeholders by name, so the order of the AddWithValue calls does not
                    // matter.
                    scmd.CommandText = "exec reelsp_2002_stokarama @ns,@ctrl,@userid,@ipucu,@tip,@carikod,@fiyatlisteno";

                    // @ns and @ctrl are sent as empty strings on every call from this method.
                    scmd.Parameters.AddWithValue("@ns", "");
                    scmd.Parameters.AddWithValue("@ctrl", "");
                    scmd.Parameters.AddWithValue("@userid", o.session.userid);
                    scmd.Parameters.AddWithValue("@ipucu", Tools.mysearch(Tools.getstring(bc.ipucu)));
                    scmd.Parameters.AddWithValue("@tip", Tools.Tamsayi(bc.tip));
                    scmd.Parameters.AddWithValue("@carikod", Tools.getstring(bc.carikod));
                    scmd.Parameters.AddWithValue("@fiyatlisteno", Tools.Tamsayi(fiyatno));

                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    // Fill uses the connection that is already open and loads every row of the
                    // first result set into dt.
                    da.Fill(dt);

                    dr.Basarili = true;
                    // Tools.tojson serializes the whole table; an empty result still counts as
                    // success.
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ee)
                {
                    dr.Basarili = false;
                    // ee.ToString() carries the exception type, message and stack trace, so Sonuc
                    // here is diagnostic text rather than a user message.
                    dr.Sonuc = ee.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Category tree dispatcher; only its local branch fills dtKategoriAgaci.
        /// </summary>
        public DefaultReturn StokKategorileri()
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = StokKategorilerilocal();
            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath+"apimelvano/Stoklar/Stoklistesi", new List<string>(),session,GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Loads melvanosp_2002_kategoriagaci, maps each row to a kat, keeps the list in
        /// dtKategoriAgaci on this instance and returns it as JSON.
        /// </summary>
        public DefaultReturn StokKategorilerilocal()
        {
            DefaultReturn dr = new DefaultReturn();
            using (var cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    SqlCommand scmd = cn.CreateCommand();
                    scmd.Connection.ChangeDatabase(o.session.erp.erpdbname);


                    // A new list on each call means nodes from an earlier call are dropped rather
                    // than appended to.
                    dtKategoriAgaci = new List<kat>();
                    dtKategoriAgaci.Clear();

                    scmd.CommandText = "exec melvanosp_2002_kategoriagaci";
                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Success is set before the mapping loop; if a column is missing or a
                    // conversion throws, the catch resets Basarili to false.
                    dr.Basarili = true;

                    // The result must contain text, kod, parentId and id columns, and rows keep
                    // the procedure's order; a row with id 5, parentId 2 and kod A05 becomes a kat
                    // with id 5, parentId 2 and KategoriKodu A05.
                    foreach (DataRow r in dt.Rows)
                    {
                        dtKategoriAgaci.Add(new kat
                        {
                            text = r["text"].ToString(),
                            KategoriKodu = Tools.getstring(r["kod"]),
                            parentId = Tools.Tamsayi(r["parentId"]),
                            id = Tools.Tamsayi(r["id"])
                        });
                    }

                    // The JSON is built from the kat list, so the output uses the kat property
                    // names, for example KategoriKodu instead of kod.
                    dr.Sonuc = Tools.tojson(dtKategoriAgaci);
                }
                catch (Exception ee)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ee.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for one cari's special-offer stocks; carikod goes to the local method as
        /// received.
        /// </summary>
        public DefaultReturn OzelTeklif_Stoklari(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OzelTeklif_Stoklarilocal(carikod);
            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath+"apimelvano/Stoklar/OzelTeklif_Stoklari",new List<string>(), session,GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Runs melvanosp_2002_ozelteklifstoklari for the given cari with the user's price list and
        /// returns the rows as JSON.
        /// </summary>
        public DefaultReturn OzelTeklif_Stoklarilocal(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            using (var cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    SqlCommand scmd = cn.CreateCommand();
                    scmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    int fiyatno = 0;
                    Params cls = new Params();
                    Params.Parametre fiyat = cls.ParametreOku(o, 2002, o.session.userid, 0, enumarations.ParametreNo.Fiyatno);

                    if (Tools.Tamsayi(fiyat.sonuc) != 0)
                    {
                        fiyatno = Tools.Tamsayi(fiyat.sonuc);
                    }
                    else
                    {
                        fiyatno = 1;
                    }

                    scmd.CommandText = "exec melvanosp_2002_ozelteklifstoklari @carikod, @fiyatlisteno";

                    scmd.Parameters.Clear();
                    // carikod is bound exactly as received; unlike the sibling methods it does not
                    // pass through Tools.getstring first.
                    scmd.Parameters.AddWithValue("@carikod", carikod);
                    scmd.Parameters.AddWithValue("@fiyatlisteno", Tools.Tamsayi(fiyatno));

                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ee)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ee.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for product labels; it takes no input, so both branches depend only on the
        /// session.
        /// </summary>
        public DefaultReturn UrunEtiketleri()
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = UrunEtiketlerilocal();
            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath+"apimelvano/Stoklar/UrunEtiketleri",new List<string>(), session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Runs melvanosp_2002_Urunetiketleri with no parameters and no price list lookup,
        /// returning every row as JSON.
        /// </summary>
        public DefaultReturn UrunEtiketlerilocal()
        {
            DefaultReturn dr = new DefaultReturn();
            using (var cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    SqlCommand scmd = cn.CreateCommand();
                    scmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    scmd.CommandText = "exec melvanosp_2002_Urunetiketleri";

                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ee)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ee.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for one cari's special-deal stocks.
        /// </summary>
        public DefaultReturn OzelFirsat_Stoklari(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OzelFirsat_Stoklarilocal(carikod);
            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath+"apimelvano/Stoklar/OzelFirsat_Stoklari",new List<string>(), session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Same flow as the special-offer query, but against melvanosp_2002_ozelfirsatstoklari and
        /// with carikod normalized by getstring.
        /// </summary>
        public DefaultReturn OzelFirsat_Stoklarilocal(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            using (var cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    SqlCommand scmd = cn.CreateCommand();
                    scmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    int fiyatno = 0;
                    Params cls = new Params();
                    Params.Parametre fiyat = cls.ParametreOku(o, 2002, o.session.userid, 0, enumarations.ParametreNo.Fiyatno);

                    if (Tools.Tamsayi(fiyat.sonuc) != 0)
                    {
                        fiyatno = Tools.Tamsayi(fiyat.sonuc);
                    }
                    else
                    {
                        fiyatno = 1;
                    }

                    scmd.CommandText = "exec melvanosp_2002_ozelfirsatstoklari @carikod, @fiyatlisteno";

                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@carikod", Tools.getstring(carikod));
                    scmd.Parameters.AddWithValue("@fiyatlisteno", Tools.Tamsayi(fiyatno));

                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ee)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ee.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Input for the announcement list signup; only the e-mail address comes from the caller,
        /// and the other stored fields come from the session and the clock.
        /// </summary>
        public class DuyuruList
        {
            public string emailadress { get; set; }
        }

        /// <summary>
        /// Dispatcher for the signup; the local branch writes to the master database rather than
        /// the ERP one.
        /// </summary>
        public DefaultReturn Duyurulistkaydet(DuyuruList bc)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = DuyurulistkaydetLocal(bc);
            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath+"apimelvano/Stoklar/Duyurulistkaydet",new List<string>(), session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Adds an e-mail address to REEL_DUYURULIST unless it is already there: a count query runs
        /// first, then the insert runs inside a serializable transaction.
        /// </summary>
        public DefaultReturn DuyurulistkaydetLocal(DuyuruList bc)
        {
            DefaultReturn dr = new DefaultReturn();

            using (var cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    SqlCommand scmd = cn.CreateCommand();

                    // The signup table lives in the database named by session.masterdb, not the
                    // ERP database that the other methods in this class use.
                    scmd.Connection.ChangeDatabase(o.session.masterdb);

                    // The row object is bound to the same command, so its Insert runs on this
                    // connection and, once the transaction is attached below, inside it.
                    REEL_DUYURULIST cls = new REEL_DUYURULIST(scmd);

                    // Counts rows holding this exact address; whether the match ignores case
                    // depends on the column's collation in the database.
                    scmd.CommandText = "SELECT count(*) FROM REEL_DUYURULIST with(nolock) where duyurulist_emailadress=@email";
                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@email", Tools.getstring(bc.emailadress));

                    int say = Tools.Tamsayi(scmd.ExecuteScalar());

                    // Any existing row stops the signup: a count of 1 returns Basarili false with
                    // the "already added" message, and nothing is written.
                    if (say > 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Duyuru Listemize Daha Önce Eklenmiştiniz ...";
                        return dr;
                    }

                    // The transaction begins after the duplicate check; the command must be
                    // attached to it before Insert, because a command on a connection with a
                    // pending local transaction is rejected without it.
                    SqlTransaction trn = cn.BeginTransaction(IsolationLevel.Serializable);

                    scmd.Transaction = trn;

                    // The creation time is the web server's local clock, passed through
                    // Tools.getdate.
                    cls.duyurulist_createdate = Tools.getdate(DateTime.Now);

                    cls.duyurulist_emailadress = Tools.getstring(bc.emailadress);

                    cls.duyurulist_userid = Tools.Tamsayi(o.session.userid);

                    cls.duyurulist_guid = Guid.NewGuid();

                    // Insert's DefaultReturn replaces dr, so on failure its own Basarili and Sonuc
                    // are returned after the rollback.
                    dr = cls.Insert(scmd);

                    if (!dr.Basarili)
                    {
                        // Rolling back before the early return leaves no open transaction on the
                        // connection.
                        trn.Rollback();
                        return dr;
                    }

                    // The thank-you text overwrites the Sonuc that Insert set; if Commit then
                    // throws, the catch replaces it again with the exception text.
                    dr.Sonuc = "Bilgileriniz Alınmıştır. Teşekkür Ederiz ...";

                    trn.Commit();
                }
                catch (Exception ee)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ee.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for a cari's new stocks.
        /// </summary>
        public DefaultReturn Yeni_Stoklar(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Yeni_StoklarLocal(carikod);
            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath+"apimelvano/Stoklar/Yeni_Stoklar",new List<string>(), session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Runs melvanosp_2002_yenistoklar with the cari and the user's price list; the command is
        /// new, so parameters are added without clearing.
        /// </summary>
        public DefaultReturn Yeni_StoklarLocal(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            using (var cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    SqlCommand scmd = cn.CreateCommand();
                    scmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    int fiyatno = 0;
                    Params cls = new Params();
                    Params.Parametre fiyat = cls.ParametreOku(o, 2002, o.session.userid, 0, enumarations.ParametreNo.Fiyatno);

                    if (Tools.Tamsayi(fiyat.sonuc) != 0)
                    {
                        fiyatno = Tools.Tamsayi(fiyat.sonuc);
                    }
                    else
                    {
                        fiyatno = 1;
                    }

                    scmd.CommandText = "exec melvanosp_2002_yenistoklar @carikod, @fiyatlisteno";

                    scmd.Parameters.AddWithValue("@carikod", Tools.getstring(carikod));
                    scmd.Parameters.AddWithValue("@fiyatlisteno", Tools.Tamsayi(fiyatno));

                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dr.Basarili = true;

                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ee)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ee.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for cari-specific stocks; carikod is normalized before the local call and
        /// again inside it.
        /// </summary>
        public DefaultReturn Ozel_Stoklar(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Ozel_StoklarLocal(Tools.getstring(carikod));

            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath+"apimelvano/Stoklar/Ozel_Stoklar",new List<string>(), session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Calls melvanosp_2002_ozelstoklar with the cari and the price list and returns the rows
        /// as JSON.
        /// </summary>
        public DefaultReturn Ozel_StoklarLocal(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            using (var cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    SqlCommand scmd = cn.CreateCommand();
                    scmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    int fiyatno = 0;
                    Params cls = new Params();
                    Params.Parametre fiyat = cls.ParametreOku(o, 2002, o.session.userid, 0, enumarations.ParametreNo.Fiyatno);

                    if (Tools.Tamsayi(fiyat.sonuc) != 0)
                    {
                        fiyatno = Tools.Tamsayi(fiyat.sonuc);
                    }
                    else
                    {
                        fiyatno = 1;
                    }

                    scmd.CommandText = "exec melvanosp_2002_ozelstoklar @carikod, @fiyatlisteno";

                    scmd.Parameters.AddWithValue("@carikod", Tools.getstring(carikod));
                    scmd.Parameters.AddWithValue("@fiyatlisteno", Tools.Tamsayi(fiyatno));

                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ee)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ee.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for best-selling stocks; carikod is normalized before the local call.
        /// </summary>
        public DefaultReturn EnCokSatilan_Stoklar(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = EnCokSatilan_StoklarLocal(Tools.getstring(carikod));
            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath+"apimelvano/Stoklar/EnCokSatilan_Stoklar",new List<string>(), session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Calls melvanosp_2002_EnCokSatilanstoklar; the ranking and how many rows come back are
        /// decided by that procedure, not here.
        /// </summary>
        public DefaultReturn EnCokSatilan_StoklarLocal(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            using (var cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    SqlCommand scmd = cn.CreateCommand();
                    scmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    int fiyatno = 0;
                    Params cls = new Params();
                    Params.Parametre fiyat = cls.ParametreOku(o, 2002, o.session.userid, 0, enumarations.ParametreNo.Fiyatno);

                    if (Tools.Tamsayi(fiyat.sonuc) != 0)
                    {
                        fiyatno = Tools.Tamsayi(fiyat.sonuc);
                    }
                    else
                    {
                        fiyatno = 1;
                    }

                    scmd.CommandText = "exec melvanosp_2002_EnCokSatilanstoklar @carikod, @fiyatlisteno";

                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@carikod", Tools.getstring(carikod));
                    scmd.Parameters.AddWithValue("@fiyatlisteno", Tools.Tamsayi(fiyatno));

                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ee)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ee.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for newly arrived stocks; carikod is normalized before the local call.
        /// </summary>
        public DefaultReturn YeniGelenStoklar_Stoklar(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = YeniGelenStoklar_Stoklarlocal(Tools.getstring(carikod));

            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath+"apimelvano/Stoklar/YeniGelenStoklar_Stoklar",new List<string>(), session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Calls melvanosp_2002_YeniGelenstoklar with the cari and the user's price list and
        /// returns the rows as JSON.
        /// </summary>
        public DefaultReturn YeniGelenStoklar_Stoklarlocal(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            using (var cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    SqlCommand scmd = cn.CreateCommand();
                    scmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    int fiyatno = 0;
                    Params cls = new Params();
                    Params.Parametre fiyat = cls.ParametreOku(o, 2002, o.session.userid, 0, enumarations.ParametreNo.Fiyatno);

                    if (Tools.Tamsayi(fiyat.sonuc) != 0)
                    {
                        fiyatno = Tools.Tamsayi(fiyat.sonuc);
                    }
                    else
                    {
                        fiyatno = 1;
                    }

                    scmd.CommandText = "exec melvanosp_2002_YeniGelenstoklar @carikod,@fiyatlisteno";

                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@carikod", Tools.getstring(carikod));
                    scmd.Parameters.AddWithValue("@fiyatlisteno", Tools.Tamsayi(fiyatno));

                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ee)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ee.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for a stock's images, keyed only by stock code.
        /// </summary>
        public DefaultReturn Stok_Gorselleri(string stokkodu)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Stok_Gorsellerilocal(stokkodu);

            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath+"apimelvano/Stoklar/Stok_Gorselleri", new List<string>(),session,GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Fetches the image rows for one stock through melvanosp_2002_stokgorselleri; no cari or
        /// price list lookup takes part.
        /// </summary>
        public DefaultReturn Stok_Gorsellerilocal(string stokkodu)
        {
            DefaultReturn dr = new DefaultReturn();
            using (var cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    SqlCommand scmd = cn.CreateCommand();
                    scmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    scmd.CommandText = "exec melvanosp_2002_stokgorselleri @stokkodu";

                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@stokkodu", Tools.getstring(stokkodu));

                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ee)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ee.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for one stock's detail as seen by a given cari.
        /// </summary>
        public DefaultReturn Stok_Detay_Bilgileri(string stokkodu, string carikod)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Stok_Detay_Bilgilerilocal(stokkodu, carikod);

            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath+"apimelvano/Stoklar/Stok_Detay_Bilgileri",new List<string>(),session,GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Sends the stock code, the cari and the price list to melvanosp_2002_stokbilgileri; when
        /// the procedure returns no rows, the call still succeeds with an empty JSON table.
        /// </summary>
        public DefaultReturn Stok_Detay_Bilgilerilocal(string stokkodu, string carikod)
        {
            DefaultReturn dr = new DefaultReturn();

            using (var cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    SqlCommand scmd = cn.CreateCommand();
                    scmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    int fiyatno = 0;
                    Params cls = new Params();
                    Params.Parametre fiyat = cls.ParametreOku(o, 2002, o.session.userid, 0, enumarations.ParametreNo.Fiyatno);

                    if (Tools.Tamsayi(fiyat.sonuc) != 0)
                    {
                        fiyatno = Tools.Tamsayi(fiyat.sonuc);
                    }
                    else
                    {
                        fiyatno = 1;
                    }

                    scmd.CommandText = "exec melvanosp_2002_stokbilgileri @stokkodu,@carikod,@fiyatlisteno";

                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@stokkodu", Tools.getstring(stokkodu));
                    scmd.Parameters.AddWithValue("@carikod", Tools.getstring(carikod));
                    scmd.Parameters.AddWithValue("@fiyatlisteno", Tools.Tamsayi(fiyatno));


                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ee)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ee.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for the stock inquiry e-mail; the four arguments are read only on the local
        /// branch.
        /// </summary>
        public DefaultReturn StokMailiGonder(string stokkodu, string icerik, string cari, string gonderilecekmailler)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = StokMailiGonderlocal(stokkodu,icerik,cari,gonderilecekmailler);
            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath+"apimelvano/Stoklar/StokMailiGonder",new List<string>(), session,GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Checks the message and the cari, loads the cari record, takes the recipients from user
        /// parameters, reads SMTP settings from a fixed user row, sends an HTML mail and then
        /// stores a LANVEVIK_MAIL_ICERIGI record in a serializable transaction. The record is
        /// written only after Send succeeds, and the commit happens only when both steps report
        /// success.
        /// </summary>
        public DefaultReturn StokMailiGonderlocal(string stokkodu, string icerik, string cari, string gonderilecekmailler)
        {
            DefaultReturn dr = new DefaultReturn();

            using (var cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    SqlCommand scmd = cn.CreateCommand();
                    scmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    // An empty message stops the call before any lookup; Sonuc carries the prompt
                    // and Basarili is not assigned on this path.
                    if (icerik == "")
                    {
                        dr.Sonuc = "Lütfen Mesajınızı Giriniz ...";
                        return dr;
                    }

                    // Both a null and an empty cari stop here, because the cari record is needed
                    // for the mail body.
                    if (cari == null || cari == "")
                    {
                        dr.Sonuc = "Mail Göndermek İçin Cari Olmalısınız Veya Cari Seçmelisiniz";
                        return dr;
                    }

                    mdlcariislemler mdctrl = new mdlcariislemler(o, session);

                    // From here dr is CariKontrol's result, and its Sonuc must be the JSON of a
                    // CARI_HESAPLAR; text that does not deserialize throws into the outer catch,
                    // and car supplies only cari_unvan1 for the body.
                    dr = mdctrl.CariKontrol(cari);

                    CARI_HESAPLAR car = JsonConvert.DeserializeObject<CARI_HESAPLAR>(dr.Sonuc);



                    Params cls = new Params();
                    // Recipients come from the EmailGonderilecekMailler user parameter; when it is
                    // empty the call ends with an instruction message, replacing only Sonuc on the
                    // dr that CariKontrol returned.
                    Params.Parametre param = cls.ParametreOku(o, 2002, o.session.userid, 0, enumarations.ParametreNo.EmailGonderilecekMailler);

                    if (Tools.getstring(param.sonuc) != "")
                    {
                        gonderilecekmailler = Tools.getstring(param.sonuc);
                    }
                    else
                    {
                        dr.Sonuc = "Parametrelerden Mail Gönderilecek Mail Adresleri Tanımlanmamıştır. Yöneticiniz İle Görüşünüz ...";
                        return dr;
                    }

                    // The mail record is bound to scmd now, so its later Insert runs on this
                    // connection and under the transaction attached next.
                    LANVEVIK_MAIL_ICERIGI cls2 = new LANVEVIK_MAIL_ICERIGI(scmd);

                    // Because the transaction starts before the settings query, that query and the
                    // later Insert both run inside it; scmd.Transaction must be set or both
                    // commands would be rejected on this connection.
                    SqlTransaction trn = cn.BeginTransaction(IsolationLevel.Serializable);

                    scmd.Transaction = trn;

                    cls2.mail_userid = o.session.userid;
                    cls2.mail_createdate = DateTime.Now;
                    cls2.mail_guid = Guid.NewGuid();
                    cls2.mail_lastupdate = DateTime.Now;
                    cls2.mail_lastupuserid = o.session.userid;
                    // The stored cari code comes from the session, while the cari argument drives
                    // the lookup and the mail body.
                    cls2.mail_carikod = o.session.carikod;
                    cls2.mail_icerigi = Tools.getstring(icerik);
                    cls2.mail_stokkodu = Tools.getstring(stokkodu);

                    // The SMTP settings come from the one user row whose user_kod matches, in a
                    // database named explicitly in the query; if several rows match, the first is
                    // used.
                    scmd.CommandText = "select * from PRIRILIA..REEL_KULLANICILAR with(nolock) where user_kod = 'ADMIN'";

                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@userid", o.session.userid);

                    DataTable dt = new DataTable();

                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    da.Fill(dt);

                    // Without a settings row no mail is sent: the transaction is rolled back and
                    // Basarili is false.
                    if (dt.Rows.Count > 0)
                    {
                        int port = Tools.Tamsayi(dt.Rows[0]["user_mailport"]);
                        string pstasunucu = Tools.getstring(dt.Rows[0]["user_mailpostasunucusu"]);
                        // sifre and mail are both read from user_mailuser; sifre becomes the
                        // credential user name and mail the sender address, while the password
                        // comes from user_mailpassword.
                        string sifre = Tools.getstring(dt.Rows[0]["user_mailuser"]);
                        string mail = Tools.getstring(dt.Rows[0]["user_mailuser"]);
                        string passw = Tools.getstring(dt.Rows[0]["user_mailpassword"]);
                        bool ssl = Tools.getbool(dt.Rows[0]["user_mailssl"]);

                        MailMessage mailMesaj = new MailMessage();

                        string[] strngs = gonderilecekmailler.Split(';');

                        foreach (string stn in strngs)
                        {
                            if (stn.IndexOf("@") > 0)
                                mailMesaj.To.Add(stn);
                        }

                        // A fixed notification address is always added as a further recipient,
                        // even when the parameter yields none.
                        mailMesaj.To.Add("bildirim@portal.example");

                        mailMesaj.IsBodyHtml = true;

                        // The cari title, stock code and message are HTML-encoded because the body
                        // is sent as HTML; the date is concatenated in DateTime.Now's default
                        // string form for the server's culture.
                        mailMesaj.Body = "Tarih :      " + DateTime.Now + "<br><br>Unvan : " + System.Net.WebUtility.HtmlEncode(Tools.getstring(car.cari_unvan1)) + "<br/><br/>Stok Kodu :  " + System.Net.WebUtility.HtmlEncode(Tools.getstring(stokkodu)) + "<br><br>Mesaj :  <br/><br/>" + System.Net.WebUtility.HtmlEncode(Tools.getstring(icerik)) + "<br/><br/><hr/><br/><br/>";

                        mailMesaj.Body += "Bu Mail Ornek Yazilim Aracılığı İle Gönderilmiştir ...";

                        // The subject embeds stokkodu without encoding, since a subject is plain
                        // text rather than HTML.
                        mailMesaj.Subject = "Web Üzerinden (" + stokkodu + " Hakkında)";

                        mailMesaj.From = new MailAddress(mail);

                        // A client is built on each call from the stored host and port, and
                        // EnableSsl follows the user_mailssl flag.
                        SmtpClient istemci = new SmtpClient(pstasunucu, port);

                        istemci.Credentials = new System.Net.NetworkCredential(sifre, passw);

                        istemci.DeliveryMethod = SmtpDeliveryMethod.Network;

                        istemci.EnableSsl = ssl;

                        // Send comes before Insert, so a mail that fails to send leaves no record;
                        // if the send succeeds but Insert fails, the mail has already gone out
                        // while the record is rolled back.
                        try
                        {
                            istemci.Send(mailMesaj);

                            dr = cls2.Insert(scmd);
                        }
                        catch (Exception ee)
                        {
                            // Only the exception message is kept, and the check below then
                            // replaces it with a generic failure text.
                            dr.Sonuc = ee.Message;
                            dr.Basarili = false;
                        }
                    }
                    else
                    {
                        dr.Sonuc = "Mail Gönderim Bilgilerini Doldurunuz. Lütfen Yöneticiniz İle Görüşünüz ...";
                        dr.Basarili = false;
                        trn.Rollback();
                        return dr;
                    }

                    // Basarili now reflects either Insert's result or the inner catch; any failure
                    // rolls back, so the mail record is committed only after both a successful
                    // send and a successful insert.
                    if (!dr.Basarili)
                    {
                        dr.Sonuc = "Mail Gönderilemedi ...";
                        trn.Rollback();
                        return dr;
                    }
                    else
                    {
                        dr.Sonuc = "Mailiniz Gönderilmiştir ...";
                    }

                    // Commit makes the mail record permanent; an exception from Commit reaches the
                    // outer catch, which reports it in full.
                    trn.Commit();

                    dr.Basarili = true;
                }
                catch (Exception ee)
                {
                    // Exceptions from the cari JSON, address parsing or SQL land here; disposing
                    // the connection at the end of the using block ends any open transaction
                    // without committing it.
                    dr.Basarili = false;
                    dr.Sonuc = ee.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for one stock's warehouse data.
        /// </summary>
        public DefaultReturn Stok_Depo_Bilgileri(string stokkodu)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Stok_Depo_Bilgilerilocal(stokkodu);
            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath+"apimelvano/Stoklar/Stok_Depo_Bilgileri",new List<string>(),session,GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Runs melvanosp_2002_stokdepobilgileri for one stock code; no price list lookup is
        /// needed.
        /// </summary>
        public DefaultReturn Stok_Depo_Bilgilerilocal(string stokkodu)
        {
            DefaultReturn dr = new DefaultReturn();

            using (var cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    SqlCommand scmd = cn.CreateCommand();
                    scmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    scmd.CommandText = "exec melvanosp_2002_stokdepobilgileri @stokkodu";

                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@stokkodu", Tools.getstring(stokkodu));

                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ee)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ee.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for a stock's unit data for a cari; only the local branch uses stokkodu and
        /// cari.
        /// </summary>
        public DefaultReturn Stok_Birim_Bilgileri(string stokkodu, string cari)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Stok_Birim_Bilgilerilocal(stokkodu, cari);
            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath+"apimelvano/Stoklar/Stok_Depo_Bilgileri",new List<string>(),session,GetType().Name);
            }
            return dr;
        }

        public DefaultReturn Stok_Birim_Bilgilerilocal(string stokkodu, string cari)
        {
            DefaultReturn dr = new DefaultReturn();

            using (var cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    SqlCommand scmd = cn.CreateCommand();
                    scmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    scmd.CommandText = "exec melvanosp_2002_stokbirimbilgileri @ns,@ctrl,@userid,@cari, @stokkodu";

                    scmd.Parameters.Clear();
                    // @ns and @ctrl are fixed empty strings, and @userid comes from the session
                    // rather than from an argument.
                    scmd.Parameters.AddWithValue("@ns", "");
                    scmd.Parameters.AddWithValue("@ctrl", "");
                    scmd.Parameters.AddWithValue("@userid", o.session.userid);
                    scmd.Parameters.AddWithValue("@cari", Tools.getstring(cari));
                    scmd.Parameters.AddWithValue("@stokkodu", Tools.getstring(stokkodu));

                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ee)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ee.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for stocks similar to a given one.
        /// </summary>
        public DefaultReturn Benzer_Stoklar(string stokkodu, string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Benzer_Stoklarlocal(stokkodu, carikod);
            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apimelvano/Stoklar/Benzer_Stoklar", new List<string>(), session,GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Sends the reference stock, the cari and the price list to melvanosp_2002_BenzerStoklar;
        /// which items count as similar is decided by the procedure.
        /// </summary>
        public DefaultReturn Benzer_Stoklarlocal(string stokkodu, string carikod)
        {
            DefaultReturn dr = new DefaultReturn();

            using (var cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    SqlCommand scmd = cn.CreateCommand();
                    scmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    int fiyatno = 0;
                    Params cls = new Params();
                    Params.Parametre fiyat = cls.ParametreOku(o, 2002, o.session.userid, 0, enumarations.ParametreNo.Fiyatno);

                    if (Tools.Tamsayi(fiyat.sonuc) != 0)
                    {
                        fiyatno = Tools.Tamsayi(fiyat.sonuc);
                    }
                    else
                    {
                        fiyatno = 1;
                    }

                    scmd.CommandText = "exec melvanosp_2002_BenzerStoklar @stokkodu, @carikod,@fiyatlisteno";

                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@stokkodu", Tools.getstring(stokkodu));
                    scmd.Parameters.AddWithValue("@carikod", Tools.getstring(carikod));
                    scmd.Parameters.AddWithValue("@fiyatlisteno", Tools.Tamsayi(fiyatno));

                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ee)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ee.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for criterion search; all three inputs are normalized with getstring before
        /// the local call.
        /// </summary>
        public DefaultReturn Kritere_Gore_Arama(string carikod, string kriter, string kategorikodu)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Kritere_Gore_Aramalocal(Tools.getstring(carikod), Tools.getstring(kriter), Tools.getstring(kategorikodu));
            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apimelvano/Stoklar/Kritere_Gore_Arama", new List<string>(),session,GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Runs melvanosp_2002_KritereGoreArama with the cari, the price list, the criterion text
        /// and a category code, in the positional order the exec text fixes.
        /// </summary>
        public DefaultReturn Kritere_Gore_Aramalocal(string carikod, string kriter, string kategorikodu)
        {
            DefaultReturn dr = new DefaultReturn();

            using (var cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    SqlCommand scmd = cn.CreateCommand();
                    scmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    int fiyatno = 0;
                    Params cls = new Params();
                    Params.Parametre fiyat = cls.ParametreOku(o, 2002, o.session.userid, 0, enumarations.ParametreNo.Fiyatno);

                    if (Tools.Tamsayi(fiyat.sonuc) != 0)
                    {
                        fiyatno = Tools.Tamsayi(fiyat.sonuc);
                    }
                    else
                    {
                        fiyatno = 1;
                    }

                    scmd.CommandText = "exec melvanosp_2002_KritereGoreArama @carikod,@fiyatlisteno, @kriter,@kategorikodu";

                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@carikod", Tools.getstring(carikod));
                    scmd.Parameters.AddWithValue("@fiyatlisteno", Tools.Tamsayi(fiyatno));
                    // An empty criterion or category code is sent as is; how the procedure treats
                    // empty values decides how wide the search becomes.
                    scmd.Parameters.AddWithValue("@kriter", Tools.getstring(kriter));
                    scmd.Parameters.AddWithValue("@kategorikodu", Tools.getstring(kategorikodu));

                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ee)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ee.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for the warehouse data of all stocks, with no input.
        /// </summary>
        public DefaultReturn Stoklar_Depo_Bilgileri()
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Stoklar_Depo_Bilgilerilocal();
            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath+"apimelvano/Stoklar/Stoklar_Depo_Bilgileri",new List<string>(),session,GetType().Name);
            }

            return dr;
        }

        public DefaultReturn Stoklar_Depo_Bilgilerilocal()
        {
            DefaultReturn dr = new DefaultReturn();
            using (var cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    SqlCommand scmd = cn.CreateCommand();
                    scmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    // A CommandTimeout of 0 removes the time limit (the ADO.NET default is 30
                    // seconds), so a long run of this all-stock query is not cut off.
                    scmd.CommandTimeout = 0;

                    scmd.CommandText = "exec melvanosp_2002_Stoklar_depo_bilgileri";

                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ee)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ee.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for the full stock list for a cari.
        /// </summary>
        public DefaultReturn Tum_Stoklar(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Tum_Stoklarlocal(carikod);
            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath+"apimelvano/Stoklar/Tum_Stoklar", new List<string>(),session,GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Calls melvanosp_2002_TumStoklar with the cari and the price list; unlike the all-stock
        /// warehouse query it keeps the default command timeout.
        /// </summary>
        public DefaultReturn Tum_Stoklarlocal(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            using (var cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    SqlCommand scmd = cn.CreateCommand();
                    scmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    int fiyatno = 0;
                    Params cls = new Params();
                    Params.Parametre fiyat = cls.ParametreOku(o, 2002, o.session.userid, 0, enumarations.ParametreNo.Fiyatno);

                    if (Tools.Tamsayi(fiyat.sonuc) != 0)
                    {
                        fiyatno = Tools.Tamsayi(fiyat.sonuc);
                    }
                    else
                    {
                        fiyatno = 1;
                    }

                    scmd.CommandText = "exec melvanosp_2002_TumStoklar @carikod,@fiyatlisteno";

                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@carikod", Tools.getstring(carikod));
                    scmd.Parameters.AddWithValue("@fiyatlisteno", Tools.Tamsayi(fiyatno));

                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ee)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ee.ToString();
                }
            }
            return dr;
        }
    }
}
