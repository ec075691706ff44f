/*
 * Backs warehouse order picking. Each public method reads the session's localdencalis flag and
 * either runs its Lokal twin against SQL Server or forwards the call to a remote endpoint under
 * apireel/api_165_SiparisToplama. Every Lokal method opens its own connection, switches to the
 * session's ERP database, removes the command timeout and reports through a DefaultReturn. In that
 * DefaultReturn, Basarili carries the outcome and Sonuc or hatamesaji carries the payload or the
 * error text. Picking state lives in REEL_TOPLANANSIPARISLER header rows and REEL_TOPLAMADETAY
 * lines, both keyed by takipno, next to the SIPARISLER order lines. A takipno is drawn from a
 * sequence, stored on a header and put on each picked line, and is later used to mark, check or
 * delete that header.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using ZallaNix.WMS;
using ZallaNix.WMS.Operasyon;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.WMS.Operasyon
{
    /// <summary>
    /// Every operation appears twice, as a public dispatcher and as a Lokal method that holds the
    /// SQL. The o and session members used throughout come from BaseModel through the constructor
    /// below.
    /// </summary>
    public class mdl_165_SiparisToplama : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Hands the session objects to BaseModel. Every later call reads o.connectionstring,
        /// o.session.userid, o.session.erp and session.apipath from them.
        /// </summary>
        public mdl_165_SiparisToplama(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session)
        {
        }
        
        /// <summary>
        /// Resumes the current user's unfinished picking for warehouse Depo. When Tools.getbool
        /// reads localdencalis as true the work runs in this process; otherwise the remote service
        /// produces the DefaultReturn.
        /// </summary>
        public DefaultReturn SiradakiSiparisDevamEt(int Depo)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SiradakiSiparisDevamEtLokal(Depo);
            }
            else
            {                 
                // The remote call receives the apipath plus the action route, an empty string list
                // and this type's full name, and its DefaultReturn is returned to the caller as it
                // comes back.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/SiradakiSiparisDevamEt", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Finds something for the current user to resume. A first procedure lists the user's
        /// remaining rows; those rows are reduced to distinct non-null takipno values, and each
        /// takipno is tried in turn against a second procedure for the given warehouse. The first
        /// takipno that yields at least one row wins, and its rows are returned in Sonuc as a JSON
        /// list of Srcsiparis.
        /// </summary>
        public DefaultReturn SiradakiSiparisDevamEtLokal(int Depo)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                                        // Commands run in the ERP database named in the session,
                                        // not in the connection string's default database.
                                        // CommandTimeout 0 lets slow procedures run without a
                                        // client-side time limit.
                                        cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                                        cmd.CommandTimeout = 0;
                    REEL_TOPLAMADETAY toplamadetay = new REEL_TOPLAMADETAY(cmd);
                    REEL_TOPLANANSIPARISLER toplanansiparisler = new REEL_TOPLANANSIPARISLER(cmd);
                    REEL_SIPARISPLANLAMA siparisplanlama = new REEL_SIPARISPLANLAMA(cmd);

                    // First pass. The procedure is given only the user id, and of its result only
                    // the takipno column is read below.
                    cmd.CommandText = "exec reelsp_165_siradakisiparisKalanlar @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);

                    // The adapter keeps this same cmd as its select command. So when the loop
                    // later changes cmd.CommandText and its parameters, da.Fill runs the new text.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // Rows with a NULL takipno are dropped and the rest are grouped by their
                    // integer value. For example, rows with takipno 12, 12, NULL and 15 become two
                    // KALANSIPARIS items, 12 then 15, in order of first appearance.
                    List<KALANSIPARIS> kalansiparisler = dt.AsEnumerable()
                                 .Where(x => x["takipno"] != DBNull.Value) // NULL değerleri dışla
                                 .GroupBy(x => Convert.ToInt32(x["takipno"])) // Gruplama için int olarak çevir ve Key olarak kullan
                                 .Select(g => new KALANSIPARIS { TakipNo = g.Key }) // TakipNo'ya göre grupları seç
                                 .ToList();
                    // Candidates are tried one at a time. The loop ends early at the first takipno
                    // whose resume query returns rows, so later takipno values are never queried.
                    foreach (var siparis in kalansiparisler)
                        {
                            // The parameters are matched by name, so adding @takipno before @depo
                            // does not change which value each placeholder receives.
                            cmd.CommandText = "exec  reelsp_165_siradakisiparisDevamEt   @user,@depo,@takipno ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@user", o.session.userid);
                            cmd.Parameters.AddWithValue("@takipno", siparis.TakipNo);
                            cmd.Parameters.AddWithValue("@depo", Depo);

                            DataTable dtevrak = new DataTable();
                            // A fresh DataTable for each takipno keeps rows from one candidate out
                            // of the next candidate's result.
                            da.Fill(dtevrak);
                            // The DataTable is turned into JSON and back into Srcsiparis. Json.NET
                            // matches column names to property names without regard to case by
                            // default and skips columns with no matching property.
                            List<Srcsiparis> siparisler = JsonConvert.DeserializeObject<List<Srcsiparis>>(Tools.tojson(dtevrak));

                            // An empty or null list for one takipno is not an error; the loop just
                            // moves on to the next candidate.
                            if (siparisler != null && siparisler.Any())
                            {
                                dr.Sonuc = Tools.tojson(siparisler);
                                dr.Basarili = true;
                                // Returning from inside the using block still disposes the
                                // connection.
                                return dr; // Sipariş bulundu, işlemi sonlandır
                            }
                        }

                        // Reached when no candidate produced rows, including when the first
                        // procedure returned nothing. Basarili is true and Sonuc is not assigned
                        // here, so callers tell "nothing to resume" apart by the missing result,
                        // not by the flag.
                        dr.Basarili = true;
                    }
            }
            catch (Exception ex)
            {
                // Any failure ends here with the full exception text in Sonuc, including a takipno
                // value that Convert.ToInt32 cannot convert.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Asks for the next order document to pick in warehouse Depo, either locally or through
        /// the remote service.
        /// </summary>
        public DefaultReturn SiradakiSiparis(int Depo)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SiradakiSiparisLokal(Depo);
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/SiradakiSiparis", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Reads the next order for the user and warehouse from a table function. It returns only
        /// that order's seri and sira, wrapped in an Evrak serialised to JSON.
        /// </summary>
        public DefaultReturn SiradakiSiparisLokal(int Depo)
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
                    // The table function takes the user and the warehouse and decides which order
                    // comes next; this method reads only the first row it returns.
                    cmd.CommandText = "select * from dbo.reelfn_165_siradakisiparis2(@user,@depo)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@user", o.session.userid);
                    cmd.Parameters.AddWithValue("@depo", Depo);


                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    // No row means there is nothing to pick: Basarili is false and Sonuc holds a
                    // fixed message instead of JSON.
                    if (dt.Rows.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Toplanacak Sipariş Bulunamadı";
                        return dr;
                    }
                    else
                    {
                        // Only Seri and Sira identify the chosen order, and Tip is fixed at 0. The
                        // other Evrak fields are left unset, so callers must not expect a Carikod,
                        // Depo or Takipno in this result.
                        Evrak evrak = new Evrak();
                        evrak.Seri = dt.Rows[0]["seri"].getstring();
                        evrak.Sira = dt.Rows[0]["sira"].Tamsayi();
                        evrak.Tip = 0;
                        dr.Sonuc = Tools.tojson(evrak);
                        dr.Basarili = true;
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
        /// Returns the lines of one order document (Seri and Sira) for a warehouse.
        /// </summary>
        public DefaultReturn SiradakiSiparisDetay(string Seri, int Sira, int Depo)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SiradakiSiparisDetayLokal(Seri, Sira, Depo);
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/SiradakiSiparis", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Runs the detail procedure for one order and warehouse and returns its rows as a JSON
        /// list of Srcsiparis. An empty result is reported as a failure with a message.
        /// </summary>
        public DefaultReturn SiradakiSiparisDetayLokal(string Seri, int Sira, int Depo)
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
                    // The procedure's column names must line up with the Srcsiparis properties, or
                    // the conversion below leaves those properties at their default values.
                    cmd.CommandText = "exec reelsp_165_siradakisiparissiparisDetay @seri,@sira,@depo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", Seri);
                    cmd.Parameters.AddWithValue("@sira", Sira);
                    cmd.Parameters.AddWithValue("@depo", Depo);


                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    // An order with no lines gets the same message as SiradakiSiparisLokal uses
                    // when there is no next order, so the caller cannot tell the two cases apart
                    // from Sonuc.
                    if (dt.Rows.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Toplanacak Sipariş Bulunamadı";
                        return dr;
                    }
                    else
                    {
                        // The DataTable-to-JSON-to-object round trip keeps only the Srcsiparis
                        // shape. For example, a row with stokkodu, kalan and an extra column
                        // becomes an object with stokkodu and kalan set and the extra column
                        // dropped. A value that cannot convert to its property type throws and
                        // ends in the outer catch.
                        List<Srcsiparis> siparisler = JsonConvert.DeserializeObject<List<Srcsiparis>>(Tools.tojson(dt));
                        dr.Sonuc = Tools.tojson(siparisler);
                        dr.Basarili = true;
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
        /// Hands out a new tracking number for a picking run.
        /// </summary>
        public DefaultReturn TakipNo()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = TakipNoLokal();
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/TakipNo", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Draws the next value of the TOPLANANSIPARISLER_takipno sequence through
        /// Tools.GetSequence and returns it as a string in Sonuc. This method writes no header row;
        /// SiparisAtlaLokal and SiparisToplanıyorLokal insert one under the number they are given.
        /// </summary>
        public DefaultReturn TakipNoLokal()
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

                    dr.Sonuc = Tools.GetSequence(cmd, "TOPLANANSIPARISLER_takipno", true).ToString();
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
        /// Asks which location holds a stock item, by colour and size numbers, in a warehouse.
        /// </summary>
        public DefaultReturn StokLokasyonu(string Stok,int Depo,int Renkno,int Bedenno)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = StokLokasyonuLokal(Stok, Depo,Renkno,Bedenno);
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/StokLokasyonu", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Returns in Sonuc the single value that the scalar function
        /// reelfn_0_stokgunbulundugulokasyon produces for the stock code, warehouse, colour number
        /// and size number.
        /// </summary>
        public DefaultReturn StokLokasyonuLokal(string Stok, int Depo,int Renkno,int Bedenno)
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

                    try
                    {
                        // A SELECT of a scalar function always returns one row, so ExecuteScalar
                        // yields either the function's value or DBNull.
                        cmd.CommandText = "select dbo.reelfn_0_stokgunbulundugulokasyon(@stok,@depo,@Renkno,@Bedenno)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@stok", Stok);
                        cmd.Parameters.AddWithValue("@depo", Depo);
                        cmd.Parameters.AddWithValue("@Renkno", Renkno );
                        cmd.Parameters.AddWithValue("@Bedenno", Bedenno);

                        // If the function returns NULL, DBNull.ToString gives an empty string.
                        // Sonuc is then empty while Basarili stays true.
                        dr.Sonuc = cmd.ExecuteScalar().ToString();
                    }
                    catch (Exception ex)
                    {
                        // Errors from the query itself go to hatamesaji, with Sonuc left unset.
                        // Errors while opening the connection reach the outer catch and go to
                        // Sonuc instead.
                        dr.hatamesaji = ex.getstring();
                        dr.Basarili = false;
                        return dr;
                    }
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
        /// Marks a picking run as collected by its tracking number.
        /// </summary>
        public DefaultReturn ToplandıIsaretle(int TakipNo)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ToplandıIsaretleLokal(TakipNo);
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/ToplandıIsaretle", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Sets durum to 1 on every REEL_TOPLANANSIPARISLER row with the given takipno, without
        /// checking any picked quantities. ToplandıIsaretleKonrolLokal does the same update only
        /// after a quantity check.
        /// </summary>
        public DefaultReturn ToplandıIsaretleLokal(int TakipNo)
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

                    try
                    {
                        cmd.CommandText = "update REEL_TOPLANANSIPARISLER set durum=1 where takipno=" + TakipNo;
                        // The affected row count is not read, so a takipno with no header row
                        // still reports Basarili true.
                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = ex.getstring();
                        dr.Basarili = false;
                        return dr;
                    }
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
        /// Marks a picking run as collected only when the picked quantity matches the ordered
        /// quantity.
        /// </summary>
        public DefaultReturn ToplandıIsaretleKonrol(int TakipNo)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ToplandıIsaretleKonrolLokal(TakipNo);
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/ToplandıIsaretle", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Compares the quantity picked under a takipno with the quantity on the open order lines.
        /// It sets durum to 1 only when the difference read is zero; otherwise it returns Basarili
        /// false.
        /// </summary>
        public DefaultReturn ToplandıIsaretleKonrolLokal(int TakipNo)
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

                    try
                    {
                        // Joins the picked lines to their order lines by guid and keeps only lines
                        // whose order is not closed (sip_kapat_fl = 0). Each group yields the sum
                        // of toplanan minus sip_miktar.
                        cmd.CommandText = @"select  sum(toplanan)-sip_miktar from REEL_TOPLAMADETAY with (nolock) inner join SIPARISLER with (nolock) ON sip_Guid=sipuid where takipno=@TakipNo and sip_kapat_fl=0
group by sip_miktar";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@TakipNo", TakipNo);

                        // ExecuteScalar gives the first column of the first row, converted with
                        // Tools.Tamsayi. For example, an order line with sip_miktar 10 and picks
                        // of 4 and 6 gives 10 - 10 = 0, so the header is marked; picks of 4 and 3
                        // give -3.
                        int fark = Tools.Tamsayi(cmd.ExecuteScalar());
                        if(fark == 0)
                        {
                            cmd.CommandText = "update REEL_TOPLANANSIPARISLER set durum=1 where takipno=" + TakipNo;
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // A non-zero difference returns Basarili false with neither Sonuc nor
                            // hatamesaji set, so the caller sees only the flag.
                            dr.Basarili = false;

                            return dr;
                        }
                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = ex.getstring();
                        dr.Basarili = false;
                        return dr;
                    }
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
        /// Closes one order line by its guid.
        /// </summary>
        public DefaultReturn SiparisKapat(Guid SiparisUid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SiparisKapatLokal(SiparisUid);
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/SiparisKapat", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Sets sip_kapat_fl to 1 and sip_kapatmanedenkod to 'ATLA' on the SIPARISLER row with the
        /// given guid. Closed lines then drop out of the sip_kapat_fl = 0 filters used by
        /// ToplandıIsaretleKonrolLokal and SiparisTamamlandımıLokal.
        /// </summary>
        public DefaultReturn SiparisKapatLokal(Guid SiparisUid)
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

                    try
                    {
                        // The guid is passed as a parameter, and a guid that matches no row
                        // changes nothing and still reports Basarili true.
                        cmd.CommandText = "update SIPARISLER set sip_kapat_fl=1,sip_kapatmanedenkod='ATLA' where sip_Guid=@sip_Guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sip_Guid", SiparisUid);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = ex.getstring();
                        dr.Basarili = false;
                        return dr;
                    }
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
        /// Sets the lock flag on an order document's lines.
        /// </summary>
        public DefaultReturn SiparisKilitle(string Seri, int Sira)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SiparisKilitleLokal(Seri, Sira);
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/SiparisKilitle", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Sets sip_kilitli to 1 on the SIPARISLER lines of type 0 with the given seri and sira.
        /// The warehouse condition uses the literal 8100, not a caller value, so only lines with
        /// that sip_depono are affected.
        /// </summary>
        public DefaultReturn SiparisKilitleLokal(string Seri, int Sira)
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

                    try
                    {
                        cmd.CommandText = "update SIPARISLER set sip_kilitli=1 where sip_tip=0 and sip_evrakno_seri=@seri  and sip_evrakno_sira=@sira and sip_depono=@depo";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", Seri);
                        cmd.Parameters.AddWithValue("@sira", Sira);
                        cmd.Parameters.AddWithValue("@depo",8100);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = ex.getstring();
                        dr.Basarili = false;
                        return dr;
                    }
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
        /// Sends a marketplace notification for an order document when it came from a marketplace.
        /// </summary>
        public DefaultReturn SiparisBildirim(string Seri,int Sira)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SiparisBildirimLokal(Seri, Sira);
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/SiparisBildirim", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Looks up the marketplace rows stored for order seri and sira under pazaryeriNo 1 and
        /// joins them to their SIPARISLER lines. It turns each row into a SiparisListesi item and
        /// hands the list to the pazaryeri integration model's local notification method. When
        /// there are no such rows, nothing is sent and Basarili is true.
        /// </summary>
        public DefaultReturn SiparisBildirimLokal(string Seri, int Sira)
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
                    DalleDex.Entegrasyon.Pazaryeri.REEL_PAZARYERIAKTARILANSIPARISLER pazaryeriec2iaktarilansiparisler = new DalleDex.Entegrasyon.Pazaryeri.REEL_PAZARYERIAKTARILANSIPARISLER(cmd);

                    try
                    {
                        // The join on sipguid = sip_Guid gives every marketplace row its order
                        // line, and sip_miktar comes from that line.
                        cmd.CommandText = "select  * from REEL_PAZARYERIAKTARILANSIPARISLER WITH (NOLOCK) INNER JOIN SIPARISLER WITH (NOLOCK) ON sipguid=sip_Guid where pazaryeriNo=@pazaryeriNo and seri=@Seri and sira=@Sira ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Seri", Seri);
                        cmd.Parameters.AddWithValue("@Sira", Sira);
                        cmd.Parameters.AddWithValue("@pazaryeriNo", 1);


                        DataTable dtpzsip = new DataTable();
                        dtpzsip.Load(cmd.ExecuteReader());
                        // The notification is built only when at least one row exists; an order
                        // that was not transferred from that marketplace skips it completely.
                        if (dtpzsip.Rows.Count > 0)
                        {
                            List<Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi> SiparisListe = new List<Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi>();
                            for (int i = 0; i < dtpzsip.Rows.Count; i++)
                            {
                                Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi l = new Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi();
                                // id and sipid are both filled from orderId, one as a string and
                                // one as a 64-bit number. lineId identifies the marketplace line
                                // and miktar carries the order line's quantity.
                                l.id = Tools.getstring(dtpzsip.Rows[i]["orderId"]);
                                l.miktar = Tools.Tamsayi(dtpzsip.Rows[i]["sip_miktar"]);
                                l.lineId = Tools.getstring(dtpzsip.Rows[i]["lineId"]);
                                // Convert.ToInt64 throws for a non-numeric orderId, which ends in
                                // the inner catch with the message in hatamesaji and nothing sent.
                                l.sipid = Convert.ToInt64(dtpzsip.Rows[i]["orderId"]);
                                SiparisListe.Add(l);
                            }
                            // A new integration model is created with the same session objects, so
                            // the notification runs under the current user's connection settings.
                            Entegrasyon.mdl_163_PazaryeriEntegrasyon mdl = new Entegrasyon.mdl_163_PazaryeriEntegrasyon(o, o.session);
                            mdl.trendyolfaturabildirimiLokal(SiparisListe);

                        }
                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = ex.getstring();
                        dr.Basarili = false;
                        return dr;
                    }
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
        /// Checks whether someone else is already picking an order document.
        /// </summary>
        public DefaultReturn SiparisKontrol(string Seri, int Sira)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SiparisKontrolLokal(Seri, Sira);
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/SiparisKontrol", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Counts header rows of siparistipi 0 for the same seri and sira whose durum is 0, 1 or 2
        /// and whose userno is not the current user. The count goes back as text in Sonuc, and
        /// interpreting it is left to the caller.
        /// </summary>
        public DefaultReturn SiparisKontrolLokal(string Seri, int Sira)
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

                    try
                    {

                        // Rows owned by the current user are excluded, so resuming one's own run
                        // gives "0". An order another user has started gives "1" or more.
                        cmd.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with(nolock) where siparistipi=@tip  and sipseri=@seri and sipsira=@sira and durum in (0,1,2) and userno<>@user";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tip", 0);
                        cmd.Parameters.AddWithValue("@seri", Seri);
                        cmd.Parameters.AddWithValue("@sira", Sira);
                        cmd.Parameters.AddWithValue("@user", o.session.userid);
                        // ExecuteScalar on COUNT(*) always returns a number, so Sonuc always holds
                        // digits on success.
                        dr.Sonuc = cmd.ExecuteScalar().getstring();

                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = ex.getstring();
                        dr.Basarili = false;
                        return dr;
                    }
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
        /// Checks whether an order document still has open quantities.
        /// </summary>
        public DefaultReturn SiparisTamamlandımı(string Seri, int Sira)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SiparisTamamlandımıLokal(Seri, Sira);
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/SiparisTamamlandımı", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Counts the lines of sales order seri and sira (sip_tip 0) that are not closed and still
        /// have sip_miktar above sip_teslim_miktar, and returns the count as text. "0" means every
        /// line is either fully delivered or closed, for example by SiparisKapatLokal.
        /// </summary>
        public DefaultReturn SiparisTamamlandımıLokal(string Seri, int Sira)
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

                    try
                    {
                        // A line with sip_miktar 5 and sip_teslim_miktar 5 is not counted; with
                        // sip_teslim_miktar 3 it is counted unless sip_kapat_fl is 1.
                        cmd.CommandText = "select count(*) from SIPARISLER with(nolock) where sip_tip=0 and sip_evrakno_seri=@seri and sip_evrakno_sira=@sira and sip_miktar>sip_teslim_miktar and sip_kapat_fl=0 ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tip", 0);
                        cmd.Parameters.AddWithValue("@seri", Seri);
                        cmd.Parameters.AddWithValue("@sira", Sira);
                        cmd.Parameters.AddWithValue("@user", o.session.userid);
                        dr.Sonuc = cmd.ExecuteScalar().getstring();

                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = ex.getstring();
                        dr.Basarili = false;
                        return dr;
                    }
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
        /// Cancels a picking run by deleting its header.
        /// </summary>
        public DefaultReturn ToplanacakSiparisİptal(int Takipno)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ToplanacakSiparisİptalLokal(Takipno);
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/ToplanacakSiparisİptal", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Deletes every REEL_TOPLANANSIPARISLER row with the given takipno. The REEL_TOPLAMADETAY
        /// lines and REEL_LOKASYONHAREKETLERI movements that EkleLokal wrote under that takipno are
        /// not touched here.
        /// </summary>
        public DefaultReturn ToplanacakSiparisİptalLokal(int Takipno)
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

                    try
                    {
                        // Deleting a takipno with no rows still ends with Basarili true.
                        cmd.CommandText = "delete from REEL_TOPLANANSIPARISLER where takipno="+Takipno;
                        cmd.Parameters.Clear();
                        cmd.ExecuteNonQuery();
                        dr.Basarili = true;
                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = ex.getstring();
                        dr.Basarili = false;
                        return dr;
                    }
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
        /// Asks how many header rows exist for a tracking number.
        /// </summary>
        public DefaultReturn KalanSiparisVarmı(int Takipno)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KalanSiparisVarmıLokal(Takipno);
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/KalanSiparisVarmı", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Returns, as text in Sonuc, the number of REEL_TOPLANANSIPARISLER rows for the given
        /// takipno; "0" means the run has no header.
        /// </summary>
        public DefaultReturn KalanSiparisVarmıLokal(int Takipno)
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

                    try
                    {
                        cmd.CommandText = "Select count(*) from REEL_TOPLANANSIPARISLER with(nolock) where  takipno=" + Takipno;
                        cmd.Parameters.Clear();
                        dr.Sonuc = cmd.ExecuteScalar().getstring();

                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = ex.getstring();
                        dr.Basarili = false;
                        return dr;
                    }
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
        /// Records that a picking run is being skipped, creating its header if needed.
        /// </summary>
        public DefaultReturn SiparisAtla(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SiparisAtlaLokal(evrak);
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/SiparisAtla", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// If a header with evrak.Takipno already exists, this method sets its durum to 2 and
        /// restarts baslangictarihi with the database clock. Otherwise it inserts a new header with
        /// durum 2 for the current user, carrying evrak's Carikod, Seri and Sira. evrak.Takipno may
        /// be replaced by a fresh sequence value before the insert.
        /// </summary>
        public DefaultReturn SiparisAtlaLokal(Evrak evrak)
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
                    REEL_TOPLAMADETAY toplamadetay = new REEL_TOPLAMADETAY(cmd);
                    REEL_TOPLANANSIPARISLER toplanansiparisler = new REEL_TOPLANANSIPARISLER(cmd);
                    REEL_SIPARISPLANLAMA siparisplanlama = new REEL_SIPARISPLANLAMA(cmd);
                    try
                    {
                        cmd.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with (nolock) where takipno=" + evrak.Takipno;
                        cmd.Parameters.Clear();
                        // Tamsayi converts the count. Any positive count takes the update path, so
                        // the existing header keeps its userno, carikod and order fields.
                        if(cmd.ExecuteScalar().Tamsayi()>0)
                        {
                            // Every header row with this takipno gets the new durum and a start
                            // time from the database server's GETDATE, not the application's
                            // clock.
                            cmd.CommandText = "update REEL_TOPLANANSIPARISLER set durum=2,baslangictarihi=GETDATE() where takipno=" + evrak.Takipno;
                            cmd.ExecuteNonQuery();
                            dr.Basarili = true;
                            return dr;
                        }
                        toplanansiparisler.Temizle();
                        // Checks the number again right before inserting and draws sequence values
                        // until one has no header row, so the insert does not reuse a takipno
                        // present in the table at that moment. The number finally chosen is
                        // written back into evrak.Takipno.
                        while (true)
                        {
                            cmd.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with (nolock) where takipno=" + evrak.Takipno;
                            if (cmd.ExecuteScalar().Tamsayi() <= 0) break;
                            evrak.Takipno = Tools.GetSequence(cmd, "TOPLANANSIPARISLER_takipno", true).Tamsayi();
                        }

                        // The header combines the chosen takipno, the caller's customer and order
                        // identity, and the current user and time. durum here is 2, where
                        // SiparisToplanıyorLokal uses 0.
                        toplanansiparisler.takipno = evrak.Takipno;
                        toplanansiparisler.carikod = evrak.Carikod;
                        toplanansiparisler.durum = 2;
                        toplanansiparisler.userno = o.session.userid;
                        toplanansiparisler.baslangictarihi = DateTime.Now;
                        toplanansiparisler.sipseri = evrak.Seri;
                        toplanansiparisler.sipsira = evrak.Sira;
                        toplanansiparisler.Insert(cmd);


                        dr.Basarili = true;


                    }
                    catch (Exception ex)
                    {
                        // Unlike most methods, this inner catch puts the exception text into Sonuc
                        // rather than hatamesaji.
                        dr.Basarili = false;
                        dr.Sonuc = ex.ToString();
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
        /// Starts or resumes picking of an order under the current user.
        /// </summary>
        public DefaultReturn SiparisToplanıyor(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SiparisToplanıyorLokal(evrak);
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/SiparisToplanıyor", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Loads the header for evrak.Takipno. If it exists, durum becomes 0, the start time is
        /// reset and the header is reassigned to the current user. If it does not exist, a new
        /// durum 0 header is inserted under an unused takipno with evrak's customer and order
        /// fields.
        /// </summary>
        public DefaultReturn SiparisToplanıyorLokal(Evrak evrak)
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
                    REEL_TOPLAMADETAY toplamadetay = new REEL_TOPLAMADETAY(cmd);
                    REEL_TOPLANANSIPARISLER toplanansiparisler = new REEL_TOPLANANSIPARISLER(cmd);
                    REEL_SIPARISPLANLAMA siparisplanlama = new REEL_SIPARISPLANLAMA(cmd);
                    try
                    {
                        // ReadData runs this query on the shared cmd and reports whether a row was
                        // found, filling toplanansiparisler from it.
                        cmd.CommandText = "select * from REEL_TOPLANANSIPARISLER with(nolock) where   takipno=" + evrak.Takipno;
                        if (toplanansiparisler.ReadData(cmd))
                        {
                            // Taking over an existing header overwrites userno. After this,
                            // SiparisKontrolLokal counts the run as the current user's and no
                            // longer as someone else's.
                            toplanansiparisler.durum = 0;
                            toplanansiparisler.baslangictarihi = DateTime.Now;
                            toplanansiparisler.userno = o.session.userid;
                            toplanansiparisler.Update(cmd);
                        }
                        else
                        {
                            toplanansiparisler.Temizle();
                            // Same unused-number search as in SiparisAtlaLokal: sequence values
                            // are drawn until no header has the number, and evrak.Takipno ends up
                            // holding the number that is inserted.
                            while (true)
                            {
                                cmd.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with(nolock) where   takipno=" + evrak.Takipno;
                                if (cmd.ExecuteScalar().Tamsayi() <= 0) break;
                                evrak.Takipno = Tools.GetSequence(cmd, "TOPLANANSIPARISLER_takipno", true).Tamsayi();
                            }

                            toplanansiparisler.takipno = evrak.Takipno;
                            toplanansiparisler.carikod = evrak.Carikod;
                            toplanansiparisler.durum = 0;
                            toplanansiparisler.userno = o.session.userid;
                            toplanansiparisler.baslangictarihi = DateTime.Now;
                            toplanansiparisler.sipseri = evrak.Seri;
                            toplanansiparisler.sipsira = evrak.Sira;
                            toplanansiparisler.Insert(cmd);


                        }
                        // Reached by both the update and the insert path. Callers learn the final
                        // takipno only through the evrak object they passed in, which is changed
                        // in local mode.
                        dr.Basarili = true;


                    }
                    catch (Exception ex)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ex.ToString();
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
        /// Records one pick of a quantity from a location into a basket for an order line.
        /// </summary>
        public DefaultReturn Ekle(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = EkleLokal(evrak);
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/Ekle", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Validates, then writes in one transaction. It checks that the warehouse exists and, for
        /// location-tracked warehouses, that the location and the S-prefixed basket exist. It then
        /// checks that the source location holds at least evrak.Miktar, that the order line exists
        /// and would not be over-picked, and that the stock is defined. After that it inserts a
        /// negative movement from the location, a positive movement into the basket and a
        /// REEL_TOPLAMADETAY line, all under evrak.Takipno.
        /// </summary>
        public DefaultReturn EkleLokal(Evrak evrak)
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
                    DEPOLAR d = new DEPOLAR();
                    REEL_KORIDORLAR kor = new REEL_KORIDORLAR(cmd);
                    REEL_LOKASYON l = new REEL_LOKASYON(cmd);
                    REEL_LOKASYON sepsep = new REEL_LOKASYON(cmd);
                    SIPARISLER s = new SIPARISLER();
                    REEL_DEPOLAR k = new REEL_DEPOLAR(cmd);
                    REEL_LOKASYONHAREKETLERI lh = new REEL_LOKASYONHAREKETLERI(cmd);
                    STOKLAR STOKLAR = new STOKLAR();
                    STOK_SERINO_TANIMLARI CHZ = new STOK_SERINO_TANIMLARI();
                    REEL_TOPLAMADETAY td = new REEL_TOPLAMADETAY(cmd);
                    REEL_TOPLANANSIPARISLER ta = new REEL_TOPLANANSIPARISLER(cmd);
                    REEL_SIPARISPLANLAMA si = new REEL_SIPARISPLANLAMA(cmd);
                    DalleDex.Entegrasyon.Pazaryeri.REEL_PAZARYERIAKTARILANSIPARISLER pzs = new DalleDex.Entegrasyon.Pazaryeri.REEL_PAZARYERIAKTARILANSIPARISLER(cmd);


                    // An unknown warehouse stops the method before any other query runs.
                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", evrak.Depo);
                    if (!k.ReadData(cmd))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Depo Tanımı Gecersiz!";
                        return dr;
                    }
                    // The location and basket checks run only for warehouses with
                    // depo_lokasyontakibi set; other warehouses go straight to the barcode and
                    // quantity steps.
                    if (k.depo_lokasyontakibi)
                    {
                        // An empty Lokasyon is rejected in a location-tracked warehouse. A
                        // non-empty one must exist as ls_lokasyon in the same warehouse, and l
                        // then holds the row whose ls_id the outgoing movement uses.
                        if (!string.IsNullOrEmpty(evrak.Lokasyon))
                        {
                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", evrak.Depo);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", evrak.Lokasyon);
                            if (!l.ReadData(cmd))
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return dr;
                            }


                        }
                        else
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Lokasyon Takipli Depoda Lokasyon Okutunuz !";
                            return dr;
                        }
                        if (!string.IsNullOrEmpty(evrak.Sepet))
                        {
                            // The basket is a REEL_LOKASYON row of the same warehouse whose code
                            // begins with S. For example, "S012" passes if it exists, while an
                            // existing "A012" is rejected. sepsep.ls_id becomes the target of the
                            // incoming movement.
                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon and ls_lokasyon like 'S%'  ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", evrak.Depo);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", evrak.Sepet);
                            if (!sepsep.ReadData(cmd))
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Sepet Gecersiz Bu Depo Bu Sepet Yok";
                                return dr;
                            }


                        }
                        else
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Lokasyon Takipli Depoda Lokasyon Okutunuz !";
                            return dr;
                        }
                    }
                    // The barcode row supplies the size, colour, part, lot and serial values
                    // copied onto both movement rows below.
                    BARKOD_TANIMLARI barkodtanim = new BARKOD_TANIMLARI();
                    barkodtanim.Temizle();
                    cmd.CommandText = "select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@bar_kodu", evrak.Barkod);
                    if (barkodtanim.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {

                    }


                    // Asks the database how much of this stock, colour and size is currently in
                    // the source location, with the pallet, serial and box filters passed as empty
                    // strings and the time set to now.
                    cmd.CommandText = "select dbo.reelfn_0_LokasyondakiMiktar(@stok,@RenkNo,@BedenNo,@lokasyon,@depo,@tarih,@PaletBarkodu,@Serino,@KutuBarkodu)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stok", evrak.Stokkodu);
                    cmd.Parameters.AddWithValue("@RenkNo", evrak.RenkNo);
                    cmd.Parameters.AddWithValue("@BedenNo", evrak.BedenNo);
                    cmd.Parameters.AddWithValue("@lokasyon", evrak.Lokasyon);
                    cmd.Parameters.AddWithValue("@depo", evrak.Depo);
                    cmd.Parameters.AddWithValue("@tarih", DateTime.Now);
                    cmd.Parameters.AddWithValue("@PaletBarkodu", "");
                    cmd.Parameters.AddWithValue("@Serino", "");
                    cmd.Parameters.AddWithValue("@KutuBarkodu", "");
                    decimal ls_bakiyesi = cmd.ExecuteScalar().getdeci();

                    // The pick may not exceed the location balance. For example, a balance of 5
                    // allows Miktar 5 and rejects Miktar 6.
                    if (evrak.Miktar > ls_bakiyesi)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = " Kaynak Lokasyon Yetersiz Miktar";
                        return dr;
                    }







                    // Loads the order line by evrak.SiparisGuid in GUNCELLE read mode; no order
                    // line means no pick.
                    if (!s.ReadData(cmd, evrak.SiparisGuid.getguid(), o.session.erp.erpversiyon, okumaTipi.GUNCELLE).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Siparis Bulunamadı: ";
                        return dr;
                    }
                    // Sums everything already picked for this order line across all takipno
                    // values, converted with Tamsayi.
                    cmd.CommandText = "select  SUM(toplanan) from REEL_TOPLAMADETAY WITH (NOLOCK) WHERE sipuid=@sipuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sipuid", evrak.SiparisGuid.getguid());
                    int cigtpl = cmd.ExecuteScalar().Tamsayi();
                    // Rejects picks that would push the total above the ordered quantity. For
                    // example, with sip_miktar 10 and 7 already picked, Miktar 3 gives 10 - 10 = 0
                    // and is allowed, while Miktar 4 gives -1 and is refused.
                    if (s.sip_miktar - (evrak.Miktar.getdeci() + cigtpl) < 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Siparis Miktarın  Fazla Çıkış Yapmaktasınız. Daha Önce Toplanmıştır. ";
                        return dr;
                    }
                    // The stock code is taken from the order line, not from evrak.Stokkodu. The
                    // movements and detail line below still use evrak.Stokkodu.
                    if (!STOKLAR.ReadData(cmd, s.sip_stok_kod.getstring(), o.session.erp.erpversiyon, okumaTipi.OKU).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Stok Kodu: " + s.sip_stok_kod.getstring();
                        return dr;
                    }

                    // The transaction starts only after all reads and checks, so only the three
                    // inserts are atomic. An exception after this point leaves it uncommitted, and
                    // disposing the connection at the end of the using block rolls it back.
                    SqlTransaction trn = conn.BeginTransaction();
                    cmd.Transaction = trn;

                    //lokasyon hareketleri talep çıkış işlemi
                    lh.Temizle();
                    // Outgoing movement: harekettipi 1 on the source location l, dated today and
                    // tagged with the takipno so the run's movements can be found together.
                    lh.lsh_tarih = DateTime.Now.Date;
                    lh.lsh_barkod = evrak.Barkod;
                    lh.lsh_beden = barkodtanim.bar_bedenpntr;
                    lh.lsh_parti = barkodtanim.bar_partikodu;
                    lh.lsh_lot = barkodtanim.bar_lotno;
                    lh.lsh_createdate = DateTime.Now;
                    lh.lsh_createuser = o.session.userid;
                    lh.lsh_depono = evrak.Depo;
                    lh.lsh_evraktipi = 6;
                    lh.lsh_guid = Guid.NewGuid();
                    lh.lsh_toplamatakipno = evrak.Takipno;
                    lh.lsh_harekettipi = 1;
                    lh.lsh_lokasyonid = l.ls_id;
                    // The quantity is negated here and positive in the second movement. For
                    // example, Miktar 3 records -3 at the location and +3 at the basket, so the
                    // pair nets to zero across the warehouse.
                    lh.lsh_miktar = evrak.Miktar*-1;
                    lh.lsh_renk = barkodtanim.bar_renkpntr;
                    lh.lsh_serino = barkodtanim.bar_serino_veya_bagkodu;
                    lh.lsh_skt = DateTime.Now.Date;
                    lh.lsh_stokkodu = evrak.Stokkodu;
                    lh.lsh_tarih = DateTime.Now.Date;
                    // dr is replaced by each Insert result. On a failed insert the transaction is
                    // rolled back and that result is returned; on success the caller finally gets
                    // the second movement's result.
                    dr = lh.Insert(cmd);
                    if (!dr.Basarili)
                    {
                        trn.Rollback();
                        return dr;
                    }

                    //lokasyon hareketleri talep giriş işlemi
                    lh.Temizle();
                    lh.lsh_tarih = DateTime.Now.Date;
                    lh.lsh_barkod = evrak.Barkod;
                    lh.lsh_parti = barkodtanim.bar_partikodu;
                    lh.lsh_lot = barkodtanim.bar_lotno;
                    lh.lsh_beden = barkodtanim.bar_bedenpntr;
                    lh.lsh_createdate = DateTime.Now;
                    lh.lsh_createuser = o.session.userid;
                    lh.lsh_depono = evrak.Depo;
                    lh.lsh_evraktipi = 6;
                    lh.lsh_guid = Guid.NewGuid();
                    // Incoming movement: harekettipi 0 on the basket location sepsep, with the
                    // same barcode-derived attributes as the outgoing one.
                    lh.lsh_harekettipi = 0;
                    lh.lsh_lokasyonid = sepsep.ls_id;
                    lh.lsh_toplamatakipno = evrak.Takipno;
                    lh.lsh_miktar = evrak.Miktar;
                    lh.lsh_renk = barkodtanim.bar_renkpntr;
                    lh.lsh_serino = barkodtanim.bar_serino_veya_bagkodu;
                    lh.lsh_skt = DateTime.Now.Date;
                    lh.lsh_stokkodu = evrak.Stokkodu;
                    lh.lsh_tarih = DateTime.Now.Date;
                    dr = lh.Insert(cmd);
                    if (!dr.Basarili)
                    {
                        trn.Rollback();
                        return dr;
                    }

                    // The detail line is what later checks read. ToplandıIsaretleKonrolLokal and
                    // the over-pick check sum its toplanan, and SeriNoKontrolLokal looks at its
                    // serino, sepet and kutulanan.
                    td.Temizle();
                    td.siparistipi = 0;
                    td.renk = evrak.RenkNo;
                    td.beden = evrak.BedenNo;
                    td.takipno = evrak.Takipno;
                    td.createdate = DateTime.Now;
                    td.createuser = o.session.userid;
                    td.sipuid = evrak.SiparisGuid;
                    td.stokkodu = evrak.Stokkodu;
                    td.toplanan = evrak.Miktar;
                    // toplanmasigereken is copied from the caller's KalanMiktar and is not
                    // computed here from sip_miktar and earlier picks.
                    td.toplanmasigereken = evrak.KalanMiktar;
                    td.lokasyon = evrak.Lokasyon;
                    td.sepet = evrak.Sepet;
                    td.serino = evrak.SeriNo;
                    td.proje = evrak.ProjeKodu;
                    td.Insert(cmd);
                    // Commit happens only after both movements succeeded and the detail insert
                    // returned.
                    trn.Commit();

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
        /// Checks that a basket holds goods for one customer only.
        /// </summary>
        public DefaultReturn SepetKontrol(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SepetKontrolLokal(evrak);
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/ToplandıIsaretle", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Lists what reelsp_165_SepetKontrol reports for the basket and warehouse, and fails if
        /// any row's cari differs from evrak.Carikod. An empty basket, or one holding only this
        /// customer's goods, passes with Basarili true.
        /// </summary>
        public DefaultReturn SepetKontrolLokal(Evrak evrak)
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

                    try
                    {
                        cmd.CommandText = "exec reelsp_165_SepetKontrol @Sepet,@Depo";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Sepet", evrak.Sepet);
                        cmd.Parameters.AddWithValue("@Depo", evrak.Depo);
                        DataTable dt = new DataTable();
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow dataRow in dt.Rows)
                            {
                                // Both sides go through getstring before comparison. For example,
                                // a basket holding rows for customer C1 rejects a pick for C2 at
                                // the first mismatching row.
                                if(dataRow["cari"].getstring() != evrak.Carikod.getstring())
                                {
                                    dr.Basarili = false;
                                    dr.Sonuc = "Sepetin İçinde Farklı Bir Müşteriye Ait Urun Mevcut";
                                    return dr;
                                }
                                
                            }
                            
                            
                        }
                    }
                    catch (Exception ex)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ex.ToString();
                        return dr;
                    }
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
        /// Lists the contents of a basket in a warehouse.
        /// </summary>
        public DefaultReturn Sepettekiler(string Sepet, int Depo)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SepettekilerLokal(Sepet,Depo);
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/Sepettekiler", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Runs the same procedure as SepetKontrolLokal and returns its full result table as JSON
        /// in Sonuc. An empty basket gives an empty JSON table with Basarili true.
        /// </summary>
        public DefaultReturn SepettekilerLokal(string Sepet, int Depo)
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

                    try
                    {
                        cmd.CommandText = "exec reelsp_165_SepetKontrol @Sepet,@Depo";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Sepet", Sepet);
                        cmd.Parameters.AddWithValue("@Depo", Depo);
                        DataTable dt = new DataTable();
                        // DataTable.Load reads every row the procedure returns, with all its
                        // columns.
                        dt.Load(cmd.ExecuteReader());
                        dr.Basarili = true;
                        dr.Sonuc = Tools.tojson(dt);
                        dr.Basarili = true;
                    }
                    catch (Exception ex)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ex.ToString();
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
        /// Validates a serial number before it is picked into a basket.
        /// </summary>
        public DefaultReturn SeriNoKontrol(string Stokkodu, string Serino,string Sepet,int Depo)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SeriNoKontrolLokal(Stokkodu, Serino, Sepet,Depo);
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/SeriNoKontrol", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Applies serial checks only to stocks whose sto_detay_takip is 3; any other existing
        /// stock passes at once. For those stocks the serial must be non-empty, defined for the
        /// stock, present in the warehouse in positive quantity, and not sitting unboxed in another
        /// basket. The same-basket count is also limited.
        /// </summary>
        public DefaultReturn SeriNoKontrolLokal(string Stokkodu, string Serino, string Sepet,int Depo)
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
                    STOK_SERINO_TANIMLARI SERINO = new STOK_SERINO_TANIMLARI();
                    STOKLAR STOKLAR = new STOKLAR();
                    try
                    {
                       
                        // An unknown stock code fails before any serial query, with the code
                        // echoed in Sonuc.
                        if (!STOKLAR.ReadData(cmd, Stokkodu.getstring(), o.session.erp.erpversiyon, okumaTipi.OKU).Basarili)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Geçersiz Stok Kodu: " + Stokkodu.getstring();
                            return dr;
                        }
                        if (STOKLAR.sto_detay_takip == 3)
                        {
                           // A null Serino makes ToString throw; that lands in the inner catch
                           // with Basarili false and the message in hatamesaji.
                           if(STOKLAR.sto_detay_takip == 3 && Serino.ToString() == "")
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Serino Boş Olamaz";
                                return dr;
                            }

                            // The serial must exist in STOK_SERINO_TANIMLARI for this stock code.
                            cmd.CommandText = "SELECT * FROM STOK_SERINO_TANIMLARI with (nolock) where chz_serino=@Serino and chz_stok_kodu=@chz_stok_kodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Serino", Serino);
                            cmd.Parameters.AddWithValue("@chz_stok_kodu", Stokkodu);
                            if (!SERINO.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Serino Tanımlı Değil!";
                                return dr;
                            }

                            // fn_DepodakiSeriliMiktar gives the quantity of this serial in the
                            // warehouse as of now. A result of zero or less is refused.
                            cmd.CommandText = "select dbo.fn_DepodakiSeriliMiktar(@Stok,@Depo,GETDATE(),@Seri)";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Stok", Stokkodu);
                            cmd.Parameters.AddWithValue("@Seri", Serino);
                            cmd.Parameters.AddWithValue("@Depo", Depo);
                            int sm = cmd.ExecuteScalar().Tamsayi();
                            if (sm <= 0)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Serino Miktar Yetersiz!";
                                return dr;
                            }

                            // Detail lines with kutulanan 0 are picked but not yet boxed. Any such
                            // line for this serial in a different basket blocks the pick.
                            cmd.CommandText = "SELECT  COUNT(*) FROM REEL_TOPLAMADETAY with (nolock) WHERE stokkodu=@Stok and serino=@Seri and kutulanan=0 and sepet!=@sepet";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Stok", Stokkodu);
                            cmd.Parameters.AddWithValue("@Seri", Serino);
                            cmd.Parameters.AddWithValue("@sepet", Sepet);
                            int tpm = cmd.ExecuteScalar().Tamsayi();
                            if (tpm > 0)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Toplanmış Daha Kutulanmamış Serino Miktar Yetersiz!";
                                return dr;
                            }
                            // The same count inside this basket is rejected only when it is above
                            // one.
                            cmd.CommandText = "SELECT  COUNT(*) FROM REEL_TOPLAMADETAY with (nolock) WHERE stokkodu=@Stok and serino=@Seri and kutulanan=0 and sepet=@sepet ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Stok", Stokkodu);
                            cmd.Parameters.AddWithValue("@Seri", Serino);
                            cmd.Parameters.AddWithValue("@sepet", Sepet);
                            tpm = cmd.ExecuteScalar().Tamsayi();
                            if (tpm > 1)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Bu Sepet de Bu Seri No dan Daha Önce Eklenmiş Aynı Seri No Eklenemez";
                                return dr;
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = ex.getstring();
                        dr.Basarili = false;
                        return dr;
                    }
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
        /// Checks that a stock item and a project code belong together.
        /// </summary>
        public DefaultReturn ProjeKontrol(string Stokkodu, string ProjeKodu)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ProjeKontrolLokal(Stokkodu, ProjeKodu);
            }
            else
            {                 
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/ProjeKontrol", new List<string>(), session, GetType().ToString().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Requires an existing stock. Stocks whose sto_karsi_program_kodu is "PROJE" need a
        /// non-empty ProjeKodu, and for every stock the (ProjeKodu, Stokkodu) pair must have a row
        /// in REEL_PROJE_STOKLARI.
        /// </summary>
        public DefaultReturn ProjeKontrolLokal(string Stokkodu, string ProjeKodu)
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
                    STOKLAR STOKLAR = new STOKLAR();
                    try
                    {

                        if (!STOKLAR.ReadData(cmd, Stokkodu.getstring(), o.session.erp.erpversiyon, okumaTipi.OKU).Basarili)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Geçersiz Stok Kodu: " + Stokkodu.getstring();
                            return dr;
                        }
                        // A null ProjeKodu makes ToString throw, which ends in the inner catch
                        // with the message in hatamesaji.
                        if (STOKLAR.sto_karsi_program_kodu == "PROJE" && ProjeKodu.ToString() == "")
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "ProjeKodu Boş Olamaz";
                            return dr;
                        }

                        // The pair lookup runs whatever the stock's program code is, so a stock
                        // passes only if some row links it to the given code.
                        cmd.CommandText = "select Count(*) from REEL_PROJE_STOKLARI with (nolock) WHERE ps_projekodu = @ps_projekodu and ps_stokkodu = @ps_stokkodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ps_projekodu", ProjeKodu.getstring());
                        cmd.Parameters.AddWithValue("@ps_stokkodu", Stokkodu.getstring());
                        int tpm = cmd.ExecuteScalar().Tamsayi();
                        // A count of zero means the stock is not registered under that project,
                        // and the pick is refused.
                        if (tpm == 0)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Stok Ve Proje Uyumsuz!";
                            return dr;
                        }

                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = ex.getstring();
                        dr.Basarili = false;
                        return dr;
                    }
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
        #region classes
        /// <summary>
        /// Request object shared by the picking methods. SiradakiSiparisLokal fills only Seri, Sira
        /// and Tip. SiparisAtlaLokal and SiparisToplanıyorLokal read Takipno, Carikod, Seri and
        /// Sira and may write back Takipno. EkleLokal reads the warehouse, location, basket,
        /// barcode, stock, quantity and order fields, and SepetKontrolLokal uses Sepet, Depo and
        /// Carikod.
        /// </summary>
        public class Evrak
        {
            public Evrak() { }
            public string Seri { get; set; }
            public int Sira { get; set; }
            public int Tip { get; set; }
            /// <summary>
            /// Takipno links a pick to its REEL_TOPLANANSIPARISLER header and is the value the
            /// header methods replace when the number is already taken.
            /// </summary>
            public int Takipno { get; set; }
            public string Carikod { get; set; }
            public int Depo { get; set; }
            public string Barkod { get; set; }
            public int RenkNo { get; set; }
            public int BedenNo { get; set; }
            public string Stokkodu { get; set; }
            public string Lokasyon { get; set; }
            public string Sepet { get; set; }
            public string SeriNo { get; set; }
            public string ProjeKodu { get; set; }
            /// <summary>
            /// Miktar is the quantity of one EkleLokal pick. It is checked against the location
            /// balance and the remaining order quantity, then written negated and positive as the
            /// two movements.
            /// </summary>
            public decimal Miktar { get; set; }
            public int ToplamaNo { get; set; }
            /// <summary>
            /// SiparisGuid identifies one SIPARISLER line. EkleLokal loads the order by it, sums
            /// earlier picks for it and stamps it on the detail row.
            /// </summary>
            public Guid SiparisGuid { get; set; }
            /// <summary>
            /// KalanMiktar is copied as given into the detail row's toplanmasigereken field.
            /// </summary>
            public decimal KalanMiktar { get; set; }
        }
        /// <summary>
        /// Shape of the order lines returned to callers. Json.NET fills it by column name from the
        /// procedure output in SiradakiSiparisDevamEtLokal and SiradakiSiparisDetayLokal, and the
        /// attributes carry captions and ordering metadata for whatever reads them.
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

            /// <summary>
            /// sipmiktar, okunan and kalan are decimals taken as the procedure computes them;
            /// nothing in this class relates them to one another.
            /// </summary>
            [Description("Sip Miktar")]
            public decimal sipmiktar { get; set; }

            [Description("Okunan")]
            public decimal okunan { get; set; }

            [Description("Kalan")]
            public decimal kalan { get; set; }

            [Description("Atlandı")]
            public bool atlandi { get; set; }

            /// <summary>
            /// sipguid is a string here, while Evrak.SiparisGuid is a Guid, so a line passed back
            /// into EkleLokal needs its guid parsed first.
            /// </summary>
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
            /// Takipno is a string here but an int in Evrak and KALANSIPARIS, so the JSON value has
            /// to be converted when it is reused.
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
        }
        /// <summary>
        /// Holds one distinct takipno taken from the remaining-rows procedure in
        /// SiradakiSiparisDevamEtLokal, which tries each one in turn.
        /// </summary>
        public class KALANSIPARIS
        {
            public int TakipNo { get; set; }
            

        }
        #endregion
    }
}
