/*
 * Reads and writes rows of REEL_GOREV_TANIMLARI and moves a chain of REEL_GOREV_HAREKETLERI rows
 * through the numbered steps defined in REEL_SUREC_GOREV_TANIMLARI, along with the stock, serial
 * number and cari lookups used beside them. Most public methods come in pairs: a dispatcher checks
 * o.session.localdencalis and either runs its Lokal twin against SQL Server or forwards the call
 * through StaticClasses.GetApiSonuc2 to a route under session.apipath. Each local method opens its
 * own connection, switches it to the ERP database named in the session, and reuses one SqlCommand
 * for its queries. It reports through DefaultReturn, with JSON, a scalar as text or an error text
 * in Sonuc. KaydetLokal starts a chain by inserting its step 0 row, and KullaniciGorevKapatLokal
 * closes a row and then either inserts the row for the next step number or marks the header as
 * finished.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZallaNix;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using TeldaRia;
using static TeldaRia.CommonControls;
using static TeldaRia.Tools;
using static TeldaRia.enumarations;

using System.Data;
using DalleDex.GorevYonetim.Kartlar;
using WelmeVia.MIKRO.Ortak;

namespace ZallaNix.GorevYonetimi.Kartlar
{
    /// <summary>
    /// Declares no fields of its own, and every method builds and disposes its own connection, so
    /// the methods can be called in any order and do not depend on each other's state.
    /// </summary>
    public class mdl_45_gorevtanitimi : BaseModel
    {
        public mdl_45_gorevtanitimi(Oturum o,SessionUser session)  : base(o,session) { }

        /// <summary>
        /// Transfer shape for one REEL_GOREV_TANIMLARI row: KaydetLokal copies its fields into the
        /// table object, Kaydet serialises it with Tools.tojson for the remote route, and
        /// GorevGetirLokal fills it for the JSON it returns.
        /// </summary>
        public class GOREV_TANIMLARI
        {
            /// <summary>
            /// KaydetLokal uses this as its lookup key: a value that matches a stored row updates
            /// that row, and any other value leads to an insert under a freshly generated guid, so
            /// the caller's value is not kept for new rows.
            /// </summary>
            public Guid gorev_guid { get; set; }
            /// <summary>
            /// GorevGetirLokal returns only the date part, because it cuts the time portion with
            /// .Date.
            /// </summary>
            public DateTime gorev_tarihi { get; set; }
            public string gorev_aciklama { get; set; }
            /// <summary>
            /// Process code matched against sg_sureckodu to find the step definitions that build
            /// and advance the chain of REEL_GOREV_HAREKETLERI rows.
            /// </summary>
            public string gorev_sureci { get; set; }
            /// <summary>
            /// User id that becomes gh_userid of a new step row whose definition has the
            /// gorevsahibi user type, both on the first step and on later steps.
            /// </summary>
            public int gorev_sahibi { get; set; }
            /// <summary>
            /// User id chosen for the next step row when that step's definition has the
            /// konsinyereceksianla user type.
            /// </summary>
            public int gorev_onaylayankisi { get; set; }
            /// <summary>
            /// On save this holds the code that is stored, but in GorevGetirLokal's output it holds
            /// whatever dbo.fn_CarininIsminiBul returns for the stored code.
            /// </summary>
            public string gorev_ilgilicari { get; set; }
            /// <summary>
            /// KaydetLokal does not write this field, and GorevGetirLokal reads it back.
            /// KullaniciGorevKapatLokal sets it to 1 in the table when the step being closed has
            /// sg_usertype 4.
            /// </summary>
            public bool gorev_tamamlandi { get; set; }
        }

        /// <summary>
        /// Input for KullaniciGorevKapatLokal. Its values are written onto the
        /// REEL_GOREV_HAREKETLERI row that is being closed.
        /// </summary>
        public class GOREVKAPAT
        {
            /// <summary>
            /// Compared with gh_guid, so it names a REEL_GOREV_HAREKETLERI row, not a
            /// REEL_GOREV_TANIMLARI row.
            /// </summary>
            public Guid gorevid { get; set; }
            public string tablename { get; set; }
            /// <summary>
            /// Passed through Tools.Tamsayi before it is stored in gh_relatedrecno.
            /// </summary>
            public int? relatedrecno { get; set; }
            public Guid relatedguid { get; set; }
            /// <summary>
            /// Stored in gh_depono and also passed to dbo.reelfn_0_gorevdepokullanicisi when the
            /// next step's user type is gorevdekidepomuduru.
            /// </summary>
            public int? depono { get; set; }
        }

        #region GorevTanitimi

        /// <summary>
        /// Chooses its path from o.session.localdencalis: when that reads as true, the list comes
        /// from ListeleLokal, and otherwise the Listele route under session.apipath is called with
        /// no arguments. The caller receives a DefaultReturn on both paths.
        /// </summary>
        public DefaultReturn Listele()
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = ListeleLokal();
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_46_surectanitimkarti/Listele", new List<string>() { }, session, this.GetType().Name);
            }
            return ret;
        }
        /// <summary>
        /// Returns the rows of reelsp_45_listele for the session user as JSON in Sonuc.
        /// </summary>
        public DefaultReturn ListeleLokal()
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // Every query below runs against the ERP database named in the session rather
                    // than the database the connection string opens, so this switch must come
                    // before any CommandText is executed.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_GOREV_TANIMLARI mtable = new REEL_GOREV_TANIMLARI(cmd);
                    cmd.CommandText = "exec reelsp_45_listele @ns,@ctrl,@userid";
                    // The same SqlCommand is reused for several statements, so Parameters.Clear
                    // comes before each new set of parameters; without it, parameters left from an
                    // earlier query would be sent along with the next one.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", "Listele");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // Tools.GetDataTable reports failure through succeed and errormessage instead
                    // of throwing, so a failing procedure comes back as its errormessage, and an
                    // exception is turned into a failed result by the catch below.
                    DATATABLEDONUS resp = Tools.GetDataTable(cmd);
                    if (!resp.succeed)
                    {
                        ret.Basarili = false;
                        ret.Sonuc = resp.errormessage;
                        return ret;
                    }
                    ret.Basarili = true;
                    ret.Sonuc = Tools.tojson(resp.dataTable);
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                // ex.ToString() puts the full exception text, stack trace included, into Sonuc.
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Uses the same local or remote switch as Listele; recordid is handed to GorevGetirLokal
        /// on the local path.
        /// </summary>
        public DefaultReturn GorevGetir(string recordid)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = GorevGetirLokal(recordid);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_46_surectanitimkarti/Listele", new List<string>() { }, session, this.GetType().Name);
            }
            return ret;
        }
        /// <summary>
        /// Loads one REEL_GOREV_TANIMLARI row by gorev_guid and returns it as a serialised
        /// GOREV_TANIMLARI, with the stored cari code replaced by the value dbo.fn_CarininIsminiBul
        /// gives for it.
        /// </summary>
        public DefaultReturn GorevGetirLokal(string recordid)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_GOREV_TANIMLARI mtable = new REEL_GOREV_TANIMLARI(cmd);
                    cmd.CommandText = "select * from REEL_GOREV_TANIMLARI with(nolock) where gorev_guid=@recordid";
                    cmd.Parameters.Clear();
                    // recordid arrives as text and is turned into a Guid with Tools.getguid before
                    // it is compared with gorev_guid.
                    cmd.Parameters.AddWithValue("@recordid", Tools.getguid(recordid));
                    // ReadData returns false when no row matches, which leads to the Kayıt
                    // Bulunamadı! result rather than an exception.
                    if (mtable.ReadData(cmd))
                    {
                        // This call must come after ReadData has filled mtable, because
                        // mtable.gorev_ilgilicari is its argument; the function's first argument
                        // is passed as 0.
                        cmd.CommandText = "select dbo.fn_CarininIsminiBul(0,@carikod)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@carikod",Tools.getstring(mtable.gorev_ilgilicari));
                        string cariismi = Tools.getstring(cmd.ExecuteScalar());

                        GOREV_TANIMLARI data = new GOREV_TANIMLARI();
                        data.gorev_aciklama = Tools.getstring(mtable.gorev_aciklama);
                        data.gorev_ilgilicari = cariismi;
                        data.gorev_onaylayankisi = Tools.Tamsayi(mtable.gorev_onaylayankisi);
                        data.gorev_sahibi = Tools.Tamsayi(mtable.gorev_sahibi);
                        data.gorev_sureci = Tools.getstring(mtable.gorev_sureci);
                        // For example, a stored value with a time of 14:30 comes back with its
                        // time set to midnight.
                        data.gorev_tarihi = Tools.getdate(mtable.gorev_tarihi).Date;
                        data.gorev_tamamlandi= Tools.getbool(mtable.gorev_tamamlandi);
                        ret.Basarili = true;
                        ret.Sonuc = Tools.tojson(data);
                    }
                    else
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Kayıt Bulunamadı!";
                    }
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Delete dispatcher: recordid is passed to GorevSilLokal on the local path.
        /// </summary>
        public DefaultReturn GorevSil(string recordid)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = GorevSilLokal(recordid);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_46_surectanitimkarti/Listele", new List<string>() { }, session, this.GetType().Name);
            }
            return ret;
        }
        /// <summary>
        /// Deletes through reelsp_45_sil after first checking that the gorev_guid exists. On
        /// success Basarili is true and Sonuc is not set.
        /// </summary>
        public DefaultReturn GorevSilLokal(string recordid)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_GOREV_TANIMLARI mtable = new REEL_GOREV_TANIMLARI(cmd);
                    cmd.CommandText = "select * from REEL_GOREV_TANIMLARI with(nolock) where gorev_guid=@recordid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@recordid", Tools.getguid(recordid));
                    // Because of this existence check, a missing record returns Kayıt Bulunamadı!
                    // and the procedure is not called.
                    if (mtable.ReadData(cmd))
                    {
                        // @gorevid is the fourth positional argument and carries the same Guid
                        // that the lookup above matched.
                        cmd.CommandText = "exec reelsp_45_sil @ns,@ctrl,@userid,@gorevid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ns", "");
                        cmd.Parameters.AddWithValue("@ctrl", "Listele");
                        cmd.Parameters.AddWithValue("@userid", o.session.userid);
                        cmd.Parameters.AddWithValue("@gorevid", Tools.getguid(recordid));
                        cmd.ExecuteNonQuery();
                        ret.Basarili = true;
                    }
                    else
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Kayıt Bulunamadı!";
                    }
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Save dispatcher: on the remote path the GOREV_TANIMLARI is sent as a single JSON string
        /// argument built with Tools.tojson.
        /// </summary>
        public DefaultReturn Kaydet(GOREV_TANIMLARI data)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = KaydetLokal(data);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_46_surectanitimkarti/Kaydet", new List<string>() { Tools.tojson(data) }, session, this.GetType().Name);
            }
            return ret;
        }
        /// <summary>
        /// Writes the header row, updating it when gorev_guid matches and inserting it otherwise,
        /// and then inserts the step 0 row of REEL_GOREV_HAREKETLERI for the header's process code.
        /// The header has already been written when the step row is built, so a failure in the step
        /// insert is returned after the header change has been made.
        /// </summary>
        public DefaultReturn KaydetLokal(GOREV_TANIMLARI data)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_GOREV_TANIMLARI mtable = new REEL_GOREV_TANIMLARI(cmd);
                    cmd.CommandText = "select * from REEL_GOREV_TANIMLARI with(nolock) where gorev_guid=@kod";
                    cmd.Parameters.Clear();
                    // The Guid is sent as the text that Tools.getstring produces from
                    // data.gorev_guid.
                    cmd.Parameters.AddWithValue("@kod", Tools.getstring(data.gorev_guid));
                    // A match takes the update branch, which keeps the stored guid and creation
                    // fields. No match takes the insert branch, which ignores data.gorev_guid and
                    // generates a new guid.
                    if (mtable.ReadData(cmd))
                    {
                        mtable.gorev_tarihi = Tools.getdate(data.gorev_tarihi);
                        mtable.gorev_aciklama = Tools.getstring(data.gorev_aciklama);
                        mtable.gorev_sureci = Tools.getstring(data.gorev_sureci);
                        mtable.gorev_sahibi = Tools.Tamsayi(data.gorev_sahibi);
                        mtable.gorev_onaylayankisi = Tools.Tamsayi(data.gorev_onaylayankisi);
                        mtable.gorev_ilgilicari = Tools.getstring(data.gorev_ilgilicari);
                        // On both branches the audit fields are stamped with the local clock and
                        // the session user.
                        mtable.gorev_lastupdate = DateTime.Now;
                        mtable.gorev_lastupuser = o.session.userid;
                        // A failed Update is returned as it is, so its Sonuc reaches the caller
                        // and the step row below is not created.
                        ret = mtable.Update(cmd);
                        if (!ret.Basarili)
                        {
                            return ret;
                        }
                    }
                    else
                    {
                        mtable.gorev_tarihi = Tools.getdate(data.gorev_tarihi);
                        mtable.gorev_aciklama = Tools.getstring(data.gorev_aciklama);
                        mtable.gorev_sureci = Tools.getstring(data.gorev_sureci);
                        mtable.gorev_sahibi = Tools.Tamsayi(data.gorev_sahibi);
                        mtable.gorev_onaylayankisi = Tools.Tamsayi(data.gorev_onaylayankisi);
                        mtable.gorev_ilgilicari = Tools.getstring(data.gorev_ilgilicari);

                        mtable.gorev_lastupdate = DateTime.Now;
                        mtable.gorev_lastupuser = o.session.userid;
                        // Only the insert branch sets the creation fields, so an update keeps the
                        // original creator and creation date.
                        mtable.gorev_createdate = DateTime.Now;
                        mtable.gorev_createuser = o.session.userid;
                        // The step row below stores this guid in gh_gorevid, so it must be
                        // assigned here, before Insert and before that row is built.
                        mtable.gorev_guid = Guid.NewGuid();
                        ret = mtable.Insert(cmd);
                        if (!ret.Basarili)
                        {
                            return ret;
                        }
                    }
                    #region BuGorevdeYapilacakIlkIslemKayitlariAciliyor

                    // This block runs after both branches, so every successful save, including an
                    // update of an existing header, adds one more step 0 row.
                    REEL_GOREV_HAREKETLERI htable = new REEL_GOREV_HAREKETLERI(cmd);
                    // Step definitions are keyed by process code plus step number. A chain starts
                    // at sg_surecno 0, and KullaniciGorevKapatLokal later moves it to 1, 2 and so
                    // on.
                    cmd.CommandText = "select * from REEL_SUREC_GOREV_TANIMLARI with (nolock) where sg_sureckodu=@kod and sg_surecno=0";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", Tools.getstring(data.gorev_sureci));
                    SqlDataAdapter ada = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    ada.Fill(dt);
                    int userid = 0;
                    // Of the user types in the switch, only gorevsahibi fills userid here, by
                    // copying gorev_sahibi; every other type and the default case leave it at 0
                    // for this first step.
                    if (dt.Rows.Count>0)
                    {
                        switch (Tools.Tamsayi(dt.Rows[0]["sg_usertype"]))
                        {
                            case (int)SurecGorevUsertype.belirlikullancici:
                                break;
                            case (int)SurecGorevUsertype.gorevsahibi:
                                userid = Tools.Tamsayi(mtable.gorev_sahibi);
                                break;
                            case (int)SurecGorevUsertype.gorevdekidepomuduru:
                                break;
                            case (int)SurecGorevUsertype.gorev_hareket_userid:
                                break;
                            case (int)SurecGorevUsertype.konsinyereceksianla:
                                break;
                            default:
                                break;
                        }
                    }
                    // Example: with gorev_sahibi 17 and a step 0 definition of type gorevsahibi,
                    // the new row gets gh_userid 17, gh_durum 0 and gh_surecno 0.
                    // KullaniciGorevSayisiLokal then counts it for user 17 when that user's
                    // session platform equals the row's gh_platform.
                    htable.gh_userid = userid;
                    // gh_durum 0 marks the row as open. KullaniciGorevKapatLokal changes it to 1,
                    // and KullaniciGorevSayisiLokal counts only rows that are still 0.
                    htable.gh_durum = 0;
                    htable.gh_aciklama = Tools.getstring(dt.Rows[0]["sg_aciklama"]);
                    htable.gh_createdate = DateTime.Now;
                    htable.gh_createuser = o.session.userid;
                    htable.gh_gorevid = mtable.gorev_guid;
                    htable.gh_guid = Guid.NewGuid();
                    htable.gh_lastupdate = DateTime.Now;
                    htable.gh_lastupuser = o.session.userid;
                    // gh_platform, gh_aciklama and gh_viewname are copied from the step
                    // definition; gh_platform is the value the count query matches against the
                    // session's platform.
                    htable.gh_platform = Tools.Tamsayi(dt.Rows[0]["sg_platform"]);
                    htable.gh_surecno = 0;
                    htable.gh_viewname = Tools.getstring(dt.Rows[0]["sg_viewname"]);
                    ret = htable.Insert(cmd);
                    if (!ret.Basarili)
                    {
                        return ret;
                    }
                    #endregion
                    // This line is reached only when both the header write and the step row insert
                    // have succeeded.
                    ret.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        #endregion


        #region GOREV KAPAT KISMI
        /// <summary>
        /// Maps a REEL_GOREV_HAREKETLERI row guid to the guid of its header; on the remote path the
        /// guid is sent in its string form.
        /// </summary>
        public DefaultReturn GorevHaraketineAitGorevID(Guid gorevhareketid)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = GorevHaraketineAitGorevIDLokal(gorevhareketid);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_46_surectanitimkarti/Kaydet", new List<string>() { gorevhareketid.ToString() }, session, this.GetType().Name);
            }
            return ret;
        }
        /// <summary>
        /// Reads gh_gorevid for the given gh_guid and returns it as text in Sonuc with Basarili set
        /// to true. The result is whatever Tools.getguid makes of the scalar, and this includes the
        /// case where no row matches.
        /// </summary>
        public DefaultReturn GorevHaraketineAitGorevIDLokal(Guid gorevhareketid)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_GOREV_TANIMLARI mtable = new REEL_GOREV_TANIMLARI(cmd);
                    REEL_GOREV_HAREKETLERI htable = new REEL_GOREV_HAREKETLERI(cmd);
                    cmd.CommandText = "select gh_gorevid from REEL_GOREV_HAREKETLERI with(nolock) where gh_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid",gorevhareketid);
                    Guid gorevid = Tools.getguid(cmd.ExecuteScalar());
                    ret.Basarili = true;
                    ret.Sonuc = gorevid.ToString();
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Dispatcher that passes the row guid to GoreveAitCariBulLokal on the local path.
        /// </summary>
        public DefaultReturn GoreveAitCariBul(Guid gorevhareketid)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = GoreveAitCariBulLokal(gorevhareketid);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_46_surectanitimkarti/Kaydet", new List<string>() { gorevhareketid.ToString() }, session, this.GetType().Name);
            }
            return ret;
        }
        /// <summary>
        /// Runs two lookups, from the row guid to gh_gorevid and from gh_gorevid to
        /// gorev_ilgilicari. It then checks the code through CARI_HESAPLAR.ReadData for the
        /// session's ERP version and returns cari_kod from the record that was read.
        /// </summary>
        public DefaultReturn GoreveAitCariBulLokal(Guid gorevhareketid)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_GOREV_TANIMLARI mtable = new REEL_GOREV_TANIMLARI(cmd);
                    REEL_GOREV_HAREKETLERI htable = new REEL_GOREV_HAREKETLERI(cmd);
                    cmd.CommandText = "select gh_gorevid from REEL_GOREV_HAREKETLERI with(nolock) where gh_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", gorevhareketid);
                    Guid gorevid = Tools.getguid(cmd.ExecuteScalar());

                    // Uses the header guid from the previous scalar. The @guid name is reused only
                    // after Clear, so the earlier value is not sent with this query.
                    cmd.CommandText = "select gorev_ilgilicari from REEL_GOREV_TANIMLARI with(nolock) where gorev_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", gorevid);
                    string carikod = Tools.getstring(cmd.ExecuteScalar());
                    CARI_HESAPLAR cari = new CARI_HESAPLAR();
                    // A code that ReadData does not accept produces the Geçersiz Cari! message
                    // instead of a code.
                    if (!cari.ReadData(cmd, carikod, o.session.erp.erpversiyon, okumaTipi.normalAcik).Basarili)
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Geçersiz Cari!" + Environment.NewLine + "Cari Seçiniz!";
                        return ret;
                    }
                    ret.Sonuc = cari.cari_kod;
                    ret.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }


        /// <summary>
        /// Count dispatcher; it takes no arguments because the user and platform come from the
        /// session.
        /// </summary>
        public DefaultReturn KullaniciGorevSayisi()
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = KullaniciGorevSayisiLokal();
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_46_surectanitimkarti/Kaydet", new List<string>() { }, session, this.GetType().Name);
            }
            return ret;
        }
        /// <summary>
        /// Counts the open REEL_GOREV_HAREKETLERI rows assigned to the session user on the
        /// session's platform and returns the number as text.
        /// </summary>
        public DefaultReturn KullaniciGorevSayisiLokal()
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_GOREV_HAREKETLERI htable = new REEL_GOREV_HAREKETLERI(cmd);
                    // Both code paths that insert rows write gh_durum=0, and rows closed by
                    // KullaniciGorevKapatLokal hold 1 and drop out of the count. For example,
                    // three rows for the user on this platform with one of them closed gives 2.
                    cmd.CommandText = "select count(*) from REEL_GOREV_HAREKETLERI with(nolock) where gh_userid=@userid and gh_platform=@platform and gh_durum=0";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid",o.session.userid);
                    cmd.Parameters.AddWithValue("@platform", Tools.Tamsayi(o.session.program.platform));
                    ret.Basarili = true;
                    // count(*) returns a number even when no rows match, so zero matches gives the
                    // text 0.
                    ret.Sonuc = cmd.ExecuteScalar().ToString();
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }


        /// <summary>
        /// Dispatcher for the user's list; the user and platform come from the session.
        /// </summary>
        public DefaultReturn KullaniciyaAitGorevler()
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = KullaniciyaAitGorevlerLokal();
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_46_surectanitimkarti/Kaydet", new List<string>() { }, session, this.GetType().Name);
            }
            return ret;
        }

        /// <summary>
        /// Returns the result of reelsp_0_Gorevlerim for the session user and platform as JSON. It
        /// fills a DataTable directly with SqlDataAdapter instead of using Tools.GetDataTable, so
        /// SQL errors arrive as exceptions and are handled by the catch below.
        /// </summary>
        public DefaultReturn KullaniciyaAitGorevlerLokal()
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_GOREV_HAREKETLERI htable = new REEL_GOREV_HAREKETLERI(cmd);
                    cmd.CommandText = "exec reelsp_0_Gorevlerim @userid,@platform";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@platform", Tools.Tamsayi(o.session.program.platform));
                    SqlDataAdapter ada = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    ada.Fill(dt);
                    ret.Basarili = true;
                    ret.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Closes one REEL_GOREV_HAREKETLERI row and moves its chain forward. It writes gh_durum 1
        /// and the related record data from GOREVKAPAT onto the row, then loads the header and the
        /// definition of the row's current step. When that step's sg_usertype is 4 it sets
        /// gorev_tamamlandi on the header; otherwise it inserts an open row for step number
        /// gh_surecno + 1, with a user chosen by the next step's user type.
        /// </summary>
        public DefaultReturn KullaniciGorevKapatLokal(GOREVKAPAT data)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_GOREV_HAREKETLERI htable = new REEL_GOREV_HAREKETLERI(cmd);
                    REEL_GOREV_TANIMLARI mtable = new REEL_GOREV_TANIMLARI(cmd);
                    REEL_SUREC_GOREV_TANIMLARI surectbl = new REEL_SUREC_GOREV_TANIMLARI(cmd);
                    // Each ReadData call runs the CommandText and parameters that are on cmd at
                    // that moment, so every query is set up immediately before its read.
                    cmd.CommandText = "select * from REEL_GOREV_HAREKETLERI with(nolock) where gh_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid",data.gorevid);
                    // A guid with no matching row skips all the work and returns Gorev
                    // Bulunamadı!.
                    if (htable.ReadData(cmd))
                    {
                        // The update runs before the header and step lookups. htable still holds
                        // the values ReadData loaded, so its gh_gorevid, gh_surecno and gh_userid
                        // still describe the closed row afterwards.
                        cmd.CommandText = "UPDATE REEL_GOREV_HAREKETLERI set gh_durum=1, gh_depono=@depono, gh_tablename=@tablename, gh_relatedrecno=@relatedrecno,gh_relatedguid=@relatedguid where gh_guid=@guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@guid", data.gorevid);
                        cmd.Parameters.AddWithValue("@depono", Tools.Tamsayi(data.depono));
                        cmd.Parameters.AddWithValue("@tablename", Tools.getstring(data.tablename));
                        cmd.Parameters.AddWithValue("@relatedrecno", Tools.Tamsayi(data.relatedrecno));
                        cmd.Parameters.AddWithValue("@relatedguid", Tools.getguid(data.relatedguid));
                        cmd.ExecuteNonQuery();

                        // The header provides gorev_sureci for finding step definitions, and
                        // gorev_sahibi and gorev_onaylayankisi for choosing the next user.
                        cmd.CommandText = "select * from REEL_GOREV_TANIMLARI with(nolock) where gorev_guid=@gorevguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@gorevguid", htable.gh_gorevid);
                        mtable.ReadData(cmd);

                        cmd.CommandText = "select * from REEL_SUREC_GOREV_TANIMLARI with(nolock) where sg_sureckodu=@sureckodu and sg_surecno=@surecno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sureckodu", mtable.gorev_sureci);
                        // Looks up the definition of the step that was just closed, using the
                        // closed row's gh_surecno.
                        cmd.Parameters.AddWithValue("@surecno", htable.gh_surecno);
                        surectbl.ReadData(cmd);
                        // A current step with sg_usertype 4 ends the chain: the header gets
                        // gorev_tamamlandi=1 and no new row is inserted.
                        if (surectbl.sg_usertype==4)
                        {
                            cmd.CommandText = "UPDATE REEL_GOREV_TANIMLARI set gorev_tamamlandi=1 where gorev_guid=@gorevguid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@gorevguid", htable.gh_gorevid);
                            cmd.ExecuteNonQuery();
                            ret.Basarili = true;
                        }
                        else
                        {
                            surectbl.Temizle();
                            // Example: closing a row with gh_surecno 2 whose step 2 definition is
                            // not type 4 reads the definition with sg_surecno 3 and inserts a new
                            // open row with gh_surecno 3. gh_surecno must be read here, before
                            // htable is reused further down.
                            int surecno = htable.gh_surecno + 1;
                            cmd.CommandText = "select * from REEL_SUREC_GOREV_TANIMLARI with(nolock) where sg_sureckodu=@sureckodu and sg_surecno=@surecno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sureckodu", mtable.gorev_sureci);
                            cmd.Parameters.AddWithValue("@surecno", surecno);
                            int userid = 0;
                            
                            // When ReadData finds no definition for the next number, the switch is
                            // skipped and userid stays 0, but the insert below still runs.
                            if (surectbl.ReadData(cmd))
                            {
                                switch (surectbl.sg_usertype)
                                {
                                    case (int)SurecGorevUsertype.belirlikullancici:
                                        // For this user type, sg_userinfo holds the user id.
                                        userid = Tools.Tamsayi(surectbl.sg_userinfo);
                                        break;
                                    case (int)SurecGorevUsertype.gorevsahibi:
                                        userid = Tools.Tamsayi(mtable.gorev_sahibi);
                                        break;
                                    case (int)SurecGorevUsertype.gorevdekidepomuduru:
                                        // Asks the database function for a user based on the
                                        // depono given in GOREVKAPAT, which is the same value just
                                        // written to gh_depono of the closed row.
                                        cmd.CommandText = "select dbo.reelfn_0_gorevdepokullanicisi(@depono)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@depono",Tools.Tamsayi(data.depono));
                                        userid = Tools.Tamsayi(cmd.ExecuteScalar());
                                        break;
                                    case (int)SurecGorevUsertype.gorev_hareket_userid:
                                        // Passes the closed row's user on to the next row. This
                                        // works because htable still holds the closed row here and
                                        // is passed to Temizle only after the switch.
                                        userid = htable.gh_userid;
                                        break;
                                    case (int)SurecGorevUsertype.konsinyereceksianla:
                                        // This type takes the header's gorev_onaylayankisi.
                                        userid = Tools.Tamsayi(mtable.gorev_onaylayankisi);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            // htable is reused for the new row, and every value needed from the
                            // closed row has been captured before this point.
                            htable.Temizle();
                            htable.gh_userid = userid;
                            htable.gh_durum = 0;
                            htable.gh_aciklama = Tools.getstring(surectbl.sg_aciklama);
                            htable.gh_createdate = DateTime.Now;
                            htable.gh_createuser = o.session.userid;
                            // gh_gorevid comes from the loaded header, which is the header that
                            // the closed row's gh_gorevid pointed to.
                            htable.gh_gorevid = mtable.gorev_guid;
                            htable.gh_guid = Guid.NewGuid();
                            htable.gh_lastupdate = DateTime.Now;
                            htable.gh_lastupuser = o.session.userid;
                            htable.gh_platform = Tools.Tamsayi(surectbl.sg_platform);
                            htable.gh_surecno = surecno;
                            htable.gh_viewname = Tools.getstring(surectbl.sg_viewname);
                            // A failed insert is returned as it is; by then the closing update
                            // above has already run.
                            ret = htable.Insert(cmd);
                            if (!ret.Basarili)
                            {
                                return ret;
                            }
                            ret.Basarili = true;
                        }
                    }
                    else
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Gorev Bulunamadı!";
                    }
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        #endregion


        #region SERi No Degistirme EDIT
        /// <summary>
        /// On the remote path ipucu is the only argument sent to the StokArama route.
        /// </summary>
        public DefaultReturn StokArama(string ipucu)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = StokAramaLokal(ipucu);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_45_gorevtanitimi/StokArama", new List<string>() { ipucu }, session, this.GetType().Name);
            }
            return ret;
        }
        /// <summary>
        /// Runs reelsp_45_stokarama with the search text after it has passed through
        /// Tools.mysearch, and returns the rows as JSON or the errormessage reported by
        /// Tools.GetDataTable.
        /// </summary>
        public DefaultReturn StokAramaLokal(string ipucu)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_45_stokarama @ns,@ctrl,@userid,@ipucu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", "Listele");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@ipucu", Tools.mysearch(ipucu));
                    DATATABLEDONUS resp = Tools.GetDataTable(cmd);
                    if (!resp.succeed)
                    {
                        ret.Basarili = false;
                        ret.Sonuc = resp.errormessage;
                        return ret;
                    }
                    ret.Basarili = true;
                    ret.Sonuc = Tools.tojson(resp.dataTable);
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Dispatcher that passes both stokkodu and ipucu to SeriNoAramaLokal on the local path.
        /// </summary>
        public DefaultReturn SeriNoArama(string stokkodu, string ipucu)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = SeriNoAramaLokal(stokkodu,ipucu);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_45_gorevtanitimi/SeriNoArama", new List<string>() { stokkodu }, session, this.GetType().Name);
            }
            return ret;
        }
        /// <summary>
        /// Checks stokkodu through STOKLAR.ReadData for the session's ERP version before searching,
        /// so an unknown code stops with Geçersiz Stok! and reelsp_45_serinoarama is not called.
        /// </summary>
        public DefaultReturn SeriNoAramaLokal(string stokkodu, string ipucu)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    STOKLAR stok = new STOKLAR();
                    if (!stok.ReadData(cmd, stokkodu, o.session.erp.erpversiyon, okumaTipi.normalAcik).Basarili)
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Geçersiz Stok!" + Environment.NewLine + "Stok Seçiniz!";
                        return ret;
                    }


                    cmd.CommandText = "exec reelsp_45_serinoarama @ns,@ctrl,@userid,@stok,@ipucu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", "Listele");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // The stokkodu sent is the one given by the caller, and ipucu passes through
                    // Tools.mysearch as it does in StokAramaLokal.
                    cmd.Parameters.AddWithValue("@stok", stokkodu);
                    cmd.Parameters.AddWithValue("@ipucu", Tools.mysearch(ipucu));
                    DATATABLEDONUS resp = Tools.GetDataTable(cmd);
                    if (!resp.succeed)
                    {
                        ret.Basarili = false;
                        ret.Sonuc = resp.errormessage;
                        return ret;
                    }
                    ret.Basarili = true;
                    ret.Sonuc = Tools.tojson(resp.dataTable);
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Dispatcher that passes the guid and both stock and serial pairs to GorevDegistirLokal on
        /// the local path.
        /// </summary>
        public DefaultReturn GorevDegistir(Guid gorevid, string yenistokkodu, string yeniserino, string eskistokkodu, string eskiserino)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = GorevDegistirLokal(gorevid,yenistokkodu,yeniserino,eskistokkodu,eskiserino);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_45_gorevtanitimi/GorevDegistir", new List<string>() {  }, session, this.GetType().Name);
            }
            return ret;
        }
        /// <summary>
        /// Checks that both stock codes pass STOKLAR.ReadData, then sends the guid, the new pair
        /// and the old pair to reelsp_gorevserinodegistir in one call; the serial numbers are sent
        /// as they were given.
        /// </summary>
        public DefaultReturn GorevDegistirLokal(Guid gorevid, string yenistokkodu, string yeniserino, string eskistokkodu, string eskiserino)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    STOKLAR stok = new STOKLAR();
                    // The same STOKLAR instance reads both codes. Only the Basarili flags are
                    // used, so the second read may replace what the first one loaded.
                    if (!stok.ReadData(cmd, yenistokkodu, o.session.erp.erpversiyon, okumaTipi.normalAcik).Basarili)
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Geçersiz Stok!" + Environment.NewLine + "Stok Seçiniz!";
                        return ret;
                    }
                    if (!stok.ReadData(cmd, eskistokkodu, o.session.erp.erpversiyon, okumaTipi.normalAcik).Basarili)
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Geçersiz Stok!" + Environment.NewLine + "Stok Seçiniz!";
                        return ret;
                    }
                    // The procedure takes its parameters in the order guid, new serial, new stock,
                    // old serial, old stock, which differs from the method's argument order, so
                    // keep both in line when changing either.
                    cmd.CommandText = "exec reelsp_gorevserinodegistir @gorevid,@yeniserino,@yenistok,@eskiserino,@eskistok";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@gorevid",Tools.getguid(gorevid));
                    cmd.Parameters.AddWithValue("@yeniserino",yeniserino);
                    cmd.Parameters.AddWithValue("@yenistok", yenistokkodu);
                    cmd.Parameters.AddWithValue("@eskiserino", eskiserino);
                    cmd.Parameters.AddWithValue("@eskistok", eskistokkodu);
                    cmd.ExecuteNonQuery();
                    ret.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }


        /// <summary>
        /// Dispatcher that passes carikod to CariyeAitSeriNolarLokal on the local path.
        /// </summary>
        public DefaultReturn CariyeAitSeriNolar(string carikod)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = CariyeAitSeriNolarLokal(carikod);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_45_gorevtanitimi/SeriNoArama", new List<string>() { }, session, this.GetType().Name);
            }
            return ret;
        }
        /// <summary>
        /// Checks carikod through CARI_HESAPLAR.ReadData and then returns the rows of
        /// reelsp_45_caridemirbas for that code as JSON. A code that ReadData does not accept
        /// returns Geçersiz Cari! and the procedure is not run.
        /// </summary>
        public DefaultReturn CariyeAitSeriNolarLokal(string carikod)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    CARI_HESAPLAR cari = new CARI_HESAPLAR();
                    if(!cari.ReadData(cmd,carikod,o.session.erp.erpversiyon,okumaTipi.normalAcik).Basarili)
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Geçersiz Cari!" + Environment.NewLine + "Cari Seçiniz!";
                        return ret;
                    }

                    cmd.CommandText = "exec reelsp_45_caridemirbas @ns,@ctrl,@userid,@cari";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", "Listele");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@cari", carikod);
                    DATATABLEDONUS resp = Tools.GetDataTable(cmd);
                    if (!resp.succeed)
                    {
                        ret.Basarili = false;
                        ret.Sonuc = resp.errormessage;
                        return ret;
                    }
                    ret.Basarili = true;
                    ret.Sonuc = Tools.tojson(resp.dataTable);
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
        #endregion

    }
}
