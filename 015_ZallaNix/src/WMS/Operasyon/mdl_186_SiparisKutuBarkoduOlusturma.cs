/*
 * Groups an order's serial numbers into boxes, gives each box an EAN-13 barcode and a tracking
 * number, and saves box headers and their contents. It also looks up orders by PO number and
 * fetches print data for a barcode. Each public method checks the session's localdencalis flag.
 * When the flag is set it calls its Lokal counterpart, which opens its own SQL connection and
 * switches to the ERP database. Otherwise it forwards the arguments to a remote API under
 * session.apipath. All methods report through a DefaultReturn whose Sonuc holds JSON, a message or
 * exception text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using WelmeVia.MIKRO.Ortak;
using DalleDex.Structure;
using DalleDex.WMS.Operasyon;
using Reel.Entities;
using Reel.Infrastructure;
using MideBex;
using Reel.DataAccess;
using TeldaRia.Utilities;
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using System.ComponentModel;
using TeldaRia;
using ZallaNix.MIKRO.MDL;
using System.ComponentModel.DataAnnotations;
namespace ZallaNix.WMS.Operasyon
{
    public class mdl_186_SiparisKutuBarkoduOlusturma : BaseModel
    {
        /// <summary>
        /// The Oturum and SessionUser are handed to BaseModel; the methods below read the
        /// connection string, ERP database name, user id and API path from them.
        /// </summary>
        public mdl_186_SiparisKutuBarkoduOlusturma(Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// When local execution is off, the Evrak is serialized to JSON and posted to the remote
        /// Kutula endpoint, and that call's DefaultReturn is passed back unchanged.
        /// </summary>
        public DefaultReturn KutuOlusturma(Evrak evrak)
        {
            var dsd = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dsd = KutuOlusturmaLokal(evrak);
            }
            else
            {
                dsd = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_186_SiparisKutuBarkoduOlusturma/Kutula", new List<string>() { Tools.tojson(evrak) }, session, GetType().ToString());
            }
            return dsd;
        }

        /// <summary>
        /// Reads the order and its serials before the transaction starts, then writes every box
        /// header and content row inside one transaction. Any failed insert rolls back all boxes
        /// written so far in this call. KutuSayısı is used as the number of serials per box, not as
        /// the number of boxes.
        /// </summary>
        public DefaultReturn KutuOlusturmaLokal(Evrak evrak)
        {
            var dsd = new DefaultReturn();
            try
            {
                using (var baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    var comm = baglanti.CreateCommand();
                    // CommandTimeout 0 on the next line removes the ADO.NET time limit, so long
                    // procedures or inserts are not cut off.
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    // Both table helpers are bound to this same command, so their inserts run on
                    // the connection and, once comm.Transaction is set, inside the transaction.
                    var KutuIcerik = new REEL_KUTUICERIK(comm);
                    var KutuTable = new REEL_KUTULAR(comm);
                    var stoklar = new STOKLAR();
                    var siparis = new SIPARISLER();
                    var serinotanim = new STOK_SERINO_TANIMLARI();
                    var barkodola = new BARKOD_TANIMLARI_MDL();
                    // The order is loaded by the Evrak's SipGuid; if it cannot be read, nothing is
                    // written and an invalid-PO message is returned.
                    if (siparis.ReadData(comm, o.session.erp.erpversiyon, evrak.SipGuid).Basarili == false)
                    {
                        dsd.Basarili = false;
                        dsd.Sonuc = "Geçersiz PO Numarası ";
                        return dsd;
                    }
                    // The rows returned by this procedure for the order are kept in SeriDurumu and
                    // later decide each content row's Durum.
                    comm.CommandText = "exec reelsp_211_SonDepartmanOnayVerilenler @sipGuid";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@sipGuid", siparis.sip_Guid);
                    var adp = new SqlDataAdapter(comm);
                    var dt = new DataTable();
                    adp.Fill(dt);
                    // The DataTable is round-tripped through JSON so its columns bind to
                    // SeriNoList properties by name.
                    var SeriDurumu = JsonConvert.DeserializeObject<List<SeriNoList>>(Tools.tojson(dt));
                    // Serial rows are ordered by serial number, so consecutive serials land in the
                    // same box when the list is paged below.
                    comm.CommandText = "select  ChHar_SeriNo AS  Serino,ChHar_master_uid as SipGuid, ChHar_StokKodu as Stok from  CIHAZ_HAREKETLERI with(nolock) where   ChHar_master_tablo = 4 and ChHar_master_uid = @sip_Guid   order by ChHar_SeriNo";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@sip_Guid", siparis.sip_Guid);
                    List<SeriNoList> seriNoLists = new List<SeriNoList>();
                    adp = new SqlDataAdapter(comm);
                    dt = new DataTable();
                    adp.Fill(dt);
                    seriNoLists = JsonConvert.DeserializeObject<List<SeriNoList>>(Tools.tojson(dt));
                    int top = seriNoLists.Count;
                    // Box count is the serial count divided by the per-box size, rounded up.
                    // Example: 10 serials with KutuSayısı 4 gives ceil(2.5) = 3 boxes. With no
                    // serials the count is 0, the loop does not run, and nothing is inserted.
                    var katsayi = Tools.Tamsayi(Math.Ceiling(Tools.getdeci(top) / Tools.getdeci(evrak.KutuSayısı)));
                    // Collects failure text under a heading; it becomes the returned Sonuc when a
                    // content insert fails.
                    var yazilmayan = new System.Text.StringBuilder();
                    yazilmayan.AppendLine("[Kutu Oluşturulamadı]");
                    // The transaction is opened only after the reads above, so those reads are not
                    // part of it.
                    var trans = baglanti.BeginTransaction();
                    comm.Transaction = trans;
                    for (int i = 1; i <= katsayi; i++)
                    {
                        // Takes page i of the serial list. With 10 serials and size 4, box 1 gets
                        // items 0–3, box 2 gets 4–7, and box 3 gets the last 2.
                        var SerinolistesiBaslik = seriNoLists.Skip(evrak.KutuSayısı * (i - 1)).Take(evrak.KutuSayısı).ToList();

                        // A new barcode and a new sequence value are drawn for every box, so each
                        // box has its own barcode and tracking number.
                        var Barkodu = Tools.getstring(barkodola.Ean13BarkodVer("8", Oturum.o, true));
                        // The sequence is read through comm, which is enlisted in the open
                        // transaction at this point.
                        var Kutulamatakipno = Tools.GetSequence(comm, "SIPARIS_KUTULAMA_SERINO_TAKIP", true, false).ToString();

                        // The helper object is reused for every box, so Temizle clears the
                        // previous box's values before the new ones are set.
                        KutuTable.Temizle();
                        KutuTable.sipguid = siparis.sip_Guid;
                        KutuTable.KutuBarkodu = Barkodu;
                        KutuTable.KutulamaTakipNo = Tools.Tamsayi(Kutulamatakipno);
                        KutuTable.tamamlandi = false;
                        KutuTable.createdate = DateTime.Now;
                        KutuTable.lastupuser = o.session.userid;
                        KutuTable.lastupdate = DateTime.Now;
                        KutuTable.createuser = o.session.userid;
                        // On success, the insert's Sonuc is read as the new box's record number
                        // and stored on each content row as KutuRecno.
                        dsd = KutuTable.Insert(comm);
                        if (dsd.Basarili == false)
                        {
                            // Rolling back here also undoes boxes inserted in earlier iterations,
                            // so a partial set of boxes is never committed.
                            trans.Rollback();
                            dsd.Basarili = false;
                            yazilmayan.AppendLine($"Kutu Yazılamadı{Tools.getstring(dsd.Sonuc)}");
                            return dsd;
                        }
                        var RecNo = Tools.Tamsayi(dsd.Sonuc);
                        foreach (var satir in SerinolistesiBaslik)
                        {
                            // A serial counts as present when the procedure's rows hold the same
                            // order guid and serial number. Such serials get Durum 1; all others
                            // get Durum 0.
                            var icerikvarmi = SeriDurumu.Any(x => x.sipGuid == evrak.SipGuid && x.Serino == satir.Serino);
                            KutuIcerik.Temizle();
                            // Each content row repeats the box's barcode, tracking number and
                            // 1-based box index i, so a content row can be matched to its box by
                            // any of these.
                            KutuIcerik.serino = satir.Serino.ToString();
                            KutuIcerik.KutuBarkodu = Barkodu;
                            KutuIcerik.KutulamaTakipNo = Tools.Tamsayi(Kutulamatakipno);
                            KutuIcerik.stokkodu = satir.Stok.ToString();
                            if (icerikvarmi)
                            {
                                KutuIcerik.Durum = 1;
                            }
                            else
                            {
                                KutuIcerik.Durum = 0;
                            }
                            KutuIcerik.KutuNo = Tools.Tamsayi(i);
                            KutuIcerik.createdate = DateTime.Now;
                            KutuIcerik.createuser = o.session.userid;
                            KutuIcerik.lastupuser = o.session.userid;
                            KutuIcerik.lastupdate = DateTime.Now;
                            KutuIcerik.sipguid = Tools.getguid(evrak.SipGuid);
                            KutuIcerik.KutuRecno = RecNo;
                            dsd = KutuIcerik.Insert(comm);
                            if (dsd.Basarili == false)
                            {
                                trans.Rollback();
                                dsd.Basarili = false;
                                yazilmayan.AppendLine($"Kutu İcreik Yazılamadı{Tools.getstring(dsd.Sonuc)}");
                                // The content-insert failure message replaces Sonuc, so the caller
                                // sees the heading plus the database message.
                                dsd.Sonuc = Tools.getstring(yazilmayan);
                                return dsd;
                            }
                        }
                    }
                    // Commit is reached only after every box and content row has been inserted;
                    // dsd then holds the last insert's result.
                    trans.Commit();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown; the caller receives the full exception text in
                // Sonuc with Basarili false.
                dsd.Basarili = false;
                dsd.Sonuc = ex.ToString();
            }
            return dsd;
        }

        /// <summary>
        /// The PO string is passed to the remote endpoint as a single string argument when local
        /// execution is off.
        /// </summary>
        public DefaultReturn PONumarası(string PO)
        {
            var dsd = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dsd = PONumarasıLokal(PO);
            }
            else
            {
                dsd = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_186_SiparisKutuBarkoduOlusturma/PONumarası", new List<string>() { Tools.getstring(PO) }, session, GetType().ToString());
            }
            return dsd;
        }

        /// <summary>
        /// Runs the reelsp_186_Siparisler procedure for the current user and PO, and returns its
        /// first result set as JSON.
        /// </summary>
        public DefaultReturn PONumarasıLokal(string PO)
        {
            var dsd = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    var comm = baglanti.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    comm.CommandText = "exec reelsp_186_Siparisler @userid,@PO";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@userid", o.session.userid);
                    comm.Parameters.AddWithValue("@PO", PO);
                    DataTable tablo = new DataTable();
                    // DataTable.Load consumes the reader and closes it, so the connection is free
                    // before the using block disposes it.
                    tablo.Load(comm.ExecuteReader());
                    dsd.Basarili = true;
                    dsd.Sonuc = Tools.tojson(tablo);
                    dsd.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dsd.Basarili = false;
                dsd.Sonuc = ex.ToString();
            }
            return dsd;
        }

        public DefaultReturn PoNumarasıKontrol(string PONumarası)
        {
            var dsd = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dsd = PoNumarasıKontrolLokal(PONumarası);
            }
            else
            {
                dsd = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_186_SiparisKutuBarkoduOlusturma/PoNumarasıKontrol", new List<string>() { Tools.getstring(PONumarası) }, session, GetType().ToString());
            }
            return dsd;
        }

        /// <summary>
        /// Accepts a PO only when exactly one SIPARISLER row has it in sip_aciklama2. Zero rows
        /// returns an invalid-PO message. More than one row returns a list of the matching document
        /// and line numbers. One row returns that order as JSON.
        /// </summary>
        public DefaultReturn PoNumarasıKontrolLokal(string PONumarası)
        {
            DefaultReturn dsd = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    var comm = baglanti.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    var siparis = new SIPARISLER();
                    var siparislerdt = new DataTable();
                    // Ordering by series, sequence and line number keeps the duplicate listing
                    // grouped by document.
                    comm.CommandText = "select  * from SIPARISLER with (nolock) where sip_aciklama2=@PONumarası order by sip_evrakno_seri,sip_evrakno_sira,sip_satirno";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@PONumarası", PONumarası);
                    var adp = new SqlDataAdapter(comm);
                    adp.Fill(siparislerdt);
                    if (!(siparislerdt.Rows.Count > 0))
                    {
                        dsd.Basarili = false;
                        dsd.Sonuc = "Geçersiz PO Numarası!";
                        return dsd;
                    }
                    if (siparislerdt.Rows.Count != 1)
                    {

                        // Only the series, sequence and line columns bind to SIPARISKONTROL; the
                        // other selected columns are ignored during deserialization.
                        var vrk = JsonConvert.DeserializeObject<List<SIPARISKONTROL>>(Tools.tojson(siparislerdt));
                        var hataliPONumarası = new System.Text.StringBuilder();
                        hataliPONumarası.AppendLine("[PO Numarası Birden Fazla Mevcut]");
                        foreach (var item in vrk)
                        {
                            hataliPONumarası.AppendLine($"Evrak Numarası: {item.EvrakNo} Satır No: {item.sip_satirno.ToString()}");
                        }
                        dsd.Sonuc = hataliPONumarası.ToString();
                        dsd.Basarili = false;
                        return dsd;
                    }

                    // ReadData is given the command with this text and parameter already set, so
                    // it loads the single matching order row.
                    comm.CommandText = "select * from SIPARISLER with (nolock) where sip_aciklama2=@PONumarası";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@PONumarası", PONumarası);
                    dsd = siparis.ReadData(comm, o.session.erp.erpversiyon);
                    if (dsd.Basarili == false) { return dsd; }
                    dsd.Basarili = true;
                    // On success, Sonuc holds the loaded SIPARISLER object serialized to JSON, not
                    // the DataTable.
                    dsd.Sonuc = Tools.tojson(siparis);
                    return dsd;
                }
            }
            catch (Exception ex)
            {
                dsd.Basarili = false;
                dsd.Sonuc = ex.ToString();
            }
            return dsd;
        }
        /// <summary>
        /// Request payload for box creation. SipGuid selects the order, and KutuSayısı is the
        /// number of serials placed in each box.
        /// </summary>
        public class Evrak
        {
            public string Carikod { get; set; }
            public string CariUnvan { get; set; }
            public string SiparisPONumarası { get; set; }
            public Guid SipGuid { get; set; }
            public int KutuSayısı { get; set; }

        }
        /// <summary>
        /// Fields carry Description labels. Six of them are marked with Display Order -1, and the
        /// other five carry no Display attribute.
        /// </summary>
        public class Srcevrak
        {
            [Description("Stok Kodu")]
            public string stokkodu { get; set; }
            [Description("Stok Adı")]
            public string stokadi { get; set; }
            [Description("SeriNo")]
            public string serino { get; set; }
            [Description("Miktar")]
            public decimal miktar { get; set; }
            [Description("Atlandı")]
            public bool atlandi { get; set; }
            [Display(Order = -1)]
            [Description("sipguid")]
            public string sipguid { get; set; }
            [Display(Order = -1)]
            [Description("CariKod")]
            public string carikod { get; set; }

            [Display(Order = -1)]
            [Description("CariUnvan")]
            public string cariunvan { get; set; }
            [Display(Order = -1)]
            [Description("Takipno")]
            public string Takipno { get; set; }

            [Display(Order = -1)]
            [Description("KutuBarkodu")]
            public string KutuBarkodu { get; set; }
            [Display(Order = -1)]
            [Description("PO Numarası")]
            public string PONumarası { get; set; }

        }

        /// <summary>
        /// Binds rows from both queries in KutuOlusturmaLokal. The lower-case sipGuid property
        /// still receives the SipGuid column alias, because Json.NET matches property names
        /// case-insensitively by default.
        /// </summary>
        public class SeriNoList
        {
            public string Serino { get; set; }

            public Guid sipGuid { get; set; }

            public string Stok { get; set; }
        }

        /// <summary>
        /// Holds the document-number parts of a SIPARISLER row so duplicate-PO errors can show a
        /// readable document number.
        /// </summary>
        public class SIPARISKONTROL
        {
            public string sip_evrakno_seri { get; set; }
            public int sip_evrakno_sira { get; set; }
            public int sip_satirno { get; set; }
            /// <summary>
            /// Joins series and sequence with a dash: series "AB" and sequence 15 give "AB-15". An
            /// empty or null series gives just "15".
            /// </summary>
            public string EvrakNo
            {
                get
                {
                    var sonuc = string.Empty;
                    if (string.IsNullOrEmpty(sip_evrakno_seri))
                    {
                        sonuc = sip_evrakno_sira.ToString();
                    }
                    else
                    {
                        sonuc = sip_evrakno_seri + "-" + sip_evrakno_sira.ToString();
                    }
                    return sonuc;
                }
            }
        }

        /// <summary>
        /// Returns the local result directly when local execution is on; otherwise it returns the
        /// remote API's DefaultReturn.
        /// </summary>
        public DefaultReturn Yazdir(string Barkod)
        {
            if (Tools.getbool(o.session.localdencalis))
            {
                return YazdirLokal(Barkod);
            }
            else
            {
                return StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_170_SiparisKutulamaSeriNo/Yazdir", new List<string>(), this.session, this.GetType().Name);
            }
        }
        /// <summary>
        /// Runs reelsp_170_yazdirBarkod for the current user and barcode. It fills a DataSet, so
        /// every result set the procedure returns is kept, and the whole set is sent back as JSON.
        /// </summary>
        public DefaultReturn YazdirLokal(string Barkod)
        {
            var dsd = new DefaultReturn();
            try
            {
                var ds = new System.Data.DataSet();
                using (var baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    var comm = baglanti.CreateCommand();
                    comm.CommandTimeout = 0;
                    comm.CommandText = "exec reelsp_170_yazdirBarkod @userid,@Barkod";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@userid", o.session.userid);
                    comm.Parameters.AddWithValue("@Barkod", Barkod);
                    var adp = new SqlDataAdapter(comm);
                    adp.Fill(ds);
                    dsd.Basarili = true;
                    dsd.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                dsd.Basarili = false;
                dsd.Sonuc = ex.ToString();
            }
            return dsd;
        }
    }
}
