/*
 * Runs a warehouse order-picking workflow against SQL Server. The work rests on header rows in
 * REEL_TOPLANANSIPARISLER, keyed by takipno, and detail lines in REEL_TOPLAMADETAY, which carry
 * toplanmasigereken and toplanan. Each operation is a pair of methods: the plain one checks
 * session.localdencalis and either runs its Lokal twin or returns StaticClasses.GetApiSonuc2's
 * answer. Either way the result comes back as a DefaultReturn. A session usually finds the next
 * order, opens or claims a header, posts scans through Ekle and closes the header with
 * ToplandıIsaretle. Calls share only database rows and the session, because each Lokal method
 * opens and disposes its own connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using TeldaRia;
using TeldaRia.Utilities;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Operasyon;
using Newtonsoft.Json;
using System.Data.OleDb;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using Newtonsoft.Json.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using JalmeRia;
using static TeldaRia.enumarations;
using DalleDex.WMS.Kartlar;
using DalleDex.DisTicaretYonetimi;
using DalleDex.Entegrasyon.Pazaryeri;

namespace ZallaNix.WMS.Operasyon
{
     /// <summary>
     /// Gets o and session from BaseModel. o.connectionstring opens every connection and
     /// o.session.erp.erpdbname picks the database each Lokal method switches to. o.session.userid
     /// is the user written into headers and movement rows.
     /// </summary>
     public class mdl_408_RT_ToplamaEmirleri : ZallaNix.OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Passes the Oturum and SessionUser straight to BaseModel; the class declares no fields of
        /// its own, so every call works only from the session and the database.
        /// </summary>
        public mdl_408_RT_ToplamaEmirleri(Oturum o,SessionUser session) :base(o, session)
        {

        }
        /// <summary>
        /// Resumes the current user's pending pick in depot Depo. When localdencalis holds,
        /// SiradakiSiparisDevamEtLokal does the work; otherwise the DefaultReturn from the apireel
        /// endpoint is handed back unchanged.
        /// </summary>
        public DefaultReturn SiradakiSiparisDevamEt(int Depo)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = SiradakiSiparisDevamEtLokal(Depo);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_390/SiradakiSiparisDevamEt", new List<string>(), session, this.GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Finds the order this user should continue in Depo and returns its picking lines. Two
        /// stored procedures run in order on one command: reelsp_408_siradakisiparis chooses the
        /// order, and reelsp_408_siradakisiparisDevamEt runs only when the first one produced a
        /// row. If it produced none, Sonuc is never assigned but Basarili is still true, so callers
        /// must read an unset Sonuc as nothing to resume.
        /// </summary>
        public DefaultReturn SiradakiSiparisDevamEtLokal(int Depo)
        {
            DefaultReturn donen = new DefaultReturn();


            try
            {

                // Every Lokal method starts the same way: it opens a fresh connection from
                // o.connectionstring, switches to the ERP database named in the session, and sets
                // CommandTimeout to 0, which lets a command run with no time limit. The using
                // block disposes the connection on every path out, including the early returns
                // deeper inside.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();

                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;

                    REEL_TOPLAMADETAY _topladetay = new REEL_TOPLAMADETAY(comm);
                    REEL_TOPLANANSIPARISLER _tsiparisler = new REEL_TOPLANANSIPARISLER(comm);
                    REEL_SIPARISPLANLAMA _plan = new REEL_SIPARISPLANLAMA(comm);

                    // The same SqlCommand is reused for every statement, so its parameters are
                    // cleared before each new CommandText and each statement sees only its own
                    // values.
                    comm.CommandText = "exec reelsp_408_siradakisiparis @userid,@depo";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@userid", o.session.userid);
                    comm.Parameters.AddWithValue("@depo", Depo);

                    // The adapter keeps comm itself as its SelectCommand. The second Fill below
                    // therefore runs whatever CommandText and parameters comm holds at that
                    // moment, not the first procedure again.
                    SqlDataAdapter adtr = new SqlDataAdapter(comm);
                    DataTable dtrr = new DataTable();
                    adtr.Fill(dtrr);
                    if (dtrr.Rows.Count > 0)
                    {
                        comm.CommandText = "exec  reelsp_408_siradakisiparisDevamEt   @user,@depo,@takipno ";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@user", o.session.userid);
                        // Only the first row's takipno is used; any further rows returned by the
                        // lookup procedure play no part.
                        comm.Parameters.AddWithValue("@takipno", dtrr.Rows[0]["takipno"]);
                        comm.Parameters.AddWithValue("@depo", Depo);
                        // A new DataTable keeps the continuation rows from merging with the
                        // columns and rows of the lookup result.
                        dtrr = new DataTable();
                        adtr.Fill(dtrr);
                       
                        // Round-tripping through JSON reshapes the raw table into SrcToplama
                        // objects. Newtonsoft matches column names to properties without regard to
                        // case, drops columns that have no property, and leaves unmatched
                        // properties at their defaults. Sonuc therefore carries SrcToplama's
                        // fields rather than the procedure's raw column set.
                        List<SrcToplama> donenliste = JsonConvert.DeserializeObject<List<SrcToplama>>(Tools.tojson(dtrr));
                        donen.Sonuc = Tools.tojson(donenliste);
                    }

                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception from opening the connection through deserialization ends here.
                // Sonuc then holds the full exception text including the stack trace, so callers
                // must check Basarili before parsing Sonuc as JSON.
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }

            return donen;
        }
        /// <summary>
        /// Resumes a header chosen by the caller through Takipno, rather than one picked by the
        /// database; the local path is SiparisDevamEtLokal.
        /// </summary>
        public DefaultReturn SiparisDevamEt(int Takipno, int Depo)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = SiparisDevamEtLokal(Takipno, Depo);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_390/SiparisDevamEt", new List<string>(), session, this.GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Runs reelsp_408_siradakisiparisDevamEt directly for the given Takipno, the session user
        /// and Depo. This is the same continuation step SiradakiSiparisDevamEtLokal performs after
        /// its lookup. No empty check follows, so a header with no lines still ends with Basarili
        /// true.
        /// </summary>
        public DefaultReturn SiparisDevamEtLokal(int Takipno, int Depo)
        {
            DefaultReturn donen = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();

                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;

                   REEL_TOPLAMADETAY _topladetay = new REEL_TOPLAMADETAY(comm);
                    REEL_TOPLANANSIPARISLER _tsiparisler = new REEL_TOPLANANSIPARISLER(comm);
                    REEL_SIPARISPLANLAMA _plan = new REEL_SIPARISPLANLAMA(comm);

                    comm.CommandText = "exec  reelsp_408_siradakisiparisDevamEt   @user,@depo,@takipno ";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@user", o.session.userid);
                    comm.Parameters.AddWithValue("@takipno", Takipno);
                    comm.Parameters.AddWithValue("@depo", Depo);

                    SqlDataAdapter adtr = new SqlDataAdapter(comm);
                    DataTable dtrr = new DataTable();
                    adtr.Fill(dtrr);


                    List<SrcToplama> donenliste = JsonConvert.DeserializeObject<List<SrcToplama>>(Tools.tojson(dtrr));
                    donen.Sonuc = Tools.tojson(donenliste);

                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }

            return donen;
        }
        /// <summary>
        /// Finds which order should be picked next in Depo; SiradakiSiparisLokal defines the shape
        /// of the answer.
        /// </summary>
        public DefaultReturn SiradakiSiparis(int Depo)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = SiradakiSiparisLokal(Depo);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_390/SiradakiSiparis", new List<string>(), session, this.GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Asks the table-valued function reelfn_408_siradakisiparis2 for the user's next order in
        /// Depo and returns only that order's identity. Seri and Sira from the first row are packed
        /// into an Evrak with Tip 0 and serialized, so a row with seri A and sira 12 becomes an
        /// Evrak JSON carrying Seri A, Sira 12, Tip 0. When the function returns no row, Basarili
        /// is false and Sonuc holds a fixed message.
        /// </summary>
        public DefaultReturn SiradakiSiparisLokal(int Depo)
        {
            DefaultReturn donen = new DefaultReturn();


            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();

                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;

                    // A table-valued function is read with select * so the adapter can fill a
                    // table. The order of the rows it returns decides which order is handed out,
                    // because only row 0 is used.
                    comm.CommandText = "select * from dbo.reelfn_408_siradakisiparis2(@user,@depo)";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@user", o.session.userid);
                    comm.Parameters.AddWithValue("@depo", Depo);

                    DataTable dt = new DataTable();

                    SqlDataAdapter adt = new SqlDataAdapter(comm);
                    adt.Fill(dt);

                    if (dt.Rows.Count == 0)
                    {
                        donen.Basarili = false;
                        donen.Sonuc = "Toplanacak Sipariş Bulunamadı";
                        return donen;
                    }
                    // Tip is fixed to 0, the same siparistipi value SiparisKontrolLokal filters on
                    // when it looks for other users' headers.
                    Evrak evrak = new Evrak {Seri=Tools.getstring( dt.Rows[0]["seri"]), Sira=Tools.Tamsayi(dt.Rows[0]["sira"]),Tip=0 };
                    
                    donen.Sonuc = Tools.tojson(evrak);
                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }

            return donen;
        }
        /// <summary>
        /// Fetches the picking lines of one order, identified by Seri and Sira, in Depo;
        /// SiradakiSiparisDetayLokal handles the local case.
        /// </summary>
        public DefaultReturn SiradakiSiparisDetay(string Seri,int Sira ,int Depo)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = SiradakiSiparisDetayLokal(Seri, Sira, Depo);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_390/SiradakiSiparis", new List<string>(), session, this.GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Lists the lines of order Seri/Sira in Depo through
        /// reelsp_408_siradakisiparissiparisDetay. They are returned reshaped to SrcToplama as
        /// JSON, the same way the resume methods shape theirs. An order with no lines is a failure
        /// with a fixed message, not an empty list, so callers tell the two cases apart by
        /// Basarili.
        /// </summary>
        public DefaultReturn SiradakiSiparisDetayLokal(string Seri,int Sira, int Depo)
        {
            DefaultReturn donen = new DefaultReturn();


            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();

                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;

                    comm.CommandText = "exec reelsp_408_siradakisiparissiparisDetay @seri,@sira,@depo";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@seri", Seri);
                    comm.Parameters.AddWithValue("@sira", Sira);
                    comm.Parameters.AddWithValue("@depo", Depo);

                    DataTable dt = new DataTable();

                    SqlDataAdapter adt = new SqlDataAdapter(comm);
                    adt.Fill(dt);

                    if (dt.Rows.Count == 0)
                    {
                        donen.Basarili = false;
                        donen.Sonuc = "Toplanacak Sipariş Bulunamadı";
                        return donen;
                    }
                    List<SrcToplama> donendeger = JsonConvert.DeserializeObject<List<SrcToplama>>(Tools.tojson(dt));
                    donen.Sonuc = Tools.tojson(donendeger);
                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }

            return donen;
        }
        /// <summary>
        /// Looks up where a stock item sits, narrowed by Depo, Renkno, Bedenno, Beyyanname and
        /// TakipNo; StokLokasyonuLokal runs the query.
        /// </summary>
        public DefaultReturn StokLokasyonu(string Stok, int Depo, int Renkno, int Bedenno, string Beyyanname, int TakipNo)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = StokLokasyonuLokal( Stok, Depo, Renkno, Bedenno,  Beyyanname,  TakipNo);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_390/StokLokasyonu", new List<string>(), session, this.GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Evaluates the scalar function reelfn_0_stokgunbulundugulokasyon with all six arguments
        /// and returns its value as text in Sonuc. The select always yields one row. A NULL from
        /// the function therefore reaches ExecuteScalar as DBNull, whose ToString is an empty
        /// string, so Basarili true with an empty Sonuc means the function returned NULL.
        /// </summary>
        public DefaultReturn StokLokasyonuLokal(string Stok, int Depo, int Renkno, int Bedenno, string Beyyanname, int TakipNo)
        {
            DefaultReturn donen = new DefaultReturn();


            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();

                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;


                    // Errors raised by the function call are caught here and reported in
                    // hatamesaji, with Sonuc left unset. Only failures outside this block, such as
                    // opening the connection, put exception text into Sonuc. Several methods below
                    // split errors the same way, so callers need to look at both fields.
                    try
                    {
               
                        comm.CommandText = "select dbo.reelfn_0_stokgunbulundugulokasyon(@stok,@depo,@Renkno,@Bedenno,@Beyyanname,@TakipNo)";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@stok", Stok);
                        comm.Parameters.AddWithValue("@depo", Depo);
                        comm.Parameters.AddWithValue("@Renkno", Renkno);
                        comm.Parameters.AddWithValue("@Bedenno", Bedenno);
                        comm.Parameters.AddWithValue("@Beyyanname", Beyyanname);
                        comm.Parameters.AddWithValue("@TakipNo", TakipNo);

                        donen.Sonuc = comm.ExecuteScalar().ToString();

                    }
                    catch (Exception ex)
                    {
                        donen.hatamesaji = Tools.getstring(ex);
                        donen.Basarili = false;
                        return donen;

                    }


                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }

            return donen;

        }
        /// <summary>
        /// Tries to mark header TakipNo as fully picked; ToplandıIsaretleLokal decides whether the
        /// remaining quantity allows it.
        /// </summary>
        public DefaultReturn ToplandıIsaretle(int TakipNo)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = ToplandıIsaretleLokal(TakipNo);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_390/ToplandıIsaretle", new List<string>(), session, this.GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Sets durum to 1 on the header when the picking counts as finished, and reports through
        /// Basarili whether that happened. Normally the summed remainder over all detail lines must
        /// be exactly 0. For a header whose toplamatipi is 2, a remainder below the birim4 factor
        /// of its stock is also enough. Basarili false with no message means the header stays open.
        /// </summary>
        public DefaultReturn ToplandıIsaretleLokal(int TakipNo)
        {
            DefaultReturn donen = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();

                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;

                    REEL_TOPLANANSIPARISLER _toplanan = new REEL_TOPLANANSIPARISLER(comm);

                    try
                    {
                        // The remainder is SUM(toplanmasigereken) minus SUM(toplanan) over every
                        // detail line of the header. Example: lines needing 10 and 4, with 10 and
                        // 1 picked, give 14 - 11 = 3.
                        comm.CommandText = "select  SUM(toplanmasigereken)-SUM(toplanan) from REEL_TOPLAMADETAY with (nolock) WHERE takipno=" + TakipNo;

                        int toplamkalan = Tools.Tamsayi(comm.ExecuteScalar());
                        // The header is loaded into _toplanan. If no header matches, the
                        // toplamatipi test is skipped and only the zero-remainder rule below can
                        // close it.
                        comm.CommandText = "Select * from REEL_TOPLANANSIPARISLER with(nolock) where  takipno=" + TakipNo;
                        comm.Parameters.Clear();

                        if (_toplanan.ReadData(comm))
                        {
                            if (_toplanan.toplamatipi == 2)
                            {
                                // For toplamatipi 2 the threshold k4 is ABS(sto_birim4_katsayi)
                                // from STOKLAR for the stock of the first detail row the query
                                // returns. Example: remainder 3 with k4 5 gives 3 < 5, so durum
                                // becomes 1 and the method returns at once. With remainder 5 the
                                // test fails and control falls through to the zero check.
                                comm.CommandText = "select top 1  ABS(sto_birim4_katsayi) from REEL_TOPLAMADETAY with (nolock) inner join STOKLAR with (nolock) ON sto_kod=stokkodu  WHERE takipno=" + TakipNo;
                                comm.Parameters.Clear();
                                int k4 = Tools.Tamsayi(comm.ExecuteScalar());

                                if (toplamkalan < k4)
                                {
                                    comm.CommandText = "update REEL_TOPLANANSIPARISLER set durum=1 where takipno=" + TakipNo;
                                    comm.ExecuteNonQuery();
                                    donen.Basarili = true;
                                    return donen;
                                }



                            }



                        }
                        // Reached when the header is not toplamatipi 2, was not found, or its
                        // remainder is at least k4. Basarili turns true only when the remainder is
                        // exactly 0 and the durum update has run; with the earlier example of 3
                        // left it stays false.
                        donen.Basarili = false;
                        if (toplamkalan == 0)
                        {
                            comm.CommandText = "update REEL_TOPLANANSIPARISLER set durum=1 where takipno=" + TakipNo;
                            comm.ExecuteNonQuery();
                            donen.Basarili = true;

                        }
                    }
                    catch (Exception ex)
                    {
                        donen.hatamesaji = Tools.getstring(ex);
                        donen.Basarili = false;
                        return donen;

                    }


                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }

            return donen;
        }
        /// <summary>
        /// Checks whether another user already holds a header for order Seri/Sira;
        /// SiparisKontrolLokal does the counting.
        /// </summary>
        public DefaultReturn SiparisKontrol(string Seri, int Sira)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = SiparisKontrolLokal( Seri,  Sira);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_390/SiparisKontrol", new List<string>(), session, this.GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Counts headers for order Seri/Sira with siparistipi 0, durum 0, 1 or 2, and a userno
        /// other than the session user. The count is returned as text. Sonuc 0 means no other user
        /// holds such a header, while any larger number means at least one does. Basarili is true
        /// whenever the query ran, so the decision rests on Sonuc alone.
        /// </summary>
        public DefaultReturn SiparisKontrolLokal(string Seri, int Sira)
        {
            DefaultReturn donen = new DefaultReturn();


            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();

                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;

                    try
                    {



                        // durum 0 is written by SiparisToplanıyorLokal and Ekle, 2 by
                        // SiparisAtlaLokal and 1 by ToplandıIsaretleLokal, so every header state
                        // this class writes is included. The current user's own headers never
                        // count against them.
                        comm.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with(nolock) where siparistipi=@tip  and sipseri=@seri and sipsira=@sira and durum in (0,1,2) and userno<>@user";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@tip", 0);
                        comm.Parameters.AddWithValue("@seri", Seri);
                        comm.Parameters.AddWithValue("@sira", Sira);
                        comm.Parameters.AddWithValue("@user", o.session.userid);

                        // count(*) always returns a row, so the query yields a number even when
                        // nothing matches.
                        donen.Sonuc =Tools.getstring(comm.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        donen.hatamesaji = Tools.getstring(ex);
                        donen.Basarili = false;
                        return donen;

                    }


                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }

            return donen;
        }
        /// <summary>
        /// Reports how much of header TakipNo is still unpicked; SiparisTamamlandımıLokal computes
        /// it without changing anything.
        /// </summary>
        public DefaultReturn SiparisTamamlandımı(int TakipNo)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = SiparisTamamlandımıLokal(TakipNo);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_390/SiparisTamamlandımı", new List<string>(), session, this.GetType().ToString());
            }
            return donen;
        }
        public DefaultReturn SiparisTamamlandımıLokal(int TakipNo)
        {
            DefaultReturn donen = new DefaultReturn();


            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();

                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;

                    try
                    {

                        // The inner join needs both the header and at least one detail line. An
                        // unknown TakipNo, or a header without lines, joins no rows, and SUM then
                        // yields NULL rather than 0.
                        comm.CommandText = @"select SUM(toplanmasigereken-toplanan) from REEL_TOPLANANSIPARISLER S with (nolock)
inner join REEL_TOPLAMADETAY D with(nolock) on D.takipno = S.takipno
WHERE  S.takipno=@takipno ";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@takipno", TakipNo);

                        donen.Sonuc = Tools.getstring(comm.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        donen.hatamesaji = Tools.getstring(ex);
                        donen.Basarili = false;
                        return donen;

                    }


                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }

            return donen;
        }

        /// <summary>
        /// Claims header Takipno for the current user only if nobody holds it yet;
        /// ToplamayaAlindiLokal applies that rule.
        /// </summary>
        public DefaultReturn ToplamayaAlindi(int Takipno)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = ToplamayaAlindiLokal(Takipno);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_390/ToplamayaAlindi", new List<string>(), session, this.GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Reads the header and, when its userno is 0, writes the session user into it through
        /// Update and answers Sonuc 1. When a user number is already there, it answers Sonuc 0 and
        /// writes nothing. If no header matches, Sonuc is left unset while Basarili is still true.
        /// </summary>
        public DefaultReturn ToplamayaAlindiLokal(int Takipno)
        {
            DefaultReturn donen = new DefaultReturn();


            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();

                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    
                    REEL_TOPLANANSIPARISLER _topa = new REEL_TOPLANANSIPARISLER(comm);


                  
                    try
                    {

                        comm.CommandText = "Select * from REEL_TOPLANANSIPARISLER with(nolock) where  takipno=" + Takipno;
                    comm.Parameters.Clear();
                        if (_topa.ReadData(comm))
                        {

                            // userno 0 is what marks a header as unclaimed. Any other value,
                            // including the current user's own number, produces 0, so re-claiming
                            // one's own header also answers 0.
                            if (_topa.userno==0)
                            {
                                _topa.userno = o.session.userid;
                                _topa.Update(comm);
                                donen.Sonuc = "1";

                            }
                            else
                            {
                                donen.Sonuc = "0";

                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        donen.hatamesaji = Tools.getstring(ex);
                        donen.Basarili = false;
                        return donen;

                    }


                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }

            return donen;
        }
        /// <summary>
        /// Assigns header Takipno to the current user whatever it held before, unlike
        /// ToplamayaAlindi, which refuses when someone else is set.
        /// </summary>
        public DefaultReturn ToplamayaAlindiAtama(int Takipno)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = ToplamayaAlindiAtamaLokal(Takipno);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_390/ToplamayaAlindiAtama", new List<string>(), session, this.GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Loads the header and overwrites userno with the session user through Update. If no
        /// header matches, nothing is written, Sonuc stays unset and Basarili is still true.
        /// </summary>
        public DefaultReturn ToplamayaAlindiAtamaLokal(int Takipno)
        {
            DefaultReturn donen = new DefaultReturn();


            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();

                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;

                    REEL_TOPLANANSIPARISLER _topa = new REEL_TOPLANANSIPARISLER(comm);



                    try
                    {

                        comm.CommandText = "Select * from REEL_TOPLANANSIPARISLER with(nolock) where  takipno=" + Takipno;
                        comm.Parameters.Clear();
                        if (_topa.ReadData(comm))
                        {

                           _topa.userno = o.session.userid;
                           _topa.Update(comm);

                        }

                    }
                    catch (Exception ex)
                    {
                        donen.hatamesaji = Tools.getstring(ex);
                        donen.Basarili = false;
                        return donen;

                    }


                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }

            return donen;
        }
        /// <summary>
        /// Puts the order in evrak into durum 2 for the current user; SiparisAtlaLokal covers both
        /// the existing-header and new-header cases.
        /// </summary>
        public DefaultReturn SiparisAtla(Evrak evrak)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = SiparisAtlaLokal(evrak);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_390/SiparisAtla", new List<string>(), session, this.GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// If a header with evrak.Takipno exists, it only sets durum 2 and restarts baslangictarihi
        /// with the server's GETDATE, leaving userno and the order fields as they were. Otherwise
        /// it inserts a new header with durum 2, the session user, the local clock as
        /// baslangictarihi, and evrak's Carikod, Seri and Sira. Either way Sonuc is not set on
        /// success.
        /// </summary>
        public DefaultReturn SiparisAtlaLokal(Evrak evrak)
        {
            DefaultReturn donen = new DefaultReturn();


            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();

                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;


                    REEL_TOPLAMADETAY _detay = new REEL_TOPLAMADETAY(comm);
                    REEL_TOPLANANSIPARISLER _toplnanmislr = new REEL_TOPLANANSIPARISLER(comm);
                    REEL_SIPARISPLANLAMA _siparis = new REEL_SIPARISPLANLAMA(comm);
                    
                    {

                        comm.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with (nolock) where takipno=" + evrak.Takipno;
                        comm.Parameters.Clear();
                        if (Tools.Tamsayi(comm.ExecuteScalar()) > 0)
                        {
                            comm.CommandText = "update REEL_TOPLANANSIPARISLER set durum=2,baslangictarihi=GETDATE() where takipno=" + evrak.Takipno;
                            comm.ExecuteNonQuery();
                            donen.Basarili = true;
                            return donen;
                                
                        }

                        _toplnanmislr.Temizle();
                        // Same free-number search as in SiparisToplanıyorLokal. evrak.Takipno is
                        // replaced by sequence values until no header uses it, and the caller's
                        // Evrak sees the final value.
                        while (true)
                        {
                            comm.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with (nolock) where takipno=" + evrak.Takipno;
                            if (Tools.Tamsayi(comm.ExecuteScalar()) > 0)
                            {
                                evrak.Takipno = Tools.Tamsayi(Tools.GetSequence(comm, "TOPLANANSIPARISLER_takipno", true, false));
                            }
                            else
                            {
                                break;
                            }
                        }
                        _toplnanmislr.takipno = evrak.Takipno;
                        _toplnanmislr.carikod = evrak.Carikod;
                        _toplnanmislr.durum = 2;
                        _toplnanmislr.userno = o.session.userid;
                        _toplnanmislr.baslangictarihi = DateTime.Now;
                        _toplnanmislr.sipseri = evrak.Seri;
                        _toplnanmislr.sipsira = evrak.Sira;
                        _toplnanmislr.Insert(comm);
                    
                    }

                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }

            return donen;
        }
        /// <summary>
        /// Opens a new header in durum 0 for the order in evrak; SiparisToplanıyorLokal does the
        /// insert.
        /// </summary>
        public DefaultReturn SiparisToplanıyor(Evrak evrak)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = SiparisToplanıyorLokal(evrak);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_390/SiparisToplanıyor", new List<string>(), session, this.GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Always inserts a new header and never updates one. It writes durum 0, the session user,
        /// the local time as baslangictarihi, and evrak's Carikod, Seri and Sira. The takipno used
        /// may differ from the one sent and is not put into Sonuc. Because evrak is a reference,
        /// the caller's own Evrak instance does carry it afterwards.
        /// </summary>
        public DefaultReturn SiparisToplanıyorLokal(Evrak evrak)
        {
            DefaultReturn donen = new DefaultReturn();


            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();

                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;


                    REEL_TOPLAMADETAY _detay = new REEL_TOPLAMADETAY(comm);
                    REEL_TOPLANANSIPARISLER _toplnanmislr = new REEL_TOPLANANSIPARISLER(comm);
                    REEL_SIPARISPLANLAMA _siparis = new REEL_SIPARISPLANLAMA(comm);


                    _toplnanmislr.Temizle();

                    // Finds a free takipno. While any header already uses evrak.Takipno, the next
                    // value is drawn from the TOPLANANSIPARISLER_takipno sequence and checked
                    // again. Example: if 120 is taken and the sequence yields 121, which is free,
                    // the loop ends at 121. A number nobody uses is kept on the first pass.
                    while (true)
                    {
                        comm.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with(nolock) where   takipno=" + evrak.Takipno;
                        if (Tools.Tamsayi(comm.ExecuteScalar()) > 0)
                        {
                            evrak.Takipno = Tools.Tamsayi(Tools.GetSequence(comm, "TOPLANANSIPARISLER_takipno", true, false));
                        }
                        else
                        {
                            break;
                        }
                    }
                    _toplnanmislr.takipno = evrak.Takipno;
                    _toplnanmislr.carikod = evrak.Carikod;
                    _toplnanmislr.durum = 0;
                    _toplnanmislr.userno = o.session.userid;
                    _toplnanmislr.baslangictarihi = DateTime.Now;
                    _toplnanmislr.sipseri = evrak.Seri;
                    _toplnanmislr.sipsira = evrak.Sira;
                    _toplnanmislr.Insert(comm);







                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }

            return donen;
        }
        /// <summary>
        /// Posts one picking scan described by evrak; EkleLokal writes every stock movement and
        /// picked quantity for it.
        /// </summary>
        public DefaultReturn Ekle(Evrak evrak)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = EkleLokal(evrak);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_390/Ekle", new List<string>(), session, this.GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Books one scan. It checks the depot, the locations and the barcode, then verifies that
        /// the source location holds enough. Inside one transaction it sets the header's durum to
        /// 0, moves the goods out of evrak.Lokasyon into the Sepet picking location, and raises
        /// toplanan on the matching REEL_TOPLAMADETAY line. A failed Insert or Update rolls back
        /// and returns that call's DefaultReturn. An over-pick rolls back with a fixed message.
        /// Checks that fail before the transaction starts leave the database untouched.
        /// </summary>
        public DefaultReturn EkleLokal(Evrak evrak)
        {
            DefaultReturn donen = new DefaultReturn();


            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();

                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;

                    DEPOLAR _depolar = new DEPOLAR();


                    REEL_KORIDORLAR _koridor = new REEL_KORIDORLAR(comm);
                    REEL_LOKASYON _lokasyon = new REEL_LOKASYON(comm);
                    REEL_LOKASYON _toplamanoktasi = new REEL_LOKASYON(comm);
                    REEL_DEPOLAR _reeldepolar = new REEL_DEPOLAR(comm);
                    REEL_LOKASYONHAREKETLERI _lokasyonhareket = new REEL_LOKASYONHAREKETLERI(comm);
                    REEL_TOPLAMADETAY _toplamadetay = new REEL_TOPLAMADETAY(comm);
                    REEL_TOPLANANSIPARISLER _toplnanmislr = new REEL_TOPLANANSIPARISLER(comm);
                    REEL_SIPARISPLANLAMA _siparis = new REEL_SIPARISPLANLAMA(comm);
                    REEL_PAZARYERIAKTARILANSIPARISLER _pazaryeri = new REEL_PAZARYERIAKTARILANSIPARISLER(comm);
                    REEL_PALETLER _paletler = new REEL_PALETLER(comm);
                    REEL_PALETDETAY _paletdetay = new REEL_PALETDETAY(comm);
                    // The depot must exist in REEL_DEPOLAR, and its depo_lokasyontakibi flag
                    // decides whether Lokasyon and Sepet are checked at all.
                    comm.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@depo_no", evrak.Depo);
                    if (!_reeldepolar.ReadData(comm))
                    {
                        donen.Basarili = false;
                        donen.Sonuc = "Depo Tanımı Gecersiz!";
                        return donen;
                    }

                    // In a depot with location tracking, both the source Lokasyon and the target
                    // Sepet are required. Lokasyon may be any location of this depot, but Sepet
                    // must be one flagged ls_toplamaNoktasi=1. Their ls_id values later become
                    // lsh_lokasyonid of the exit and entry movements.
                    if (_reeldepolar.depo_lokasyontakibi)
                    {
                        if (!String.IsNullOrEmpty(evrak.Lokasyon))
                        {

                            comm.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@ls_depo", evrak.Depo);
                            comm.Parameters.AddWithValue("@ls_lokasyon", evrak.Lokasyon);
                            if (!_lokasyon.ReadData(comm))
                            {
                                donen.Basarili = false;
                                donen.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return donen;
                            }
                        }
                        else
                        {
                            donen.Basarili = false;
                            donen.Sonuc = "Lokasyon Takipli Depoda Lokasyon Okutunuz !";
                            return donen;
                        }

                        if (!String.IsNullOrEmpty(evrak.Sepet))
                        {

                            comm.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon and  ls_toplamaNoktasi=1 ";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@ls_depo", evrak.Depo);
                            comm.Parameters.AddWithValue("@ls_lokasyon", evrak.Sepet);
                            if (!_toplamanoktasi.ReadData(comm))
                            {
                                donen.Basarili = false;
                                donen.Sonuc = "Toplama Alanı Gecersiz";
                                return donen;
                            }
                        }
                        else
                        {
                            donen.Basarili = false;
                            donen.Sonuc = "Lokasyon Takipli Depoda Lokasyon Okutunuz !";
                            return donen;
                        }

                    }


                    // The barcode looked up is the pallet barcode when one is given, otherwise the
                    // item barcode. A pallet scan forces Miktar to 1, so every later quantity
                    // check and movement counts the pallet as one unit. The loaded row supplies
                    // bar_bedenpntr, bar_renkpntr, bar_partikodu, bar_lotno and
                    // bar_serino_veya_bagkodu for the movements.
                    BARKOD_TANIMLARI _barkod = new BARKOD_TANIMLARI();
                    _barkod.Temizle();
                    comm.CommandText = "select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                    comm.Parameters.Clear();
                    if(Tools.getstring (evrak.PaletBarkodu)!="")
                    {
                        comm.Parameters.AddWithValue("@bar_kodu", evrak.PaletBarkodu);
                        evrak.Miktar = 1;
                    }
                    else
                    {
                        comm.Parameters.AddWithValue("@bar_kodu", evrak.Barkod);

                    }
                    _barkod.ReadData(comm,o.session.erp.erpversiyon);

                    // Stock check before any write: reelfn_0_LokasyondakiMiktar gives the amount
                    // at evrak.Lokasyon in evrak.Depo as of now. For a pallet, the pallet barcode
                    // narrows the query and at least 1 must be present.
                    if (evrak.PaletBarkodu != "")
                    {
                        comm.CommandText = "select dbo.reelfn_0_LokasyondakiMiktar(@stok,@RenkNo,@BedenNo,@lokasyon,@depo,@tarih,@PaletBarkodu,@SeriNo,@KutuBarkodu)";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@stok", Tools.getstring(evrak.Stokkodu));
                        comm.Parameters.AddWithValue("@RenkNo", evrak.RenkNo);
                        comm.Parameters.AddWithValue("@BedenNo", evrak.BedenNo);
                        comm.Parameters.AddWithValue("@lokasyon", evrak.Lokasyon);
                        comm.Parameters.AddWithValue("@depo", evrak.Depo);
                        comm.Parameters.AddWithValue("@tarih", DateTime.Now);
                        comm.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(evrak.PaletBarkodu));
                        comm.Parameters.AddWithValue("@SeriNo", "");
                        comm.Parameters.AddWithValue("@KutuBarkodu", "");
                        decimal lokasyondakimiktar = Tools.getdeci(comm.ExecuteScalar());

                        if (lokasyondakimiktar < 1)
                        {
                            donen.Basarili = false;
                            donen.Sonuc = " Kaynak Lokasyon Yetersiz Miktar";
                            return donen;
                        }



                    }
                    else
                    {
                        // For an item no pallet is passed, and the whole Miktar must be available.
                        // Example: 4 on hand and Miktar 5 fails with a message in Sonuc, while
                        // Miktar 4 passes.
                        comm.CommandText = "select dbo.reelfn_0_LokasyondakiMiktar(@stok,@RenkNo,@BedenNo,@lokasyon,@depo,@tarih,@PaletBarkodu,@SeriNo,@KutuBarkodu)";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@stok", Tools.getstring(evrak.Stokkodu));
                        comm.Parameters.AddWithValue("@RenkNo", evrak.RenkNo);
                        comm.Parameters.AddWithValue("@BedenNo", evrak.BedenNo);
                        comm.Parameters.AddWithValue("@lokasyon", evrak.Lokasyon);
                        comm.Parameters.AddWithValue("@depo", evrak.Depo);
                        comm.Parameters.AddWithValue("@tarih", DateTime.Now);
                        comm.Parameters.AddWithValue("@PaletBarkodu", string.Empty);
                        comm.Parameters.AddWithValue("@SeriNo", "");
                        comm.Parameters.AddWithValue("@KutuBarkodu", "");
                        decimal lokasyondakimiktar = Tools.getdeci(comm.ExecuteScalar());

                        if (evrak.Miktar > lokasyondakimiktar)
                        {
                            donen.Basarili = false;
                            donen.Sonuc = " Kaynak Lokasyon Yetersiz Miktar";
                            return donen;
                        }



                    }


                    // From here on every write shares one transaction on comm. The header goes
                    // back to durum 0 first, so a header in durum 1 or 2 returns to 0 with any
                    // scan that commits, and keeps its old durum if the scan rolls back.
                    SqlTransaction tran;

                    tran = conn.BeginTransaction();
                    comm.Transaction = tran;

                    comm.CommandText = "update REEL_TOPLANANSIPARISLER set durum=0 where takipno=" + evrak.Takipno;
                    comm.ExecuteNonQuery();

                    // An empty PaletBarkodu means a single item is scanned into the pallet named
                    // by DumpEtiket. The else branch handles a scanned pallet, which moves as a
                    // whole into the Sepet location.
                    if (evrak.PaletBarkodu == "")
                    {
                        comm.CommandText = "select  * from REEL_PALETLER with (nolock) where PaletBarkodu=@PaletBarkodu" ;
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@PaletBarkodu",Tools.getstring(evrak.DumpEtiket));
                        if (_paletler.ReadData(comm))
                        {
                            // Adds the scanned item to the DumpEtiket pallet's contents. Miktar
                            // goes through Tools.Birimhesapla with unit 1 and evrak.BirimNo before
                            // it is stored, while BirimNo itself is stored as sent.
                            _paletdetay.Temizle();
                            _paletdetay.PaletBarkodu= Tools.getstring(evrak.DumpEtiket);
                            _paletdetay.Stokkodu= Tools.getstring(evrak.Stokkodu);
                            _paletdetay.Barkodu = evrak.Barkod;
                            _paletdetay.Miktar = Tools.Birimhesapla(comm,evrak.Stokkodu,1,evrak.Miktar,evrak.BirimNo);
                            // CreatedBy takes the ERP user number from the session, whereas the
                            // movement rows below take session.userid.
                            _paletdetay.CreatedBy = o.session.erp.erpuserno;
                            _paletdetay.CreatedDate = DateTime.Now;
                            _paletdetay.BirimNo = evrak.BirimNo;
                            donen = _paletdetay.Insert(comm);
                            if (!donen.Basarili)
                            {
                                tran.Rollback();
                                donen.Sonuc = donen.Sonuc;
                                donen.Basarili = false;
                                return donen;

                            }

                            // Exit from the source location is a Cikis at _lokasyon.ls_id with the
                            // negated Miktar, so a scan of 3 writes -3. It is tagged with the
                            // picking Takipno so it can be traced to this header. lsh_paletbarkodu
                            // takes evrak.PaletBarkodu, which is empty in this branch.
                            _lokasyonhareket.Temizle();
                            _lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                            _lokasyonhareket.lsh_barkod = evrak.Barkod;
                            _lokasyonhareket.lsh_beden = _barkod.bar_bedenpntr;
                            _lokasyonhareket.lsh_parti = _barkod.bar_partikodu;
                            _lokasyonhareket.lsh_lot = _barkod.bar_lotno;
                            _lokasyonhareket.lsh_createdate = DateTime.Now;
                            _lokasyonhareket.lsh_createuser = o.session.userid;
                            _lokasyonhareket.lsh_depono = evrak.Depo;
                            _lokasyonhareket.lsh_evraktipi = (int)EvrakTip.SiparisEvragiToplama;
                            _lokasyonhareket.lsh_guid = Guid.NewGuid();
                            _lokasyonhareket.lsh_toplamatakipno = evrak.Takipno;
                            _lokasyonhareket.lsh_harekettipi = (int)HareketTipi.Cikis;
                            _lokasyonhareket.lsh_lokasyonid = _lokasyon.ls_id;
                            _lokasyonhareket.lsh_miktar = evrak.Miktar * -1;
                            _lokasyonhareket.lsh_renk = _barkod.bar_renkpntr;
                            _lokasyonhareket.lsh_serino = _barkod.bar_serino_veya_bagkodu;
                            _lokasyonhareket.lsh_skt = DateTime.Now.Date;
                            _lokasyonhareket.lsh_stokkodu = evrak.Stokkodu;
                            _lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                            _lokasyonhareket.lsh_paletbarkodu = evrak.PaletBarkodu;
                            donen = _lokasyonhareket.Insert(comm);
                            if (!donen.Basarili)
                            {
                                tran.Rollback();
                                donen.Sonuc = donen.Sonuc;
                                donen.Basarili = false;
                                return donen;
                            }

                            // Finds where the DumpEtiket pallet is now: the location of its newest
                            // movement, the one with the highest lsh_id, and whether that location
                            // is a picking point. A pallet already at a picking point stays where
                            // it is; otherwise it is moved there as one unit.
                            comm.CommandText = @"select top 1  ls_toplamaNoktasi from REEL_LOKASYONHAREKETLERI with (nolock)
left JOIN REEL_LOKASYON ON ls_id = lsh_lokasyonid
where lsh_paletbarkodu = @PaletBarkodu order by lsh_id desc";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(evrak.DumpEtiket));
                            bool toplamanoktasi = Tools.getbool(comm.ExecuteScalar());
                            if (!toplamanoktasi)
                            {
                                comm.CommandText = "select top 1  lsh_lokasyonid from REEL_LOKASYONHAREKETLERI with (nolock) where lsh_paletbarkodu = @PaletBarkodu order by lsh_id desc";
                                comm.Parameters.Clear();
                                comm.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(evrak.DumpEtiket));
                                int lsid = Tools.Tamsayi(comm.ExecuteScalar());
                                // lsid 0 means the pallet has no movement yet, so it needs only a
                                // Giris of 1 into the Sepet location. Otherwise it first leaves
                                // its last location with a Cikis of -1 and then enters the Sepet
                                // location with +1, netting -1 at the old place and +1 at the new.
                                if (lsid == 0)
                                {
                                    _lokasyonhareket.Temizle();
                                    _lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                                    _lokasyonhareket.lsh_createdate = DateTime.Now;
                                    _lokasyonhareket.lsh_createuser = o.session.userid;
                                    _lokasyonhareket.lsh_depono = evrak.Depo;
                                    _lokasyonhareket.lsh_evraktipi = (int)EvrakTip.SiparisEvragiToplama;
                                    _lokasyonhareket.lsh_guid = Guid.NewGuid();
                                    _lokasyonhareket.lsh_harekettipi = (int)HareketTipi.Giris;
                                    _lokasyonhareket.lsh_lokasyonid = _toplamanoktasi.ls_id;
                                    _lokasyonhareket.lsh_miktar = 1;
                                    _lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                                    _lokasyonhareket.lsh_paletbarkodu = Tools.getstring(evrak.DumpEtiket);
                                    _lokasyonhareket.lsh_aciklama= "PALETLEME SEVK-TOPLAMA";
                                    _lokasyonhareket.lsh_toplamatakipno = evrak.Takipno;
                                    donen = _lokasyonhareket.Insert(comm);
                                    if (!donen.Basarili)
                                    {
                                        tran.Rollback();
                                        donen.Sonuc = donen.Sonuc;
                                        donen.Basarili = false;
                                        return donen;
                                    }

                                }
                                else
                                {
                                    _lokasyonhareket.Temizle();
                                    _lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                                    _lokasyonhareket.lsh_createdate = DateTime.Now;
                                    _lokasyonhareket.lsh_createuser = o.session.userid;
                                    _lokasyonhareket.lsh_depono = evrak.Depo;
                                    _lokasyonhareket.lsh_evraktipi = (int)EvrakTip.SiparisEvragiToplama;
                                    _lokasyonhareket.lsh_guid = Guid.NewGuid();
                                    _lokasyonhareket.lsh_harekettipi = (int)HareketTipi.Cikis;
                                    _lokasyonhareket.lsh_lokasyonid = lsid;
                                    _lokasyonhareket.lsh_miktar = -1;
                                    _lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                                    _lokasyonhareket.lsh_paletbarkodu = Tools.getstring(evrak.DumpEtiket);
                                    _lokasyonhareket.lsh_aciklama = "PALETLEME SEVK-TOPLAMA";
                                    _lokasyonhareket.lsh_toplamatakipno = evrak.Takipno;
                                    donen = _lokasyonhareket.Insert(comm);
                                    if (!donen.Basarili)
                                    {
                                        tran.Rollback();
                                        donen.Sonuc = donen.Sonuc;
                                        donen.Basarili = false;
                                        return donen;
                                    }
                                    _lokasyonhareket.Temizle();
                                    _lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                                    _lokasyonhareket.lsh_createdate = DateTime.Now;
                                    _lokasyonhareket.lsh_createuser = o.session.userid;
                                    _lokasyonhareket.lsh_depono = evrak.Depo;
                                    _lokasyonhareket.lsh_evraktipi = (int)EvrakTip.SiparisEvragiToplama;
                                    _lokasyonhareket.lsh_guid = Guid.NewGuid();
                                    _lokasyonhareket.lsh_harekettipi = (int)HareketTipi.Giris;
                                    _lokasyonhareket.lsh_lokasyonid = _toplamanoktasi.ls_id;
                                    _lokasyonhareket.lsh_miktar = 1;
                                    _lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                                    _lokasyonhareket.lsh_paletbarkodu = Tools.getstring(evrak.DumpEtiket);
                                    _lokasyonhareket.lsh_aciklama = "PALETLEME SEVK-TOPLAMA";
                                    _lokasyonhareket.lsh_toplamatakipno = evrak.Takipno;
                                    donen = _lokasyonhareket.Insert(comm);
                                    if (!donen.Basarili)
                                    {
                                        tran.Rollback();
                                        donen.Sonuc = donen.Sonuc;
                                        donen.Basarili = false;
                                        return donen;
                                    }

                                }
                            }
                           

                            // Raises toplanan on the detail line matched by takipno, stock code
                            // and recno equal to evrak.ToplamaNo. The line may not end above
                            // toplanmasigereken: with 10 required and 8 picked, Miktar 3 makes 11
                            // and rolls everything back, while Miktar 2 makes exactly 10 and is
                            // accepted.
                            comm.CommandText = "select   * from REEL_TOPLAMADETAY WITH (NOLOCk) where takipno=@takipno AND stokkodu=@stok and recno=@recno";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@takipno", evrak.Takipno);
                            comm.Parameters.AddWithValue("@stok", evrak.Stokkodu);
                            comm.Parameters.AddWithValue("@recno", evrak.ToplamaNo);

                            if (_toplamadetay.ReadData(comm))
                            {
                                
                                   if (_toplamadetay.toplanmasigereken < _toplamadetay.toplanan + evrak.Miktar)
                                {
                                    donen.Basarili = false;
                                    donen.Sonuc = "Toplanacak  Miktar Aşıyorsunuz!";
                                    tran.Rollback();

                                    return donen;
                                }
                                // lastuser records the ERP user number from the session, not
                                // session.userid, which the movement rows carry.
                                _toplamadetay.toplanan = _toplamadetay.toplanan + evrak.Miktar;
                                _toplamadetay.lastdate = DateTime.Now;
                                _toplamadetay.lastuser = o.session.erp.erpuserno;
                                donen = _toplamadetay.Update(comm);
                                if (!donen.Basarili)
                                {
                                    tran.Rollback();
                                    donen.Sonuc = donen.Sonuc;
                                    donen.Basarili = false;
                                    return donen;
                                }
                            }
                           


                        }
                
                    }
                    else
                    {
                        // Pallet branch: the scanned goods leave evrak.Lokasyon with a Cikis of
                        // -Miktar and enter the Sepet location with a Giris of +Miktar. Both
                        // records carry Takipno and the barcode data. Since a pallet scan set
                        // Miktar to 1, the pallet itself moves as -1 and +1.
                        _lokasyonhareket.Temizle();
                        _lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                        _lokasyonhareket.lsh_barkod = evrak.Barkod;
                        _lokasyonhareket.lsh_beden = _barkod.bar_bedenpntr;
                        _lokasyonhareket.lsh_parti = _barkod.bar_partikodu;
                        _lokasyonhareket.lsh_lot = _barkod.bar_lotno;
                        _lokasyonhareket.lsh_createdate = DateTime.Now;
                        _lokasyonhareket.lsh_createuser = o.session.userid;
                        _lokasyonhareket.lsh_depono = evrak.Depo;
                        _lokasyonhareket.lsh_evraktipi = (int)EvrakTip.SiparisEvragiToplama;
                        _lokasyonhareket.lsh_guid = Guid.NewGuid();
                        _lokasyonhareket.lsh_toplamatakipno = evrak.Takipno;
                        _lokasyonhareket.lsh_harekettipi = (int)HareketTipi.Cikis;
                        _lokasyonhareket.lsh_lokasyonid = _lokasyon.ls_id;
                        _lokasyonhareket.lsh_miktar = evrak.Miktar * -1;
                        _lokasyonhareket.lsh_renk = _barkod.bar_renkpntr;
                        _lokasyonhareket.lsh_serino = _barkod.bar_serino_veya_bagkodu;
                        _lokasyonhareket.lsh_skt = DateTime.Now.Date;
                        _lokasyonhareket.lsh_stokkodu = evrak.Stokkodu;
                        _lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                        _lokasyonhareket.lsh_paletbarkodu = evrak.PaletBarkodu;
                        donen = _lokasyonhareket.Insert(comm);
                        if (!donen.Basarili)
                        {
                            tran.Rollback();
                            donen.Basarili = false;
                            return donen;
                        }

                        _lokasyonhareket.Temizle();
                        _lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                        _lokasyonhareket.lsh_barkod = evrak.Barkod;
                        _lokasyonhareket.lsh_parti = _barkod.bar_partikodu;
                        _lokasyonhareket.lsh_lot = _barkod.bar_lotno;
                        _lokasyonhareket.lsh_beden = _barkod.bar_bedenpntr;
                        _lokasyonhareket.lsh_createdate = DateTime.Now;
                        _lokasyonhareket.lsh_createuser = o.session.userid;
                        _lokasyonhareket.lsh_depono = evrak.Depo;
                        _lokasyonhareket.lsh_evraktipi = (int)EvrakTip.SiparisEvragiToplama;
                        _lokasyonhareket.lsh_guid = Guid.NewGuid();
                        _lokasyonhareket.lsh_harekettipi = (int)HareketTipi.Giris;
                        _lokasyonhareket.lsh_lokasyonid = _toplamanoktasi.ls_id;
                        _lokasyonhareket.lsh_toplamatakipno = evrak.Takipno;
                        _lokasyonhareket.lsh_miktar = evrak.Miktar;
                        _lokasyonhareket.lsh_renk = _barkod.bar_renkpntr;
                        _lokasyonhareket.lsh_serino = _barkod.bar_serino_veya_bagkodu;
                        _lokasyonhareket.lsh_skt = DateTime.Now.Date;
                        _lokasyonhareket.lsh_stokkodu = evrak.Stokkodu;
                        _lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                        _lokasyonhareket.lsh_paletbarkodu = evrak.PaletBarkodu;
                        _lokasyonhareket.lsh_toplamatakipno = evrak.Takipno;
                        donen = _lokasyonhareket.Insert(comm);
                        if (!donen.Basarili)
                        {
                            tran.Rollback();
                            donen.Basarili = false;
                            return donen;
                        }

                        // For a pallet, the picked quantities come from its contents, not from
                        // Miktar. reelsp_0_PaletDetay lists the pallet's rows in the source depot,
                        // and each row raises toplanan on the detail line for its own Stokkodu and
                        // evrak.ToplamaNo. Each row's Miktar goes through Tools.Birimhesapla with
                        // the row's BirimNo and the detail line's birimno before the over-pick
                        // check.
                        if (Tools.getstring (evrak.PaletBarkodu) != "")
                        {
                            comm.CommandText = "exec reelsp_0_PaletDetay @PaletDetay,@KaynakDepo";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@PaletDetay", evrak.PaletBarkodu);
                            comm.Parameters.AddWithValue("@KaynakDepo", evrak.Depo);

                            DataTable dttemp = new DataTable();
                            dttemp.Load(comm.ExecuteReader());

                            if (dttemp.Rows.Count > 0)
                            {
                                // Rows are handled one after another inside the same transaction.
                                // The first row that would exceed toplanmasigereken, or whose
                                // Update fails, rolls back the earlier rows and the movements too,
                                // so the pallet is booked entirely or not at all.
                                foreach (DataRow item in dttemp.Rows)
                                {
                                    comm.CommandText = "select   * from REEL_TOPLAMADETAY WITH (NOLOCk) where takipno=@takipno AND stokkodu=@stok and recno=@recno";
                                    comm.Parameters.Clear();
                                    comm.Parameters.AddWithValue("@takipno", evrak.Takipno);
                                    comm.Parameters.AddWithValue("@stok", Tools.getstring(item["Stokkodu"]));
                                    comm.Parameters.AddWithValue("@recno", evrak.ToplamaNo);
                                    _toplamadetay.ReadData(comm);
                                    if (_toplamadetay.toplanmasigereken < _toplamadetay.toplanan + Tools.Birimhesapla(comm, Tools.getstring(item["Stokkodu"]), Tools.Tamsayi(item["BirimNo"]), Tools.getdeci(item["Miktar"]), _toplamadetay.birimno))
                                    {
                                        donen.Basarili = false;
                                        donen.Sonuc = "Toplanacak  Miktar Aşıyorsunuz!";
                                        tran.Rollback();

                                        return donen;
                                    }
                                    _toplamadetay.toplanan = _toplamadetay.toplanan + Tools.Birimhesapla(comm, Tools.getstring(item["Stokkodu"]), Tools.Tamsayi(item["BirimNo"]), Tools.getdeci(item["Miktar"]), _toplamadetay.birimno);
                                    _toplamadetay.lastdate = DateTime.Now;
                                    _toplamadetay.lastuser = o.session.erp.erpuserno;
                                    donen = _toplamadetay.Update(comm);
                                    if (!donen.Basarili)
                                    {
                                        tran.Rollback();
                                        donen.Basarili = false;
                                        return donen;
                                    }
                                }

                            }

                        }
                        else
                        {
                            // Otherwise the scan is booked on the line for evrak.Stokkodu with
                            // evrak.Miktar. The same rule applies: toplanan plus Miktar may not
                            // exceed toplanmasigereken.
                            comm.CommandText = "select   * from REEL_TOPLAMADETAY WITH (NOLOCk) where takipno=@takipno AND stokkodu=@stok and recno=@recno";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@takipno", evrak.Takipno);
                            comm.Parameters.AddWithValue("@stok", evrak.Stokkodu);
                            comm.Parameters.AddWithValue("@recno", evrak.ToplamaNo);
                            _toplamadetay.ReadData(comm);
                            if (_toplamadetay.toplanmasigereken < _toplamadetay.toplanan + evrak.Miktar)
                            {
                                donen.Basarili = false;
                                donen.Sonuc = "Toplanacak  Miktar Aşıyorsunuz!";
                                tran.Rollback();

                                return donen;
                            }
                            _toplamadetay.toplanan = _toplamadetay.toplanan + evrak.Miktar;
                            _toplamadetay.lastdate = DateTime.Now;
                            _toplamadetay.lastuser = o.session.erp.erpuserno;
                            donen = _toplamadetay.Update(comm);
                            if (!donen.Basarili)
                            {
                                tran.Rollback();
                                donen.Basarili = false;
                                return donen;
                            }



                        }


                        

                    }
                    // Commit happens only after every insert and update of the branch taken has
                    // succeeded. Sonuc then holds whatever the last Insert or Update put into the
                    // returned DefaultReturn.
                    tran.Commit();
                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }

            return donen;
        }
        /// <summary>
        /// Runs the basket check for evrak.Sepet in evrak.Depo; SepetKontrolLokal is the local
        /// path.
        /// </summary>
        public DefaultReturn SepetKontrol(Evrak evrak)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = SepetKontrolLokal(evrak);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_390/ToplandıIsaretle", new List<string>(), session, this.GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Executes reelsp_408_SepetKontrol with evrak.Sepet and evrak.Depo. Basarili alone carries
        /// the outcome: true when the procedure runs without raising an error, false with the
        /// exception text in Sonuc otherwise.
        /// </summary>
        public DefaultReturn SepetKontrolLokal(Evrak evrak)
        {
            DefaultReturn donen = new DefaultReturn();


            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();

                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;

                    comm.CommandText = "exec reelsp_408_SepetKontrol @Sepet,@Depo";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@Sepet", evrak.Sepet);
                    comm.Parameters.AddWithValue("@Depo", evrak.Depo);
                    SqlDataAdapter adrr = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    adrr.Fill(dt);



                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }

            return donen;
        }
        /// <summary>
        /// Lists stock data for Stok in Depo; UrunlerLokal returns the procedure's result as it
        /// comes.
        /// </summary>
        public DefaultReturn Urunler(string Stok, int Depo)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = UrunlerLokal(Stok, Depo);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_390/Sepettekiler", new List<string>(), session, this.GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Runs reelsp_408_StokKontrol for Stok and Depo and returns every column the procedure
        /// produces as JSON. Unlike the picking-line methods, nothing is reshaped through
        /// SrcToplama, so the JSON follows the procedure's own columns.
        /// </summary>
        public DefaultReturn UrunlerLokal(string Stok, int Depo)
        {
            DefaultReturn donen = new DefaultReturn();


            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();

                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;

                    comm.CommandText = "exec reelsp_408_StokKontrol @Stok,@Depo";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@Stok", Stok);
                    comm.Parameters.AddWithValue("@Depo", Depo);
                    SqlDataReader dtr = comm.ExecuteReader();
                    DataTable dt = new DataTable();
                    dt.Load(dtr);
                    donen.Basarili = true;
                    donen.Sonuc = Tools.tojson(dt);

                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }

            return donen;
        }

        /// <summary>
        /// Lists what is waiting to be picked in Depo through ToplanacaklarLokal.
        /// </summary>
        public DefaultReturn Toplanacaklar(int Depo)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = ToplanacaklarLokal(Depo);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_390/Sepettekiler", new List<string>(), session, this.GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Works like UrunlerLokal but runs reelsp_408_Toplanacaklar with only the depot as input.
        /// No session user is passed, so any per-user narrowing would have to come from the
        /// procedure itself.
        /// </summary>
        public DefaultReturn ToplanacaklarLokal(int Depo)
        {
            DefaultReturn donen = new DefaultReturn();


            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();

                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;

                    comm.CommandText = "exec reelsp_408_Toplanacaklar @Depo";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@Depo", Depo);
                    SqlDataReader dtr = comm.ExecuteReader();
                    DataTable dt = new DataTable();
                    dt.Load(dtr);
                    donen.Basarili = true;
                    donen.Sonuc = Tools.tojson(dt);

                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }

            return donen;
        }

        /// <summary>
        /// Request object used by SiparisAtla, SiparisToplanıyor, Ekle and SepetKontrol. It is a
        /// class, so changes made inside those methods reach the caller's instance. The header
        /// methods can replace Takipno, and Ekle sets Miktar to 1 for a pallet scan.
        /// </summary>
        public class Evrak
        {
            public string Seri { get; set; }
            public int Sira { get; set; }
            public int Tip { get; set; }
            /// <summary>
            /// Header key in REEL_TOPLANANSIPARISLER; when a new header is inserted, a value
            /// already in use is replaced by the next free sequence number.
            /// </summary>
            public int Takipno { get; set; }
            public string Carikod { get; set; }
            public int Depo { get; set; }
            public string Barkod { get; set; }
            /// <summary>
            /// Unit passed with Miktar to Tools.Birimhesapla and stored on the pallet detail row
            /// that Ekle writes for an item scan.
            /// </summary>
            public int BirimNo { get; set; }
            public int RenkNo { get; set; }
            public int BedenNo { get; set; }
            public string Stokkodu { get; set; }
            /// <summary>
            /// Source location code for Ekle; when the depot tracks locations, it must exist in
            /// that depot and is required.
            /// </summary>
            public string Lokasyon { get; set; }
            /// <summary>
            /// A non-empty value turns Ekle into a whole-pallet scan, with the barcode lookup on
            /// this value and Miktar forced to 1.
            /// </summary>
            public string PaletBarkodu { get; set; }
            /// <summary>
            /// Picking-location code; Ekle requires a location in the depot with this code and
            /// ls_toplamaNoktasi=1, and it receives every Giris the scan writes.
            /// </summary>
            public string Sepet { get; set; }
            /// <summary>
            /// Quantity of an item scan. It is checked against the stock at Lokasyon and against
            /// what the detail line still lacks.
            /// </summary>
            public decimal Miktar { get; set; }
            /// <summary>
            /// Matched against recno of REEL_TOPLAMADETAY, together with takipno and stock code, to
            /// select the line Ekle raises.
            /// </summary>
            public int ToplamaNo { get; set; }

            public Guid SiparisGuid { get; set; }
            public decimal KalanMiktar { get; set; }

            public string KaynakPalet { get; set; }

            /// <summary>
            /// Barcode of the pallet an item scan is added to; Ekle reads it only when PaletBarkodu
            /// is empty.
            /// </summary>
            public string DumpEtiket { get; set; }

            public int MikroVehiclePlanningDetailId { get; set; }


        }

        /// <summary>
        /// Carries a single pallet barcode with a DisplayName caption.
        /// </summary>
        public class SrcPalet
        {
            [DisplayName("PaletBarkodu")]
            public string PaletBarkodu { get; set; }

        }
        /// <summary>
        /// Shape every picking-line result is forced into before it is returned. Procedure columns
        /// reach the caller only when their names match one of these properties during JSON
        /// deserialization. DisplayName supplies captions, and Display(Order = -1) is set on a
        /// subset of the members.
        /// </summary>
        public class SrcToplama
        {


            [DisplayName("Stok Kodu")]
            public string stokkodu { get; set; }

            [DisplayName("Stok Adı")]
            public string stokadi { get; set; }
            [DisplayName("Sip Miktar")]
            public decimal sipmiktar { get; set; }

            [DisplayName("Birim")]
            public string birim { get; set; }

            [Display(Order = -1), DisplayName("BirimNo")]
            public int birimno { get; set; }


            [Display(Order = -1), DisplayName("Sip Miktar 2")]
            public decimal sipmiktar2 { get; set; }

            [Display(Order = -1), DisplayName("Sip Miktar 3")]
            public decimal sipmiktar3 { get; set; }
            [Display(Order = -1), DisplayName("Sip Miktar 4")]
            public decimal sipmiktar4 { get; set; }

            [Display(Order = -1), DisplayName("Birim 2")]
            public string birim2 { get; set; }

            [Display(Order = -1), DisplayName("Birim 3")]
            public string birim3 { get; set; }

            [Display(Order = -1), DisplayName("Birim 4")]
            public string birim4 { get; set; }

            [Display(Order = -1), DisplayName("Katsayi 2")]
            public decimal birimk2 { get; set; }

            [Display(Order = -1), DisplayName("Katsayi 3")]
            public decimal birimk3 { get; set; }
            [Display(Order = -1), DisplayName("Katsayi 4")]
            public decimal birimk4 { get; set; }



            [DisplayName("Okunan")]
            public decimal okunan { get; set; }

            [DisplayName("Kalan")]
            public decimal kalan { get; set; }

            [DisplayName("Atlandı")]
            public bool atlandi { get; set; }

            [Display(Order = -1), DisplayName("sipguid")]
            public string sipguid { get; set; }
            [DisplayName("Lokasyon")]
            public string lokasyon { get; set; }

            [DisplayName("PaletBarkodu")]
            public string PaletBarkodu { get; set; }

            [Display(Order = -1), DisplayName("CariKod")]
            public string carikod { get; set; }

            [Display(Order = -1), DisplayName("CariUnvan")]
            public string cariunvan { get; set; }

            [Display(Order = -1), DisplayName("Cariİlİlce")]
            public string cariilice { get; set; }

            [Display(Order = -1), DisplayName("Desi")]
            public string Desi { get; set; }

            [Display(Order = -1), DisplayName("Seri")]
            public string seri { get; set; }

            [Display(Order = -1), DisplayName("Sira")]
            public int Sira { get; set; }


            /// <summary>
            /// Takipno is a string here although it is an int in Evrak; a numeric takipno column is
            /// deserialized into its text form.
            /// </summary>
            [Display(Order = -1), DisplayName("Takipno")]
            public string Takipno { get; set; }

            [Display(Order = -1), DisplayName("Depo")]
            public int Depo { get; set; }

            [Display(Order = -1), DisplayName("ToplamaNo")]
            public int ToplamaNo { get; set; }
            [Display(Order = -1), DisplayName("ToplamaNoktası")]
            public string ToplamaNoktası { get; set; }

            [DisplayName("Renk")]
            public string renk { get; set; }

            [DisplayName("Beden")]
            public string beden { get; set; }

            [DisplayName("Paket Kodu")]
            public string paketkodu { get; set; }

            [Display(Order = -1)]
            public int renkpointer { get; set; }
            [Display(Order = -1)]
            public int bedenpointer { get; set; }
            [Display(Order = -1)]
            public int ToplamaBirimPointer { get; set; }

            [Display(Order = -1)]
            public int MikroVehiclePlanningDetailId { get; set; }

            [Display(Order = -1)]
            public string Bolge { get; set; }

            [Display(Order = -1)]
            public int ToplamaTipi { get; set; }


        }
        /// <summary>
        /// Row shape for pallet contents in PaletBozKontrolLokal. The select there aliases Id,
        /// miktar and stokkodu to match these properties. miktar already holds the quantity
        /// converted by reelfn_0_StokBirimHesapla.
        /// </summary>
        public class SrcEvrak
        {
            [Display(Order = -1)]
            public int Id { get; set; }

            [DisplayName("Stok Kodu")]
            public string stokkodu { get; set; }

            [DisplayName("Stok Adı")]
            public string stokadi { get; set; }

            [DisplayName("Miktar")]
            public decimal miktar { get; set; }

            [DisplayName("Lokasyon")]
            public string lokasyon { get; set; }

            [DisplayName("Toplama Lokasyon")]
            public string Toplamalokasyonu { get; set; }

            [DisplayName("PaletBarkodu")]
            public string PaletBarkodu { get; set; }

            [Display(Order = -1), DisplayName("Depo")]
            public int Depo { get; set; }


            [Display(Order = -1), DisplayName("ToplamaNo")]
            public int ToplamaNo { get; set; }

            [DisplayName("Renk")]
            public string renk { get; set; }

            [DisplayName("Beden")]
            public string beden { get; set; }

            [Display(Order = -1)]
            public int renkpointer { get; set; }
            [Display(Order = -1)]
            public int bedenpointer { get; set; }
            [Display(Order = -1)]
            public int MikroVehiclePlanningDetailId { get; set; }
        }
        /// <summary>
        /// Clears pallet PaletBarkodu and books its contents at Lokasyon; PaletBozKontrolLokal
        /// performs the steps.
        /// </summary>
        public DefaultReturn PaletBozKontrol(string PaletBarkodu, string Lokasyon)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = PaletBozKontrolLokal( PaletBarkodu, Lokasyon);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_390/PaletBozKontrol", new List<string>(), session, this.GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Breaks a pallet up at Lokasyon. The pallet leaves with a Cikis of -1, and each content
        /// row with Miktar above 0 is set to 0 with a negative history row written for it. In a
        /// location-tracked depot, each row's quantity is also booked as a Giris of its stock at
        /// the same location. The depot does not come from the caller: it is read from a module
        /// setting for the session user. A failed detail update or movement insert rolls the whole
        /// transaction back.
        /// </summary>
        public DefaultReturn PaletBozKontrolLokal(string PaletBarkodu, string Lokasyon)
        {
            DefaultReturn donen = new DefaultReturn();


            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();

                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;

                    STOKLAR _stk = new STOKLAR();
                    BARKOD_TANIMLARI _brk = new BARKOD_TANIMLARI();
                    REEL_PALETLER _paletler = new REEL_PALETLER(comm);
                    REEL_PALETDETAY _paletdetay = new REEL_PALETDETAY(comm);
                    REEL_PALETINHAREKETLERI _paletdetayhareketleri = new REEL_PALETINHAREKETLERI(comm);
                    REEL_ANTREPO_PALETLERI _antreo = new REEL_ANTREPO_PALETLERI(comm);
                    REEL_ANTREPO_TAKIP _takip = new REEL_ANTREPO_TAKIP(comm);
                    REEL_PALETDETAY_HAREKETLERI _phareketleri = new REEL_PALETDETAY_HAREKETLERI(comm);
                     DEPOLAR _depolar = new DEPOLAR();
                    REEL_DEPOLAR _reeldepolar = new REEL_DEPOLAR(comm);
                    REEL_LOKASYON _lokasyon = new REEL_LOKASYON(comm);
                    REEL_LOKASYONHAREKETLERI _lokasyonhareket = new REEL_LOKASYONHAREKETLERI(comm);

                    Params _params = new Params();
                    Params.Parametre _param = new Params.Parametre();
                    // Reads setting P1001_TOP_TOPLAMAICINDEPO of module _408_Toplama for this
                    // user; its sonuc becomes the depot number for every lookup and movement
                    // below.
                    _param = _params.ParametreOku(o, (int)Module._408_Toplama, o.session.userid, 0, ParametreNo.P1001_TOP_TOPLAMAICINDEPO);
                    int depono = Tools.Tamsayi(_param.sonuc);

                    comm.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@depo_no", depono);
                    if (!_reeldepolar.ReadData(comm))
                    {
                        donen.Basarili = false;
                        donen.Sonuc = "Depo Tanımı Gecersiz!";
                        return donen;
                    }

                    // Lokasyon is checked against the depot only when location tracking is on and
                    // a code was given.
                    if (_reeldepolar.depo_lokasyontakibi)
                    {
                        if (!String.IsNullOrEmpty(Lokasyon))
                        {

                            comm.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@ls_depo", depono);
                            comm.Parameters.AddWithValue("@ls_lokasyon", Lokasyon);
                            if (!_lokasyon.ReadData(comm))
                            {
                                donen.Basarili = false;
                                donen.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lokasyon Yok";
                                return donen;
                            }
                        }

                    }

                    // The pallet must be at Lokasyon with at least 1 unit.
                    // reelfn_0_LokasyondakiMiktar is called with empty @stok, @RenkNo and
                    // @BedenNo, so only the pallet barcode, location and depot narrow it.
                    comm.CommandText = "select dbo.reelfn_0_LokasyondakiMiktar(@stok,@RenkNo,@BedenNo,@lokasyon,@depo,@tarih,@PaletBarkodu,@SeriNo,@KutuBarkodu)";
                    comm.Parameters.Clear();
                     comm.Parameters.AddWithValue("@stok", string.Empty);
                    comm.Parameters.AddWithValue("@RenkNo", string.Empty);
                    comm.Parameters.AddWithValue("@BedenNo",  string.Empty);
                    comm.Parameters.AddWithValue("@lokasyon", Lokasyon);
                    comm.Parameters.AddWithValue("@depo",depono );
                    comm.Parameters.AddWithValue("@tarih", DateTime.Now);
                    comm.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    comm.Parameters.AddWithValue("@SeriNo", "");
                    comm.Parameters.AddWithValue("@KutuBarkodu", "");
                    decimal lokasyondakimiktar = Tools.getdeci(comm.ExecuteScalar());

                    if (lokasyondakimiktar < 1)
                    {
                        donen.Basarili = false;
                        donen.Sonuc = " Kaynak Lokasyon Yetersiz Miktar";
                        return donen;
                    }

                    
                    SqlTransaction tran;

                    tran = conn.BeginTransaction();
                    comm.Transaction = tran;



                    // Reads the pallet's non-zero rows inside the transaction.
                    // reelfn_0_StokBirimHesapla with 1 as its last argument gives each row's
                    // miktar, which becomes the Giris quantity, while the history row negates the
                    // stored Miktar. Example: a row stored as 2 that the function turns into 12
                    // writes -2 in the history and +12 at the location.
                    comm.CommandText = "select Id,PaletBarkodu AS paletbarkod,Barkodu AS urunbarkod,BirimNo AS birimpntr,dbo.reelfn_0_StokBirimHesapla(Stokkodu,BirimNo,Miktar,1) AS miktar,Stokkodu as stokkodu  from   REEL_PALETDETAY  WHERE PaletBarkodu=@PaletBarkodu and Miktar>0 ";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);

                    SqlDataAdapter adrr = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    adrr.Fill(dt);
                    List<SrcEvrak> snucliste = JsonConvert.DeserializeObject<List<SrcEvrak>>(Tools.tojson(dt));
                    // The pallet's Cikis of -1 is written once per breakup and only when at least
                    // one content row exists. An already empty pallet therefore produces no
                    // writes, and the transaction commits empty with Basarili true.
                    if (Tools.Tamsayi(snucliste.Count) > 0)
                    {
                        _lokasyonhareket.Temizle();
                        _lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                        _lokasyonhareket.lsh_createdate = DateTime.Now;
                        _lokasyonhareket.lsh_createuser = o.session.userid;
                        _lokasyonhareket.lsh_depono =depono ;
                        _lokasyonhareket.lsh_evraktipi = (int)EvrakTip.UrunSayim;
                        _lokasyonhareket.lsh_guid = Guid.NewGuid();
                        _lokasyonhareket.lsh_harekettipi = (int)HareketTipi.Cikis;
                        _lokasyonhareket.lsh_lokasyonid = _lokasyon.ls_id;
                        _lokasyonhareket.lsh_miktar = -1;
                        _lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                        _lokasyonhareket.lsh_paletbarkodu = PaletBarkodu;
                        _lokasyonhareket.lsh_aciklama = "PALET BOZ TÜMÜ-Palet Cıkar-1744";
                        donen = _lokasyonhareket.Insert(comm);
                        if (!donen.Basarili)
                        {
                            tran.Rollback();
                            donen.Basarili = false;
                            return donen;
                        }
                    }
                        foreach (SrcEvrak item in snucliste)
                        {
                        
                        // Each row is re-read by Id inside the transaction, so the update works on
                        // its current values. A row already at 0 here aborts the whole breakup
                        // with a rollback and a fixed message.
                        comm.CommandText = "SELECT  *  FROM REEL_PALETDETAY WITH (NOLOCK) where Id=@Id ";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@Id", item.Id);
                        if (_paletdetay.ReadData(comm))
                        {

                            if (_paletdetay.Miktar == 0)
                            {
                                tran.Rollback();
                                donen.Basarili = false;
                                donen.Sonuc = "Palet İçi Miktar Yok";
                                return donen;
                            }
                            // The old Miktar is kept before zeroing so the history row can store
                            // its negative. The history row copies the other fields of the detail
                            // row unchanged, including its original creation data.
                            decimal miktar = _paletdetay.Miktar;
                            _paletdetay.Miktar = 0;

                            donen = _paletdetay.Update(comm);
                            if (!donen.Basarili)
                            {
                                tran.Rollback();
                                donen.Basarili = false;
                                return donen;
                            }
                            _phareketleri.Temizle();
                            _phareketleri.PaletDetayId = _paletdetay.Id;
                            _phareketleri.Aciklama = "Palet Boz";
                            _phareketleri.Barkodu = _paletdetay.Barkodu;
                            _phareketleri.Beden = _paletdetay.Beden;
                            _phareketleri.BedenPnrt = _paletdetay.BedenPnrt;
                            _phareketleri.BirimNo = _paletdetay.BirimNo;
                            _phareketleri.CreatedBy = _paletdetay.CreatedBy;
                            _phareketleri.CreatedDate = _paletdetay.CreatedDate;
                            _phareketleri.LastModifiedBy = _paletdetay.LastModifiedBy;
                            _phareketleri.LastModifiedDate = _paletdetay.LastModifiedDate;
                            _phareketleri.Lot = _paletdetay.Lot;
                            _phareketleri.Miktar = -1 * miktar;
                            _phareketleri.PaletBarkodu = _paletdetay.PaletBarkodu;
                            _phareketleri.PartiKodu = _paletdetay.PartiKodu;
                            _phareketleri.Renk = _paletdetay.Renk;
                            _phareketleri.RenkPnrt = _paletdetay.RenkPnrt;
                            _phareketleri.Serino = _paletdetay.Serino;
                            _phareketleri.SonKullanimTarihi = _paletdetay.SonKullanimTarihi;
                            _phareketleri.Stokkodu = _paletdetay.Stokkodu;
                            _phareketleri.KaynakPaletBarkodu = _paletdetay.KaynakPaletBarkodu;
                            _phareketleri.Insert(comm);
                            
                            
                                // In a location-tracked depot each content row becomes a Giris at
                                // the same location with the converted miktar and its stock code,
                                // while lsh_barkod holds the pallet barcode. These movements and
                                // the pallet Cikis are tagged EvrakTip.UrunSayim and carry no
                                // picking Takipno. Example: contents of 3 and 5 give -1 for the
                                // pallet, then +3 and +5.
                                if (_reeldepolar.depo_lokasyontakibi)
                                {
                                    _lokasyonhareket.Temizle();
                                    _lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                                    _lokasyonhareket.lsh_createdate = DateTime.Now;
                                    _lokasyonhareket.lsh_createuser = o.session.userid;
                                    _lokasyonhareket.lsh_depono =depono ;
                                    _lokasyonhareket.lsh_evraktipi = (int)EvrakTip.UrunSayim;
                                    _lokasyonhareket.lsh_guid = Guid.NewGuid();
                                    _lokasyonhareket.lsh_harekettipi = (int)HareketTipi.Giris;
                                    _lokasyonhareket.lsh_lokasyonid = _lokasyon.ls_id;
                                    _lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                                    _lokasyonhareket.lsh_barkod = PaletBarkodu;
                                    _lokasyonhareket.lsh_miktar = item.miktar;
                                    _lokasyonhareket.lsh_stokkodu = item.stokkodu;
                                    _lokasyonhareket.lsh_aciklama = "PALET BOZ TÜMÜ-Giriş-1792";
                                    donen = _lokasyonhareket.Insert(comm);
                                    if (!donen.Basarili)
                                    {
                                        tran.Rollback();
                                        donen.Basarili = false;
                                        return donen;
                                    }

                                }
                        


                        }

                    }

                  
                    tran.Commit();
                   donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }

            return donen;
        }


        /// <summary>
        /// Checks a DumpEtiket scan through the database function reelfn_408_DumpKontrol;
        /// DumpEtiketKontrolLokal returns its verdict.
        /// </summary>
        public DefaultReturn DumpEtiketKontrol(string Barkod,int Takipno,string Palet,string UrunBarkod,string ToplananUrun)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = DumpEtiketKontrolLokal( Barkod,  Takipno,  Palet, UrunBarkod, ToplananUrun);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_390/DumpEtiketKontrol", new List<string>(), session, this.GetType().ToString());
            }
            return donen;
        }
        public DefaultReturn DumpEtiketKontrolLokal(string Barkod, int Takipno, string Palet, string UrunBarkod, string ToplananUrun)
        {
            DefaultReturn donen = new DefaultReturn();


            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();

                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;

                    comm.CommandText = "select dbo.reelfn_408_DumpKontrol(@BarkodDump,@Takipno,@Palet,@UrunBarkod,@ToplananUrun)";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@BarkodDump", Barkod);
                    comm.Parameters.AddWithValue("@Takipno", Takipno);
                    comm.Parameters.AddWithValue("@Palet", Palet);
                    comm.Parameters.AddWithValue("@UrunBarkod", UrunBarkod);
                    comm.Parameters.AddWithValue("@ToplananUrun", ToplananUrun);
                       string Sonuc = Tools.getstring(comm.ExecuteScalar());


                    if (Tools.getstring(Sonuc) != "")
                    {
                        donen.Basarili = false;
                        donen.Sonuc = Sonuc;
                        return donen;
                    }
        

                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }

            return donen;
        }
        /// <summary>
        /// Checks a pallet scan the same way DumpEtiketKontrol does, but through
        /// reelfn_408_PaletKontrol.
        /// </summary>
        public DefaultReturn PaletEtiketKontrol(string Barkod,int Takipno,string Palet,string UrunBarkod,string ToplananUrun)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = PaletEtiketKontrolLokal( Barkod, Takipno, Palet, UrunBarkod, ToplananUrun);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_390/PaletEtiketKontrol", new List<string>(), session, this.GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Same flow as DumpEtiketKontrolLokal, using reelfn_408_PaletKontrol: an empty result
        /// accepts and any text rejects and becomes the message. Because both functions follow this
        /// empty-or-message contract, callers can handle the two checks alike.
        /// </summary>
        public DefaultReturn PaletEtiketKontrolLokal(string Barkod,int Takipno,string Palet,string UrunBarkod,string ToplananUrun)
        {
            DefaultReturn donen = new DefaultReturn();


            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();

                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;

                        comm.CommandText = "select dbo.reelfn_408_PaletKontrol(@BarkodDump,@Takipno,@Palet,@UrunBarkod,@ToplananUrun)";
                      comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@BarkodDump",Barkod );
                    comm.Parameters.AddWithValue("@Takipno",Takipno);
                    comm.Parameters.AddWithValue("@Palet",Palet);
                    comm.Parameters.AddWithValue("@UrunBarkod",UrunBarkod);
                    comm.Parameters.AddWithValue("@ToplananUrun",ToplananUrun);
                        string Sonuc = Tools.getstring(comm.ExecuteScalar());


                    if (Tools.getstring(Sonuc) != "")
                    {
                        donen.Basarili = false;
                        donen.Sonuc = Sonuc;
                        return donen;
                    }
 

                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }

            return donen;
        }


    }




}
