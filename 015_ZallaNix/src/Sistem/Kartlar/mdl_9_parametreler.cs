/*
 * Reads and writes per-menu settings kept in REEL_PARAMETRELER, both as a default row and as rows
 * for single users. Each public operation is a pair. The plain method checks the session's
 * localdencalis flag and either calls its Lokal twin or sends the same arguments, as strings, to
 * the matching apireel/api_9_parametreler endpoint. Each Lokal method opens its own connection and
 * switches to the ERP or master database named in the session. It reports through a DefaultReturn
 * whose Sonuc usually holds JSON on success and the exception text on failure. Both save methods
 * delete and then insert inside one transaction per call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DalleDex.SystemTables;
using JalmeRia;
using TeldaRia;
using TeldaRia.Utilities;
using System.Dynamic;
using ZallaNix.OrtakTanimlar;
using System.ComponentModel;

namespace ZallaNix.Sistem.Kartlar
{
    /// <summary>
    /// 9 - Parametreler Sınıfı
    /// </summary>
    public class mdl_9_parametreler : BaseModel
    {
        public mdl_9_parametreler(Oturum o, SessionUser session) : base(o, session)
        {

        }
        public DefaultReturn Listele(string sorgu, string ipucu)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                nesnesonuc = ListeleLokal(sorgu, ipucu);
            }
            else
            {
                // Unlike the other dispatchers here, this one passes the full type name rather
                // than Name as the last API argument.
                nesnesonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_9_parametreler/Listele", new List<string>() { Tools.getstring(sorgu), Tools.getstring(ipucu) }, session, GetType().ToString());
            }
            return nesnesonuc;
        }
        public DefaultReturn ListeleLokal(string sorgu, string ipucu)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            try
            {
                using (SqlConnection sqlconn = new SqlConnection(o.connectionstring))
                {
                    sqlconn.Open(); sqlconn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand sqlcmd = sqlconn.CreateCommand();
                    sqlcmd.CommandText = sorgu;
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@kod", Tools.mysearch(ipucu));
                    SqlDataAdapter da = new SqlDataAdapter(sqlcmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    nesnesonuc.Basarili = true;
                    nesnesonuc.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception e) { nesnesonuc.Basarili = false; nesnesonuc.Sonuc = e.ToString(); }

            return nesnesonuc;
        }

        public DefaultReturn ParametreOku(int menuno, int userid, int grupid, enumarations.ParametreNo parametreno)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                nesnesonuc = ParametreOkuLokal(menuno, userid, grupid, parametreno);
            }
            else
            {
                nesnesonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_9_parametreler/ParametreOku", new List<string>() { Tools.getstring(menuno),Tools.getstring(userid),Tools.getstring(grupid),Tools.getstring(parametreno) }, session, GetType().Name);
            }
            return nesnesonuc;
        }

        /// <summary>
        /// The lookup itself is done by JalmeRia.Params.ParametreOku, given the session object o
        /// and the menu, user, group and parameter keys. Whatever object it returns is serialized
        /// to JSON unchanged.
        /// </summary>
        public DefaultReturn ParametreOkuLokal(int menuno,int userid, int grupid, enumarations.ParametreNo parametreno)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            try
            {
                using (SqlConnection sqlconn = new SqlConnection(o.connectionstring))
                {
                    sqlconn.Open();
                    SqlCommand sqlcmd = sqlconn.CreateCommand();
                    sqlcmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    var prms = new JalmeRia.Params();
                    var parametre = prms.ParametreOku(o,menuno, userid, grupid, parametreno);
                    nesnesonuc.Basarili = true;
                    nesnesonuc.Sonuc = Tools.tojson(parametre);
                }
            }
            catch (Exception e) { nesnesonuc.Basarili = false; nesnesonuc.Sonuc = e.ToString(); }

            return nesnesonuc;
        }

        public DefaultReturn KullaniciParametreDegerleri(int menuno,int parametreno)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                nesnesonuc = KullaniciParametreDegerleriLokal(menuno,parametreno);
            }
            else
            {
                nesnesonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_9_parametreler/KullaniciParametreDegerleri", new List<string>() { Tools.getstring(menuno), Tools.getstring(parametreno) }, session, GetType().Name);
            }
            return nesnesonuc;
        }

        /// <summary>
        /// Lists the users who hold their own value for one parameter of one menu.
        /// </summary>
        public DefaultReturn KullaniciParametreDegerleriLokal(int menuno, int parametreno)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            try
            {
                using (SqlConnection sqlconn = new SqlConnection(o.connectionstring))
                {
                    sqlconn.Open();
                    SqlCommand sqlcmd = sqlconn.CreateCommand();
                    sqlcmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_PARAMETRELER train = new REEL_PARAMETRELER(sqlcmd);
                    // The master database name from the session is spliced into a three-part name,
                    // so the join reaches from the ERP database into the master user table.
                    // prm_grupmu=0 also matches the default row, which the save methods write with
                    // id 0 and grupmu false. The inner join drops that row unless some user has
                    // user_id 0.
                    sqlcmd.CommandText = "select prm_userorgrupid as userid,user_kod,user_adi from REEL_PARAMETRELER p with(nolock) inner join " + o.session.masterdb + ".dbo.REEL_KULLANICILAR k with(nolock) on k.user_id=p.prm_userorgrupid where prm_menuno=@menuno and prm_grupmu=0 and prm_parametreno=@parametreno";
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@menuno", menuno);
                    sqlcmd.Parameters.AddWithValue("@parametreno", parametreno);
                    SqlDataAdapter da = new SqlDataAdapter(sqlcmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    nesnesonuc.Basarili = true;
                    nesnesonuc.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception e) { nesnesonuc.Basarili = false; nesnesonuc.Sonuc = e.ToString(); }

            return nesnesonuc;
        }

        public DefaultReturn KullaniciKodaGoreAra(string userkod)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                nesnesonuc = KullaniciKodaGoreAraLokal(userkod);
            }
            else
            {
                // The search text is passed as is rather than through Tools.getstring, unlike the
                // other dispatchers.
                nesnesonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_9_parametreler/KullaniciKodaGoreAra", new List<string>() { userkod }, session, GetType().Name);
            }
            return nesnesonuc;
        }

        public DefaultReturn KullaniciKodaGoreAraLokal(string userkod)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            try
            {
                using (SqlConnection sqlconn = new SqlConnection(o.connectionstring))
                {
                    sqlconn.Open();
                    // Users live in the master database, not the ERP one.
                    sqlconn.ChangeDatabase(o.session.masterdb);
                    SqlCommand sqlcmd = sqlconn.CreateCommand();

                    REEL_KULLANICILAR train = new REEL_KULLANICILAR(sqlcmd);

                    // Only active users (user_pasif=0) are listed, ordered by code. When the value
                    // bound to @kod is an empty string, the OR branch returns every active user.
                    // The column aliases become the captions the caller shows.
                    sqlcmd.CommandText = "select user_id as [Kullanıcı No], user_kod as [Kullanıcı Kodu], user_adi as [Kullanıcı Adı] from REEL_KULLANICILAR with(nolock) where (user_kod like @kod or @kod='') and user_pasif=0 order by user_kod";
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@kod", Tools.mysearch(userkod));
                    SqlDataAdapter da = new SqlDataAdapter(sqlcmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    nesnesonuc.Basarili = true;
                    nesnesonuc.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception e) { nesnesonuc.Basarili = false; nesnesonuc.Sonuc = e.ToString(); }

            return nesnesonuc;
        }

        /// <summary>
        /// Menüdeki parametreleri getir
        /// </summary>
        public DefaultReturn ParametreleriGetir(int menuno)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                nesnesonuc = ParametreleriGetirLokal(menuno);
            }
            else
            {
                // The menu number travels as its ToString() text.
                nesnesonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_9_parametreler/ParametreleriGetir", new List<string>() { menuno.ToString() }, session, GetType().Name);
            }
            return nesnesonuc;
        }

        public DefaultReturn ParametreleriGetirLokal(int menuno)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            try
            {
                using (SqlConnection sqlconn = new SqlConnection(o.connectionstring))
                {
                    sqlconn.Open();
                    sqlconn.ChangeDatabase(o.session.masterdb);
                    SqlCommand sqlcmd = sqlconn.CreateCommand();

                    // The definitions come from the in-memory parametrelistesi of a new Params
                    // object, not from a table.
                    JalmeRia.Params prmlist = new JalmeRia.Params();
                    List<PARAMETRELER> sonuc = new List<PARAMETRELER>();
                    // Keeps the definitions for this menu only, sorted by parameter number. A menu
                    // with none yields an empty JSON list with Basarili still true.
                    foreach (var item in prmlist.parametrelistesi.Where(x=>x.menuno==menuno).OrderBy(y=>y.parametreno))
                    {
                        // adi is the enum's description text. no is the enum's integer value,
                        // which is the same number the save methods write to prm_parametreno.
                        sonuc.Add(new PARAMETRELER()
                        {
                            adi = Tools.GetEnumDescription(item.parametreno), edittype = item.edittype,
                            ipucu = item.ipucu,
                            no = Tools.Tamsayi(item.parametreno),
                            parametretipi = item.parametretipi
                        });
                    }
                    nesnesonuc.Basarili = true;
                    nesnesonuc.Sonuc = Tools.tojson(sonuc);

                }
            }
            catch (Exception e) { nesnesonuc.Basarili = false; nesnesonuc.Sonuc = e.ToString(); }

            return nesnesonuc;
        }

        public DefaultReturn VarsayilanKaydet(PARAMETRELER p,List<ParametreDegerleri> ds,int menuno)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                nesnesonuc = VarsayilanKaydetLokal(p, ds,menuno);
            }
            else
            {
                // p and ds are sent as separate JSON strings, followed by the menu number as text.
                nesnesonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_9_parametreler/VarsayilanKaydet", new List<string>() { Tools.tojson(p),Tools.tojson(ds) ,Tools.getstring( menuno)}, session, GetType().Name);
            }
            return nesnesonuc;
        }

        /// <summary>
        /// Stores the default value of one parameter. This is the row with prm_userorgrupid 0 and
        /// prm_grupmu false; it replaces any earlier default for the same menu and parameter.
        /// </summary>
        public DefaultReturn VarsayilanKaydetLokal(PARAMETRELER p, List<ParametreDegerleri> ds, int menuno)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            try
            {
                using (SqlConnection sqlconn = new SqlConnection(o.connectionstring))
                {
                    sqlconn.Open();
                    SqlCommand sqlcmd = sqlconn.CreateCommand();
                    sqlcmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_PARAMETRELER train = new REEL_PARAMETRELER(sqlcmd);
                    // The transaction must also be set on the command, because ADO.NET refuses to
                    // run a command on a connection with a pending local transaction unless the
                    // command carries it.
                    SqlTransaction sqltrans = sqlconn.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
                    sqlcmd.Transaction = sqltrans;
                    foreach (ParametreDegerleri pd in ds)
                    {
                        #region Kullanıcıda bu prm daha öncden ekli ise silsin sonra insert yapsın
                        // This removes the previous default row first, so saving again replaces it
                        // instead of leaving two rows.
                        sqlcmd.CommandText = "delete from REEL_PARAMETRELER where prm_menuno=@menuno and prm_parametreno=@parametreno and prm_grupmu=@grupmu and prm_userorgrupid=@userorgrupid";
                        sqlcmd.Parameters.Clear();
                        sqlcmd.Parameters.AddWithValue("@menuno", menuno);
                        sqlcmd.Parameters.AddWithValue("@parametreno", p.no);
                        sqlcmd.Parameters.AddWithValue("@grupmu", false);
                        sqlcmd.Parameters.AddWithValue("@userorgrupid", 0);
                        sqlcmd.ExecuteNonQuery();
                        #endregion

                        #region Insert Atacak
                        train.Temizle();
                        // Only the column that matches the parameter type gets a value. The other
                        // value columns keep whatever Temizle left.
                        switch (p.parametretipi)
                        {
                            case enumarations.Paramtypes.Bool: train.prm_boolvalue = pd.boolvalue; break;
                            case enumarations.Paramtypes.Date: train.prm_datetimevalue = pd.datetimevalue; break;
                            case enumarations.Paramtypes.Decimal: train.prm_decimalvalue = pd.decimalvalue; break;
                            case enumarations.Paramtypes.String: train.prm_stringvalue = pd.stringvalue; break;
                            case enumarations.Paramtypes.Integer:
                                {
                                    // Integer values depend on the editor. SipList sends its
                                    // number as text in stringvalue, and TxtInt uses intvalue.
                                    switch (p.edittype)
                                    {
                                        case enumarations.EditTypes.SipList: train.prm_intvalue = Tools.Tamsayi(pd.stringvalue); break;
                                        case enumarations.EditTypes.TxtInt: train.prm_intvalue = Tools.Tamsayi(pd.intvalue); break;
                                        case enumarations.EditTypes.TxtComboList:
                                            {
                                                // TxtComboList stores the position of the chosen
                                                // text within the ';'-separated ipucu. For example,
                                                // ipucu "A;B;C" with stringvalue "C" gives 2. The
                                                // loop does not stop early, so a text listed twice
                                                // stores its last position. A text with no match
                                                // leaves prm_intvalue unassigned here.
                                                string[] tkn = p.ipucu.Split(';');
                                                int ix = -1;
                                                foreach (string tki in tkn)
                                                {
                                                    ix++;
                                                    if (tki == pd.stringvalue) train.prm_intvalue = ix;
                                                }
                                            }
                                            break;
                                    }
                                    break;
                                }
                        }
                        // The definition's edit type, hint and data type are copied onto the row
                        // next to its value.
                        train.prm_edittype = Tools.Tamsayi(p.edittype);
                        train.prm_grupmu = false;
                        train.prm_ipucu = p.ipucu;
                        train.prm_menuno = menuno;
                        train.prm_parametreno = p.no;
                        train.prm_parametretipi = Tools.Tamsayi(p.parametretipi);
                        train.prm_userorgrupid = 0;
                        // Each insert gets a fresh Guid. Creation and last-update stamps carry the
                        // same session user and the current local time.
                        train.prm_guid = Guid.NewGuid();
                        train.prm_createdate = DateTime.Now;
                        train.prm_createuser = o.session.userid;
                        train.prm_lastupdate = DateTime.Now;
                        train.prm_lastupuser = o.session.userid;
                        // If the insert fails, the rollback also undoes the delete above, so the
                        // old default survives. The Insert result is returned as is.
                        nesnesonuc = train.Insert(sqlcmd); if (!nesnesonuc.Basarili) { sqltrans.Rollback(); return nesnesonuc; }
                        #endregion
                        // This break ends the loop after its first pass. Only the first entry of
                        // ds is saved. An empty ds commits nothing and still reports success.
                        break;
                    }
                    // Basarili is forced true after the commit. Sonuc keeps whatever the last
                    // Insert returned.
                    sqltrans.Commit();
                    nesnesonuc.Basarili = true;
                }
            }
            catch (Exception e)
            {
                nesnesonuc.Basarili = false;
                nesnesonuc.Sonuc = e.ToString();
            }
            return nesnesonuc;
        }

        public DefaultReturn KullaniciParametresiSil(int menuno, int parametreno, int userid)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                nesnesonuc = KullaniciParametresiSilLokal(menuno, parametreno, userid);
            }
            else
            {
                // The menu number goes as ToString() text, and the other two go through
                // Tools.getstring.
                nesnesonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_9_parametreler/KullaniciParametresiSil", new List<string>() { menuno.ToString(), Tools.getstring(parametreno),Tools.getstring( userid)}, session, GetType().Name);
            }
            return nesnesonuc;
        }

        /// <summary>
        /// Deletes one user's own value for a parameter without a transaction. It reports success
        /// even when no row matched. A userid of 0 hits the default row written by
        /// VarsayilanKaydetLokal.
        /// </summary>
        public DefaultReturn KullaniciParametresiSilLokal(int menuno,int parametreno,int userid)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            try
            {
                using (SqlConnection sqlconn = new SqlConnection(o.connectionstring))
                {
                    sqlconn.Open();
                    sqlconn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand sqlcmd = sqlconn.CreateCommand();
                    REEL_PARAMETRELER train = new REEL_PARAMETRELER(sqlcmd);
                    sqlcmd.CommandText= "delete from REEL_PARAMETRELER where prm_menuno=@menuno and prm_parametreno=@parametreno and prm_grupmu=@grupmu and prm_userorgrupid=@userorgrupid";
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@menuno", menuno);
                    sqlcmd.Parameters.AddWithValue("@parametreno", parametreno);
                    sqlcmd.Parameters.AddWithValue("@grupmu", false);
                    sqlcmd.Parameters.AddWithValue("@userorgrupid", userid);
                    sqlcmd.ExecuteNonQuery();
                    nesnesonuc.Basarili = true;
                }
            }
            catch (Exception e)
            {
                nesnesonuc.Basarili = false;
                nesnesonuc.Sonuc = e.ToString();
            }
            return nesnesonuc;
        }

        public DefaultReturn KullaniciParametreleriniKaydet(PARAMETRELER p, List<ParametreDegerleri> ds, int menuno)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                nesnesonuc = KullaniciParametreleriniKaydetLokal(p, ds, menuno);
            }
            else
            {
                nesnesonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_9_parametreler/KullaniciParametreleriniKaydet", new List<string>() { Tools.tojson(p), Tools.tojson(ds), Tools.getstring( menuno)}, session, GetType().Name);
            }
            return nesnesonuc;
        }

        /// <summary>
        /// Saves one user-level value per entry of ds for the same parameter, all within a single
        /// transaction. Each entry's id names the user whose row is replaced.
        /// </summary>
        public DefaultReturn KullaniciParametreleriniKaydetLokal(PARAMETRELER p, List<ParametreDegerleri> ds, int menuno)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            try
            {
                using (SqlConnection sqlconn = new SqlConnection(o.connectionstring))
                {
                    sqlconn.Open();
                    SqlCommand sqlcmd = sqlconn.CreateCommand();
                    sqlcmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_PARAMETRELER train = new REEL_PARAMETRELER(sqlcmd);
                    SqlTransaction sqltrans = sqlconn.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
                    sqlcmd.Transaction = sqltrans;
                    foreach (ParametreDegerleri pd in ds)
                    {
                        #region Kullanıcıda bu prm daha öncden ekli ise silsin sonra insert yapsın
                        sqlcmd.CommandText = "delete from REEL_PARAMETRELER where prm_menuno=@menuno and prm_parametreno=@parametreno and prm_grupmu=@grupmu and prm_userorgrupid=@userorgrupid";
                        sqlcmd.Parameters.Clear();
                        sqlcmd.Parameters.AddWithValue("@menuno", menuno);
                        sqlcmd.Parameters.AddWithValue("@parametreno", p.no);
                        sqlcmd.Parameters.AddWithValue("@grupmu", false);
                        // If ds holds the same id twice, the later delete removes the earlier
                        // insert in this same transaction, so the last entry wins.
                        sqlcmd.Parameters.AddWithValue("@userorgrupid", pd.id);
                        sqlcmd.ExecuteNonQuery();
                        #endregion

                        #region Insert Atacak
                        train.Temizle();
                        switch (p.parametretipi)
                        {
                            case enumarations.Paramtypes.Bool: train.prm_boolvalue = pd.boolvalue; break;
                            case enumarations.Paramtypes.Date: train.prm_datetimevalue = pd.datetimevalue; break;
                            case enumarations.Paramtypes.Decimal: train.prm_decimalvalue = pd.decimalvalue; break;
                            case enumarations.Paramtypes.String: train.prm_stringvalue = pd.stringvalue; break;
                            case enumarations.Paramtypes.Integer:
                                {
                                    switch (p.edittype)
                                    {
                                        case enumarations.EditTypes.SipList: train.prm_intvalue = Tools.Tamsayi(pd.stringvalue); break;
                                        case enumarations.EditTypes.TxtInt: train.prm_intvalue = Tools.Tamsayi(pd.intvalue); break;
                                        case enumarations.EditTypes.TxtComboList:
                                            {
                                                string[] tkn = p.ipucu.Split(';');
                                                int ix = -1;
                                                foreach (string tki in tkn)
                                                {
                                                    ix++;
                                                    if (tki == pd.stringvalue) train.prm_intvalue = ix;
                                                }
                                            }
                                            break;
                                    }
                                    break;
                                }
                        }
                        train.prm_edittype = Tools.Tamsayi(p.edittype);
                        train.prm_grupmu = false;
                        train.prm_ipucu = p.ipucu;
                        train.prm_menuno = menuno;
                        train.prm_parametreno = p.no;
                        train.prm_parametretipi = Tools.Tamsayi(p.parametretipi);
                        // The user id is stored with prm_grupmu false, which marks the row as
                        // user-level. KullaniciParametreDegerleriLokal and
                        // KullaniciParametresiSilLokal rely on that flag.
                        train.prm_userorgrupid = pd.id;
                        train.prm_guid = Guid.NewGuid();
                        train.prm_createdate = DateTime.Now;
                        train.prm_createuser = o.session.userid;
                        train.prm_lastupdate = DateTime.Now;
                        train.prm_lastupuser = o.session.userid;
                        // If any insert fails, the whole call is rolled back, including every user
                        // already written in it.
                        nesnesonuc = train.Insert(sqlcmd); if (!nesnesonuc.Basarili) { sqltrans.Rollback(); return nesnesonuc; }
                        #endregion

                    }
                    // The commit happens only after every entry has passed. An empty ds commits
                    // nothing and reports success.
                    sqltrans.Commit();
                    nesnesonuc.Basarili = true;
                }
            }
            catch (Exception e)
            {
                nesnesonuc.Basarili = false;
                nesnesonuc.Sonuc = e.ToString();
            }
            return nesnesonuc;
        }

        /// <summary>
        /// One edited row from the parameter screen. The save methods read only id and the value
        /// fields; kod and adi are for display. DisplayName supplies the captions shown by bound
        /// controls.
        /// </summary>
        public class ParametreDegerleri
        {
            [DisplayName("ID")]
            public int id { get; set; }
            [DisplayName("Kodu")]
            public string kod { get; set; }
            [DisplayName("Adı")]
            public string adi { get; set; }

            [DisplayName("Karakter Değer")]
            public string stringvalue { get; set; }
            [DisplayName("Tamsayı Değer")]
            public int intvalue { get; set; }
            [DisplayName("Tarih Değer")]
            public DateTime datetimevalue { get; set; }
            [DisplayName("Mantıksal Değer")]
            public bool boolvalue { get; set; }
            [DisplayName("Reel Değer")]
            public decimal decimalvalue { get; set; }
        }

        /// <summary>
        /// A parameter definition passed to the save methods. Browsable(false) hides the hint, edit
        /// type and data type from bound grids while still carrying them through for saving.
        /// </summary>
        public class PARAMETRELER
        {
            [DisplayName("Parametre No")]
            public int no { get; set; }
            [DisplayName("Parametre Adı")]
            public string adi { get; set; }
            [Browsable(false)]
            public string ipucu { get; set; }
            [Browsable(false)]
            public enumarations.EditTypes edittype { get; set; }
            [Browsable(false)]
            public enumarations.Paramtypes parametretipi { get; set; }
        }
        /// <summary>
        /// Pairs a definition's keys with one slot per value type and a free sonuc object.
        /// </summary>
        public class Parametre
        {
            public int menuno { get; set; }
            public enumarations.ParametreNo parametreno { get; set; }
            public string ipucu { get; set; }
            public enumarations.EditTypes edittype { get; set; }
            public enumarations.Paramtypes parametretipi { get; set; }
            public string stringvalue { get; set; }
            public int intvalue { get; set; }
            public DateTime datetimevalue { get; set; }
            public decimal decimalvalue { get; set; }
            public bool boolvalue { get; set; }
            public object sonuc { get; set; }

        }
    }
}
