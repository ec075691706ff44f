/*
 * Handles order planning for the warehouse: listing open, completed and cancelled orders,
 * assigning an order to a picking user, closing an order with a reason, fetching print data, and
 * writing cargo details onto an order. Each public operation reads the session flag localdencalis.
 * When it is true, the operation runs its Lokal counterpart against SQL Server directly. Otherwise
 * it forwards to a remote API path through StaticClasses.GetApiSonuc2. Each Lokal method opens a
 * connection from o.connectionstring, switches to the ERP database named in the session, and
 * reports through DefaultReturn: Basarili for the outcome, and Sonuc holding JSON, a message or
 * exception text. Srcsiparis is the row shape the open-order list is filtered through.
 */
namespace ZallaNix.WMS.Operasyon
{
    using Microsoft.SqlServer.Server;
    using Newtonsoft.Json;
    using ZallaNix.OrtakTanimlar;
    using ZallaNix.WMS.Operasyon;
    using DalleDex.Structure;
    using DalleDex.WMS.Operasyon;
    using TeldaRia;
    using TeldaRia.Utilities;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;

    /// <summary>
    /// Keeps no fields of its own beyond what BaseModel holds, and each Lokal method opens and
    /// disposes its own connection inside a using block, so the operations can be called in any
    /// order.
    /// </summary>
    public class mdl_164_SiparisPlanlama : BaseModel
    {
        /// <summary>
        /// The methods read the local-mode flag, ERP database name, ERP version and user ids
        /// through o.session, and the remote base path through session, so both arguments must be
        /// filled before any call.
        /// </summary>
        public mdl_164_SiparisPlanlama(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Returns the open-order list, either from the local procedure or from the remote
        /// endpoint, and hands back the DefaultReturn unchanged in both cases.
        /// </summary>
        public DefaultReturn SiparisListele()
        {
            DefaultReturn dr = new DefaultReturn();

            // getbool on the session flag picks the route; every dispatcher in this class uses the
            // same test.
            if (o.session.localdencalis.getbool())
            {
                dr = SiparisListeleLokal();
            }
            else
            {
                // The full type name goes in as the last argument, the same string the local
                // branch binds to @ns.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_164_SiparisPlanlama/SiparisListele", new List<string> {  }, session, GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Runs reelsp_164_Siparisler and passes its first result set through Srcsiparis before
        /// returning it as JSON. A column with no matching property is dropped in that round trip,
        /// and a property with no column keeps its default, for example Sec stays false.
        /// </summary>
        public DefaultReturn SiparisListeleLokal()
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // The procedures are called as dbo objects of the ERP database named in the
                    // session, so the connection is switched there before any command runs.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // A timeout of 0 lets the procedure run with no time limit, so a slow query
                    // blocks the caller until it ends.
                    cmd.CommandTimeout = 0;

                    // @ns gets the type name, @ctrl the fixed text Stokaramalokal, and @userid the
                    // session user, so the procedure can tell which screen and user are asking.
                    cmd.CommandText = $@"exec dbo.reelsp_164_Siparisler @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "Stokaramalokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    DataTable dt = new DataTable();
                    // Fill loads only the first result set returned by the procedure into dt.
                    da.Fill(dt);
                    // Basarili is set true right after Fill returns, so the conversion block runs
                    // for every fill that did not throw.
                    dr.Basarili = true;
                    if (dr.Basarili)
                    {
                        // The DataTable is serialised to JSON, read back as Srcsiparis objects by
                        // Newtonsoft, and serialised again. As a result, the JSON the caller gets
                        // has exactly the Srcsiparis property names.
                        List<Srcsiparis> records = JsonConvert.DeserializeObject<List<Srcsiparis>>(dt.tojson());
                        dr.Sonuc = records.tojson();
                    }
                }
            }
            catch (Exception ex)
            {
                // On any exception, Sonuc holds the exception text instead of JSON, so callers
                // must check Basarili before parsing Sonuc.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Returns completed orders for a date range; only the local branch receives IlkTarih and
        /// SonTarih.
        /// </summary>
        public DefaultReturn TamamlananSiparisListele(DateTime IlkTarih, DateTime SonTarih)
        {
            DefaultReturn dr = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                dr = TamamlananSiparisListeleLokal(IlkTarih, SonTarih);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_164_SiparisPlanlama/TamamlananSiparisListele", new List<string> { }, session, GetType().ToString());
            }

            return dr;
        }

        public DefaultReturn TamamlananSiparisListeleLokal(DateTime IlkTarih, DateTime SonTarih)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = $@"exec dbo.reelsp_164_TamamlananSiparisler @ns,@ctrl,@userid,@IlkTarih,@SonTarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "Stokaramalokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // The DateTime values are bound as given, time of day included, so the
                    // procedure decides how the range edges are treated.
                    cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", SonTarih);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dr.Basarili = true;
                    if (dr.Basarili)
                    {
                        // No typed filter is applied here, so every column of the first result set
                        // reaches the caller under the name the procedure gives it.
                        dr.Sonuc = dt.tojson();
                    }
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Returns cancelled orders, choosing the local or remote route the same way as the other
        /// lists.
        /// </summary>
        public DefaultReturn IptalSiparisListele()
        {
            DefaultReturn dr = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                dr = IptalSiparisListeleLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_164_SiparisPlanlama/IptalSiparisListele", new List<string> { }, session, GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Runs reelsp_164_IptalSiparisler and returns its first result set as JSON, with no typed
        /// filter.
        /// </summary>
        public DefaultReturn IptalSiparisListeleLokal()
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = $@"exec dbo.reelsp_164_IptalSiparisler @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "Stokaramalokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dr.Basarili = true;
                    if (dr.Basarili)
                    {
                        dr.Sonuc = dt.tojson();
                    }
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        
        /// <summary>
        /// Assigns the order identified by seri and sira to a picking user.
        /// </summary>
        public DefaultReturn KullanıcıyaAta(string seri, int sira, int userid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = KullanıcıyaAtaLokal(seri, sira, userid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_166_SiparisPlanlama/KullanıcıyaAta", new List<string> {  }, session, GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Works as an upsert on REEL_SIPARISPLANLAMA keyed by siparistipi 0, seri and sira. For
        /// example, seri A, sira 15, user 7 with no row yet inserts a row with a new tracking
        /// number. A later call with user 9 finds that row and only changes toplamauserno to 9, so
        /// the tracking number stays the same.
        /// </summary>
        public DefaultReturn KullanıcıyaAtaLokal(string seri, int sira, int userid)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    // The row object is built on the same command, and its ReadData reports as a
                    // bool whether a matching row was read.
                    REEL_SIPARISPLANLAMA n = new REEL_SIPARISPLANLAMA(cmd);

                    try
                    {
                        // siparistipi is fixed at 0 in the lookup, the update and the insert, so
                        // all three refer to the same kind of planning row.
                        cmd.CommandText = "SELECT * from REEL_SIPARISPLANLAMA with (nolock) where siparistipi=@tip and seri=@seri and sira=@sira ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", seri);
                        cmd.Parameters.AddWithValue("@sira", sira);
                        cmd.Parameters.AddWithValue("@tip", 0);
                        bool result = n.ReadData(cmd);
                        if (result == true)
                        {
                            cmd.CommandText = @"update REEL_SIPARISPLANLAMA set toplamauserno=@user where   siparistipi=@tip and seri=@seri and sira=@sira";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@seri", seri);
                            cmd.Parameters.AddWithValue("@sira", sira);
                            cmd.Parameters.AddWithValue("@tip", 0);
                            cmd.Parameters.AddWithValue("@user", userid);

                            // Only toplamauserno is changed; the other columns of the existing row
                            // are left as stored.
                            cmd.ExecuteNonQuery();

                        }
                        else
                        {
                            // The inserted row gets the same key values the lookup used, so the
                            // next call for this seri and sira takes the update branch.
                            n.Temizle();
                            n.Seri = seri;
                            n.Sira = sira;
                            n.Toplamauserno = userid;
                            n.siparistipi = 0;
                            // The tracking number is drawn from the sequence SIPARISLER_takipno
                            // via Tools.GetSequence and converted with Tools.Tamsayi. It is
                            // assigned only on insert.
                            n.Takipno = Tools.Tamsayi(Tools.GetSequence(cmd, "SIPARISPLANLAMA_takipno", true, false));
                            n.Insert(cmd);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors from the lookup, update or insert go into hatamesaji rather than
                        // Sonuc, and the early return skips the success flag below. Errors from
                        // opening or switching the connection land in Sonuc through the outer
                        // catch, so callers must look at both fields.
                        dr.hatamesaji = ex.getstring();
                        dr.Basarili = false;
                        return dr;
                    }

                    // Reached after either branch finishes without an exception. Sonuc is left
                    // unset on success.
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Closes an order found by its guid and records the reason code.
        /// </summary>
        public DefaultReturn SiparisIptal(string KayitNo, string IptalSebebi)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = SiparisIptalLokal(KayitNo, IptalSebebi);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_166_SiparisPlanlama/SiparisIptal", new List<string> { }, session, GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Reads the SIPARISLER row whose sip_Guid equals KayitNo and marks it closed with the
        /// reason. It then writes it back through the row object's Update. There are three
        /// outcomes: cancelled, update refused, or order not found, each with its own Sonuc text.
        /// </summary>
        public DefaultReturn SiparisIptalLokal(string KayitNo, string IptalSebebi)
        {
            DefaultReturn dr = new DefaultReturn();
            
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    // ReadData and Update on this object take the ERP version from the session and
                    // the Oturum, so the row is read and written the way that version expects.
                    WelmeVia.MIKRO.Ortak.SIPARISLER g = new WelmeVia.MIKRO.Ortak.SIPARISLER();

                    try
                    {
                        cmd.CommandText = "SELECT * from SIPARISLER with (nolock) where sip_Guid=@KayitNo";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@KayitNo", KayitNo);
                        var result = g.ReadData(cmd,o.session.erp.erpversiyon).Basarili;
                        if (result == true)
                        {
                            // Only the closure reason, closed flag, last-update time and ERP user
                            // number are changed on the object that ReadData filled before Update
                            // is called.
                            g.sip_kapatmanedenkod = IptalSebebi;
                            g.sip_kapat_fl = true;
                            // DateTime.Now is the local clock of the machine running this code.
                            g.sip_lastup_date = DateTime.Now;
                            g.sip_lastup_user = o.session.erp.erpuserno;
                            result = g.Update(cmd, o).Basarili;
                            if (result == true)
                            {
                                dr.Basarili = true;
                                dr.Sonuc = "Siparis İptal Edildi.!";
                            }
                            else
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Siparis İptal Edilemedi!";
                            }
                        }
                        else
                        {
                            // Not finding the order is reported separately from a failed update,
                            // so the caller can tell the two cases apart from Sonuc.
                            dr.Basarili = false;
                            dr.Sonuc = "Siparis Bulunamadı!";
                        }
                    }
                    catch (Exception ex)
                    {
                        // As in KullanıcıyaAtaLokal, exceptions from the read or update go into
                        // hatamesaji and return at once, leaving Sonuc empty.
                        dr.hatamesaji = ex.getstring();
                        dr.Basarili = false;
                        return dr;
                    }
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Fetches print data for a tracking number; the remote branch passes the short type name
        /// rather than the full one.
        /// </summary>
        public DefaultReturn Yazdir(string TakipNo)
        {
            DefaultReturn dr = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                dr = YazdirLokal(TakipNo);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_164/Yazdir", new List<string> { }, session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Runs reelsp_164_Yazdir for the session user and tracking number and returns the whole
        /// DataSet as JSON.
        /// </summary>
        public DefaultReturn YazdirLokal(string TakipNo)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // The database is switched on the connection itself before the command is
                    // created, which has the same effect as the cmd.Connection form used
                    // elsewhere.
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = $@"exec reelsp_164_Yazdir @userid,@TakipNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@TakipNo", TakipNo);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    DataSet ds = new DataSet();
                    // A DataSet keeps every result set the procedure returns, so all of them are
                    // serialised together, unlike the list methods that keep only the first.
                    da.Fill(ds);
                    dr.Basarili = true;
                    dr.Sonuc = ds.tojson();
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Writes the cargo company, cargo order id and cargo tracking number onto an order
        /// identified by seri and sira.
        /// </summary>
        public DefaultReturn KargoBilgileriEkle(string seri, int sira, string Kargo, string KargoSiparisId, string KargoTakipNo)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = KargoBilgileriEkleLokal(seri, sira, Kargo, KargoSiparisId, KargoTakipNo);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_166_SiparisPlanlama/KargoBilgileriEkle", new List<string> { }, session, GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Stores KargoSiparisId in sip_HareketGrupKodu1, KargoTakipNo in sip_HareketGrupKodu2 and
        /// Kargo in sip_HareketGrupKodu3, and issues an update only for a field whose stored value
        /// differs. For example, with stored values X, T1 and CargoA, a call with CargoA, X and T2
        /// runs only the second update.
        /// </summary>
        public DefaultReturn KargoBilgileriEkleLokal(string seri, int sira, string Kargo, string KargoSiparisId, string KargoTakipNo)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    WelmeVia.MIKRO.Ortak.SIPARISLER n = new WelmeVia.MIKRO.Ortak.SIPARISLER();

                    try
                    {
                        cmd.CommandText = "SELECT * from SIPARISLER with (nolock) where  sip_evrakno_seri=@sip_evrakno_seri and sip_evrakno_sira=@sip_evrakno_sira ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sip_evrakno_seri", seri);
                        cmd.Parameters.AddWithValue("@sip_evrakno_sira", sira);
                        bool result = n.ReadData(cmd, o.session.erp.erpversiyon).Basarili;
                        // When no order matches, nothing is written and the method still reaches
                        // the success flag at the end.
                        if (result == true)
                        {
                            // The comparison uses the values ReadData loaded into n. Each update's
                            // WHERE uses only seri and sira, so it sets the field on every
                            // SIPARISLER row of that document.
                            if(n.sip_HareketGrupKodu1 != KargoSiparisId)
                            {
                                cmd.CommandText = @"update SIPARISLER set sip_HareketGrupKodu1=@sip_HareketGrupKodu1 where   sip_evrakno_seri=@sip_evrakno_seri and sip_evrakno_sira=@sip_evrakno_sira";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sip_evrakno_seri", seri);
                                cmd.Parameters.AddWithValue("@sip_evrakno_sira", sira);
                                cmd.Parameters.AddWithValue("@sip_HareketGrupKodu1", KargoSiparisId);
                                cmd.ExecuteNonQuery();
                            }

                            if(n.sip_HareketGrupKodu2 != KargoTakipNo)
                            {
                                cmd.CommandText = @"update SIPARISLER set sip_HareketGrupKodu2=@sip_HareketGrupKodu2 where   sip_evrakno_seri=@sip_evrakno_seri and sip_evrakno_sira=@sip_evrakno_sira";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sip_evrakno_seri", seri);
                                cmd.Parameters.AddWithValue("@sip_evrakno_sira", sira);
                                cmd.Parameters.AddWithValue("@sip_HareketGrupKodu2", KargoTakipNo);
                                cmd.ExecuteNonQuery();
                            }
                            if (n.sip_HareketGrupKodu3 != Kargo)
                            {
                                cmd.CommandText = @"update SIPARISLER set sip_HareketGrupKodu3=@sip_HareketGrupKodu3 where   sip_evrakno_seri=@sip_evrakno_seri and sip_evrakno_sira=@sip_evrakno_sira";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sip_evrakno_seri", seri);
                                cmd.Parameters.AddWithValue("@sip_evrakno_sira", sira);
                                cmd.Parameters.AddWithValue("@sip_HareketGrupKodu3", Kargo);
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the read or any update go into hatamesaji and return
                        // early. Any update that ran before the failure has already been executed,
                        // since no transaction wraps them.
                        dr.hatamesaji = ex.getstring();
                        dr.Basarili = false;
                        return dr;
                    }

                    // Set after the read and any needed updates finish without an exception,
                    // including the case where nothing matched.
                    dr.Basarili = true;

                }

            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();


            }
            return dr;
        }
        /// <summary>
        /// Row shape for the open-order list; SiparisListeleLokal fills it by matching procedure
        /// column names to these property names. The DisplayName attributes carry the labels, and
        /// Display(Order = -1) on KayitNo sets that column's display order.
        /// </summary>
        public class Srcsiparis
        {
            [Display(Order = -1)]
            [DisplayName("Kayıt No")]
            public string KayitNo { get; set; }

            [DisplayName("Seç")]
            public bool Sec { get; set; }

            [DisplayName("Seri")]
            public string Seri { get; set; }

            [DisplayName("Sira")]
            public int Sira { get; set; }

            [DisplayName("BelgeNo")]
            public string BelgeNo { get; set; }

            [DisplayName("Siparis Tarihi")]
            public DateTime SiparisTarih { get; set; }
            
            [DisplayName("Siparis Saati")]
            public string SiparisSaati { get; set; }

            /// <summary>
            /// The property name contains ü, so only a result column spelled the same way fills it;
            /// otherwise it stays 0.
            /// </summary>
            [DisplayName("Kalan Termin Süresi")]
            public int KalanTerminSüresi { get; set; }

            [DisplayName("Stok Kodu")]
            public string stokkodu { get; set; }

            [DisplayName("Stok İsmi")]
            public string stokismi { get; set; }

            /// <summary>
            /// miktar, okunan, kalan and DepodakiMiktar are decimals, so fractional quantities from
            /// the procedure are kept.
            /// </summary>
            [DisplayName("Miktar")]
            public decimal miktar { get; set; }

            [DisplayName("Okunan")]
            public decimal okunan { get; set; }
            [DisplayName("Kalan")]
            public decimal kalan { get; set; }

            [DisplayName("Depodaki Miktar")]
            public decimal DepodakiMiktar { get; set; }
            [DisplayName("Lokasyon")]
            public string lokasyon { get; set; }

            [DisplayName("Depo")]
            public string Depo { get; set; }

            [DisplayName("Müşteri")]
            public string carikod { get; set; }
            [DisplayName("Müşteri Unvan")]
            public string cariunvan { get; set; }
            [DisplayName("İl")]
            public string il { get; set; }
            [DisplayName("ilce")]
            public string ilce { get; set; }
            
            
            /// <summary>
            /// Sevkiyat
            /// </summary>
            [DisplayName("Teslim Alacak Kisi")]
            public string TeslimAlacakKisi { get; set; }

            [DisplayName("İl İlçe ")]
            public string SevkIlce { get; set; }
            [DisplayName("Sevk Adresi")]
            public string SevkAdres { get; set; }

            [DisplayName("Sevk Telefon")]
            public string SevkTelefon { get; set; }

            /// <summary>
            /// The cargo properties here are filled only if the procedure returns columns with
            /// these exact names.
            /// </summary>
            [DisplayName("Kargo Firması")]
            public string KargoFirması { get; set; }

            [DisplayName("Kargo SiparisNo")]
            public string KargoSiparisNo { get; set; }

            
            
            [DisplayName("Kargo No")]
            public string KargoNo { get; set; }

            /// <summary>
            /// Stays null unless the procedure returns a column named IptalSebebi.
            /// </summary>
            [DisplayName("Iptal Sebebi")]
            public string IptalSebebi { get; set; }

        }
    }

}
