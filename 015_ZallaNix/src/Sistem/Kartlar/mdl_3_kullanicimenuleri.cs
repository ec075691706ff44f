/*
 * Manages user menu modules. It reads a menu catalog, either the whole list from
 * Menuler.MenuListesi for the ADMIN user or the rows of the module assigned to the current user in
 * REEL_MENULER. It turns the flat, backslash-separated menu paths into a parent/child tree: a flat
 * id/parentid list for web and a nested three-level root for mobile. Each public operation checks
 * the session flag localdencalis and runs its ...Lokal method against SQL Server when that flag is
 * true; otherwise it calls the remote API through StaticClasses.GetApiSonuc2. Saving, deleting,
 * listing and fetching all work on REEL_MANULER rows in the master database, grouped by module
 * name. Results travel in a DefaultReturn, with Basarili as the outcome and Sonuc holding JSON or
 * the error text.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.SystemTables;
using TeldaRia;
using TeldaRia.Utilities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Sistem.Kartlar
{
    /// <summary>
    /// Relies on the o and session objects handed to the base constructor: o supplies the
    /// connection string and session flags, and session supplies the API base path.
    /// </summary>
    public class mdl_3_kullanicimenuleri : BaseModel
    {
        public mdl_3_kullanicimenuleri(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// One menu row of a module as the editing screen sees it. KaydetLokal consumes these rows
        /// and ModulGetirLokal produces them. recordid carries the database menu_guid, and rowid is
        /// a fresh Guid made on every fetch that is never written back.
        /// </summary>
        public class Src
        {
            [DisplayName("ID")]
            public Guid recordid { get; set; }
            [DisplayName("Satır ID")]
            public Guid rowid { get; set; }
            [DisplayName("Menü Grup Yolu")]
            public string fpath { get; set; }
            [DisplayName("Menü No")]
            public int menuno { get; set; }
            [DisplayName("Menü Adı")]
            public string menuadi { get; set; }
        }

        /// <summary>
        /// One node of the flattened menu tree built by KullaniciModuluLokal and
        /// UserMobileMenuLokal. id values are handed out sequentially from 1, and a parentid of 0
        /// marks a top-level node. Group nodes made from path segments have MenuNumarasi and menuno
        /// set to 0 and leave mobile, web and platform null.
        /// </summary>
        public class Menus
        {
            public int id { get; set; }
            /// <summary>
            /// Holds the id of the group node, or of the earlier same-path node, that this entry
            /// sits under; 0 means root.
            /// </summary>
            public int parentid { get; set; }
            public int MenuNumarasi { get; set; }   //Bu Alan Veritabanında Yoktur. menuno alanına göre her menunun numarası oluşturulur.
            public int menuno { get; set; }        //Bu alan API den gelen Menü numarasıdır
            public string menuadi { get; set; }
            public bool cariislem { get; set; }
            /// <summary>
            /// Set to true whenever the source catalog entry carried a mobile block, even if that
            /// block's fields are empty.
            /// </summary>
            public bool multiapp { get; set; }
            /// <summary>
            /// Never null for a real menu item, because a MobileMenus with empty strings and zero
            /// ratios is built when the source has none; it is null for group nodes.
            /// </summary>
            public MobileMenus mobile { get; set; }
            public WebMenus web { get; set; }
            /// <summary>
            /// For a group node this is the partial path up to and including its own segment, for
            /// example "A\B". For a menu item it is the source entry's full path.
            /// </summary>
            public string path { get; set; }
            public List<enumarations.ApplicationPlatform> platform { get; set; }
            /// <summary>
            /// Display text such as "Cari (12)" for menuadi "Cari" and MenuNumarasi 12; group nodes
            /// render with "(0)".
            /// </summary>
            public string MenuAdiWithNumber { get { return string.Format("{0} ({1})", menuadi, MenuNumarasi); } }
        }

        public class WebMenus
        {
            public string menuhref { get; set; }
            public string menuicon { get; set; }
        }

        public class MobileMenus
        {
            public string viewname { get; set; }
            public string icon { get; set; }
            public string ImageSrc { get; set; }
            public int widthRatio { get; set; }
            public int heightRatio { get; set; }
        }

        /// <summary>
        /// Dispatches to KullaniciModuluLokal when localdencalis reads true; otherwise it returns
        /// the remote API result unchanged, sending no arguments.
        /// </summary>
        public DefaultReturn KullaniciModulu()
        {
            DefaultReturn dRet = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dRet = KullaniciModuluLokal();
            }
            else
            {
                dRet = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_3/KullaniciModulu", new List<string>(), session, this.GetType().Name);
            }
            return dRet;
        }
        /// <summary>
        /// Builds the current user's menu tree as a flat list, where every entry is linked to a
        /// group node for its path. Missing groups are created one segment at a time along the way.
        /// The result is serialized into Sonuc. A failure from the catalog or user lookup is
        /// returned as is.
        /// </summary>
        public DefaultReturn KullaniciModuluLokal()
        {
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();

                    // The comparison is exact and case-sensitive, so only the user code "ADMIN"
                    // gets the full catalog; every other user gets only the menus of their
                    // assigned module.
                    if (o.session.userkod == "ADMIN")
                    {
                        Menuler md = new Menuler();
                        dRet = md.MenuListesi();
                    }
                    else
                    {
                        dRet = KullaniciMenuListesiLokal();
                    }

                    // Returns the lookup's own DefaultReturn, so its error text reaches the caller
                    // untouched.
                    if (dRet.Basarili == false) return dRet;
                    List<Menuler.Menus> menus = JsonConvert.DeserializeObject<List<Menuler.Menus>>(dRet.Sonuc);
                    List<Menus> smenu = new List<Menus>();
                    foreach (Menuler.Menus m in menus)
                    {
                        // Each entry's first id is the largest id already in smenu plus one. It is
                        // recomputed for every source entry, so ids stay unique even after group
                        // nodes were added; for example, with ids 1 to 5 present, the next id is
                        // 6.
                        int id = 0;
                        foreach (Menus si in smenu)
                        {
                            if (si.id > id) id = si.id;
                        }
                        id++;
                        string fpath = m.path;
                        bool varmi = false;
                        int parentid = 0;
                        // If some node already has exactly this entry's path, the entry is
                        // attached under the first such node, which is normally the group node
                        // created for that path by an earlier entry, and no new groups are made.
                        List<Menus> list = smenu.Where(sx => sx.path == fpath).ToList();
                        foreach (Menus sx in list)
                        {
                            varmi = true; parentid = sx.id;
                            smenu.Add(new Menus()
                            {
                                id = id,
                                parentid = parentid,
                                MenuNumarasi = m.Menunumarasi(),
                                menuno = m.menuno,
                                menuadi = m.menuadi,
                                cariislem = m.cariislem,
                                multiapp = m.mobile == null ? false : true,
                                path = m.path,
                                platform = m.platform,
                                mobile = new MobileMenus()
                                {
                                    heightRatio = m.mobile == null ? 0 : m.mobile.heightRatio,
                                    icon = m.mobile == null ? "" : m.mobile.icon,
                                    ImageSrc = m.mobile == null ? "" : m.mobile.ImageSrc,
                                    viewname = m.mobile == null ? "" : m.mobile.viewname,
                                    widthRatio = m.mobile == null ? 0 : m.mobile.widthRatio
                                },
                                web = new WebMenus()
                                {
                                    menuhref = m.web == null ? "" : m.web.menuhref,
                                    menuicon = m.web == null ? "" : m.web.menuicon
                                }
                            });
                            // Only the first matching node is used as the parent.
                            break;
                        }
                        // This is the first entry seen with this path, so every segment of the
                        // path gets a group node unless one already exists, and the entry goes
                        // under the deepest one.
                        if (varmi == false)
                        {
                            // The path is split on single backslashes. Leading, trailing or
                            // doubled backslashes yield empty segments, and those are skipped
                            // below.
                            string[] sl = fpath.Split(new string[] { "\\" }, StringSplitOptions.None);
                            parentid = 0;
                            string fp = "";
                            foreach (string s in sl)
                            {
                                if (s == "") continue;
                                // fp grows segment by segment, so "Finans\Cari" is checked first
                                // as "Finans" and then as "Finans\Cari".
                                if (fp == "") fp = s; else fp = fp + "\\" + s;
                                varmi = false;
                                // An existing group for this prefix becomes the parent for the
                                // next level, and no node is added for it.
                                foreach (Menus sx in smenu.Where(sx => sx.path == fp))
                                {
                                    varmi = true; parentid = sx.id;
                                    break;
                                }
                                if (varmi == false)
                                {
                                    // A new group takes the current id. Worked through with an
                                    // empty smenu and path "A\B": group "A" gets id 1 under parent
                                    // 0, group "A\B" gets id 2 under parent 1, and the menu item
                                    // then gets id 3 under parent 2.
                                    smenu.Add(new Menus()
                                    {
                                        id = id,
                                        parentid = parentid,
                                        MenuNumarasi = 0,
                                        menuno = 0,
                                        menuadi = s,
                                        cariislem = false,
                                        multiapp = false,
                                        path = fp
                                    });
                                    // The new group becomes the parent of the next segment, and
                                    // the id moves on so the next node does not collide with it.
                                    parentid = id; id++;
                                }
                            }
                            // The real menu item sits under the deepest group. If every segment
                            // was empty, for example with a path of "", it sits at the top level
                            // with parentid 0.
                            smenu.Add(new Menus()
                            {
                                id = id,
                                parentid = parentid,
                                MenuNumarasi = m.Menunumarasi(),
                                menuno = m.menuno,
                                menuadi = m.menuadi,
                                cariislem = m.cariislem,
                                multiapp = m.mobile == null ? false : true,
                                path = m.path,
                                platform = m.platform,
                                mobile = new MobileMenus()
                                {
                                    heightRatio = m.mobile == null ? 0 : m.mobile.heightRatio,
                                    icon = m.mobile == null ? "" : m.mobile.icon,
                                    ImageSrc = m.mobile == null ? "" : m.mobile.ImageSrc,
                                    viewname = m.mobile == null ? "" : m.mobile.viewname,
                                    widthRatio = m.mobile == null ? 0 : m.mobile.widthRatio
                                },
                                web = new WebMenus()
                                {
                                    menuhref = m.web == null ? "" : m.web.menuhref,
                                    menuicon = m.web == null ? "" : m.web.menuicon
                                }
                            });
                        }
                    }
                    dRet.Basarili = true;
                    // Sonuc is replaced with the flat list. A client rebuilds the tree from the id
                    // and parentid fields.
                    dRet.Sonuc = Tools.tojson(smenu);
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, becomes the error message.
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
                return dRet;
            }
            return dRet;
        }
        /// <summary>
        /// Dispatches to MasterModulLokal when localdencalis reads true; otherwise it returns the
        /// remote API result with no arguments.
        /// </summary>
        public DefaultReturn MasterModul()
        {
            DefaultReturn dRet = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dRet = MasterModulLokal();
            }
            else
            {
                dRet = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_3/KullaniciModulu", new List<string>(), session, this.GetType().Name);
            }
            return dRet;
        }
        /// <summary>
        /// Lists the whole menu catalog, with no per-user filtering, as a three-column table
        /// (number, name, group path). It is ordered by menu number and serialized into Sonuc.
        /// </summary>
        public DefaultReturn MasterModulLokal()
        {
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    Menuler md = new Menuler();
                    dRet = md.MenuListesi();
                    if (dRet.Basarili == false) return dRet;
                    List<Menuler.Menus> menus = JsonConvert.DeserializeObject<List<Menuler.Menus>>(dRet.Sonuc);

                    DataTable dta = new DataTable();
                    DataColumn colDataColumn = new DataColumn("Menü No", typeof(int));
                    dta.Columns.Add(colDataColumn);
                    colDataColumn = new DataColumn("Menü Adı", typeof(string));
                    dta.Columns.Add(colDataColumn);
                    colDataColumn = new DataColumn("Menü Grup Yolu", typeof(string));
                    dta.Columns.Add(colDataColumn);
                    // OrderBy keeps the catalog order for entries that share a menuno.
                    foreach (Menuler.Menus m in menus.OrderBy(sx=>sx.menuno))
                    {
                        DataRow dr = dta.NewRow();
                        // The indexes 0, 1 and 2 follow the order in which the columns were added
                        // above: number, name, path.
                        dr[0] = Tools.Tamsayi(m.menuno);
                        dr[1] = Tools.getstring(m.menuadi);
                        dr[2] = Tools.getstring(m.path);
                        dta.Rows.Add(dr);
                    }
                    dRet.Basarili = true;
                    dRet.Sonuc = Tools.tojson(dta);
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
                return dRet;
            }
            return dRet;
        }
        /// <summary>
        /// Dispatches to KaydetLokal when localdencalis reads true; otherwise it returns the remote
        /// API result with no arguments.
        /// </summary>
        public DefaultReturn Kaydet(string moduladi, List<Src> ds, List<Guid> deletedrecords)
        {
            DefaultReturn dRet = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dRet = KaydetLokal(moduladi, ds, deletedrecords);
            }
            else
            {
                dRet = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_3/KullaniciModulu", new List<string>(), session, this.GetType().Name);
            }
            return dRet;
        }
        /// <summary>
        /// Saves a module's menu rows in one transaction on the master database. It first deletes
        /// the rows listed in deletedrecords. Each row in ds is then updated if a row with its
        /// recordid exists, and inserted if not. Any failed Insert or Update rolls back everything
        /// done so far in this call.
        /// </summary>
        public DefaultReturn KaydetLokal(string moduladi, List<Src> ds, List<Guid> deletedrecords)
        {
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                // A missing module name or an empty row list is rejected before any connection is
                // opened. A null ds throws here and is reported through the catch block.
                if (string.IsNullOrEmpty(moduladi))
                {
                    dRet.Basarili = false;
                    dRet.Sonuc = "Modül Adını Giriniz!";
                    return dRet;
                }
                if (ds.Count == 0)
                {
                    dRet.Basarili = false;
                    dRet.Sonuc = "Kayıt Edilecek Menü Bulunmadı!";
                    return dRet;
                }
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // Every REEL_MENULER statement below runs in the master database named on the
                    // session, not in the database the connection string opens.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_MENULER menu = new REEL_MENULER(cmd);
                    // The deletes, updates and inserts commit together or not at all. The
                    // read-uncommitted level applies to the lookups made inside the transaction.
                    SqlTransaction sqlTransaction = cmd.Connection.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd.Transaction = sqlTransaction;
                    // Each Guid is deleted by menu_guid. A Guid with no row affects nothing and
                    // raises no error.
                    foreach (Guid guid in deletedrecords)
                    {
                        cmd.CommandText = "delete REEL_MENULER where menu_guid=@guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@guid", guid);
                        cmd.ExecuteNonQuery();
                    }
                    // sira is the row's position in ds. Only inserted rows store it, so three new
                    // rows saved in that order get menu_sirano 0, 1 and 2.
                    int sira = 0;
                    foreach (Src d in ds)
                    {
                        menu.Temizle();
                        cmd.CommandText = "select * from REEL_MENULER with(nolock) where menu_guid=@guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@guid", d.recordid);
                        // When a row with this recordid is found, only its name, path and audit
                        // fields change; menu_menuno, menu_moduladi and menu_sirano keep their
                        // stored values.
                        if (menu.ReadData(cmd) == true)
                        {
                            menu.menu_lastupdate = DateTime.Now;
                            menu.menu_lastupuser = o.session.userid;
                            menu.menu_menuadi = Tools.getstring(d.menuadi);
                            menu.menu_path = Tools.getstring(d.fpath);
                            dRet = menu.Update(cmd);
                            if (dRet.Basarili == false)
                            {
                                // The rollback happens before returning so that none of the
                                // deletes or earlier rows persist. The caller receives the failing
                                // Update's DefaultReturn.
                                sqlTransaction.Rollback();
                                return dRet;
                            }
                        }
                        else
                        {
                            menu.menu_createdate = DateTime.Now;
                            menu.menu_createuser = o.session.userid;
                            // An inserted row gets a new Guid rather than the client's recordid,
                            // so the client has to fetch again to learn the stored keys.
                            menu.menu_guid = System.Guid.NewGuid();
                            menu.menu_lastupdate = DateTime.Now;
                            menu.menu_lastupuser = o.session.userid;
                            menu.menu_menuadi = Tools.getstring(d.menuadi);
                            menu.menu_menuno = Tools.Tamsayi(d.menuno);
                            menu.menu_moduladi = Tools.getstring(moduladi);
                            menu.menu_path = Tools.getstring(d.fpath);
                            menu.menu_sirano = sira;
                            dRet = menu.Insert(cmd);
                            if (dRet.Basarili == false)
                            {
                                sqlTransaction.Rollback();
                                return dRet;
                            }
                        }
                        // sira advances for updated rows as well, which keeps it equal to the
                        // row's index in ds.
                        sira++;
                    }
                    // Sonuc keeps whatever the last Insert or Update returned, and only Basarili
                    // is forced to true.
                    sqlTransaction.Commit();
                    dRet.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // No explicit rollback happens here. The uncommitted transaction is discarded when
                // the using block disposes the connection.
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
            }
            return dRet;
        }
        /// <summary>
        /// Dispatches to SilLokal when localdencalis reads true; otherwise it returns the remote
        /// API result with no arguments.
        /// </summary>
        public DefaultReturn Sil(string moduladi)
        {
            DefaultReturn dRet = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dRet = SilLokal(moduladi);
            }
            else
            {
                dRet = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_3/KullaniciModulu", new List<string>(), session, this.GetType().Name);
            }
            return dRet;
        }
        /// <summary>
        /// Deletes every REEL_MENULER row of the named module in the master database. It reports
        /// failure when the name is empty or no such row exists.
        /// </summary>
        public DefaultReturn SilLokal(string moduladi)
        {
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                if (string.IsNullOrEmpty(moduladi))
                {
                    dRet.Basarili = false;
                    dRet.Sonuc = "Modül Adını Giriniz!";
                    return dRet;
                }
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_MENULER menu = new REEL_MENULER(cmd);
                    cmd.CommandText = "select * from REEL_MENULER with(nolock) where menu_moduladi=@moduladi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@moduladi", moduladi);
                    // The read serves only as an existence check. Without it, deleting an unknown
                    // module would succeed silently.
                    if (menu.ReadData(cmd) == true)
                    {
                        cmd.CommandText = "delete REEL_MENULER where menu_moduladi=@moduladi";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@moduladi", moduladi);
                        // The delete runs outside any transaction and removes all rows sharing
                        // this module name at once.
                        cmd.ExecuteNonQuery();
                        dRet.Basarili = true;
                    }
                    else
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = "Silinecek Kayıt Bulunamadı!";
                    }
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
            }
            return dRet;
        }

        /// <summary>
        /// Dispatches to ModulListeleLokal when localdencalis reads true; otherwise it returns the
        /// remote API result with no arguments.
        /// </summary>
        public DefaultReturn ModulListele(string menu)
        {
            DefaultReturn dRet = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dRet = ModulListeleLokal(menu);
            }
            else
            {
                dRet = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_3/ModulListele", new List<string>(), session, this.GetType().Name);
            }
            return dRet;
        }
        /// <summary>
        /// Lists distinct module names in alphabetical order, optionally narrowed to one name, as a
        /// single-column table.
        /// </summary>
        public DefaultReturn ModulListeleLokal(string menu)
        {
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_MENULER mu = new REEL_MENULER(cmd);
                    // When the filter is an empty string, the @menu='' branch lists every module.
                    // Otherwise only an exact name match is returned, one row per module because
                    // of the GROUP BY.
                    cmd.CommandText = "select menu_moduladi as [Modül Adı] from REEL_MENULER with(nolock) where (menu_moduladi=@menu or @menu='') group by menu_moduladi order by menu_moduladi";
                    cmd.Parameters.Clear();
                    // The filter is passed through Tools.getstring and Tools.mysearch before
                    // binding, and only a result of "" turns on the list-all branch.
                    cmd.Parameters.AddWithValue("@menu", Tools.mysearch(Tools.getstring(menu)));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dRet.Basarili = true;
                    dRet.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
            }
            return dRet;
        }
        /// <summary>
        /// Dispatches to ModulGetirLokal when localdencalis reads true; otherwise it returns the
        /// remote API result with no arguments.
        /// </summary>
        public DefaultReturn ModulGetir(string moduladi)
        {
            DefaultReturn dRet = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dRet = ModulGetirLokal(moduladi);
            }
            else
            {
                dRet = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_3/KullaniciModulu", new List<string>(), session, this.GetType().Name);
            }
            return dRet;
        }
        /// <summary>
        /// Loads one module's rows in their saved order (menu_sirano) and maps each one to a Src
        /// for editing. The resulting list is serialized into Sonuc.
        /// </summary>
        public DefaultReturn ModulGetirLokal(string moduladi)
        {
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_MENULER menu = new REEL_MENULER(cmd);
                    cmd.CommandText = "select * from REEL_MENULER with(nolock) where menu_moduladi=@moduladi order by menu_sirano";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@moduladi", Tools.getstring(moduladi));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<Src> list = new List<Src>();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Src src = new Src();
                        src.fpath = Tools.getstring(dt.Rows[i]["menu_path"]);
                        src.menuadi = Tools.getstring(dt.Rows[i]["menu_menuadi"]);
                        src.menuno = Tools.Tamsayi(dt.Rows[i]["menu_menuno"]);
                        // A menu_guid that cannot be parsed throws, and the catch block reports it
                        // as a failure.
                        src.recordid = Guid.Parse(Tools.getstring(dt.Rows[i]["menu_guid"]));
                        // A fresh rowid is made on every fetch, so it cannot be used to match rows
                        // across calls.
                        src.rowid = System.Guid.NewGuid();
                        list.Add(src);
                    }
                    // Success is set only when at least one row exists. With no rows, the newly
                    // constructed DefaultReturn goes back untouched.
                    if (list.Count > 0)
                    {
                        dRet.Basarili = true;
                        dRet.Sonuc = Tools.tojson(list);
                    }
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
            }
            return dRet;
        }

        /// <summary>
        /// Builds the current user's menu list. It finds the user by user code, takes the module
        /// name stored in user_menuadi, and loads that module's rows in menu_sirano order. Each row
        /// is then matched by menu number against the full catalog. The result is a catalog-shaped
        /// list that KullaniciModuluLokal and UserMobileMenuLokal then turn into a tree.
        /// </summary>
        public DefaultReturn KullaniciMenuListesiLokal()
        {
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_MENULER menu = new REEL_MENULER(cmd);
                    REEL_KULLANICILAR users = new REEL_KULLANICILAR(cmd);
                    cmd.CommandText = "select * from REEL_KULLANICILAR with(nolock) where user_kod=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", Tools.getstring(o.session.userkod));
                    if (users.ReadData(cmd) == false)
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = "Kullanıcı Bulunamadı!";
                        return dRet;
                    }
                    // A user with no assigned module, meaning an empty or missing user_menuadi,
                    // gets an error instead of an empty menu.
                    if (string.IsNullOrEmpty(Tools.getstring(users.user_menuadi)))
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = "Kullanıcıya Ait Atanmış Modül Bulunamadı!";
                        return dRet;
                    }
                    cmd.CommandText = "select * from REEL_MENULER with(nolock) where menu_moduladi=@modul order by menu_sirano";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@modul", Tools.getstring(users.user_menuadi));
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    Menuler md = new Menuler();
                    dRet = md.MenuListesi();
                    List<Menuler.Menus> menus = new List<Menuler.Menus>();
                    List<Menuler.Menus> sonuc = new List<Menuler.Menus>();
                    menus = JsonConvert.DeserializeObject<List<Menuler.Menus>>(dRet.Sonuc);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The first catalog entry with the same menu number is used. A saved row
                        // whose number is missing from the catalog is dropped, so saved menu
                        // numbers 5 and 99 against a catalog holding only 5 yield one entry.
                        Menuler.Menus m = menus.Find(x => x.menuno == Tools.Tamsayi(dt.Rows[i]["menu_menuno"]));
                        if (m != null)
                        {
                            Menuler.Menus x = new Menuler.Menus();
                            x.cariislem = Tools.getbool(m.cariislem);
                            // The saved name and path override the catalog's own, which lets each
                            // module rename and regroup menus. Behaviour fields such as mobile,
                            // web and platform still come from the catalog.
                            x.menuadi = Tools.getstring(dt.Rows[i]["menu_menuadi"]);
                            x.menugrubu = m.menugrubu;
                            x.menuno = Tools.Tamsayi(dt.Rows[i]["menu_menuno"]);
                            x.menutip = m.menutip;
                            x.mobile = m.mobile;
                            x.multiapp = m.multiapp;
                            x.path = Tools.getstring(dt.Rows[i]["menu_path"]);
                            x.platform = m.platform;
                            x.web = m.web;
                            sonuc.Add(x);
                        }
                    }
                    dRet.Basarili = true;
                    dRet.Sonuc = Tools.tojson(sonuc);
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
            }
            return dRet;
        }

        #region Mobil Menu

        /// <summary>
        /// A node of the nested mobile menu. UserMobileMenuLokal fills only MenuAdi and children on
        /// the first two levels, and adds ViewName, MenuNo and Icon on the third.
        /// </summary>
        public class MobileChild
        {
            public int Id { get; set; }
            public int ParentId { get; set; }
            public int MenuNumarasi { get; set; }   //Bu Alan Veritabanında Yoktur. menuno alanına göre her menunun numarası oluşturulur.
            public int MenuNo { get; set; }        //Bu alan API den gelen Menü numarasıdır
            public string MenuAdi { get; set; }
            public bool CariIslem { get; set; }
            public string ViewName { get; set; }
            public string Icon { get; set; }
            public string ImageSrc { get; set; }
            public int WidthRatio { get; set; }
            public int HeightRatio { get; set; }
            public string FilePath { get; set; }
            public string MenuAdiWithNumber { get { return string.Format("{0} ({1})", MenuAdi, MenuNumarasi); } }
            public List<MobileChild> children { get; set; }
        }
        /// <summary>
        /// The outer container of the mobile menu. Its MenuAdi is set to "Modules", and children
        /// holds the top-level groups.
        /// </summary>
        public class MobileRoot
        {
            public string MenuAdi { get; set; }
            public List<MobileChild> children { get; set; }
        }
        /// <summary>
        /// Builds the same flat id/parentid list as KullaniciModuluLokal. It then nests the result
        /// into a MobileRoot three levels deep: top-level nodes, their children, and their
        /// grandchildren. The root is serialized into Sonuc.
        /// </summary>
        public DefaultReturn UserMobileMenuLokal()
        {
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();
                    SqlCommand cmd = sqlConnection.CreateCommand();

                    if (o.session.userkod == "ADMIN")
                    {
                        Menuler md = new Menuler();
                        dRet = md.MenuListesi();
                    }
                    else
                    {
                        dRet = KullaniciMenuListesiLokal();
                    }

                    if (dRet.Basarili == false) { return dRet; }
                    List<Menuler.Menus> menus = JsonConvert.DeserializeObject<List<Menuler.Menus>>(dRet.Sonuc);
                    MobileRoot mobileRoot = new MobileRoot();
                    List<MobileChild> lchild = new List<MobileChild>();
                    List<Menus> smenu = new List<Menus>();
                    // Identical to the flattening loop in KullaniciModuluLokal, so changes to path
                    // handling must be made in both places.
                    foreach (Menuler.Menus m in menus)
                    {
                        int id = 0;
                        foreach (Menus si in smenu)
                        {
                            if (si.id > id) id = si.id;
                        }
                        id++;
                        string fpath = m.path;
                        bool varmi = false;
                        int parentid = 0;
                        List<Menus> list = smenu.Where(sx => sx.path == fpath).ToList();
                        foreach (Menus sx in list)
                        {
                            varmi = true; parentid = sx.id;
                            smenu.Add(new Menus()
                            {
                                id = id,
                                parentid = parentid,
                                MenuNumarasi = m.Menunumarasi(),
                                menuno = m.menuno,
                                menuadi = m.menuadi,
                                cariislem = m.cariislem,
                                multiapp = m.mobile == null ? false : true,
                                path = m.path,
                                platform = m.platform,
                                mobile = new MobileMenus()
                                {
                                    heightRatio = m.mobile == null ? 0 : m.mobile.heightRatio,
                                    icon = m.mobile == null ? "" : m.mobile.icon,
                                    ImageSrc = m.mobile == null ? "" : m.mobile.ImageSrc,
                                    viewname = m.mobile == null ? "" : m.mobile.viewname,
                                    widthRatio = m.mobile == null ? 0 : m.mobile.widthRatio
                                },
                                web = new WebMenus()
                                {
                                    menuhref = m.web == null ? "" : m.web.menuhref,
                                    menuicon = m.web == null ? "" : m.web.menuicon
                                }
                            });
                            break;
                        }
                        if (varmi == false)
                        {
                            string[] sl = fpath.Split(new string[] { "\\" }, StringSplitOptions.None);
                            parentid = 0;
                            string fp = "";
                            foreach (string s in sl)
                            {
                                if (s == "") continue;
                                if (fp == "") fp = s; else fp = fp + "\\" + s;
                                varmi = false;
                                foreach (Menus sx in smenu.Where(sx => sx.path == fp))
                                {
                                    varmi = true; parentid = sx.id;
                                    break;
                                }
                                if (varmi == false)
                                {
                                    smenu.Add(new Menus()
                                    {
                                        id = id,
                                        parentid = parentid,
                                        MenuNumarasi = 0,
                                        menuno = 0,
                                        menuadi = s,
                                        cariislem = false,
                                        multiapp = false,
                                        path = fp
                                    });
                                    parentid = id; id++;
                                }
                            }
                            smenu.Add(new Menus()
                            {
                                id = id,
                                parentid = parentid,
                                MenuNumarasi = m.Menunumarasi(),
                                menuno = m.menuno,
                                menuadi = m.menuadi,
                                cariislem = m.cariislem,
                                multiapp = m.mobile == null ? false : true,
                                path = m.path,
                                platform = m.platform,
                                mobile = new MobileMenus()
                                {
                                    heightRatio = m.mobile == null ? 0 : m.mobile.heightRatio,
                                    icon = m.mobile == null ? "" : m.mobile.icon,
                                    ImageSrc = m.mobile == null ? "" : m.mobile.ImageSrc,
                                    viewname = m.mobile == null ? "" : m.mobile.viewname,
                                    widthRatio = m.mobile == null ? 0 : m.mobile.widthRatio
                                },
                                web = new WebMenus()
                                {
                                    menuhref = m.web == null ? "" : m.web.menuhref,
                                    menuicon = m.web == null ? "" : m.web.menuicon
                                }
                            });
                        }
                    }

                    // Level one is every node with parentid 0. For an item with path "A\B", group
                    // A becomes level one, group A\B becomes level two, and the item becomes level
                    // three. Nodes nested deeper than three levels are not included.
                    foreach (Menus item in smenu.Where(x => x.parentid == 0))
                    {
                        MobileChild child = new MobileChild();
                        child.children = new List<MobileChild>();

                        child.MenuAdi = item.menuadi;

                        // Second-level nodes carry only their name and their list of children.
                        foreach (Menus subMenu in smenu.Where(x => x.parentid == item.id))
                        {
                            MobileChild grandChild = new MobileChild();
                            grandChild.children = new List<MobileChild>();

                            grandChild.MenuAdi = subMenu.menuadi;

                            if (smenu.Any(x => x.parentid == subMenu.id))
                            {
                                foreach (Menus subgrandChild in smenu.Where(x => x.parentid == subMenu.id))
                                {
                                    MobileChild greatgrand = new MobileChild();
                                    greatgrand.children = new List<MobileChild>();

                                    greatgrand.MenuAdi = subgrandChild.menuadi;
                                    // Only third-level nodes take a view name, menu number and
                                    // icon. Those values come from the node's mobile block.
                                    greatgrand.ViewName = subgrandChild.mobile.viewname;
                                    greatgrand.MenuNo = subgrandChild.menuno;
                                    greatgrand.Icon = subgrandChild.mobile.icon;
                                    grandChild.children.Add(greatgrand);
                                }
                            }
                            child.children.Add(grandChild);
                        }

                        lchild.Add(child);
                    }
                    // The root label is fixed text and does not depend on the user or the module.
                    mobileRoot.MenuAdi = "Modules";
                    mobileRoot.children = lchild;

                    dRet.Basarili = true;

                    dRet.Sonuc = Tools.tojson(mobileRoot);
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
                return dRet;
            }
            return dRet;
        }
        #endregion
    }
}
