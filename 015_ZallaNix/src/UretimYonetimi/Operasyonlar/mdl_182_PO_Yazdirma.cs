/*
 * Serves a screen that looks up purchase orders, lists their serial numbers, checks whether box
 * barcodes already exist for an order, marks serials as quality-checked and fetches barcode print
 * data. Each public operation is a pair. The outer method reads the session's localdencalis flag.
 * It then either runs its ...Lokal twin directly against the ERP database or sends its argument,
 * as a one-element string list, to an apireel/api_182 endpoint. Every Lokal method opens its own
 * connection, switches to the session's ERP database and lifts the command timeout. It reports
 * through a DefaultReturn, with the exception text in Sonuc on failure. Src rows carry the chosen
 * serials into KaliteKontrol and Yazdir.
 */
namespace ZallaNix.UretimYonetimi.Operasyonlar
{
    using ZallaNix.OrtakTanimlar;
    using DalleDex.WMS.Operasyon;
    using TeldaRia;
    using TeldaRia.Utilities;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.SqlClient;
    using Newtonsoft.Json;

    /// <summary>
    /// Relies on two members inherited from BaseModel: o supplies the connection string and the
    /// session's user, ERP database name and version, and session supplies the API base path.
    /// </summary>
    public class mdl_182_PO_Yazdirma : BaseModel
    {
        /// <summary>Menu number of this screen, under which its parameters are read.</summary>
        public enum p182_POYazdirma { Projection = 182 }
        /// <summary>
        /// One serial-number row chosen on screen; KaliteKontrolLokal and YazdirLokal read only
        /// Serino from each row.
        /// </summary>
        public class Src
        {
            [DisplayName("Seç")]
            public bool Sec { get; set; }

            [DisplayName("Seri Numarası")]
            [Editable(false)]
            public string Serino { get; set; }

            [DisplayName("Kutu Barkodu")]
            [Editable(false)]
            public string KutuBarkodu { get; set; }

            [DisplayName("Kalite Kontrol")]
            [Editable(false)]
            public bool KaliteKontrol { get; set; }
        }

        /// <summary>
        /// Grid row shape for an order line with its serial number and approval flags; no method of
        /// this class builds or reads it.
        /// </summary>
        public class Evrak
        {
            [DisplayName("Sec")]
            public bool Sec { get; set; }

            [DisplayName("Sipariş ID"), Display(Order = -1)]
            public Guid SipGuid { get; set; }

            [DisplayName("Departman Kodu"), Display(Order = -1)]
            public string DepartmanKodu { get; set; }

            [DisplayName("PO Numarası"), Display(Order = -1)]
            public string PoNumarası { get; set; }

            [DisplayName("Onay")]
            public ReelClassLibrary.ORTAK.ENUM.EvetHayir Onay { get; set; }

            [DisplayName("Seri No")]
            public string Serino { get; set; }

            [DisplayName("ATIŞ")]
            [Editable(false)]
            public bool AtisOnay { get; set; }

            [DisplayName("SON KONTROL")]
            [Editable(false)]
            public bool SonKontrolOnay { get; set; }

            [DisplayName("Yazdırıldı"), Display(Order = -1)]
            public bool Yazdirildi { get; set; }
        }

        public mdl_182_PO_Yazdirma(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// The PO number is passed through Tools.getstring before going remote, so the API receives
        /// it as text.
        /// </summary>
        public DefaultReturn POnumarası(string POnumarası)
        {
            var df = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                df = POnumarasıLokal(POnumarası);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_182/POnumarası", new List<string> { Tools.getstring(POnumarası) }, session, this.GetType().ToString());
            }

            return df;
        }

        /// <summary>
        /// Runs reelsp_182_Siparisler with the session user and the PO number and returns the rows
        /// it yields as a JSON table; an empty result still counts as success.
        /// </summary>
        public DefaultReturn POnumarasıLokal(string POnumarası)
        {
            var df = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var com = conn.CreateCommand();
                    // Switching database after Open means the catalog named in the connection
                    // string is not the one the following statements run in.
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 lets the procedure run with no time limit, so a slow
                    // call blocks the caller instead of failing.
                    com.CommandTimeout = 0;
                    com.CommandText = "exec reelsp_182_Siparisler @userid,@POnumarası";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@userid", o.session.userid);
                    com.Parameters.AddWithValue("@POnumarası", POnumarası);
                    DataTable dt = new DataTable();
                    dt.Load(com.ExecuteReader());
                    df.Basarili = true;
                    df.Sonuc = Tools.tojson(dt);
                    df.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }

        public DefaultReturn SeriNolar(string POnumarası)
        {
            var df = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                df = SeriNolarLokal(POnumarası);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_182/POnumarası", new List<string> { Tools.getstring(POnumarası) }, session, this.GetType().ToString());
            }

            return df;
        }

        /// <summary>
        /// Same steps as POnumarasıLokal but calls reelsp_182_SeriNolar, returning the
        /// serial-number rows for the PO as a JSON table.
        /// </summary>
        public DefaultReturn SeriNolarLokal(string POnumarası)
        {
            var df = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    com.CommandTimeout = 0;
                    com.CommandText = "exec reelsp_182_SeriNolar @userid,@POnumarası";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@userid", o.session.userid);
                    com.Parameters.AddWithValue("@POnumarası", POnumarası);
                    DataTable dt = new DataTable();
                    dt.Load(com.ExecuteReader());
                    df.Basarili = true;
                    df.Sonuc = Tools.tojson(dt);
                    df.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }

        public DefaultReturn Listele(Guid sipGuid)
        {
            var df = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                df = ListeleLokal(sipGuid);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_182/Listele", new List<string> { Tools.getstring(sipGuid) }, session, this.GetType().ToString());
            }

            return df;
        }

        /// <summary>
        /// Runs dbo.reelsp_182_Listele for the session user and the order GUID; unlike the
        /// reader-based lookups above, it fills the table through a SqlDataAdapter.
        /// </summary>
        public DefaultReturn ListeleLokal(Guid sipGuid)
        {
            var df = new DefaultReturn();

            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    com.CommandTimeout = 0;
                    com.CommandText = "exec dbo.reelsp_182_Listele @userId,@sipGuid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@userId", o.session.userid);
                    com.Parameters.AddWithValue("@sipGuid", sipGuid);
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    df.Sonuc = Tools.tojson(dt);
                    df.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }

        public DefaultReturn KutuOlusturmaKontrol(Guid SipGuid)
        {
            var df = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                df = KutuOlusturmaKontrolLokal(SipGuid);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_182/KutuOlusturmaKontrol", new List<string> { Tools.getstring(SipGuid) }, session, this.GetType().ToString());
            }

            return df;
        }

        /// <summary>
        /// Answers whether box contents already exist for an order. The order is first loaded by
        /// GUID through SIPARISLER.ReadData with the ERP version; if that fails, the call stops
        /// with "Geçersiz PO Numarası". Otherwise a successful REEL_KUTUICERIK lookup by the
        /// order's sip_Guid sets KutuOlusturulmus to true with a warning message, and an
        /// unsuccessful one gives false with an empty message. The KutuKontrol object is returned
        /// as JSON.
        /// </summary>
        public DefaultReturn KutuOlusturmaKontrolLokal(Guid SipGuid)
        {
            var df = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    com.CommandTimeout = 0;
                    REEL_KUTUICERIK kutuIcerik = new REEL_KUTUICERIK(com);
                    REEL_KUTULAR kutular = new REEL_KUTULAR(com);
                    WelmeVia.MIKRO.Ortak.SIPARISLER refSipa = new WelmeVia.MIKRO.Ortak.SIPARISLER();

                    if (!refSipa.ReadData(com, o.session.erp.erpversiyon, SipGuid).Basarili)
                    {
                        df.Basarili = false;
                        df.Sonuc = "Geçersiz PO Numarası";
                        return df;
                    }

                    var kutuKontrol = new KutuKontrol();

                    //KutuIcerik kontrol
                    com.CommandText = "select  * from REEL_KUTUICERIK with (nolock) WHERE sipguid=@sipguid ";
                    com.Parameters.Clear();
                    // The GUID comes from the loaded order record rather than the argument, so
                    // this lookup runs only for an order that ReadData found.
                    com.Parameters.AddWithValue("@sipguid", refSipa.sip_Guid);

                    // ReadData is given the command just prepared, so its outcome reflects the
                    // sipguid query; true is taken to mean boxes were already created for this
                    // order.
                    if (kutuIcerik.ReadData(com))
                    {
                        kutuKontrol.KutuOlusturulmus = true;
                        kutuKontrol.Message = "PO Numarasına Ait Koli Barkodları Daha Önce Oluşturulmuş";
                    }
                    else
                    {
                        kutuKontrol.KutuOlusturulmus = false;
                        kutuKontrol.Message = string.Empty;
                    }

                    df.Sonuc = Tools.tojson(kutuKontrol);
                    df.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }

        /// <summary>
        /// Result shape for KutuOlusturmaKontrol, serialized into Sonuc; Message is empty when no
        /// box contents exist.
        /// </summary>
        public class KutuKontrol
        {
            public bool KutuOlusturulmus { get; set; }
            public string Message { get; set; }
        }

        public DefaultReturn KaliteKontrol(List<Src> yazdirlacak)
        {
            var df = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                df = KaliteKontrolLokal(yazdirlacak);
            }
            else
            {
                // The list is serialized to a single JSON string and sent as the only element of
                // the argument list.
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_182/KaliteKontrol", new List<string> { Tools.tojson(yazdirlacak) }, session, this.GetType().Name);
            }

            return df;
        }

        /// <summary>
        /// Marks the box-content row of each given serial with Durum = 1 and stamps it with the
        /// session user and the current time. Serials without a REEL_KUTUICERIK row are skipped.
        /// Updates run one by one without a transaction, so an exception part-way leaves the
        /// earlier rows updated. Basarili is set to true only inside the loop when a row is found,
        /// and Sonuc is not set on success.
        /// </summary>
        public DefaultReturn KaliteKontrolLokal(List<Src> yazdirlacak)
        {
            var df = new DefaultReturn();
            try
            {
                DataSet ds = new DataSet();

                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    var com = conn.CreateCommand();
                    com.CommandTimeout = 0;
                    REEL_KUTUICERIK kutuIcerik = new REEL_KUTUICERIK(com);
                    REEL_KUTULAR kutular = new REEL_KUTULAR(com);
                    foreach (var item in yazdirlacak)
                    {

                        //KutuIcerik
                        com.CommandText = "select  * from REEL_KUTUICERIK with (nolock) WHERE serino=@serino ";
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@serino", item.Serino);
                        // ReadData fills kutuIcerik from the serial query, and Update then writes
                        // its changed fields back through the same command, whose text and
                        // parameters are rebuilt on the next pass.
                        if (kutuIcerik.ReadData(com))
                        {
                            kutuIcerik.Durum = 1;
                            kutuIcerik.lastupuser = o.session.userid;
                            // DateTime.Now records the application server's local clock, not the
                            // database server's.
                            kutuIcerik.lastupdate = DateTime.Now;
                            kutuIcerik.Update(com);
                            df.Basarili = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }

        public DefaultReturn Yazdir(List<Src> yazdirlacak)
        {
            var df = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                df = YazdirLokal(yazdirlacak);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_182/Yazdir", new List<string> { Tools.tojson(yazdirlacak) }, session, this.GetType().Name);
            }

            return df;
        }

        /// <summary>
        /// Calls reelsp_182_yazdirBarkod once for each serial and merges every result into one
        /// table, which is then serialized inside a DataSet rather than as a bare table. Merging
        /// into the still-empty dt takes its columns from the first result, and rows are appended,
        /// so two serials that return one row each give a two-row table. An empty list yields a
        /// DataSet holding one empty table.
        /// </summary>
        public DefaultReturn YazdirLokal(List<Src> yazdirlacak)
        {
            var df = new DefaultReturn();
            try
            {
                DataSet ds = new DataSet();
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    var com = conn.CreateCommand();
                    com.CommandTimeout = 0;

                    DataTable dt = new DataTable();

                    foreach (var item in yazdirlacak)
                    {
                        com.CommandText = "exec reelsp_182_yazdirBarkod @userid,@Barkod";
                        // Parameters are cleared on each pass because the same command object is
                        // reused for every serial.
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@userid", o.session.userid);
                        com.Parameters.AddWithValue("@Barkod", item.Serino);
                        // A new adapter is created for each serial, but it wraps the shared
                        // command, so it always runs the current serial's parameters.
                        var adp = new SqlDataAdapter(com);

                        DataTable dt2 = new DataTable();
                        adp.Fill(dt2);
                        dt.Merge(dt2);
                    }

                    ds.Tables.Add(dt);
                    df.Basarili = true;
                    df.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }

    }
}
