/*
 * Records and checks stock-count entries against a count request. Entries go into the
 * REEL_SAYIM_TALEP_SONUCLARI table, which also handles deleting rows, listing requests, searching
 * stock codes and running validation checks. Each public operation reads the session's
 * localdencalis flag. When it is true, the matching ...Lokal method runs directly against SQL
 * Server. Otherwise GetApiSonuc2 calls a path under session.apipath and its DefaultReturn is
 * passed back unchanged. Every ...Lokal method opens its own connection, switches to the ERP
 * database named in o.session.erp.erpdbname, and reports through Basarili and Sonuc. Most
 * validations rely on database functions that return an empty string for success and a message
 * otherwise.
 */
using RestSharp;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Linq;
using WelmeVia.MIKRO.Ortak;
using DalleDex.WMS.Operasyon;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using DalleDex.WMS.Kartlar;
using DalleDex.Structure;
using System.Data;
using System.Data.SqlClient;
using System.Dynamic;

namespace ZallaNix.WMS.Evraklar
{
    /// <summary>
    /// Keeps no state of its own beyond what BaseModel holds. Every method reads connection and
    /// session settings through the o and session members it inherits.
    /// </summary>
    public class mdl_448_Sayim : ZallaNix.OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Only hands both objects to the base constructor; nothing else is set up here.
        /// </summary>
        public mdl_448_Sayim(Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// When localdencalis is true, EkleLokal validates and inserts in-process. Otherwise the
        /// request goes to apireel/api_448_Sayim/Ekle and that result is returned as is.
        /// </summary>
        public DefaultReturn Ekle(Evrak evrak, List<EvrakList> Data)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool( o.session.localdencalis))
            {
                ret = EkleLokal(evrak, Data);
            }
            else
            {
                ret = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_448_Sayim/Ekle", new List<string>() {  }, session, GetType().ToString());
            }

            return ret;
        }

        /// <summary>
        /// Checks, in order, the depot, the location (only in location-tracked depots), the stock
        /// code, and the parti and lot. It then inserts one result row inside a transaction. The
        /// first failing check returns at once with its message in Sonuc, so nothing is written
        /// unless every check passes.
        /// </summary>
        public DefaultReturn EkleLokal(Evrak evrak, List<EvrakList> Data)
        {
            DefaultReturn ret = new DefaultReturn();

            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    // Switches the open connection to the ERP database, so every later unqualified
                    // table, procedure and function name resolves there.
                    com.Connection.ChangeDatabase(Tools.getstring( o.session.erp.erpdbname));
                    // A CommandTimeout of 0 makes SqlCommand wait without limit for each
                    // statement.
                    com.CommandTimeout = 0;
                    STOKLAR stk = new STOKLAR();
                    DEPOLAR dp = new DEPOLAR();
                    PARTILOT pl = new PARTILOT();
                    // These record objects share the one command. Each ReadData(com) runs whatever
                    // CommandText and parameters are current, so every query is set up just before
                    // its read.
                    REEL_SAYIM_TALEP_SONUCLARI rtb = new REEL_SAYIM_TALEP_SONUCLARI(com);
                    REEL_DEPOLAR rdb = new REEL_DEPOLAR(com);
                    REEL_LOKASYON rk = new REEL_LOKASYON(com);
                   

                    com.CommandTimeout = 0;

                    // The depot must have a row in REEL_DEPOLAR. The nolock hint reads without
                    // waiting for other transactions' locks, so it can see uncommitted rows.
                    com.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@depo_no", evrak.Depono);
                    // A false result from ReadData ends the method with the invalid-depot message,
                    // before any location or stock check.
                    if (!rdb.ReadData(com))
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Depo Tanımı Gecersiz!";
                        return ret;
                    }

                    // The depot row's depo_lokasyontakibi flag decides whether a location is
                    // required at all.
                    if (rdb.depo_lokasyontakibi)
                    {
                        // In a tracked depot an empty or null Lokasyon is rejected. A non-empty
                        // one must match a REEL_LOKASYON row for the same depot.
                        if (!string.IsNullOrEmpty(evrak.Lokasyon))
                        {
                             com.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@ls_depo", evrak.Depono);
                            com.Parameters.AddWithValue("@ls_lokasyon", evrak.Lokasyon);

                            if (!rk.ReadData(com))
                            {
                                ret.Basarili = false;
                                ret.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return ret;
                            }
                        }
                        else
                        {
                            ret.Basarili = false;
                            ret.Sonuc = "Lokasyon Takipli Depoda Lokasyon Okutunuz !";
                            return ret;
                        }
                    }


                    // Temizle resets the record before any field is filled, so nothing from the
                    // record's initial state is kept over these assignments.
                    rtb.Temizle();
                    rtb.SayimTalepId = evrak.TalepId;
                    // The location id comes from the rk row read above. When the depot is not
                    // location-tracked, rk was never read, so this takes whatever ls_id the newly
                    // built REEL_LOKASYON holds, passed through Tools.Tamsayi.
                    rtb.LokasyonId = Tools.Tamsayi( rk.ls_id);

                    // The ERP user number is written both as creator and as last modifier, and
                    // both dates use local time from DateTime.Now.
                    rtb.CreatedBy = o.session.erp.erpuserno;
                    rtb.LastModifiedBy = o.session.erp.erpuserno;
                    rtb.CreatedDate = DateTime.Now;
                    rtb.LastModifiedDate = DateTime.Now;
                    rtb.DepoNo = evrak.Depono;


                    // The stock code must read from STOKLAR for the session's ERP version. The
                    // loaded stk row is then used below for its sto_detay_takip value.
                    if (!stk.ReadData(com, evrak.Stokkodu, o.session.erp.erpversiyon, okumaTipi.Normal).Basarili)
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Stok Kodu Geçersiz!";
                        return ret;
                    }


                    // The parti is checked only when one is given and the stock's sto_detay_takip
                    // is 1 or 2. For example, a stock with sto_detay_takip 3 and parti "A1" skips
                    // both reads, and "A1" is still stored on the row.
                    if (!String.IsNullOrEmpty(evrak.Parti) && (stk.sto_detay_takip == 1 || stk.sto_detay_takip == 2))
                    {
                        // The first read looks the parti up by code alone.
                        if (!pl.ReadData(com, evrak.Parti, o.session.erp.erpversiyon, okumaTipi.Normal).Basarili)
                        {
                            ret.Basarili = false;
                            ret.Sonuc = "Parti Kodu Geçersiz!";
                            return ret;
                        }
                        // Only a positive lot triggers the narrower read. It needs a PARTILOT row
                        // matching parti, lot and stock code together, so a lot of 0 relies on the
                        // first read only.
                        if (evrak.Lot > 0)
                        {
                            com.CommandText = "select * from PARTILOT with (nolock) where pl_partikodu=@pl_partikodu and pl_lotno=@pl_lotno and pl_stokkodu=@pl_stokkodu";
                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@pl_partikodu", evrak.Parti);
                            com.Parameters.AddWithValue("@pl_lotno", evrak.Lot);
                            com.Parameters.AddWithValue("@pl_stokkodu", evrak.Stokkodu);
                            if (!pl.ReadData(com, o.session.erp.erpversiyon).Basarili)
                            {
                                ret.Basarili = false;
                                ret.Sonuc = "Parti  Kodu ve Lotno Geçersiz!";
                                return ret;
                            }
                        }
                    }

                    rtb.Stokkodu = evrak.Stokkodu;

                    rtb.PartiKodu = evrak.Parti;
                    rtb.Barkod = evrak.Barkod;
                    rtb.Lotno = evrak.Lot;
                    rtb.RenkNo = evrak.renkpointer;
                    rtb.BedenNo = evrak.bedenpointer;
                    // A non-empty pallet barcode replaces the item barcode assigned just above, so
                    // the row carries the pallet barcode in that case.
                    if (Tools.getstring( evrak.PaletBarkodu) != "")
                    {
                        rtb.Barkod = evrak.PaletBarkodu;
                    }
                    rtb.SeriNo = evrak.SeriNo;
                    // Miktar is not the raw entered quantity. It is the result of
                    // Tools.Birimhesapla, given the stock code, the entered BirimPoint as an
                    // integer, the quantity and 1, and the row's unit number is then fixed at 1.
                    rtb.Miktar =Tools.Birimhesapla(com, evrak.Stokkodu, Tools.Tamsayi( evrak.BirimPoint), evrak.Miktar, 1);

                    rtb.BirimNo = 1;
                    SqlTransaction tr;
                    // The transaction starts only after every read, so it covers just the insert.
                    // com.Transaction must be set because SqlCommand refuses to run on a
                    // connection with a pending local transaction unless the command is enlisted
                    // in it.
                    tr = conn.BeginTransaction();
                    com.Transaction=tr;
                    ret = rtb.Insert(com);
                    // On a failed insert the transaction is rolled back and the insert's own
                    // DefaultReturn, with its message, is returned. On success that same
                    // DefaultReturn is returned after the commit.
                    if (!ret.Basarili)
                    {
                        tr.Rollback();
                        return ret;
                    }
                    tr.Commit();


                }

            }
            catch (Exception e)
            {
                // Connection, SQL and conversion errors become a failure carrying the full
                // exception text, stack trace included, in Sonuc. A transaction still pending at
                // that point is rolled back when the using block disposes the connection.
                ret.Basarili = false;
                ret.Sonuc = e.ToString();
            }
            return ret;
        }



        /// <summary>
        /// Dispatches like Ekle. The local path deletes by id; the remote path is
        /// apireel/api_448_Sayim/Sil.
        /// </summary>
        public DefaultReturn Sil(int Evrakno)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool( o.session.localdencalis))
            {
                ret = SilLokal(Evrakno);
            }
            else
            {
                ret = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_448_Sayim/Sil", new List<string>() {  }, session, GetType().ToString());
            }

            return ret;
        }

        /// <summary>
        /// Deletes the single REEL_SAYIM_TALEP_SONUCLARI row whose Id equals Evrakno, with no
        /// transaction and no prior lookup.
        /// </summary>
        public DefaultReturn SilLokal(int Evrakno)
        {
            DefaultReturn ret = new DefaultReturn();

            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring( o.session.erp.erpdbname));
                    com.CommandTimeout = 0;
                    STOKLAR stk = new STOKLAR();
                    DEPOLAR dp = new DEPOLAR();
                    PARTILOT pl = new PARTILOT();
                    REEL_SAYIM_TALEP_SONUCLARI rtb = new REEL_SAYIM_TALEP_SONUCLARI(com);
                    REEL_DEPOLAR rdb = new REEL_DEPOLAR(com);
                    REEL_LOKASYON rk = new REEL_LOKASYON(com);
                    

                    com.CommandTimeout = 0;

                    com.CommandText = "DELETE  REEL_SAYIM_TALEP_SONUCLARI where Id=@Evrakno";
                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@Evrakno", Evrakno);

                    // The affected row count is not read, so an Id with no row still ends as
                    // success.
                    com.ExecuteNonQuery();


                    ret.Basarili = true;

                }

            }
            catch (Exception e)
            {
                ret.Basarili = false;
                ret.Sonuc = e.ToString();
            }
            return ret;
        }




        public DefaultReturn TalepListeLokal()
        {
            DefaultReturn ret = new DefaultReturn();

            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring( o.session.erp.erpdbname));
                    com.CommandTimeout = 0;

                    com.CommandText = "exec dbo.reelsp_448_TalepListele @ns,@ctrl,@userid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@ns",GetType().ToString());
                    com.Parameters.AddWithValue("@ctrl","");
                    com.Parameters.AddWithValue("@userid",o.session.userid);
                    // SqlDataAdapter.Fill runs the command itself on the already open connection
                    // and loads the procedure's first result set into dt_.
                    SqlDataAdapter SqlDataAdap = new SqlDataAdapter(com);
                    DataTable dt_=  new DataTable();
                    SqlDataAdap.Fill(dt_);
                    ret.Basarili = true;
                    ret.Sonuc = dt_.tojson();

                }

            }
            catch (Exception e)
            {
                ret.Basarili = false;
                ret.Sonuc = e.ToString();
            }
            return ret;
        }

        /// <summary>
        /// The local path lists requests through TalepListeLokal; the remote path is
        /// apireel/api_448/Listele.
        /// </summary>
        public DefaultReturn TalepListesi()
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool( o.session.localdencalis))
            {
                ret = TalepListeLokal();
            }
            else
            {
                ret = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_448/Listele", new List<string>() {  }, session, GetType().ToString());
            }

            return ret;
        }



        /// <summary>
        /// Takes its own Oturum parameter o, which hides the inherited member inside this method,
        /// so both the flag and the API path come from the caller's object. On the remote path
        /// menuno, arama and depono are sent as strings in that order, with depono 0 when omitted.
        /// </summary>
        public DefaultReturn StokKoduArama(Oturum o, int menuno, String arama,int depono=0)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool( o.session.localdencalis))
            {
                ret = StokKoduAramaLokal(o, menuno,  arama,  depono);
            }
            else
            {
                ret = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/api_448/StokArama", new List<string>() { Tools.getstring( menuno), arama, Tools.getstring( depono) }, o.session, GetType().ToString());
            }

            return ret;
        }

        /// <summary>
        /// Runs reelsp_0_StokKodArama for the given user, menu, depot and search text, and returns
        /// the rows as JSON in Sonuc. It also reads settings from the o parameter rather than the
        /// inherited member.
        /// </summary>
        public DefaultReturn StokKoduAramaLokal(Oturum o, int menuno, String arama, int depono = 0)
        {
            DefaultReturn ret = new DefaultReturn();

            try
            {
                // No CommandTimeout is set on this command, so the SqlCommand default of 30
                // seconds applies, unlike the other local methods here.
                using (var dTan = new SqlConnection(o.connectionstring))
                {
                    dTan.Open();
                    SqlCommand com = dTan.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring( o.session.erp.erpdbname));
                    com.CommandText = "exec reelsp_0_StokKodArama @userid,@menuno,@depono,@arama";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@userid", o.session.userid);
                    com.Parameters.AddWithValue("@menuno", menuno);
                    com.Parameters.AddWithValue("@depono", depono);
                    // The search text passes through Tools.mysearch before it reaches the
                    // procedure, so the procedure gets that result rather than the raw input.
                    com.Parameters.AddWithValue("@arama", Tools.mysearch( arama));
                    DataTable sonuclar = new DataTable();
                    // ExecuteReader's rows are loaded into a DataTable; DataTable.Load reads to
                    // the end of the result.
                    sonuclar.Load(com.ExecuteReader());
                    ret.Basarili = true;
                    ret.Sonuc = sonuclar.tojson();
                }
            }
            catch (Exception e)
            {
                ret.Basarili = false;
                ret.Sonuc = e.ToString();
            }
            return ret;
        }





        /// <summary>
        /// The local path asks the database whether this stock code fits the count request; the
        /// remote path is apireel/api_448_Sayim/StokKontrol.
        /// </summary>
        public DefaultReturn StokKontrol(int TalepId, string Stokkodu)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool( o.session.localdencalis))
            {
                ret = StokKontrolLokal(TalepId, Stokkodu);
            }
            else
            {
                ret = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_448_Sayim/StokKontrol", new List<string>() {  }, session, GetType().ToString());
            }

            return ret;
        }

        /// <summary>
        /// Success or failure is decided entirely by the scalar function
        /// reelfn_448_SayimStokKontrol for the request id and stock code.
        /// </summary>
        public DefaultReturn StokKontrolLokal(int TalepId, string Stokkodu)
        {
            DefaultReturn ret = new DefaultReturn();

            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring( o.session.erp.erpdbname));
                    com.CommandTimeout = 0;
                    STOKLAR stk = new STOKLAR();
                    DEPOLAR dp = new DEPOLAR();
                    PARTILOT pl = new PARTILOT();
                    REEL_SAYIM_TALEP_SONUCLARI rtb = new REEL_SAYIM_TALEP_SONUCLARI(com);
                    REEL_DEPOLAR rdb = new REEL_DEPOLAR(com);
                    REEL_LOKASYON rk = new REEL_LOKASYON(com);
                    

                    com.CommandTimeout = 0;
                    com.CommandText = "select  dbo.reelfn_448_SayimStokKontrol(@TalepId,@Stokkodu) ";
                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@TalepId", TalepId);
                    com.Parameters.AddWithValue("@Stokkodu", Stokkodu);
                    // A NULL function result comes back as DBNull.Value, whose ToString is an
                    // empty string, so NULL counts as success just like an empty string.
                    var sonuc = com.ExecuteScalar().ToString();

                    // Any non-empty text from the function is returned as the failure message in
                    // Sonuc.
                    if (Tools.getstring( sonuc) != "")
                    {
                        ret.Basarili = false;
                        ret.Sonuc = sonuc;
                        return ret;
                    }

                    ret.Basarili = true;


                }

            }
            catch (Exception e)
            {
                ret.Basarili = false;
                ret.Sonuc = e.ToString();
            }
            return ret;
        }



        /// <summary>
        /// Starts a count for a request: locally through SayimBaslangicLokal, otherwise through
        /// apireel/api_448_Sayim/SayimBaslangic.
        /// </summary>
        public DefaultReturn SayimBaslangic(int TalepId)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool( o.session.localdencalis))
            {
                ret = SayimBaslangicLokal(TalepId);
            }
            else
            {
                ret = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_448_Sayim/SayimBaslangic", new List<string>() {  }, session, GetType().ToString());
            }

            return ret;
        }

        /// <summary>
        /// Runs the start procedure first and then the start check, on the same connection. The
        /// order matters because the check function then sees whatever the procedure has just
        /// written.
        /// </summary>
        public DefaultReturn SayimBaslangicLokal(int TalepId)
        {
            DefaultReturn ret = new DefaultReturn();

            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring( o.session.erp.erpdbname));
                    com.CommandTimeout = 0;
                    STOKLAR stk = new STOKLAR();
                    DEPOLAR dp = new DEPOLAR();
                    PARTILOT pl = new PARTILOT();
                    REEL_SAYIM_TALEP_SONUCLARI rtb = new REEL_SAYIM_TALEP_SONUCLARI(com);
                    REEL_SAYIM_TALEP_ONCESI rts = new REEL_SAYIM_TALEP_ONCESI(com);
                    REEL_DEPOLAR rdb = new REEL_DEPOLAR(com);
                    REEL_LOKASYON rk = new REEL_LOKASYON(com);
                    

                    com.CommandTimeout = 0;
                    // No explicit transaction is opened, so the procedure's changes stay committed
                    // even when the following check returns a message and the method reports
                    // failure.
                    com.CommandText = "exec reelsp_448_Sayim_Baslangic @TalepId ";
                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@TalepId", TalepId);
                    com.ExecuteNonQuery();

                    com.CommandText = "select  dbo.reelfn_448_SayimBaslangicKontrol(@TalepId) ";
                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@TalepId", TalepId);
                    // As in the other checks, an empty or NULL result means success and any other
                    // text becomes the failure message.
                    var sonuc = com.ExecuteScalar().ToString();

                    if (Tools.getstring( sonuc) != "")
                    {
                        ret.Basarili = false;
                        ret.Sonuc = sonuc;
                        return ret;
                    }

                    ret.Basarili = true;


                }

            }
            catch (Exception e)
            {
                ret.Basarili = false;
                ret.Sonuc = e.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Runs only the start check, without the start procedure, when working locally. The remote
        /// path is apireel/api_448_Sayim/SayimBaslangic.
        /// </summary>
        public DefaultReturn SayimBaslangicKontrol(int TalepId)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool( o.session.localdencalis))
            {
                ret = SayimBaslangicKontrolLokal(TalepId);
            }
            else
            {
                ret = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_448_Sayim/SayimBaslangic", new List<string>() {  }, session, GetType().ToString());
            }

            return ret;
        }

        /// <summary>
        /// Same check as the second half of SayimBaslangicLokal, without first executing
        /// reelsp_448_Sayim_Baslangic, so it only reports on the request's current state.
        /// </summary>
        public DefaultReturn SayimBaslangicKontrolLokal(int TalepId)
        {
            DefaultReturn ret = new DefaultReturn();

            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring( o.session.erp.erpdbname));
                    com.CommandTimeout = 0;
                    STOKLAR stk = new STOKLAR();
                    DEPOLAR dp = new DEPOLAR();
                    PARTILOT pl = new PARTILOT();
                    REEL_SAYIM_TALEP_SONUCLARI rtb = new REEL_SAYIM_TALEP_SONUCLARI(com);
                    REEL_DEPOLAR rdb = new REEL_DEPOLAR(com);
                    REEL_LOKASYON rk = new REEL_LOKASYON(com);
                    

                    com.CommandTimeout = 0;
                    com.CommandText = "select  dbo.reelfn_448_SayimBaslangicKontrol(@TalepId) ";
                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@TalepId", TalepId);
                    var sonuc = com.ExecuteScalar().ToString();

                    if (Tools.getstring( sonuc) != "")
                    {
                        ret.Basarili = false;
                        ret.Sonuc = sonuc;
                        return ret;
                    }

                    ret.Basarili = true;


                }

            }
            catch (Exception e)
            {
                ret.Basarili = false;
                ret.Sonuc = e.ToString();
            }
            return ret;
        }



        /// <summary>
        /// Validates one scanned entry before it is saved: locally through SayimKontrolLokal,
        /// otherwise through apireel/api_448_Sayim/SayimKontrol.
        /// </summary>
        public DefaultReturn SayimKontrol(Evrak evrak)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool( o.session.localdencalis))
            {
                ret = SayimKontrolLokal(evrak );
            }
            else
            {
                ret = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_448_Sayim/SayimKontrol", new List<string>() {  }, session, GetType().ToString());
            }

            return ret;
        }

        /// <summary>
        /// Passes the entry's request id, pallet barcode, depot, date, location, stock, parti,
        /// serial and barcode to reelfn_448_SayimKontrol. An empty or NULL result means success;
        /// any other text is the failure message.
        /// </summary>
        public DefaultReturn SayimKontrolLokal(Evrak evrak)
        {
            DefaultReturn ret = new DefaultReturn();

            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring( o.session.erp.erpdbname));
                    com.CommandTimeout = 0;
                    STOKLAR stk = new STOKLAR();
                    DEPOLAR dp = new DEPOLAR();
                    PARTILOT pl = new PARTILOT();
                    REEL_SAYIM_TALEP_SONUCLARI rtb = new REEL_SAYIM_TALEP_SONUCLARI(com);

                    REEL_DEPOLAR rdb = new REEL_DEPOLAR(com);
                    REEL_LOKASYON rk = new REEL_LOKASYON(com);
                    
                    com.CommandTimeout = 0;

                    com.CommandText = "select  dbo.reelfn_448_SayimKontrol(@EvrakNo,@paletbarkodu,@depo,@tarih,@Lokasyon,@Stokkodu,@Parti,@SeriNo,@Barkod) ";
                    // Parameters are matched by name, so adding them in a different order from the
                    // function call does not change which value goes where.
                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@tarih", evrak.SayimTarihi);
                    com.Parameters.AddWithValue("@depo", evrak.Depono);
                    com.Parameters.AddWithValue("@Lokasyon", evrak.Lokasyon);
                    // The pallet barcode is upper-cased and trimmed before comparison. A null
                    // PaletBarkodu throws here, which the outer catch turns into a failure.
                    com.Parameters.AddWithValue("@paletbarkodu", evrak.PaletBarkodu.ToUpper().Trim());

                    com.Parameters.AddWithValue("@Stokkodu", evrak.Stokkodu);
                    com.Parameters.AddWithValue("@Parti", evrak.Parti);
                    com.Parameters.AddWithValue("@SeriNo", evrak.SeriNo);
                    com.Parameters.AddWithValue("@Barkod", evrak.Barkod);
                    // @EvrakNo is filled from TalepId, not from the Evrak.EvrakNo property.
                    com.Parameters.AddWithValue("@EvrakNo", evrak.TalepId);

                    var sonuc = com.ExecuteScalar().ToString();

                    if (Tools.getstring( sonuc) != "")
                    {
                        ret.Basarili = false;
                        ret.Sonuc = sonuc;
                        return ret;
                    }

                    ret.Basarili = true;


                }

            }
            catch (Exception e)
            {
                ret.Basarili = false;
                ret.Sonuc = e.ToString();
            }
            return ret;
        }




        /// <summary>
        /// Checks a serial number for a stock: locally through SeriNoKontrolLokal, otherwise
        /// through apireel/api_448/SeriNoKontrol.
        /// </summary>
        public DefaultReturn SeriNoKontrol(string Stokkodu, string Serino)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool( o.session.localdencalis))
            {
                ret = SeriNoKontrolLokal(Stokkodu,Serino);
            }
            else
            {
                ret = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_448/SeriNoKontrol", new List<string>() {  }, session, GetType().ToString());
            }

            return ret;
        }


        /// <summary>
        /// Confirms the stock exists, and for serial-tracked stock (sto_detay_takip 3) that a
        /// non-empty serial is registered for it. Stock with any other tracking value succeeds
        /// without looking at Serino.
        /// </summary>
        public DefaultReturn SeriNoKontrolLokal(string Stokkodu, string Serino)
        {
            DefaultReturn ret = new DefaultReturn();



            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring( o.session.erp.erpdbname));
                    com.CommandTimeout = 0;
                    STOK_SERINO_TANIMLARI mks = new STOK_SERINO_TANIMLARI();
                    STOKLAR stk = new STOKLAR();

                    try
                    {
                        // An unknown stock code fails with that code appended to the message.
                        if (!stk.ReadData(com, Tools.getstring( Stokkodu), o.session.erp.erpversiyon, okumaTipi.Normal).Basarili)
                        {
                            ret.Basarili = false;
                            ret.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring( Stokkodu);
                            return ret;
                        }

                        if (stk.sto_detay_takip == 3)
                        {
                            // Serino.ToString() on a null serial throws, and the inner catch below
                            // turns that into a failure.
                            if (stk.sto_detay_takip == 3 && Serino.ToString() == "")
                            {
                                ret.Basarili = false;
                                ret.Sonuc = "Serino Boş Olamaz" ;
                                return ret;

                            }
                            // The serial must exist in STOK_SERINO_TANIMLARI for this exact stock
                            // code, so the same serial under another stock does not pass.
                            com.CommandText = "SELECT * FROM STOK_SERINO_TANIMLARI with (nolock) where chz_serino=@Serino and chz_stok_kodu=@chz_stok_kodu";
                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@Serino", Serino);
                            com.Parameters.AddWithValue("@chz_stok_kodu", Stokkodu);

                            if (!mks.ReadData(com, o.session.erp.erpversiyon).Basarili)
                            {
                                ret.Basarili = false;
                                ret.Sonuc = "Serino Tanımlı Değil!";
                                return ret;
                            }


                        }

                    }
                    catch (Exception e)
                    {
                        // Errors inside the inner block put their text in hatamesaji and leave
                        // Sonuc unset. Errors from opening or switching the connection reach the
                        // outer catch and go into Sonuc instead.
                        ret.hatamesaji = Tools.getstring( e);
                        ret.Basarili = false;
                        return ret;
                    }
                    ret.Basarili = true;

                }

            }
            catch (Exception e)
            {
                ret.Basarili = false;
                ret.Sonuc = e.ToString();
            }
            return ret;
        }

       



        /// <summary>
        /// Carries one counted entry. TalepId names the count request, Depono and Lokasyon place
        /// it, and Stokkodu, Parti, Lot and SeriNo identify the goods. Miktar with BirimPoint gives
        /// the entered quantity and unit. EkleLokal copies renkpointer and bedenpointer into RenkNo
        /// and BedenNo, and a Lot of 0 skips the lot check.
        /// </summary>
        public class Evrak
        {
            public int TalepId { get; set; }
            public string Lokasyon { get; set; }
            public string Stokkodu { get; set; }
            public string Barkod { get; set; }
            public string Parti { get; set; }
            public int Lot { get; set; }
            public string renk { get; set; }
            public string beden { get; set; }
            public string SeriNo { get; set; }
            public int renkpointer { get; set; }
            public int bedenpointer { get; set; }
            public decimal Miktar { get; set; }
            public int BirimPoint { get; set; }
            public string PaletBarkodu { get; set; }
            public DateTime SayimTarihi { get; set; }
            public DateTime SonKullanim { get; set; }
            public int Depono { get; set; }
            public int EvrakNo { get; set; }
            public int Evraktip { get; set; }
            public string EvrakSeri { get; set; }
            public Boolean MixPalet { get; set; }

            public List<EvrakList> Liste { get; set; }
        }

         /// <summary>
         /// Item type for Evrak.Liste and for Ekle's Data parameter. It holds the per-item fields
         /// of Evrak (location, stock, parti, lot, serial, quantity, unit, pallet barcode, dates,
         /// depot and document number) without the request id or document type and series.
         /// </summary>
         public class EvrakList
        {
            public string Lokasyon { get; set; }
            public string Stokkodu { get; set; }
            public string Barkod { get; set; }
            public string Parti { get; set; }
            public int Lot { get; set; }
            public string Renk { get; set; }
            public string Beden { get; set; }           
            public string SeriNo { get; set; }
            public decimal Miktar { get; set; }
            public int BirimPoint { get; set; }
            public string PaletBarkodu { get; set; }
            public DateTime SonKullanim { get; set; }
            public DateTime SayimTarihi { get; set; }
            public int Depono { get; set; }
            public int EvrakNo { get; set; }
        }
    }
}
