/*
 * Runs the steps for putting serial-numbered order items into boxes. Each public operation either
 * works directly against the ERP database or forwards its arguments to a remote API, and the
 * session's localdencalis flag decides which on every call. The local methods open their own
 * connection and switch to the ERP database. They then either run a stored procedure and return
 * its rows as JSON in Sonuc, or read and write table rows through entity objects that share one
 * SqlCommand. KutulaLokal places a scanned serial in a box and, in a location-tracked depot, books
 * it out of the waiting location; ToplamaTamamlandı flags a box as tamamlandi. Failures come back
 * as Basarili false with text in Sonuc rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TeldaRia;
using System.Data.SqlClient;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using JalmeRia;

namespace ZallaNix.WMS.Operasyon
{
    /// <summary>
    /// Uses two context objects from BaseModel: o supplies the connection string, the user id and
    /// the local/remote flag, and session supplies the API base path used for remote calls.
    /// </summary>
    public class mdl_183_SiparisKutulamaTamamlaSeriNo: BaseModel
    {
        public mdl_183_SiparisKutulamaTamamlaSeriNo(Oturum o, SessionUser session): base(o, session)
        {

        }
        /// <summary>
        /// Marks a box as complete. In remote mode the barcode goes to the API as the only string
        /// argument, and the API's DefaultReturn is passed back unchanged.
        /// </summary>
        public DefaultReturn ToplamaTamamlandı(string KutulamaBarkodu)
        {
            DefaultReturn dr = new DefaultReturn();

            // Tools.getbool turns the session flag into a bool; true means this process talks to
            // SQL Server itself instead of going through the API.
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ToplamaTamamlandıLokal(KutulamaBarkodu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_183_SiparisKutulamaTamamlaSeriNo/ToplamaTamamlandı", new List<string>() { Tools.getstring(KutulamaBarkodu) }, session, this.GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Loads the box by barcode and sets its completion flag with the current user and time.
        /// </summary>
        public DefaultReturn ToplamaTamamlandıLokal(string KutulamaBarkodu)
        {
            var dr = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    // The connection string opens the server's default database, but the box and
                    // ERP tables live in the database named by erp.erpdbname, so every local
                    // method switches before querying.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 removes the ADO.NET time limit, so a slow statement
                    // waits rather than timing out.
                    cmd.CommandTimeout = 0;

                    DalleDex.WMS.Operasyon.REEL_KUTUICERIK reel_icerik = new DalleDex.WMS.Operasyon.REEL_KUTUICERIK(cmd);
                    // The entity object is bound to the same command, so its ReadData and Update
                    // calls overwrite CommandText and parameters on cmd.
                    DalleDex.WMS.Operasyon.REEL_KUTULAR reelKutular = new DalleDex.WMS.Operasyon.REEL_KUTULAR(cmd);
                 
                    // NOLOCK reads without taking shared locks, so the row may reflect uncommitted
                    // changes from another session.
                    cmd.CommandText = "select * from REEL_KUTULAR  with (nolock) where KutuBarkodu=@KutuBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@KutuBarkodu", KutulamaBarkodu);
                    // Only a found box is flagged. If no box has this barcode, nothing is written
                    // and Basarili is left as DefaultReturn initialises it.
                    if (reelKutular.ReadData(cmd))
                    {
                        reelKutular.tamamlandi = true;
                        reelKutular.lastupuser = o.session.userid;
                        reelKutular.lastupdate = DateTime.Now;
                        // The row was loaded by the ReadData call above, so Update writes the
                        // changed fields back to that same box.
                        reelKutular.Update(cmd);

                        dr.Basarili = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a connection or SQL failure, ends up as Basarili false
                // with the full exception text in Sonuc.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Lists boxes for the current user through a stored procedure. The remote call sends no
        /// arguments because the API resolves the user from the session.
        /// </summary>
        public DefaultReturn YarımKutular()
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
               dr = YarımKutularLokal();
            }
            else
            {
                // An empty argument list still has to be passed; GetApiSonuc2 takes the list even
                // when the endpoint needs nothing.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_183_SiparisKutulamaTamamlaSeriNo/YarımKutular", new List<string>() {  }, session, this.GetType().ToString());
            }

            return dr;
        }
        public DefaultReturn YarımKutularLokal()
        {
            var dr = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The procedure receives only the user id, so which boxes count as
                    // half-finished is decided entirely inside reelsp_183_YarımKutular.
                    cmd.CommandText = "exec reelsp_183_YarımKutular @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    DataTable dt = new DataTable();
                    // DataTable.Load pulls every row of the procedure's first result set into
                    // memory before serialising.
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    // Sonuc carries the rows as a JSON string produced by Tools.tojson; callers
                    // must deserialise it themselves.
                    dr.Sonuc = Tools.tojson(dt);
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
        /// Returns the serial numbers for one box. The box barcode is the single argument on the
        /// remote path.
        /// </summary>
        public DefaultReturn SeriNolar(string KutuBarkodu)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SeriNolarLokal(KutuBarkodu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_183_SiparisKutulamaTamamlaSeriNo/SeriNolar", new List<string>() { Tools.getstring(KutuBarkodu)  }, session, this.GetType().ToString());
            }

            return dr;
        }
        public DefaultReturn SeriNolarLokal(string KutuBarkodu)
        {
            var dr = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The procedure is filtered by both the current user and the box barcode, in
                    // that parameter order.
                    cmd.CommandText = "exec reelsp_183_SeriNolar @userid,@KutuBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@KutuBarkodu", KutuBarkodu);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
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
        /// Fetches the picking detail for an order and box. On the remote path the whole Evrak is
        /// serialised to one JSON string argument.
        /// </summary>
        public DefaultReturn ToplamayaBasla(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
               dr = ToplamayaBaslaLokal(evrak);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_183_SiparisKutulamaTamamlaSeriNo/ToplamayaBasla", new List<string>() {  Tools.tojson(evrak) }, session, this.GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Runs reelsp_183_SiparisDetay and reshapes its rows into Srcevrak items before returning
        /// them as JSON.
        /// </summary>
        public DefaultReturn ToplamayaBaslaLokal(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    // These entity objects are constructed but the method only uses the stored
                    // procedure result below.
                    DalleDex.WMS.Operasyon.REEL_KUTUICERIK reel_icerik = new DalleDex.WMS.Operasyon.REEL_KUTUICERIK(cmd);
                    DalleDex.WMS.Operasyon.REEL_KUTULAR reelKutular = new DalleDex.WMS.Operasyon.REEL_KUTULAR(cmd);

                    WelmeVia.MIKRO.Ortak.STOKLAR stok = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    WelmeVia.MIKRO.Ortak.SIPARISLER sipariş = new WelmeVia.MIKRO.Ortak.SIPARISLER();
                    WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI serinoTanimlari = new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();

                    // The @sipGuid parameter is filled from SiparisPONumarası, a string, and not
                    // from Evrak.SipGuid.
                    cmd.CommandText = "exec reelsp_183_SiparisDetay @userId,@sipGuid,@kutuBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userId", o.session.userid);
                    cmd.Parameters.AddWithValue("@sipGuid", evrak.SiparisPONumarası);
                    cmd.Parameters.AddWithValue("@kutuBarkodu", evrak.KutuBarkodu);
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // Fill runs on the already open connection and reads the procedure's first
                    // result set into dt.
                    da.Fill(dt);

                    if (dt.Rows.Count>0)
                    {
                        // The table is serialised and read back as List<Srcevrak>, so only columns
                        // whose names match Srcevrak properties survive; Newtonsoft ignores the
                        // other columns by default.
                        List<Srcevrak> returnDeger = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Srcevrak>>(Tools.tojson(dt));
                        dr.Sonuc = Tools.tojson(returnDeger);
                    }

                    // Basarili is true even when the procedure returns no rows; in that case Sonuc
                    // stays unset, so an empty result must be told apart from a failure by Sonuc.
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
        /// Records one scanned item in a box. The remote path sends the whole Evrak as a single
        /// JSON argument.
        /// </summary>
        public DefaultReturn Kutula(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KutulaLokal(evrak);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_183_SiparisKutulamaTamamlaSeriNo/Kutula", new List<string>() { Tools.tojson(evrak) }, session, this.GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Validates the scanned serial, then either updates its existing box content row or
        /// inserts a new one. The new row's stock code comes from the barcode table or from the
        /// stock card. Afterwards, in a location-tracked depot, it writes a location movement that
        /// takes the serial out of the waiting location.
        /// </summary>
        public DefaultReturn KutulaLokal(Evrak evrak)
        {
            var dr = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    DalleDex.WMS.Operasyon.REEL_KUTUICERIK reel_icerik = new DalleDex.WMS.Operasyon.REEL_KUTUICERIK(cmd);
                    DalleDex.WMS.Operasyon.REEL_KUTULAR reelKutular = new DalleDex.WMS.Operasyon.REEL_KUTULAR(cmd);

                    // The ERP entity objects are created without a command; each ReadData call
                    // receives cmd and the ERP version explicitly.
                    WelmeVia.MIKRO.Ortak.STOKLAR stok = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    WelmeVia.MIKRO.Ortak.SIPARISLER sipariş = new WelmeVia.MIKRO.Ortak.SIPARISLER();
                    WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI serinoTanimlari = new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();

                    DalleDex.WMS.Kartlar.REEL_DEPOLAR depo = new DalleDex.WMS.Kartlar.REEL_DEPOLAR(cmd);
                    DalleDex.WMS.Kartlar.REEL_LOKASYON lokasyon = new DalleDex.WMS.Kartlar.REEL_LOKASYON(cmd);

                    DalleDex.WMS.Evraklar.REEL_LOKASYONHAREKETLERI reel_lokasyonhareketleri = new DalleDex.WMS.Evraklar.REEL_LOKASYONHAREKETLERI(cmd);

                    // Every path first requires evrak.Serino to exist as a serial definition;
                    // serinoTanimlari stays loaded and later supplies the stock code and serial
                    // for the location movement.
                    cmd.CommandText = "SELECT * FROM STOK_SERINO_TANIMLARI with (nolock) where  chz_serino=@chz_serino ";
                    // Parameters are cleared before each statement because the one command object
                    // is reused for every query in this method.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@chz_serino", evrak.Serino);
                    if (!serinoTanimlari.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz SeriNo : " + Tools.getstring(evrak.Serino);
                        return dr;
                    }

                    // A content row already matched by serial and tracking number (Evrak.Takipno
                    // against KutulamaTakipNo) is reused, so rescanning the same serial moves it
                    // rather than adding a duplicate row.
                    cmd.CommandText = "select  * from REEL_KUTUICERIK with (nolock) WHERE serino=@serino and KutulamaTakipNo=@KutulamaTakipNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@serino", evrak.Serino);
                    cmd.Parameters.AddWithValue("@KutulamaTakipNo", evrak.Takipno);
                    if (reel_icerik.ReadData(cmd))
                    {
                        // Only the box barcode, box number, packed flag, status and audit fields
                        // change; the row keeps its stock code and order guid.
                        reel_icerik.KutuBarkodu = evrak.KutuBarkodu;
                        reel_icerik.Kutulanan = 1;
                        reel_icerik.KutuNo = evrak.KutuNo;
                        reel_icerik.lastupuser = o.session.userid;
                        reel_icerik.lastupdate = DateTime.Now;
                        // Status 4 is also written by the barcode-table insert below, while the
                        // stock-card insert uses 0.
                        reel_icerik.Durum = 4;
                        reel_icerik.Update(cmd);

                        dr.Basarili = true;
                    }
                    else
                    {
                        // No content row yet: evrak.Serino is looked up as a barcode to find which
                        // stock it belongs to.
                        WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI bc = new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
                        bc.Temizle();
                        cmd.CommandText = "select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@bar_kodu", evrak.Serino);
                        if (bc.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            stok.Temizle();
                            // The stock card is read using the barcode's stock code and passed
                            // with the Barkod read type.
                            if (stok.ReadData(cmd, bc.bar_stokkodu, o.session.erp.erpversiyon, enumarations.okumaTipi.Barkod).Basarili)
                            {
                                cmd.CommandText = "select * from REEL_KUTULAR  with (nolock) where KutuBarkodu=@KutuBarkodu";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@KutuBarkodu", evrak.KutuBarkodu);
                                // The box must exist because the new content row takes its Recno
                                // and the box's order guid drives the order-line search.
                                if (reelKutular.ReadData(cmd))
                                {

                                    Guid sipGuid = Guid.Empty;
                                    // If the box's order can't be read, sipGuid stays Guid.Empty
                                    // and the new row is written with no order line.
                                    if (sipariş.ReadData(cmd, reelKutular.sipguid, o.session.erp.erpversiyon, enumarations.okumaTipi.Guid).Basarili)
                                    {
                                        // Finds an order line in the same order document (series,
                                        // sequence, type and kind) for this stock that still has
                                        // quantity left and is not closed. For example, a line
                                        // with sip_miktar 5 and sip_teslim_miktar 3 qualifies and
                                        // one with 5 and 5 does not. TOP 1 has no ORDER BY, so
                                        // which of several qualifying lines wins is not fixed.
                                        cmd.CommandText = "select  top 1 sip_Guid from SIPARISLER with (nolock) where sip_evrakno_seri=@seri and sip_evrakno_sira=@sira and sip_stok_kod=@stok and sip_miktar>sip_teslim_miktar and sip_kapat_fl=0 and sip_cins=@cins and sip_tip=@tip";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@seri", sipariş.sip_evrakno_seri);
                                        cmd.Parameters.AddWithValue("@sira", sipariş.sip_evrakno_sira);
                                        cmd.Parameters.AddWithValue("@tip", sipariş.sip_tip);
                                        cmd.Parameters.AddWithValue("@cins", sipariş.sip_cins);
                                        cmd.Parameters.AddWithValue("@stok", stok.sto_kod);
                                        sipGuid = Tools.getguid(cmd.ExecuteScalar());
                                    }

                                    // The earlier failed ReadData may have left values behind, so
                                    // the entity is cleared before being filled as a new row.
                                    reel_icerik.Temizle();

                                    // The inserted row stores an empty serial number, which is why
                                    // a later scan of the same serial won't match it by the serino
                                    // lookup above.
                                    reel_icerik.serino = "";
                                    reel_icerik.KutuBarkodu = evrak.KutuBarkodu;
                                    reel_icerik.KutulamaTakipNo = evrak.Takipno;
                                    reel_icerik.stokkodu = bc.bar_stokkodu;
                                    reel_icerik.Durum = 4;
                                    reel_icerik.createdate = DateTime.Now;
                                    reel_icerik.createuser = o.session.userid;

                                    reel_icerik.sipguid = Tools.getguid(sipGuid);
                                    // KutuRecno ties the content row to the box that was just
                                    // read; KutuNo is set to 0 for new rows here.
                                    reel_icerik.KutuRecno = reelKutular.Recno;

                                    reel_icerik.KutuNo = 0;
                                    reel_icerik.Kutulanan = 1;
                                    reel_icerik.createdate = DateTime.Now;
                                    reel_icerik.createuser = o.session.userid;
                                    reel_icerik.lastupuser = o.session.userid;
                                    reel_icerik.lastupdate = DateTime.Now;
                                    // dr is replaced by the Insert result, so on success it
                                    // carries whatever the insert returned.
                                    dr = reel_icerik.Insert(cmd);
                                    if (!dr.Basarili)
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Kutu İcreik Yazılamadı";
                                        return dr;
                                    }
                                }
                                else
                                {
                                    // This failure does not return: execution continues into the
                                    // depot and location steps below with Basarili false.
                                    dr.Sonuc = "Kutu Okunamadı !";
                                    dr.Basarili = false;
                                }                               
                            }
                            else
                            {
                                dr.Sonuc = "Bu Barkod Ait Stok Bulunamadı. !";
                                dr.Basarili = false;
                            }
                        }
                        else
                        {
                            // The barcode table has no entry, so evrak.Serino itself is passed to
                            // the stock read as a barcode; the rest mirrors the branch above,
                            // except that the stock code comes from the stock card and the status
                            // is 0.
                            stok.Temizle();
                            if (stok.ReadData(cmd, evrak.Serino, o.session.erp.erpversiyon, enumarations.okumaTipi.Barkod).Basarili)
                            {
                                cmd.CommandText = "select * from REEL_KUTULAR  with (nolock) where KutuBarkodu=@KutuBarkodu";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@KutuBarkodu", evrak.KutuBarkodu);
                                if (reelKutular.ReadData(cmd))
                                {

                                    Guid sipGuid = Guid.Empty;
                                    if (sipariş.ReadData(cmd, reelKutular.sipguid, o.session.erp.erpversiyon, enumarations.okumaTipi.Guid).Basarili)
                                    {
                                        cmd.CommandText = "select  top 1 sip_Guid from SIPARISLER with (nolock) where sip_evrakno_seri=@seri and sip_evrakno_sira=@sira and sip_stok_kod=@stok and sip_miktar>sip_teslim_miktar and sip_kapat_fl=0 and sip_cins=@cins and sip_tip=@tip";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@seri", sipariş.sip_evrakno_seri);
                                        cmd.Parameters.AddWithValue("@sira", sipariş.sip_evrakno_sira);
                                        cmd.Parameters.AddWithValue("@tip", sipariş.sip_tip);
                                        cmd.Parameters.AddWithValue("@cins", sipariş.sip_cins);
                                        cmd.Parameters.AddWithValue("@stok", stok.sto_kod);
                                        sipGuid = Tools.getguid(cmd.ExecuteScalar());
                                    }

                                    reel_icerik.Temizle();

                                    reel_icerik.serino = "";
                                    reel_icerik.KutuBarkodu = evrak.KutuBarkodu;
                                    reel_icerik.KutulamaTakipNo = evrak.Takipno;
                                    reel_icerik.stokkodu = stok.sto_kod;
                                    reel_icerik.Durum = 0;
                                    reel_icerik.createdate = DateTime.Now;
                                    reel_icerik.createuser = o.session.userid;

                                    reel_icerik.sipguid = Tools.getguid(sipGuid);
                                    reel_icerik.KutuRecno = reelKutular.Recno;

                                    reel_icerik.KutuNo = 0;
                                    reel_icerik.Kutulanan = 1;
                                    reel_icerik.createdate = DateTime.Now;
                                    reel_icerik.createuser = o.session.userid;
                                    reel_icerik.lastupuser = o.session.userid;
                                    reel_icerik.lastupdate = DateTime.Now;

                                    dr = reel_icerik.Insert(cmd);
                                    if (!dr.Basarili)
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Kutu İcreik Yazılamadı";
                                        return dr;
                                    }
                                }
                                else
                                {
                                    dr.Sonuc = "Kutu Okunamadı !";
                                    dr.Basarili = false;
                                }
                            }
                            else
                            {
                                // Reached when evrak.Serino is a known serial but matches neither
                                // the barcode table nor a stock barcode; like the other inner
                                // failures it does not return.
                                dr.Sonuc = "Bu Seri No Bu Koliye Ait Degil !";
                                dr.Basarili = false;
                            }

                        }

                    }
                    // Execution reaches this point from every branch above that did not return,
                    // including those that set Basarili false; dr keeps that state unless a later
                    // step replaces it.
                    Params parm = new Params();

                    // Reads this screen's (183) HareketDepo parameter for the current user; its
                    // sonuc is the depot number used below.
                    Params.Parametre dlokasyon = parm.ParametreOku(o, 183, o.session.userid, 0, enumarations.ParametreNo.HareketDepo);

                    //Lokasyon Takipli Depo
                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    // Tools.Tamsayi converts the parameter's value to an integer depot number.
                    cmd.Parameters.AddWithValue("@depo_no", Tools.Tamsayi(dlokasyon.sonuc));
                    // A missing depot definition stops the method even if the item was already
                    // boxed above; earlier writes are not rolled back because no transaction is
                    // used.
                    if (!depo.ReadData(cmd))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Depo Tanımı Gecersiz!";
                        return dr;
                    }


                    // For a location-tracked depot, both a waiting-location code and a matching
                    // REEL_LOKASYON row are required; the row loaded into lokasyon supplies ls_id
                    // for the movement below.
                    if (depo.depo_lokasyontakibi)
                    {
                        if (!String.IsNullOrEmpty(depo.depo_bekleyenlokasyon))
                        {
                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", depo.depo_no);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", depo.depo_bekleyenlokasyon);
                            if (!lokasyon.ReadData(cmd))
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return dr;
                            }
                        }
                        else
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Lokasyon Takipli Depoda Giriş Lokasyonu Belitriniz !";
                            return dr;
                        }
                    }

                    // This second check can rely on lokasyon being loaded, because the block above
                    // returns whenever tracking is on and the location is missing.
                    if (depo.depo_lokasyontakibi)
                    {
                        MIKRO.MDL.MDL_LOKASYON mlokasyon = new MIKRO.MDL.MDL_LOKASYON();
                        // Asks for the serial's quantity in the depot's waiting location for the
                        // serial's stock code, today's date and the depot number. The call uses
                        // the static Oturum.o rather than this model's o.
                        decimal miktar = Tools.getdeci(mlokasyon.DepodakiMiktar(TeldaRia.Utilities.Oturum.o, depo.depo_bekleyenlokasyon, serinoTanimlari.chz_stok_kodu, "", 0, serinoTanimlari.chz_serino, 0, 0,
                                                                                              Tools.Tamsayi(depo.depo_no), DateTime.Now.Date, "", ""));

                        // A movement is written only when exactly one unit is there. For example,
                        // a quantity of 1 gets a -1 row and drops to 0, while 0 or 2 writes
                        // nothing and leaves dr as it was.
                        if (miktar == 1)
                        {
                            reel_lokasyonhareketleri.Temizle();
                            reel_lokasyonhareketleri.lsh_tarih = DateTime.Now.Date;
                            reel_lokasyonhareketleri.lsh_barkod = serinoTanimlari.chz_serino;
                            reel_lokasyonhareketleri.lsh_beden = 0;
                            reel_lokasyonhareketleri.lsh_createdate = DateTime.Now;
                            reel_lokasyonhareketleri.lsh_createuser = o.session.userid;
                            reel_lokasyonhareketleri.lsh_depono = depo.depo_no;
                            reel_lokasyonhareketleri.lsh_evraktipi = 6;// toplama
                            reel_lokasyonhareketleri.lsh_guid = Guid.NewGuid();
                            reel_lokasyonhareketleri.lsh_harekettipi = 1;// cikis
                            reel_lokasyonhareketleri.lsh_lokasyonid = lokasyon.ls_id;

                            // The quantity is negative to match the exit movement type, taking the
                            // single counted unit out of the location.
                            reel_lokasyonhareketleri.lsh_miktar = -1;
                            reel_lokasyonhareketleri.lsh_renk = 0;
                            reel_lokasyonhareketleri.lsh_serino = serinoTanimlari.chz_serino;
                            // The lot date, parti and lot fields are filled with today's date, an
                            // empty string and 0 because the movement is keyed by serial number.
                            reel_lokasyonhareketleri.lsh_skt = DateTime.Now.Date;
                            reel_lokasyonhareketleri.lsh_sthguid = Guid.Empty;
                            reel_lokasyonhareketleri.lsh_stokkodu = serinoTanimlari.chz_stok_kodu;
                            reel_lokasyonhareketleri.lsh_tarih = DateTime.Now.Date;
                            reel_lokasyonhareketleri.lsh_parti = "";
                            reel_lokasyonhareketleri.lsh_lot = 0;
                            // A successful insert replaces dr, so the method then reports this
                            // insert's result rather than any earlier outcome.
                            dr = reel_lokasyonhareketleri.Insert(cmd);
                            if (!dr.Basarili)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Lokasyon Hareketi Yapılamadı !";
                                return dr;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // No transaction wraps the statements, so rows written before the exception remain
                // in the database.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Fetches print data for a barcode. The remote call sends an empty argument list, so
        /// Barkod is not forwarded, and identifies the caller by the short type name.
        /// </summary>
        public DefaultReturn Yazdir(string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = YazdirLokal(Barkod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_170_SiparisKutulamaSeriNo/Yazdir", new List<string>() { }, session, this.GetType().Name);
            }

            return dr;
        }

        public DefaultReturn YazdirLokal(string Barkod)
        {
            var dr = new DefaultReturn();
            try
            {
                DataSet ds = new DataSet();

                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    // The database name is passed straight from the session here, without
                    // Tools.getstring.
                    con.ChangeDatabase(o.session.erp.erpdbname);

                    var cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_170_yazdirBarkod @userid,@Barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // Filling a DataSet keeps every result set the procedure returns, each as its
                    // own table in the JSON.
                    da.Fill(ds);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);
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
        /// Gets the print profile for an order and printer name. The remote call sends no
        /// arguments.
        /// </summary>
        public DefaultReturn GetPrintProfile(Guid sipGuid, string printName)
        {
            var dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = GetPrintProfileLocal(sipGuid, printName);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_185_SiparisSeriNoYazdirma/FormAyarGetirLokal", new List<string>() { }, session, this.GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Runs reelsp_183_GetPrintProfile and maps its rows onto a single PrintProfile object.
        /// </summary>
        public DefaultReturn GetPrintProfileLocal(Guid sipGuid, string printName)
        {
            var dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);

                    var cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_183_GetPrintProfile @sipGuid,@printName";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SipGuid", sipGuid);
                    cmd.Parameters.AddWithValue("@printName", printName);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // Tools.DatatabletoClass turns the table into JSON for one object, which is
                    // deserialised into PrintProfile and serialised again for Sonuc.
                    PrintProfile pfClass = Newtonsoft.Json.JsonConvert.DeserializeObject<PrintProfile>(Tools.DatatabletoClass(dt));

                    dr.Sonuc = Tools.tojson(pfClass);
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
        /// Request payload for ToplamayaBasla and Kutula; on remote calls the whole object is sent
        /// as JSON.
        /// </summary>
        public class Evrak
        {
            /// <summary>
            /// Matched against REEL_KUTUICERIK.KutulamaTakipNo and written to new content rows.
            /// </summary>
            public int Takipno { get; set; }
            public string Carikod { get; set; }
            public string CariUnvan { get; set; }
            public string SiparisPONumarası { get; set; }
            public Guid SipGuid { get; set; }
            /// <summary>
            /// The scanned value: KutulaLokal tries it as a serial definition, a box content
            /// serial, a barcode and a stock barcode.
            /// </summary>
            public string Serino { get; set; }
            public string KutuBarkodu { get; set; }
            /// <summary>
            /// Written only when an existing content row is updated; newly inserted rows get 0.
            /// </summary>
            public int KutuNo { get; set; }
            public string ToplanacakSeri { get; set; }
        }
        /// <summary>
        /// One row of reelsp_183_SiparisDetay as returned by ToplamayaBaslaLokal; properties are
        /// matched to result columns by name during the JSON round trip.
        /// </summary>
        public class Srcevrak
        {
            /// <summary>
            /// Description holds the caption text for each column.
            /// </summary>
            [System.ComponentModel.Description("Stok Kodu")]
            public string stokkodu { get; set; }

            [System.ComponentModel.Description("Stok Adı")]
            public string stokadi { get; set; }

            [System.ComponentModel.Description("SeriNo")]
            public string serino { get; set; }

            [System.ComponentModel.Description("Miktar")]
            public decimal miktar { get; set; }


            [System.ComponentModel.Description("Atlandı")]
            public bool atlandi { get; set; }

            /// <summary>
            /// Display(Order = -1) is set on this and the following identifying fields, giving them
            /// an order of -1 for any code that reads the attribute.
            /// </summary>
            [System.ComponentModel.Description("sipguid")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public string sipguid { get; set; }
            [System.ComponentModel.Description("CariKod")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public string carikod { get; set; }
            [System.ComponentModel.Description("CariUnvan")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public string cariunvan { get; set; }
            /// <summary>
            /// Declared as string here though Evrak.Takipno is an int, so the procedure's value is
            /// read as text.
            /// </summary>
            [System.ComponentModel.Description("Takipno")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public string Takipno { get; set; }
            [System.ComponentModel.Description("KutuBarkodu")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public string KutuBarkodu { get; set; }
            [System.ComponentModel.Description("PO Numarası")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public string PONumarası { get; set; }


            [System.ComponentModel.Description("Kutu Numarası")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int KutuNumarası { get; set; }
        }

    }
}
