/*
 * Tracks quantities taken from warehouse locations and pallets against ERP order lines in
 * SIPARISLER. Each public method is a dispatcher: depending on the session's localdencalis flag,
 * it either runs its ...Lokal twin directly against SQL Server or forwards the call to an apireel
 * endpoint through StaticClasses.GetApiSonuc2. Each Lokal method opens its own connection,
 * switches to the ERP database named in the session and returns a DefaultReturn, whose Basarili
 * marks success and whose Sonuc carries JSON, a count or value as text, or exception text. Work is
 * tied together by takipno: rows in REEL_TOPLANANSIPARISLER get durum 0 from SiparisToplanıyor, 2
 * from SiparisAtla and 1 from ToplandıIsaretle. EkleLokal records each collected quantity in
 * REEL_TOPLAMADETAY inside the only transaction in the class, after checking location stock and
 * the line's remaining quantity, and lowers pallet detail rows as it goes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ReelClassLibrary;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.Entegrasyon.Pazaryeri;
using DalleDex.Structure;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using static TeldaRia.enumarations;

using static TeldaRia.Tools;
namespace ZallaNix.WMS.Operasyon
{
    /// <summary>
    /// Holds no state of its own. o (connection string, user id, ERP database name, localdencalis)
    /// and session (apipath) come from BaseModel through the constructor. Each call opens and
    /// closes its own connection, so methods share data only through database rows keyed by
    /// takipno, seri/sira or the order guid.
    /// </summary>
    public class mdl_432_SiparisToplamaEveTeslim : BaseModel
    {
        public mdl_432_SiparisToplamaEveTeslim(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Resumes the current user's unfinished work. getbool on o.session.localdencalis picks the
        /// in-process SQL path; otherwise the endpoint's DefaultReturn is returned unchanged, with
        /// no local fallback if the remote call fails. Every public dispatcher below repeats this
        /// branch.
        /// </summary>
        public TeldaRia.DefaultReturn SiradakiSiparisDevamEt(int Depo)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dt = SiradakiSiparisDevamEtLokal(Depo);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_432_SiparisToplama/SiradakiSiparisDevamEt", new List<string>(), session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Runs two procedures in sequence. reelsp_432_siradakisiparisKalanlar finds what the user
        /// has left open, and the takipno from its first row feeds
        /// reelsp_432_siradakisiparisDevamEt, whose rows are returned as Srcsiparis JSON. When the
        /// first procedure returns no rows, Basarili is still true but Sonuc is never assigned, so
        /// callers must read an unset Sonuc as nothing to resume.
        /// </summary>
        public TeldaRia.DefaultReturn SiradakiSiparisDevamEtLokal(int Depo)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // The connection string opens a default database. Switching to the ERP
                    // database named in the session makes the unqualified tables, functions and
                    // procedures below resolve there.
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets the command wait without limit, so a slow procedure
                    // blocks the caller instead of raising a timeout exception.
                    cmd.CommandTimeout = 0;
                    REEL_TOPLAMADETAY TOPLAMA = new REEL_TOPLAMADETAY(cmd);
                    REEL_TOPLANANSIPARISLER TOPLAMADEVAMEDENEN = new REEL_TOPLANANSIPARISLER(cmd);
                    REEL_SIPARISPLANLAMA PLANLANANSIPARIS = new REEL_SIPARISPLANLAMA(cmd);
                    cmd.CommandText = "exec reelsp_432_siradakisiparisKalanlar @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // The adapter keeps a reference to cmd itself, not a copy of its text; the
                    // second Fill below relies on this.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt1 = new DataTable();
                    da.Fill(dt1);
                    // Only the first row's takipno is used; any further rows of open work are
                    // ignored by this method.
                    if (dt1.Rows.Count > 0)
                    {

                        // Rewriting CommandText and the parameters on the same cmd retargets the
                        // adapter created above. The next Fill therefore runs this procedure with
                        // the user id and the takipno just found.
                        cmd.CommandText = "exec  reelsp_432_siradakisiparisDevamEt   @user,@takipno ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@user", o.session.userid);
                        cmd.Parameters.AddWithValue("@takipno", dt1.Rows[0]["takipno"]);
                        // A fresh table is needed because Fill adds to an existing table; reusing
                        // dt1 would mix the first procedure's rows and columns into the result.
                        dt1 = new DataTable()
                            ;
                        da.Fill(dt1);
                        // The table is serialized with tojson and read back as List<Srcsiparis>.
                        // Newtonsoft matches columns to properties by name, ignoring case, drops
                        // columns that have no property and leaves unmatched properties at their
                        // defaults. Serializing the list again gives Sonuc exactly the Srcsiparis
                        // field set, whatever extra columns the procedure returns.
                        var list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Srcsiparis>>(getstring(tojson(dt1)));
                        dt.Sonuc = TeldaRia.Tools.tojson(list);
                    }

                    dt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }

            return dt;
        }
        /// <summary>
        /// Same resume operation for a caller that already knows the takipno; it skips the lookup
        /// of open work.
        /// </summary>
        public TeldaRia.DefaultReturn SiradakiSiparisDevamEtTakipno(int Takipno)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dt = SiradakiSiparisDevamEtTakipnoLokal(Takipno); ;
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_432_SiparisToplama/SiradakiSiparisDevamEtTakipnoLokal", new List<string>(), session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Unlike SiradakiSiparisDevamEtLokal, there is no first query and no empty check here. If
        /// the procedure returns no rows for Takipno, the result is still reported with Basarili
        /// true.
        /// </summary>
        public TeldaRia.DefaultReturn SiradakiSiparisDevamEtTakipnoLokal(int Takipno)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_TOPLAMADETAY TOPLAMA = new REEL_TOPLAMADETAY(cmd);
                    REEL_TOPLANANSIPARISLER TOPLAMADEVAMEDENEN = new REEL_TOPLANANSIPARISLER(cmd);
                    REEL_SIPARISPLANLAMA PLANLANANSIPARIS = new REEL_SIPARISPLANLAMA(cmd);
                    cmd.CommandText = "exec  reelsp_432_siradakisiparisDevamEt   @user,@takipno ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@user", o.session.userid);
                    cmd.Parameters.AddWithValue("@takipno", Takipno);
                    DataTable dt1 = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt1);
                    var list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Srcsiparis>>(getstring(tojson(dt1)));
                    dt.Sonuc = TeldaRia.Tools.tojson(list);
                    dt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Lists the candidate rows that reelfn_432_siradakisiparisler returns for the current user
        /// and Depo.
        /// </summary>
        public TeldaRia.DefaultReturn SiradakiSiparisler(int Depo)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dt = SiradakiSiparislerLokal(Depo);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_432_SiparisToplama/SiradakiSiparisler", new List<string>(), session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Returns the table-valued function's raw table as JSON, without the Srcsiparis reshaping
        /// used elsewhere, so column names reach the caller exactly as the function defines them.
        /// An empty result still counts as success.
        /// </summary>
        public TeldaRia.DefaultReturn SiradakiSiparislerLokal(int Depo)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select * from dbo.reelfn_432_siradakisiparisler(@user,@Depo)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@user", o.session.userid);
                    cmd.Parameters.AddWithValue("@Depo", Depo);
                    DataTable dt1 = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt1);
                    dt.Sonuc = TeldaRia.Tools.tojson(dt1);
                    dt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Returns only the identity of the next order (Seri, Sira, Tip), not its lines;
        /// SiradakiSiparisDetay fetches the lines for that pair.
        /// </summary>
        public TeldaRia.DefaultReturn SiradakiSiparis(int Depo)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dt = SiradakiSiparisLokal(Depo);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_432_SiparisToplama/SiradakiSiparis", new List<string>(), session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Reads reelfn_432_siradakisiparis2 for the user and Depo and keeps only the first row.
        /// Returning from inside the using block still closes the connection.
        /// </summary>
        public TeldaRia.DefaultReturn SiradakiSiparisLokal(int Depo)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select * from dbo.reelfn_432_siradakisiparis2(@user,@Depo)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@user", o.session.userid);
                    cmd.Parameters.AddWithValue("@Depo", Depo);
                    DataTable dt1 = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt1);
                    // Unlike the list variant, an empty result is reported as a failure with a
                    // user-facing message rather than as an empty success.
                    if (dt1.Rows.Count == 0)
                    {
                        dt.Basarili = false;
                        dt.Sonuc="Toplanacak Sipariş Bulunamadı";
                        return dt;
                    }
                    // Only Seri, Sira and Tip 0 are filled. Takipno stays 0, SiparisGuid stays
                    // Guid.Empty and strings stay null in the JSON, so callers need a takipno from
                    // elsewhere, such as TakipNo.
                    var ns = new Evrak()
                    {
                        Seri = getstring(dt1.Rows[0]["seri"])
                        ,
                        Sira = Tamsayi(dt1.Rows[0]["sira"])
                        ,
                        Tip=0
                    };
                

                    dt.Sonuc = TeldaRia.Tools.tojson(ns);
                    dt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Fetches the lines of one order identified by the Seri and Sira pair that SiradakiSiparis
        /// returns.
        /// </summary>
        public TeldaRia.DefaultReturn SiradakiSiparisDetay(string Seri,int Sira)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dt = SiradakiSiparisDetayLokal(Seri,Sira);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_432_SiparisToplama/SiradakiSiparis", new List<string>(), session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Runs reelsp_432_siradakisiparissiparisDetay and reshapes its rows through Srcsiparis, in
        /// the same way as the resume methods.
        /// </summary>
        public TeldaRia.DefaultReturn SiradakiSiparisDetayLokal(string Seri, int Sira)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_432_siradakisiparissiparisDetay @seri,@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", Seri);
                    cmd.Parameters.AddWithValue("@sira", Sira);
                    DataTable dt1 = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt1);
                    // An unknown Seri/Sira pair therefore comes back as Basarili false with a
                    // message, not as an empty list.
                    if (dt1.Rows.Count == 0)
                    {
                        dt.Basarili = false;
                        dt.Sonuc = "Toplanacak Sipariş Bulunamadı";
                        return dt;
                    }
                 
                    var list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Srcsiparis>>(getstring(tojson(dt1)));
                    dt.Sonuc = TeldaRia.Tools.tojson(list);
                    dt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Hands out a new takipno value, returned as text in Sonuc.
        /// </summary>
        public TeldaRia.DefaultReturn TakipNo()
        {
           
            
            
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dt = TakipNoLokal();
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_432_SiparisToplama/TakipNo", new List<string>(), session, this.GetType().ToString());
            }
            return dt;
        }

        /// <summary>
        /// Draws the next value of the TOPLANANSIPARISLER_takipno sequence through GetSequence.
        /// SiparisAtlaLokal and SiparisToplanıyorLokal draw from the same sequence when they need a
        /// replacement, so all three share one numbering.
        /// </summary>
        public TeldaRia.DefaultReturn TakipNoLokal()
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    dt.Sonuc = GetSequence(cmd, "TOPLANANSIPARISLER_takipno", true, false).ToString();
                    dt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Looks up a location value for Stok, Renkno and Bedenno in Depo.
        /// </summary>
        public TeldaRia.DefaultReturn StokLokasyonu(string Stok, int Depo, int Renkno, int Bedenno)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dt = StokLokasyonuLokal(Stok, Depo, Renkno, Bedenno);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_432_SiparisToplama/StokLokasyonu", new List<string>(), session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Reads one value from the scalar function reelfn_432_stokgunbulundugulokasyon. Selecting
        /// a scalar function always yields one row, so a NULL result arrives as DBNull, and
        /// DBNull.ToString() gives an empty string. The caller then gets "" with Basarili true.
        /// </summary>
        public TeldaRia.DefaultReturn StokLokasyonuLokal(string Stok,int Depo,int Renkno,int Bedenno)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    try
                    {
                        cmd.CommandText = "select dbo.reelfn_432_stokgunbulundugulokasyon(@stok,@depo,@Renkno,@Bedenno)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@stok", Stok);
                        cmd.Parameters.AddWithValue("@depo", Depo);
                        cmd.Parameters.AddWithValue("@Renkno", Renkno);
                        cmd.Parameters.AddWithValue("@Bedenno", Bedenno);
                        dt.Sonuc = cmd.ExecuteScalar().ToString();
                    }
                    catch (Exception ex)
                    {
                        // Query failures go into hatamesaji, not Sonuc, while connection failures
                        // in the outer catch fill Sonuc. Callers must check both fields to show
                        // the error, and the methods below split errors the same way.
                        dt.hatamesaji = getstring(ex);
                        dt.Basarili = false;
                        return dt;
                    }
                    dt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }

        /// <summary>
        /// Marks the collecting rows of a takipno with durum 1.
        /// </summary>
        public TeldaRia.DefaultReturn ToplandıIsaretle(int TakipNo)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dt = ToplandıIsaretleLokal(TakipNo);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_432_SiparisToplama/ToplandıIsaretle", new List<string>(), session, this.GetType().ToString());
            }
            return dt;
        }
        public TeldaRia.DefaultReturn ToplandıIsaretleLokal(int TakipNo)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    try
                    {
                        // Updates every REEL_TOPLANANSIPARISLER row that shares the takipno,
                        // whichever order or user it belongs to. The affected-row count is not
                        // checked, so an unknown takipno still returns Basarili true.
                        cmd.CommandText = "update REEL_TOPLANANSIPARISLER set durum=1 where takipno=@takipno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@takipno", TakipNo);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        dt.hatamesaji = getstring(ex);
                        dt.Basarili = false;
                        return dt;
                    }
                    dt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Closes order rows matched by their guid.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisKapat(Guid SiparisUid)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dt = SiparisKapatLokal(SiparisUid);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_432_SiparisToplama/SiparisKapat", new List<string>(), session, this.GetType().ToString());
            }
            return dt;
        }
        public TeldaRia.DefaultReturn SiparisKapatLokal(Guid SiparisUid)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    try
                    {
                        // Sets sip_kapat_fl on the rows whose sip_Guid matches; zero matching rows
                        // is not an error. Once a row is flagged, SiparisTamamlandımıLokal no
                        // longer counts it as open.
                        cmd.CommandText = "update SIPARISLER set sip_kapat_fl=1 where sip_Guid=@sip_Guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sip_Guid", SiparisUid);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        dt.hatamesaji = getstring(ex);
                        dt.Basarili = false;
                        return dt;
                    }
                    dt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Flags an order as locked, matched by its seri and sira.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisKilitle(string Seri, int Sira)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dt = SiparisKilitleLokal(Seri,Sira);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_432_SiparisToplama/SiparisKilitle", new List<string>(), session, this.GetType().ToString());
            }
            return dt;
        }
        public TeldaRia.DefaultReturn SiparisKilitleLokal(string Seri, int Sira)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    try
                    {
                        // Matches by seri, sira and sip_tip 0 rather than by guid, so all lines of
                        // the order are flagged in one statement.
                        cmd.CommandText = "update SIPARISLER set sip_kilitli=1 where sip_tip=0 and sip_evrakno_seri=@seri  and sip_evrakno_sira=@sira ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", Seri);
                        cmd.Parameters.AddWithValue("@sira", Sira);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        dt.hatamesaji = getstring(ex);
                        dt.Basarili = false;
                        return dt;
                    }
                    dt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Reports, as a count in Sonuc rather than a flag, how many rows of other users reference
        /// this order.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisKontrol(string Seri, int Sira)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dt = SiparisKontrolLokal(Seri, Sira);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_432_SiparisToplama/SiparisKontrol", new List<string>(), session, this.GetType().ToString());
            }
            return dt;
        }
        public TeldaRia.DefaultReturn SiparisKontrolLokal(string Seri, int Sira)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    try
                    {
                        // Counts rows for the order with siparistipi 0, durum 0, 1 or 2 and a
                        // userno other than the caller's. Example: user 5 asks about A-15 while
                        // user 7 has two rows for it, with durum 0 and 2, so Sonuc is "2". "0"
                        // means only the caller, or nobody, holds the order. with(nolock) also
                        // counts rows from uncommitted transactions.
                        cmd.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with(nolock) where siparistipi=@tip  and sipseri=@seri and sipsira=@sira and durum in (0,1,2) and userno<>@user";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tip", 0);
                        cmd.Parameters.AddWithValue("@seri", Seri);
                        cmd.Parameters.AddWithValue("@sira", Sira);
                        cmd.Parameters.AddWithValue("@user", o.session.userid);
                        dt.Sonuc = getstring(cmd.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        dt.hatamesaji = getstring(ex);
                        dt.Basarili = false;
                        return dt;
                    }
                    dt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Reports how many lines of the order are still open, as text in Sonuc.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisTamamlandımı(string Seri, int Sira)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dt = SiparisTamamlandımıLokal(Seri, Sira);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_432_SiparisToplama/SiparisTamamlandımı", new List<string>(), session, this.GetType().ToString()); ;
            }
            return dt;
        }
        public TeldaRia.DefaultReturn SiparisTamamlandımıLokal(string Seri, int Sira)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    try
                    {
                        // A line counts as open when sip_miktar exceeds sip_teslim_miktar and
                        // sip_kapat_fl is 0. Example: three lines, one with 10 ordered, 4
                        // delivered and not closed, give "1". After SiparisKapat on that line's
                        // guid, the result is "0".
                        cmd.CommandText = "select count(*) from SIPARISLER with(nolock) where sip_tip=0 and sip_evrakno_seri=@seri and sip_evrakno_sira=@sira and sip_miktar>sip_teslim_miktar and sip_kapat_fl=0 ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tip", 0);
                        cmd.Parameters.AddWithValue("@seri", Seri);
                        cmd.Parameters.AddWithValue("@sira", Sira);
                        cmd.Parameters.AddWithValue("@user", o.session.userid);
                        dt.Sonuc = getstring(cmd.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        dt.hatamesaji = getstring(ex);
                        dt.Basarili = false;
                        return dt;
                    }
                    dt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Removes the collecting rows registered under a takipno.
        /// </summary>
        public TeldaRia.DefaultReturn ToplanacakSiparisİptal(int Takipno)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dt = ToplanacakSiparisİptalLokal(Takipno);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_432_SiparisToplama/ToplanacakSiparisİptal", new List<string>(), session, this.GetType().ToString());

            }
            return dt;
        }
        public TeldaRia.DefaultReturn ToplanacakSiparisİptalLokal(int Takipno)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    try
                    {
                        // Deletes every REEL_TOPLANANSIPARISLER row with that takipno.
                        // REEL_TOPLAMADETAY rows that EkleLokal wrote under the same takipno are
                        // left untouched by this statement.
                        cmd.CommandText = "delete from REEL_TOPLANANSIPARISLER where takipno=@takipno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@takipno", Takipno);
                        cmd.ExecuteNonQuery();
                        dt.Basarili = true;
                    }
                    catch (Exception ex)
                    {
                        dt.hatamesaji = getstring(ex);
                        dt.Basarili = false;
                        return dt;
                    }
                    dt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Reports whether rows still carry the takipno, as a count in Sonuc.
        /// </summary>
        public TeldaRia.DefaultReturn KalanSiparisVarmı(int Takipno)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dt = KalanSiparisVarmıLokal(Takipno);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_432_SiparisToplama/KalanSiparisVarmı", new List<string>(), session, this.GetType().ToString()); 
            }
            return dt;
        }
        public TeldaRia.DefaultReturn KalanSiparisVarmıLokal(int Takipno)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    try
                    {
                        // After ToplanacakSiparisİptal the answer is "0", while rows already
                        // marked by ToplandıIsaretle still count here.
                        cmd.CommandText = "Select count(*) from REEL_TOPLANANSIPARISLER with(nolock) where  takipno=@takipno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@takipno", Takipno);
                        dt.Sonuc = getstring(cmd.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        dt.hatamesaji = getstring(ex);
                        dt.Basarili = false;
                        return dt;
                    }
                    dt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Puts an order into durum 2 under the evrak's takipno, creating the row when none exists.
        /// In local mode the Evrak passed in may come back with a different Takipno.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisAtla(Evrak evrak)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dt = SiparisAtlaLokal(evrak);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_432_SiparisToplama/SiparisAtla", new List<string>(), session, this.GetType().ToString()); 
            }
            return dt;
        }
        /// <summary>
        /// Has two outcomes. If any row already uses evrak.Takipno, all such rows move to durum 2
        /// with a new baslangictarihi and the method returns. Otherwise a new durum 2 row is
        /// inserted. A newly drawn Takipno is written into evrak, but Sonuc is not set.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisAtlaLokal(Evrak evrak)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_TOPLAMADETAY TOPLAMA = new REEL_TOPLAMADETAY(cmd);
                    REEL_TOPLANANSIPARISLER TOPLAMADEVAMEDENEN = new REEL_TOPLANANSIPARISLER(cmd);
                    REEL_SIPARISPLANLAMA PLANLANANSIPARIS = new REEL_SIPARISPLANLAMA(cmd);

                    // This count chooses between updating and inserting. It checks only takipno,
                    // so rows of a different order under the same takipno are updated too.
                    cmd.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with (nolock) where takipno=@takipno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@takipno", evrak.Takipno);
                    if (Tamsayi(cmd.ExecuteScalar()) > 0)
                    {
                        // The @takipno parameter added for the count is still on cmd, so the
                        // update reuses it. baslangictarihi comes from the database server's clock
                        // through getdate(), whereas the insert below uses DateTime.Now on the
                        // client.
                        cmd.CommandText = "update REEL_TOPLANANSIPARISLER set durum=2,baslangictarihi=getdate() where takipno=@takipno";
                        cmd.ExecuteNonQuery();
                        dt.Basarili = true;
                        return dt;
                    }


                    TOPLAMADEVAMEDENEN.Temizle();
                    // Repeats the count until evrak.Takipno has no rows, drawing a new sequence
                    // value whenever it does. Because the count above just found none, the first
                    // pass normally breaks at once; a value is drawn only if a row appeared in
                    // between.
                    while (true)
                    {
                        cmd.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with (nolock) where takipno=@takipno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@takipno", evrak.Takipno);

                        if (Tamsayi(cmd.ExecuteScalar()) > 0)
                        {
                            evrak.Takipno =Tamsayi(TeldaRia.Tools.GetSequence(cmd, "TOPLANANSIPARISLER_takipno", true, false));
                        }
                        else
                        {
                            break;
                        }
                    }
                    
                    TOPLAMADEVAMEDENEN.takipno = evrak.Takipno;
                    TOPLAMADEVAMEDENEN.carikod = evrak.Carikod;
                    TOPLAMADEVAMEDENEN.durum =2;
                    TOPLAMADEVAMEDENEN.userno = o.session.userid;
                    TOPLAMADEVAMEDENEN.baslangictarihi = DateTime.Now;
                    TOPLAMADEVAMEDENEN.sipseri = evrak.Seri;
                    TOPLAMADEVAMEDENEN.sipsira = evrak.Sira;
                    // Example: Seri "A" and Sira 15 give the aciklama "A-15 Siparis Toplama".
                    TOPLAMADEVAMEDENEN.aciklama = Convert.ToString(evrak.Seri) + "-" + Convert.ToString(evrak.Sira).ToString() + " Siparis Toplama";
                    TOPLAMADEVAMEDENEN.depo = evrak.Depo;
                    TOPLAMADEVAMEDENEN.Insert(cmd);
                    dt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Registers that the current user has started on an order under the evrak's takipno,
        /// reusing an existing registration when there is one.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisToplanıyor(Evrak evrak)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dt = SiparisToplanıyorLokal(evrak);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_432_SiparisToplama/SiparisToplanıyor", new List<string>(), session, this.GetType().ToString());
            }
            return dt;
        }
        public TeldaRia.DefaultReturn SiparisToplanıyorLokal(Evrak evrak)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_TOPLAMADETAY TOPLAMA = new REEL_TOPLAMADETAY(cmd);
                    REEL_TOPLANANSIPARISLER TOPLAMADEVAMEDENEN = new REEL_TOPLANANSIPARISLER(cmd);
                    REEL_SIPARISPLANLAMA PLANLANANSIPARIS = new REEL_SIPARISPLANLAMA(cmd);
                    TOPLAMADEVAMEDENEN.Temizle();
                    // Each pass checks evrak.Takipno. With no rows, a durum 0 row is inserted and
                    // the loop ends. With a row for this same Seri and Sira, nothing is inserted,
                    // so repeated calls add no duplicate. With rows only for other orders, a new
                    // value is drawn and the check repeats. Example: takipno 40 holds B-3 and
                    // evrak is A-15, so 41 is drawn; 41 has no rows, so A-15 is inserted under 41.
                    while (true)
                    {
                        cmd.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with(nolock) where   takipno=@takipno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@takipno", evrak.Takipno);
                        if (Tamsayi(cmd.ExecuteScalar()) > 0)
                        {
                            cmd.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with(nolock) where  sipseri=@sipseri and sipsira=@sipsira and takipno=@takipno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sipseri", evrak.Seri);
                            cmd.Parameters.AddWithValue("@sipsira", evrak.Sira);
                            cmd.Parameters.AddWithValue("@takipno", evrak.Takipno);
                            if (Tamsayi(cmd.ExecuteScalar()) != 0)
                            {
                                break;
                            }
                            evrak.Takipno = Tamsayi(GetSequence(cmd, "TOPLANANSIPARISLER_takipno", true, false));
                            continue;
                        }
                        // Unlike SiparisAtlaLokal, no aciklama or depo is set here, and durum
                        // starts at 0.
                        TOPLAMADEVAMEDENEN.takipno = evrak.Takipno;
                        TOPLAMADEVAMEDENEN.carikod = evrak.Carikod;
                        TOPLAMADEVAMEDENEN.durum =0;
                        TOPLAMADEVAMEDENEN.userno = o.session.userid;
                        TOPLAMADEVAMEDENEN.baslangictarihi = DateTime.Now;
                        TOPLAMADEVAMEDENEN.sipseri = evrak.Seri;
                        TOPLAMADEVAMEDENEN.sipsira = evrak.Sira;
                        TOPLAMADEVAMEDENEN.Insert(cmd);
                        break;
                    }
                    dt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Records one collected quantity for an order line; EkleLokal performs every check and
        /// write.
        /// </summary>
        public TeldaRia.DefaultReturn Ekle(Evrak evrak)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dt = EkleLokal(evrak);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_432_SiparisToplama/Ekle", new List<string>(), session, this.GetType().ToString()); 
            }
            return dt;
        }
        /// <summary>
        /// Validates in this order: warehouse definition, location when the warehouse tracks
        /// locations, stock at the location, existence of the order line, then remaining order
        /// quantity. The first failing check returns a message without writing anything. Then,
        /// inside one transaction, it lowers pallet detail rows when KaynakPalet names a known
        /// pallet, logs a location movement if that empties the pallet, and inserts the
        /// REEL_TOPLAMADETAY row before committing.
        /// </summary>
        public TeldaRia.DefaultReturn EkleLokal(Evrak evrak)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    DEPOLAR depo = new DEPOLAR();
                    REEL_KORIDORLAR KORIDOR = new REEL_KORIDORLAR(cmd);
                    REEL_LOKASYON lokasyon = new REEL_LOKASYON(cmd);
                    REEL_LOKASYON lokasyon1 = new REEL_LOKASYON(cmd);
                    SIPARISLER siparis = new SIPARISLER();
                    REEL_DEPOLAR REELDEPO = new REEL_DEPOLAR(cmd);
                    REEL_LOKASYONHAREKETLERI HAREKETLER = new REEL_LOKASYONHAREKETLERI(cmd);
                    REEL_TOPLAMADETAY TOPLAMA = new REEL_TOPLAMADETAY(cmd);
                    REEL_TOPLANANSIPARISLER TOPLAMADEVAMEDENEN = new REEL_TOPLANANSIPARISLER(cmd);
                    REEL_SIPARISPLANLAMA PLANLANANSIPARIS = new REEL_SIPARISPLANLAMA(cmd);
                    REEL_PAZARYERIAKTARILANSIPARISLER pzy = new REEL_PAZARYERIAKTARILANSIPARISLER(cmd);
                    REEL_PALETLER paletler = new REEL_PALETLER(cmd);
                    REEL_PALETDETAY paletdetay = new REEL_PALETDETAY(cmd);
                    REEL_PALETDETAY_HAREKETLERI paletdethareketleri = new REEL_PALETDETAY_HAREKETLERI(cmd);

                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", evrak.Depo);
                    // ReadData loads the REEL_DEPOLAR row into REELDEPO; that row's
                    // depo_lokasyontakibi decides whether a location is mandatory.
                    if (!REELDEPO.ReadData(cmd))
                    {
                        dt.Basarili = false;
                        dt.Sonuc = "Depo Tanımı Gecersiz!";
                        return dt;
                    }
                    // When the warehouse tracks locations, an empty Lokasyon is refused, and a
                    // non-empty one must exist in REEL_LOKASYON for this warehouse. The loaded
                    // row's ls_id is used later for the pallet movement. Without tracking,
                    // Lokasyon is not checked and lokasyon is never read.
                    if (REELDEPO.depo_lokasyontakibi)
                    {
                        if (!string.IsNullOrEmpty(evrak.Lokasyon))
                        {
                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", evrak.Depo);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", evrak.Lokasyon);
                            if (!lokasyon.ReadData(cmd))
                            {
                                dt.Basarili = false;
                                dt.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return dt;
                            }
                        }
                        else
                        {
                            dt.Basarili = false;
                            dt.Sonuc = "Lokasyon Takipli Depoda Lokasyon Okutunuz !";
                            return dt;
                        }
                    }
                    BARKOD_TANIMLARI BARKODBILGI = new BARKOD_TANIMLARI();
                    BARKODBILGI.Temizle();
                    cmd.CommandText = "select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@bar_kodu", evrak.Barkod);
                    if (BARKODBILGI.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                    }
                    // Asks reelfn_0_LokasyondakiMiktar how much of Stokkodu with RenkNo and
                    // BedenNo sits at this location and pallet now, with empty @Serino and
                    // @KutuBarkodu. Example: Miktar 5 against 3 available fails; 3 against 3
                    // passes.
                    cmd.CommandText = "select dbo.reelfn_0_LokasyondakiMiktar(@stok,@RenkNo,@BedenNo,@lokasyon,@depo,@tarih,@PaletBarkodu,@Serino,@KutuBarkodu)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stok", evrak.Stokkodu);
                    cmd.Parameters.AddWithValue("@RenkNo", evrak.RenkNo);
                    cmd.Parameters.AddWithValue("@BedenNo", evrak.BedenNo);
                    cmd.Parameters.AddWithValue("@lokasyon", evrak.Lokasyon);
                    cmd.Parameters.AddWithValue("@depo", evrak.Depo);
                    cmd.Parameters.AddWithValue("@tarih", DateTime.Now);
                    cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.KaynakPalet);
                    cmd.Parameters.AddWithValue("@Serino", "");
                    cmd.Parameters.AddWithValue("@KutuBarkodu", "");
                    decimal LokasyondakiMiktar = getdeci(cmd.ExecuteScalar());
                    if ((decimal)evrak.Miktar > LokasyondakiMiktar)
                    {
                        dt.Basarili = false;
                        dt.Sonuc = " Kaynak Lokasyon Yetersiz Miktar";
                        return dt;
                    }
                    // The order line is found by SiparisGuid, not by Seri and Sira; its sip_miktar
                    // is the ceiling for the check below.
                    if (!siparis.ReadData(cmd, o.session.erp.erpversiyon, getguid(evrak.SiparisGuid)).Basarili)
                    {
                        dt.Basarili = false;
                        dt.Sonuc = "Siparis Bulunamadı: " ;
                        return dt;
                    }
                    // Adds up what earlier EkleLokal calls already recorded for this order line.
                    // Tamsayi turns the sum into an int before the comparison.
                    cmd.CommandText = "select  SUM(toplanan) from REEL_TOPLAMADETAY WITH (NOLOCK) WHERE sipuid=@sipuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sipuid", getguid(evrak.SiparisGuid));
                    int topcikan = Tamsayi(cmd.ExecuteScalar());
                    // Rejects the request when the new quantity plus what was already recorded
                    // exceeds sip_miktar. Example: sip_miktar 10 with 7 recorded: Miktar 4 gives
                    // 10 - 11 = -1 and fails, while Miktar 3 gives 0 and passes.
                    if ((siparis.sip_miktar - ((decimal)getdeci(evrak.Miktar) + topcikan)) < 0)
                    {
                        dt.Basarili = false;
                        dt.Sonuc = "Siparis Miktarın  Fazla Çıkış Yapmaktasınız. Daha Önce Toplanmıştır. ";
                        return dt;
                    }
                    // The transaction starts only after all checks, so the reads above are outside
                    // it. A SqlCommand on a connection with a pending local transaction must have
                    // Transaction set, or executing it throws. If an exception escapes before
                    // Commit, leaving the using block closes the connection, and the open
                    // transaction is rolled back.
                    SqlTransaction trmm = conn.BeginTransaction();
                    cmd.Transaction = trmm;
                    cmd.CommandText = "select  * from REEL_PALETLER with (nolock) where PaletBarkodu=@PaletBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaletBarkodu", getstring(evrak.KaynakPalet));
                    // Pallet handling runs only when KaynakPalet matches a row in REEL_PALETLER;
                    // otherwise only the REEL_TOPLAMADETAY insert follows.
                    if (paletler.ReadData(cmd))
                    {
                        // topmiki is the quantity still to take from the pallet, starting from
                        // Miktar converted to a whole number by Tamsayi.
                        decimal topmiki = Tamsayi(evrak.Miktar);
                        bool paletDusuldu = false;
                        while (true)
                        {
                            // Each pass loads one detail row of this pallet and stock with Miktar
                            // above 0. When none is left, the loop ends without setting
                            // paletDusuldu.
                            cmd.CommandText = "SELECT  * FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu and Stokkodu=@Stokkodu   AND Miktar>0";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.KaynakPalet);
                            cmd.Parameters.AddWithValue("@Stokkodu", evrak.Stokkodu);
                            if (!paletdetay.ReadData(cmd))
                            {
                                break;
                            }
                            // Birimhesapla is called with the row's BirimNo and 1, and the reverse
                            // call below passes 1 and the new BirimNo. The comparison therefore
                            // uses the row's quantity expressed against unit 1.
                            decimal miktarcarpaniyla = Birimhesapla(cmd, evrak.Stokkodu, paletdetay.BirimNo, Tamsayi(paletdetay.Miktar), 1);
                            // A row holding no more than what is still needed is emptied
                            // completely; otherwise the row keeps the difference. Equal amounts
                            // take this first branch: a row of 6 with a need of 6 leaves the row
                            // at 0 and topmiki at 0.
                            if ((miktarcarpaniyla - topmiki) <= 0)
                            {
                                decimal eskimiki = default(decimal);
                                eskimiki = miktarcarpaniyla;
                                // The difference here is zero or negative, so its absolute value
                                // is the need minus the row. Example: row 4, need 6: the row goes
                                // to 0, a movement of -4 is logged and topmiki becomes 2.
                                topmiki = Math.Abs(miktarcarpaniyla - topmiki);
                                paletdetay.Miktar = 0;
                                paletdetay.LastModifiedBy = o.session.userid;
                                paletdetay.LastModifiedDate = DateTime.Now;
                                dt = paletdetay.Update(cmd);
                                if (!dt.Basarili)
                                {
                                    trmm.Rollback();
                                    return dt;
                                }
                                // Each change to a detail row is mirrored in
                                // REEL_PALETDETAY_HAREKETLERI, with the row's identifying fields
                                // copied and the removed quantity as a negative Miktar. Here the
                                // removed amount is the row's whole former quantity, eskimiki.
                                paletdethareketleri.Temizle();
                                paletdethareketleri.PaletDetayId = paletdetay.Id;
                                paletdethareketleri.Aciklama = "Paletleme Miktar Düşüş";
                                paletdethareketleri.Barkodu = paletdetay.Barkodu;
                                paletdethareketleri.Beden = paletdetay.Beden;
                                paletdethareketleri.BedenPnrt = paletdetay.BedenPnrt;
                                paletdethareketleri.BirimNo = paletdetay.BirimNo;
                                paletdethareketleri.CreatedBy = paletdetay.CreatedBy;
                                paletdethareketleri.CreatedDate = paletdetay.CreatedDate;
                                paletdethareketleri.LastModifiedBy = paletdetay.LastModifiedBy;
                                paletdethareketleri.LastModifiedDate = paletdetay.LastModifiedDate;
                                paletdethareketleri.Lot = paletdetay.Lot;
                                paletdethareketleri.Miktar = -1M * eskimiki;
                                paletdethareketleri.PaletBarkodu = paletdetay.PaletBarkodu;
                                paletdethareketleri.PartiKodu = paletdetay.PartiKodu;
                                paletdethareketleri.Renk = paletdetay.Renk;
                                paletdethareketleri.RenkPnrt = paletdetay.RenkPnrt;
                                paletdethareketleri.Serino = paletdetay.Serino;
                                paletdethareketleri.SonKullanimTarihi = paletdetay.SonKullanimTarihi;
                                paletdethareketleri.Stokkodu = paletdetay.Stokkodu;
                                paletdethareketleri.KaynakPaletBarkodu = evrak.KaynakPalet;
                                paletdethareketleri.Insert(cmd);
                                if (topmiki > 0)
                                {
                                    trmm.Rollback();
                                    continue;

                                }
                            }
                            else
                            {
                                // The reduced row's unit can change here: depending on the
                                // function's answer for this stock, the remainder is stored in
                                // BirimNo 2 or 1, whatever unit the row had before.
                                cmd.CommandText = "select  dbo.fn_StokBirimHesapla(@bar_stokkodu,1,1,2)";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@bar_stokkodu", getstring(evrak.Stokkodu));
                                int BirimHesapla = Tamsayi(cmd.ExecuteScalar());
                                if (BirimHesapla == 1)//2. birimi hesapla demek
                                {
                                    paletdetay.BirimNo = 2;
                                }
                                else
                                {
                                    paletdetay.BirimNo = 1;
                                }
                                // The remainder is computed against unit 1 and converted to the
                                // chosen unit. Example: a row worth 10 with a need of 6 leaves 4,
                                // which is passed to Birimhesapla with the new BirimNo as target.
                                paletdetay.Miktar = Birimhesapla(cmd, evrak.Stokkodu, 1, (miktarcarpaniyla - topmiki), paletdetay.BirimNo);
                                try
                                {
                                    // The row's barcode follows its unit, so it is replaced with
                                    // the first barcode defined for this stock and unit. When no
                                    // barcode exists, ExecuteScalar returns null and ToString
                                    // throws; the catch turns that into a rollback and a message
                                    // naming the stock.
                                    cmd.CommandText = "SELECT  top 1 bar_kodu FROM BARKOD_TANIMLARI with (nolock) WHERE bar_stokkodu=@bar_stokkodu and bar_birimpntr=@bar_birimpntr";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@bar_stokkodu", getstring(evrak.Stokkodu));
                                    cmd.Parameters.AddWithValue("@bar_birimpntr", getstring(paletdetay.BirimNo));
                                    paletdetay.Barkodu = cmd.ExecuteScalar().ToString();
                                }
                                catch (Exception)
                                {
                                    trmm.Rollback();
                                    dt.Sonuc = "İlgili Stogun " + getstring(evrak.Stokkodu) + " Adet Birimin Barkod Tanımlaması Yapılmamıştır.Lütfen Yapıp Tekrar Deneyiniz.";
                                    dt.Basarili = false;
                                    return dt;
                                }
                                paletdetay.LastModifiedBy = o.session.userid;
                                paletdetay.LastModifiedDate = DateTime.Now;
                                dt = paletdetay.Update(cmd);
                                if (!dt.Basarili)
                                {
                                    trmm.Rollback();
                                    return dt;
                                }
                                paletdethareketleri.Temizle();
                                paletdethareketleri.PaletDetayId = paletdetay.Id;
                                paletdethareketleri.Aciklama = "Paletleme Miktar Düşüş";
                                paletdethareketleri.Barkodu = paletdetay.Barkodu;
                                paletdethareketleri.Beden = paletdetay.Beden;
                                paletdethareketleri.BedenPnrt = paletdetay.BedenPnrt;
                                paletdethareketleri.BirimNo = paletdetay.BirimNo;
                                paletdethareketleri.CreatedBy = paletdetay.CreatedBy;
                                paletdethareketleri.CreatedDate = paletdetay.CreatedDate;
                                paletdethareketleri.LastModifiedBy = paletdetay.LastModifiedBy;
                                paletdethareketleri.LastModifiedDate = paletdetay.LastModifiedDate;
                                paletdethareketleri.Lot = paletdetay.Lot;
                                // Here the logged decrease is the quantity taken, topmiki, not the
                                // row's former total. topmiki then drops to 0, because this row
                                // covered the whole need.
                                paletdethareketleri.Miktar = -1M * topmiki;
                                paletdethareketleri.PaletBarkodu = paletdetay.PaletBarkodu;
                                paletdethareketleri.PartiKodu = paletdetay.PartiKodu;
                                paletdethareketleri.Renk = paletdetay.Renk;
                                paletdethareketleri.RenkPnrt = paletdetay.RenkPnrt;
                                paletdethareketleri.Serino = paletdetay.Serino;
                                paletdethareketleri.SonKullanimTarihi = paletdetay.SonKullanimTarihi;
                                paletdethareketleri.Stokkodu = paletdetay.Stokkodu;
                                paletdethareketleri.KaynakPaletBarkodu = evrak.KaynakPalet;
                                paletdethareketleri.Insert(cmd);
                                topmiki = 0M;
                            }
                            // Reached after the partial branch, or after the full branch once
                            // nothing more is needed; the loop ends right after.
                            paletDusuldu = true;
                            break;
                        }
                        // The pallet counts as empty when every detail row, of any stock, has
                        // Miktar 0. Example: 3 rows with 3 at zero is empty; 3 rows with 2 at zero
                        // is not. These counts run on the transaction's own connection, so they
                        // see the updates just made.
                        if (paletDusuldu)
                        {
                            int sayi = 0;
                            int sifirsayi = 0;
                            cmd.CommandText = "SELECT  Count(*) FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.KaynakPalet);
                            sayi = Tamsayi(cmd.ExecuteScalar());
                            cmd.CommandText = "SELECT  Count(*) FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu and Miktar=0";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.KaynakPalet);
                            sifirsayi = Tamsayi(cmd.ExecuteScalar());
                            if (sayi == sifirsayi)
                            {
                                // Only warehouses with location tracking get a movement row, since
                                // only then was lokasyon loaded and its ls_id set. The row records
                                // -1 for the pallet barcode at that location, with hareket type 1
                                // and the takipno, and dt takes the Insert result.
                                if (REELDEPO.depo_lokasyontakibi)
                                {

                                    HAREKETLER.Temizle();
                                    HAREKETLER.lsh_tarih = DateTime.Now.Date;
                                    HAREKETLER.lsh_createdate = DateTime.Now;
                                    HAREKETLER.lsh_createuser = o.session.userid;
                                    HAREKETLER.lsh_depono = evrak.Depo;
                                    HAREKETLER.lsh_evraktipi = 0;
                                    HAREKETLER.lsh_guid = Guid.NewGuid();
                                    HAREKETLER.lsh_harekettipi = 1;
                                    HAREKETLER.lsh_lokasyonid = lokasyon.ls_id;
                                    HAREKETLER.lsh_miktar = -1M;
                                    HAREKETLER.lsh_tarih = DateTime.Now.Date;
                                    HAREKETLER.lsh_paletbarkodu = evrak.KaynakPalet;
                                    HAREKETLER.lsh_aciklama = "PALETLEME ÇIKIŞ-1750";
                                    HAREKETLER.lsh_toplamatakipno = evrak.Takipno;
                                    dt = HAREKETLER.Insert(cmd);
                                }
                            }
                        }
                    }
                    // The collected quantity is recorded in unit 1, with toplanan from Miktar and
                    // toplanmasigereken from ToplamaMiktar. The SUM check above reads these
                    // toplanan values on the next call for the same sipuid. Commit makes the
                    // pallet changes, the movements and this row visible together.
                    TOPLAMA.Temizle();
                    TOPLAMA.siparistipi = 0;
                    TOPLAMA.renk = evrak.RenkNo;
                    TOPLAMA.beden = evrak.BedenNo;
                    TOPLAMA.takipno = evrak.Takipno;
                    TOPLAMA.createdate = DateTime.Now;
                    TOPLAMA.createuser = o.session.userid;
                    TOPLAMA.sipuid = evrak.SiparisGuid;
                    TOPLAMA.stokkodu = evrak.Stokkodu;
                    TOPLAMA.toplanan = evrak.Miktar;
                    TOPLAMA.toplanmasigereken = evrak.ToplamaMiktar;
                    TOPLAMA.lokasyon = evrak.Lokasyon;
                    TOPLAMA.ToplamaBirimNo = 1;
                    TOPLAMA.birimno = 1;
                    TOPLAMA.Insert(cmd);
                    trmm.Commit();
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Fetches label data for a takipno. TakipNo travels as a string here, unlike the int used
        /// by the other methods.
        /// </summary>
        public TeldaRia.DefaultReturn EtiketYazdir(string TakipNo)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dt = EtiketYazdirLokal(TakipNo);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_432/Yazdir", new List<string>(), session, this.GetType().Name); //API ile Döner İse
            }
            return dt;
        }
        /// <summary>
        /// Runs reelsp_164_Yazdir with the user id and TakipNo into a DataSet, so every result set
        /// the procedure returns is kept and returned as JSON. The database is switched on the
        /// connection before the command is created, which has the same effect as the
        /// cmd.Connection call used elsewhere.
        /// </summary>
        public TeldaRia.DefaultReturn EtiketYazdirLokal(string TakipNo)
        {
            TeldaRia.DefaultReturn dt = new TeldaRia.DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_164_Yazdir @userid,@TakipNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@TakipNo", TakipNo);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    dt.Basarili = true;
                    dt.Sonuc = TeldaRia.Tools.tojson(ds);
                }
            }
            catch (Exception e)
            {
                dt.Basarili = false;
                dt.Sonuc = e.ToString();
            }

            return dt;
        }
        /// <summary>
        /// Carries both an order's identity and one collection request. SiradakiSiparisLokal fills
        /// only Seri, Sira and Tip. SiparisAtlaLokal and SiparisToplanıyorLokal read Takipno,
        /// Carikod, Seri and Sira, and the first also reads Depo. EkleLokal reads the stock,
        /// location, pallet, quantity and SiparisGuid fields.
        /// </summary>
        public class Evrak
        {
            public string Seri { get; set; }

            public int Sira { get; set; }

            public int Tip { get; set; }
        
            /// <summary>
            /// SiparisAtlaLokal and SiparisToplanıyorLokal can replace this value in place; in
            /// local mode, read it back after calling them.
            /// </summary>
            public int Takipno { get; set; }
            public string Carikod { get; set; }
            public int Depo { get; set; }
            public string Barkod { get; set; }
            public int RenkNo { get; set; }
            public int BedenNo { get; set; }
            public string Stokkodu { get; set; }
            public string Lokasyon { get; set; }
            public string KaynakPalet { get; set; }
            /// <summary>
            /// Checked against both the stock at the location and the order's remaining quantity,
            /// then stored as toplanan.
            /// </summary>
            public decimal Miktar{ get; set; }
            public decimal ToplamaMiktar { get; set; }
            public int ToplamaNo { get; set; }
            /// <summary>
            /// Finds the order line in SIPARISLER and groups the REEL_TOPLAMADETAY rows used by the
            /// over-collection check.
            /// </summary>
            public Guid SiparisGuid { get; set; }
            public decimal KalanMiktar { get; set; }
            
        }
        /// <summary>
        /// Target shape for the JSON round trip in the resume and detail methods. Properties are
        /// matched to result columns by name, ignoring case, so renaming one makes that column
        /// disappear from Sonuc without an error. Nothing in this class reads the Description,
        /// DisplayName or Display attributes.
        /// </summary>
        public class Srcsiparis
        {
            [Description("Stok Kodu")]
            public string stokkodu { get; set; }
            [Description("Stok Adı")]
            public string stokadi { get; set; }
            [DisplayName("Renk")]
            public string renk { get; set; }
            [DisplayName("Beden")]
            public string beden { get; set; }
            [Display(Order = -1)]
            public int renkpointer { get; set; }
            [Display(Order = -1)]
            public int bedenpointer { get; set; }

          
            [Description("Sip Miktar")]
            public decimal sipmiktar { get; set; }
            [Description("Okunan")]
            public decimal okunan { get; set; }
            [Description("Kalan")]
            public decimal kalan { get; set; }
            [Description("Atlandı")]
            public bool atlandi { get; set; }
            [Display(Order = -1)]
            [Description("sipguid")]
            public string sipguid { get; set; }
           
            [Description("Lokasyon")]
            public string lokasyon { get; set; }
            [Display(Order = -1)]
            [Description("CariKod")]
            public string carikod { get; set; }
            [Display(Order = -1)]
            [Description("CariUnvan")]
            public string cariunvan { get; set; }
            [Display(Order = -1)]
            [Description("Cariİlİlce")]
            public string cariilice { get; set; }
            [Display(Order = -1)]
            [Description("Desi")]
            public string Desi { get; set; }
            [Display(Order = -1)]
            [Description("Seri")]
            public string seri { get; set; }
            [Display(Order = -1)]
            [Description("Sira")]
            public int Sira { get; set; }
            /// <summary>
            /// Declared as string here, while Evrak and the queries use an int takipno.
            /// </summary>
            [Display(Order = -1)]
            [Description("Takipno")]
            public string Takipno { get; set; }
            [Display(Order = -1)]
            [Description("Depo")]
            public int Depo { get; set; }
            [Display(Order = -1)]
            [Description("ToplamaNo")]
            public int ToplamaNo { get; set; }
            [Display(Order = -1)]
            [Description("TeslimEdilecekKisi")]
            public string TeslimEdilecekKisi { get; set; }
            [Display(Order = -1)]
            [Description("TeslimAdresi")]
            public string TeslimAdresi { get; set; }
            [Display(Order = -1)]
            [Description("TeslimTelefon")]
            public string TeslimTelefon { get; set; }
        }
    }
}
