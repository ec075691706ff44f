/*
 * Lists payment-request details, turns selected ones into an approved payment document, matches
 * open debts against payments, and attaches customs data and receipt files to request details in
 * the ERP database named by o.session.erp.erpdbname. Most public operations run their Lokal method
 * when the session's localdencalis flag is true and otherwise return the result of
 * StaticClasses.GetApiSonuc2. DekontSwiftKaydet and DekontSwiftSil always work on the local
 * database. Each Lokal method opens its own SqlConnection and returns a DefaultReturn whose Sonuc
 * holds JSON on reads, or the exception text when an exception is thrown. Write methods take
 * UrunOdemesi lists keyed by DetayID, run one transaction per call, and roll back on the first
 * failed read or write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZallaNix.OrtakTanimlar;
using DalleDex.Finans.Operasyonlar;
using DalleDex.SatisYonetimi.Operasyonlar;
using DalleDex.Structure;
using TeldaRia;
using TeldaRia.Utilities;
using RestSharp;
using static ZallaNix.FinansYonetimi.Operasyonlar.mdl_129_odemetaleplistesi;
using Newtonsoft.Json;
using Reel.Infrastructure.FileUploader;
using Reel.Core.Utilities.Results;

namespace ZallaNix.FinansYonetimi.Operasyonlar
{
    /// <summary>
    /// Holds the payment-request screen's data types and operations. The methods get the connection
    /// string, ERP database name, user and local-or-remote flag from o and session.
    /// </summary>
    public class mdl_129_odemetaleplistesi : BaseModel
    {
        /// <summary>
        /// One uploader per model instance, created in the constructor. UploadFile uses it, and so
        /// do the old-file deletions in DekontSwiftKaydet and DekontSwiftSil.
        /// </summary>
        private AmazonS3FileUploaderService _amazonS3FileUploaderService;

        public mdl_129_odemetaleplistesi(Oturum o, SessionUser session) : base(o, session)
        {
            _amazonS3FileUploaderService = new AmazonS3FileUploaderService();

        }

        /// <summary>
        /// One payment-request detail as GetAllLokal returns it: the fields of the first matching
        /// view row plus all of that detail's comments. The write methods take lists of it back.
        /// </summary>
        public class UrunOdemesi
        {
            public UrunOdemesi()
            {
                // Starts empty so Comments is not null on a new instance; GetAllLokal replaces it
                // with its own list anyway.
                Comments = new List<OdemeTalepAciklama>();
            }
            /// <summary>
            /// Selection flag. KapamaYapLokal only uses rows where it is true and Tutar is above
            /// zero; GetAllLokal always returns it as false.
            /// </summary>
            public bool Sec { get; set; }

            /// <summary>
            /// Key of the request detail row (otdty_guid); every write method re-reads that row by
            /// this value before changing it.
            /// </summary>
            [DisplayName("Kayıt ID"), Editable(false), Display(Order = -1)]
            public Guid DetayID { get; set; }

            /// <summary>
            /// Written to oddty_osrguid of the payment detail that UrunOdemeKaydetLokal inserts.
            /// </summary>
            [DisplayName("OSR Evrak ID"), Editable(false), Display(Order = -1)]
            public Guid OsrEvrakID { get; set; }

            [DisplayName("Talep Evrak Tarihi"), Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime Tarih { get; set; }

            [DisplayName("Onay Durumu"), Editable(false)]
            public string OnayDurumu { get; set; }

            [DisplayName("Proje Kodu"), Editable(false)]
            public string ProjeKodu { get; set; }

            [DisplayName("Talep Evrak No"), Editable(false)]
            public string EvrakNo { get; set; }

            [DisplayName("Cari Kod"), Editable(false)]
            public string CariKod { get; set; }

            [DisplayName("Cari Kod"), Editable(false)]
            public string CariUnvan { get; set; }

            [DisplayName("Ödeme Tipi"), Editable(false)]
            public ODEMETIPLERI OdemeTipi { get; set; }

            [DisplayName("Ödeme Cinsi"), Editable(false)]
            public CINS OdemeCinsi { get; set; }

            [DisplayName("Taksit Sayısı"), Editable(false)]
            public int TaksitSayisi { get; set; }

            [DisplayName("Borçlanma Döviz Cinsi"), Editable(false)]
            public BORCLANMA BorclanmaTipi { get; set; }

            [DisplayName("Vade Tarihi"), Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime Vade { get; set; }

            /// <summary>
            /// Written to oddty_tutar on save. KapamaYapLokal lowers it in place while matching, so
            /// afterwards the caller's object holds the unmatched remainder.
            /// </summary>
            [DisplayName("Tutar"), Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Tutar { get; set; }

            [DisplayName("Gümrük Belge ID"), Editable(false)]
            public string GumrukBelgeID { get; set; }

            /// <summary>
            /// GetAllLokal sets this to null whenever the view row held zero or a negative total.
            /// </summary>
            [DisplayName("ID Toplam Tutar"), Editable(false)]
            public decimal? GumrukBelgeToplamTutar { get; set; }

            [DisplayName("Döviz No"), Editable(false), Display(Order = -1)]
            public int? GumrukBelgeDovizNo { get; set; }

            [DisplayName("Döviz"), Editable(false)]
            public string GumrukBelgeDoviz { get; set; }

            [DisplayName("Finans Açıklama"), Editable(false)]
            public string FinansAciklama { get; set; }

            [DisplayName("Satır Sayısı"), Editable(false)]
            public int SatirSayisi { get; set; }

            /// <summary>
            /// Comment history: the request's own comment first, if there is one, then each
            /// detail-row comment, oldest first, as built in GetAllLokal.
            /// </summary>
            public List<OdemeTalepAciklama> Comments { get; set; }

            /// <summary>
            /// Filled from the view's FileUrl; DekontSwiftKaydet and DekontSwiftSil change
            /// otdty_fileurl in the database, not this property.
            /// </summary>
            [DisplayName("FileURL"), Editable(false), Display(Order = -1)]
            public string FileURL { get; set; }
        }

        /// <summary>
        /// Flat row shape of the reelsp_129_getallV2 result after a JSON round trip. GetAllLokal
        /// treats all rows sharing a DetayID as one request and takes one comment from each row's
        /// Aciklama.
        /// </summary>
        public class UrunOdemesiView
        {
            public bool Sec { get; set; }

            [DisplayName("Kayıt ID"), Editable(false), Display(Order = -1)]
            public Guid DetayID { get; set; }

            [DisplayName("OSR Evrak ID"), Editable(false), Display(Order = -1)]
            public Guid OsrEvrakID { get; set; }

            [DisplayName("Talep Evrak Tarihi"), Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime Tarih { get; set; }

            [DisplayName("Onay Durumu"), Editable(false)]
            public string OnayDurumu { get; set; }

            [DisplayName("Proje Kodu"), Editable(false)]
            public string ProjeKodu { get; set; }

            [DisplayName("Talep Evrak No"), Editable(false)]
            public string EvrakNo { get; set; }

            [DisplayName("Cari Kod"), Editable(false)]
            public string CariKod { get; set; }

            [DisplayName("Cari Kod"), Editable(false)]
            public string CariUnvan { get; set; }

            [DisplayName("Ödeme Tipi"), Editable(false)]
            public ODEMETIPLERI OdemeTipi { get; set; }

            [DisplayName("Ödeme Cinsi"), Editable(false)]
            public CINS OdemeCinsi { get; set; }

            [DisplayName("Taksit Sayısı"), Editable(false)]
            public int TaksitSayisi { get; set; }

            [DisplayName("Borçlanma Döviz Cinsi"), Editable(false)]
            public BORCLANMA BorclanmaTipi { get; set; }

            [DisplayName("Vade Tarihi"), Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime Vade { get; set; }

            [DisplayName("Tutar"), Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Tutar { get; set; }

            [DisplayName("Gümrük Belge ID"), Editable(false)]
            public string GumrukBelgeID { get; set; }

            /// <summary>
            /// Orders the per-row comments and becomes their Tarih in the built comment list.
            /// </summary>
            [DisplayName("OSRPaymentRequestDetailCreatedDate"), Editable(false), Display(Order = -1)]
            public DateTime OSRPaymentRequestDetailCreatedDate { get; set; }

            [DisplayName("OSRPaymentRequestDetailCreatedBy"), Editable(false), Display(Order = -1)]
            public string OSRPaymentRequestDetailCreatedBy { get; set; }

            /// <summary>
            /// Comment text of this row; rows where it is null or empty add no comment.
            /// </summary>
            [DisplayName("Aciklama"), Editable(false), Display(Order = -1)]
            public string Aciklama { get; set; }

            [DisplayName("Satır Sayısı"), Editable(false), Display(Order = -1)]
            public int SatirSayisi { get; set; }
            public string FileUrl { get; set; }

            public decimal? GumrukBelgeToplamTutar { get; set; }
            public int? GumrukBelgeDovizNo { get; set; }
            public string GumrukBelgeDoviz { get; set; }
            public string FinansAciklama { get; set; }
            /// <summary>
            /// Request-level comment. When it is not empty it becomes the first Comments entry,
            /// dated by OdemeTalebiCreatedDate and signed by OdemeTalebiCreatedBy.
            /// </summary>
            public string OdemeTalebiAciklama { get; set; }
            public string OdemeTalebiCreatedBy { get; set; }
            public DateTime OdemeTalebiCreatedDate { get; set; }
        }

        /// <summary>
        /// Payment type, cast to int for oddty_odemetipi. The stored value is one less than the
        /// number in its description, so SonOdeme is stored as 2.
        /// </summary>
        public enum ODEMETIPLERI
        {
            [Description("1- Ön Ödeme")]
            OnOdeme = 0,
            [Description("2- Ara Ödeme")]
            AraOdeme = 1,
            [Description("3- Son Ödeme")]
            SonOdeme = 2,
            [Description("4- Gümrük Ödeme")]
            GumrukOdeme = 3
        }
        /// <summary>
        /// Payment kind, stored as its int value in oddty_odemecinsi; Cek goes in as 2.
        /// </summary>
        public enum CINS
        {
            [Description("1- Kredi")]
            Kredi = 0,
            [Description("2- Banka")]
            Banka = 1,
            [Description("3- Çek")]
            Cek = 2
        }

        /// <summary>
        /// Borrowing currency, stored as its int value in oddty_borclanmatipi; YOK, which has an
        /// empty description, is written as -1.
        /// </summary>
        public enum BORCLANMA
        {
            [Description("")]
            YOK = -1,
            [Description("1- TL")]
            TL = 0,
            [Description("2- USD")]
            USD = 1,
            [Description("3- EUR")]
            EUR = 2,
        }

        /// <summary>
        /// Open debt line handed to KapamaYapLokal as dataBorc. Selected lines with KalanTutar
        /// above zero are matched against payments in order of ChaVadeTarihi.
        /// </summary>
        public class Finans
        {
            [DisplayName("Seç")]
            public bool Sec { get; set; }

            [DisplayName("Kayıt ID"), Display(Order = -1)]
            public Guid ChaGuid { get; set; }

            [DisplayName("Cha Tip"), Display(Order = -1)]
            public int ChaTip { get; set; }

            [DisplayName("Cha Cins"), Display(Order = -1)]
            public int ChaCins { get; set; }

            [DisplayName("Cha Evrak Tip"), Display(Order = -1)]
            public int ChaEvkraktip { get; set; }

            [DisplayName("Cinsi")]
            public string ChaCinsAciklama { get; set; }

            [DisplayName("Evrak Tipi")]
            public string ChaEvrakTipAciklama { get; set; }

            [DisplayName("Evrak Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime EvrakTarihi { get; set; }

            [DisplayName("Evrak Seri")]
            public string EvrakSeri { get; set; }

            [DisplayName("Evrak Sıra")]
            public int EvrakSira { get; set; }

            [DisplayName("Belge No")]
            public string BelgeNo { get; set; }

            [DisplayName("Belge Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime BelgeTarihi { get; set; }

            [DisplayName("Srm Merkezi")]
            public string SrmMerkezi { get; set; }

            [DisplayName("Proje Kodu")]
            public string ProjeKodu { get; set; }

            [DisplayName("Vade Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime ChaVadeTarihi { get; set; }

            /// <summary>
            /// Recorded as the debt's original amount (te_BorcTutar) in every match made for this
            /// line.
            /// </summary>
            [DisplayName("Meblağ")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal ChaMeblag { get; set; }

            /// <summary>
            /// Amount still to be matched. KapamaYapLokal lowers it on the caller's object as
            /// matches are made, down to zero.
            /// </summary>
            [DisplayName("Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal KalanTutar { get; set; }

            [DisplayName("Açıklama")]
            public string Aciklama { get; set; }

            [DisplayName("Döviz No"), Display(Order = -1)]
            public int DovizNo { get; set; }

            [DisplayName("Kapanan Tutar"), Display(Order = -1)]
            public decimal KapananTutar { get; set; }
        }

        public class Filter
        {
            public DateTime IlkTarih { get; set; }
            public DateTime SonTarih { get; set; }
            public int Durumu { get; set; }
        }

        /// <summary>
        /// One debt-payment match, built in memory by KapamaYapLokal before any insert; each
        /// becomes one REEL_TAHSILAT_ESLEME row.
        /// </summary>
        public class ESLEME
        {
            public Guid BorcChaGuid { get; set; }
            public decimal BorcOrjTutar { get; set; }
            /// <summary>
            /// Amount matched between the two lines; only matches with Tutar above zero are
            /// inserted.
            /// </summary>
            public decimal Tutar { get; set; }
            public Guid AlacakChaGuid { get; set; }
            public decimal AlacakOrjTutar { get; set; }
        }
        /// <summary>
        /// One dated, signed comment in UrunOdemesi.Comments.
        /// </summary>
        public class OdemeTalepAciklama
        {
            [DisplayName("Tarih"), Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime Tarih { get; set; }

            [DisplayName("Kullanıcı Adı"), Editable(false)]
            public string KullaniciAdi { get; set; }


            [DisplayName("Açıklama"), Editable(false)]
            public string Aciklama { get; set; }
        }

        /// <summary>
        /// Reads the request list for a date range and status. It runs GetAllLokal when the
        /// session's localdencalis flag is true and otherwise returns the remote call's result.
        /// </summary>
        public DefaultReturn GetAll(ZallaNix.FinansYonetimi.Operasyonlar.mdl_129_odemetaleplistesi.Filter filter)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = GetAllLokal(filter);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }

        /// <summary>
        /// Runs reelsp_129_getallV2 and collapses its rows into one UrunOdemesi per DetayID with a
        /// merged comment list. Sonuc gets that list as JSON, or the exception text with Basarili
        /// false.
        /// </summary>
        public DefaultReturn GetAllLokal(ZallaNix.FinansYonetimi.Operasyonlar.mdl_129_odemetaleplistesi.Filter filter)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    var comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // A timeout of 0 lets the command run with no time limit, as in every method
                    // here.
                    comm.CommandTimeout = 0;

                    comm.CommandText = "exec reelsp_129_getallV2 @ilktarih,@sontarih, @TalepDurumu";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@ilktarih", filter.IlkTarih);
                    comm.Parameters.AddWithValue("@sontarih", filter.SonTarih);
                    comm.Parameters.AddWithValue("@TalepDurumu", filter.Durumu);
                    var da = new SqlDataAdapter(comm);
                    System.Data.DataTable dt = new DataTable();
                    da.Fill(dt);

                    // Converts the DataTable to JSON and back so the columns bind to
                    // UrunOdemesiView properties by name.
                    var m = JsonConvert.DeserializeObject<List<UrunOdemesiView>>(Tools.tojson(dt));
                    var retList = new List<UrunOdemesi>();
                    // Sorting by Tarih descending before grouping puts requests newest first, in
                    // the order each DetayID first appears. Example: rows for A on day 5, B on day
                    // 9 and A on day 5 give B, then A.
                    foreach (var item in m.OrderByDescending(x => x.Tarih).GroupBy(x => x.DetayID))
                    {
                        // Field values come from the first row with this DetayID in the unsorted
                        // result, not from the sorted group. The key itself came from a row of m,
                        // so this lookup always finds a row.
                        var key = m.FirstOrDefault(x => x.DetayID == item.Key);
                        if (key != null)
                        {
                            var gk = new UrunOdemesi();
                            gk.Sec = false;
                            gk.DetayID = key.DetayID;
                            gk.OsrEvrakID = key.OsrEvrakID;
                            gk.Tarih = key.Tarih;
                            gk.OnayDurumu = key.OnayDurumu;
                            gk.ProjeKodu = key.ProjeKodu;
                            gk.EvrakNo = key.EvrakNo;
                            gk.CariKod = key.CariKod;
                            gk.CariUnvan = key.CariUnvan;
                            gk.OdemeTipi = key.OdemeTipi;
                            gk.OdemeCinsi = key.OdemeCinsi;
                            gk.TaksitSayisi = key.TaksitSayisi;
                            gk.BorclanmaTipi = key.BorclanmaTipi;
                            gk.Vade = key.Vade;
                            gk.Tutar = key.Tutar;
                            gk.GumrukBelgeID = key.GumrukBelgeID;
                            gk.SatirSayisi = key.SatirSayisi;
                            gk.FileURL = key.FileUrl;
                            // Zero or negative totals become null, and a null total stays null
                            // because the comparison is false. Example: 0 gives null, while 150.50
                            // stays 150.50.
                            gk.GumrukBelgeToplamTutar = key.GumrukBelgeToplamTutar <= 0 ? null : key.GumrukBelgeToplamTutar;
                            gk.GumrukBelgeDovizNo = key.GumrukBelgeDovizNo;
                            gk.GumrukBelgeDoviz = key.GumrukBelgeDoviz;
                            gk.FinansAciklama = key.FinansAciklama;
                            gk.Comments = new List<OdemeTalepAciklama>();
                            // The request-level comment is taken once, from the first row, however
                            // many rows the group has.
                            if (!string.IsNullOrEmpty(key.OdemeTalebiAciklama))
                            {
                                var c = new OdemeTalepAciklama();
                                c.Aciklama = key.OdemeTalebiAciklama;
                                c.Tarih = key.OdemeTalebiCreatedDate;
                                c.KullaniciAdi = key.OdemeTalebiCreatedBy;
                                gk.Comments.Add(c);
                            }
                            // Adds each non-empty row comment of this detail, oldest first, after
                            // the request-level comment.
                            foreach (var row in m.Where(x => x.DetayID == item.Key && !string.IsNullOrEmpty(x.Aciklama)).OrderBy(x => x.OSRPaymentRequestDetailCreatedDate))
                            {
                                var c = new OdemeTalepAciklama();
                                c.Aciklama = row.Aciklama;
                                c.Tarih = row.OSRPaymentRequestDetailCreatedDate;
                                c.KullaniciAdi = row.OSRPaymentRequestDetailCreatedBy;
                                gk.Comments.Add(c);
                            }

                            retList.Add(gk);
                        }

                    }

                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(retList);
                }

            }
            catch (Exception e)
            {
                // Exceptions, including a failed connection or procedure call, come back as text
                // with Basarili false rather than being thrown; every Lokal method follows this
                // pattern.
                result.Basarili = false;
                result.Sonuc = e.ToString();
            }
            return result;
        }


        /// <summary>
        /// Approves the given request details and records them under one new payment document. The
        /// local-or-remote switch works as in GetAll, with UrunOdemeKaydetLokal as the local path.
        /// </summary>
        public DefaultReturn UrunOdemeKaydet(List<UrunOdemesi> data)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = UrunOdemeKaydetLokal(data);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }

        /// <summary>
        /// Works inside one transaction. It takes the next number in series URUN21 and inserts a
        /// REEL_OSR_ODEME_EVRAK header. Then, for each item, it marks the request detail approved
        /// and inserts a REEL_OSR_ODEME_DETAY row linked to the header. The first failed step rolls
        /// back everything and returns that step's result.
        /// </summary>
        public DefaultReturn UrunOdemeKaydetLokal(List<UrunOdemesi> data)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    var comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    // Every Insert, Update and ReadData call below is given comm, so once
                    // comm.Transaction is set they all run inside the transaction.
                    var Evrak = new REEL_OSR_ODEME_EVRAK(comm);
                    var Detay = new REEL_OSR_ODEME_DETAY(comm);
                    var TalepDetay = new REEL_OSR_ODEME_TALEP_DETAY(comm);
                    var Osr = new REEL_OSR_EVRAK(comm);

                    comm.CommandTimeout = 0;

                    // Begun before the number is read, so the read, header insert, approvals and
                    // detail inserts commit or roll back together.
                    var tr = conn.BeginTransaction();
                    comm.Transaction = tr;

                    String seri = "URUN21";
                    Int32 sira = 1;

                    // The next number is the highest od_evraksira in the series plus one, or 1
                    // when the series has no rows; a highest value of 7 gives 8.
                    comm.CommandText = @"select ISNULL(max(od_evraksira),0) + 1 from REEL_OSR_ODEME_EVRAK with(nolock) where od_evrakseri=@seri";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@seri", seri);
                    // Overwritten by the result of the header Insert below.
                    result.Basarili = true;
                    sira = Tools.Tamsayi(comm.ExecuteScalar());

                    Evrak.od_guid = Guid.NewGuid();
                    Evrak.od_createdate = DateTime.Now;
                    Evrak.od_createuser = o.session.userid;
                    Evrak.od_lastupdate = DateTime.Now;
                    Evrak.od_lastupuser = o.session.userid;
                    Evrak.od_tarih = DateTime.Now.Date;
                    Evrak.od_evrakseri = seri;
                    Evrak.od_evraksira = sira;
                    // The header takes the CariKod of the first item. With an empty list it is
                    // null and no detail rows follow.
                    Evrak.od_carikod = data.Select(x => x.CariKod).FirstOrDefault();
                    Evrak.od_onay = true;
                    Evrak.od_gumruk = false;
                    // The header total is written as 0; the amounts go on the detail rows.
                    Evrak.od_tutar = 0;

                    result = Evrak.Insert(comm);
                    if (!result.Basarili)
                    {
                        tr.Rollback();
                        return result;
                    }

                    // Line number for oddty_satirno, starting at 0 and rising by one per item.
                    Int32 i = 0;
                    foreach (var item in data)
                    {
                        // Loads the request detail into TalepDetay, so the following Update starts
                        // from the stored values and changes otdty_onayli; a missing row stops the
                        // whole save.
                        comm.CommandText = @"select * from REEL_OSR_ODEME_TALEP_DETAY with(nolock) where otdty_guid=@TalepDetayID";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@TalepDetayID", item.DetayID);
                        if (!TalepDetay.ReadData(comm))
                        {
                            tr.Rollback();
                            result.Basarili = false;
                            result.Sonuc = "Talep Detay Bilgisi Okunamadı!";
                            return result;
                        }

                        TalepDetay.otdty_onayli = true;
                        result = TalepDetay.Update(comm);
                        if (!result.Basarili)
                        {
                            tr.Rollback();
                            return result;
                        }

                        // One Detay object is reused for every item. Each field set here is set
                        // again per item, and a fresh oddty_guid is generated, so each Insert adds
                        // a new row.
                        Detay.oddty_evrakguid = Evrak.od_guid;
                        Detay.oddty_odemetipi = (int)item.OdemeTipi;
                        Detay.oddty_osrguid = item.OsrEvrakID;

                        Detay.oddty_odemecinsi = (int)item.OdemeCinsi;
                        Detay.oddty_taksitsayisi = item.TaksitSayisi;
                        Detay.oddty_borclanmatipi = (int)item.BorclanmaTipi;
                        Detay.oddty_vade = Tools.getdate(item.Vade).Date;
                        Detay.oddty_tutar = Tools.getdeci(item.Tutar);
                        Detay.oddty_onayli = true;
                        Detay.oddty_satirno = i;
                        Detay.oddty_guid = Guid.NewGuid();
                        // Links the payment detail back to the approved request detail.
                        Detay.oddty_talepdtyguid = item.DetayID;

                        result = Detay.Insert(comm);
                        if (!result.Basarili)
                        {
                            tr.Rollback();
                            return result;
                        }
                        i++;
                    }

                    // Reached only when every item passed; the Basarili true that follows
                    // overrides the last Insert result.
                    tr.Commit();
                    result.Basarili = true;
                }

            }
            catch (Exception e)
            {
                result.Basarili = false;
                result.Sonuc = e.ToString();
            }

            return result;
        }


        /// <summary>
        /// Lists payment requests for one account code through reelsp_129_OdemeTalepListele, with
        /// the same switch as GetAll.
        /// </summary>
        public DefaultReturn OdemeTalepListele(string CariKod)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = OdemeTalepListeleLokal(CariKod);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }

        public DefaultReturn OdemeTalepListeleLokal(string CariKod)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    var comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    comm.CommandTimeout = 0;

                    comm.CommandText = @"exec reelsp_129_OdemeTalepListele @Carikodu";
                    comm.Parameters.Clear();
                    // A null CariKod throws here, and the catch turns that into a failed result.
                    comm.Parameters.AddWithValue("@Carikodu", CariKod.ToString());
                    var da = new SqlDataAdapter(comm);
                    System.Data.DataTable dt = new DataTable();
                    da.Fill(dt);
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dt);
                }

            }
            catch (Exception e)
            {
                result.Basarili = false;
                result.Sonuc = e.ToString();
            }
            return result;
        }

        /// <summary>
        /// Lists collections for one account code through reelsp_129_TahsilatListele, with the same
        /// switch as GetAll.
        /// </summary>
        public DefaultReturn TahsilatListele(string CariKod)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = TahsilatListeleLokal(CariKod);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }

        public DefaultReturn TahsilatListeleLokal(string CariKod)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    var comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    comm.CommandTimeout = 0;

                    // SET ARITHABORT ON is sent in the same batch, so it is in effect for the
                    // procedure call on this connection.
                    comm.CommandText = @"SET ARITHABORT ON exec reelsp_129_TahsilatListele @cariKod,@dovizNo";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@cariKod", CariKod);
                    // @dovizNo is always passed as 0.
                    comm.Parameters.AddWithValue("@dovizNo", 0);
                    var da = new SqlDataAdapter(comm);
                    System.Data.DataTable dt = new DataTable();
                    da.Fill(dt);
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dt);
                }

            }
            catch (Exception e)
            {
                result.Basarili = false;
                result.Sonuc = e.ToString();
            }
            return result;
        }

        /// <summary>
        /// Matches selected debt lines against selected payments and records the matches, with the
        /// same switch as GetAll.
        /// </summary>
        public DefaultReturn KapamaYap(List<Finans> dataBorc, List<UrunOdemesi> dataAlacak, string cariKod)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = KapamaYapLokal(dataBorc, dataAlacak, cariKod);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }

        /// <summary>
        /// Checks the account with CARI_HESAPLAR_MDL, pairs debts with payments in memory, then
        /// inserts one REEL_TAHSILAT_ESLEME row per non-zero match in a single transaction. The
        /// loops change KalanTutar and Tutar on the caller's objects, so a second call with the
        /// same lists matches only what is left.
        /// </summary>
        public DefaultReturn KapamaYapLokal(List<Finans> dataBorc, List<UrunOdemesi> dataAlacak, string cariKod)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                var cari = new ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL();
                // Returns the account read's result, before any database connection is opened,
                // when that read fails.
                result = cari.ReadData(o, cariKod);
                if (!result.Basarili)
                    return result;

                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    var comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    comm.CommandTimeout = 0;

                    var tahsilatEsleme = new REEL_TAHSILAT_ESLEME(comm);

                    var esList = new List<ESLEME>();
                    var es = new ESLEME();
                    // Debts are taken oldest due date first, and each one draws from payments in
                    // list order until it reaches zero. Example: debts of 100 then 50 against one
                    // payment of 120 give matches of 100 and 20, leaving the second debt at 30 and
                    // the payment at 0.
                    foreach (var item in dataBorc.Where(x => x.Sec && x.KalanTutar > 0).OrderBy(x => x.ChaVadeTarihi))
                    {
                        // The Where filter is applied as the loop reaches each payment, so a
                        // payment already brought to zero by an earlier debt is skipped.
                        foreach (var odeme in dataAlacak.Where(x => x.Sec && x.Tutar > 0))
                        {
                            // Equal amounts close both sides fully.
                            if (item.KalanTutar == odeme.Tutar)
                            {
                                es = new ESLEME();
                                es.AlacakChaGuid = odeme.DetayID;
                                es.AlacakOrjTutar = odeme.Tutar;
                                es.BorcChaGuid = item.ChaGuid;
                                es.BorcOrjTutar = item.ChaMeblag;
                                es.Tutar = Tools.getdeci(item.KalanTutar);
                                esList.Add(es);

                                item.KalanTutar = 0;
                                odeme.Tutar = 0;

                            }
                            else if (item.KalanTutar < odeme.Tutar)
                            {
                                // The debt is smaller than the payment, so the whole debt is
                                // matched and the payment keeps the difference for the next debt.
                                es = new ESLEME();
                                es.AlacakChaGuid = odeme.DetayID;
                                es.AlacakOrjTutar = odeme.Tutar;
                                es.BorcChaGuid = item.ChaGuid;
                                es.BorcOrjTutar = item.ChaMeblag;
                                es.Tutar = Tools.getdeci(item.KalanTutar);
                                esList.Add(es);

                                odeme.Tutar = odeme.Tutar - item.KalanTutar;
                                item.KalanTutar = 0;
                            }
                            else if (item.KalanTutar > odeme.Tutar)
                            {
                                // The debt is larger than the payment, so the whole payment is
                                // matched and the debt keeps the difference for the next payment.
                                es = new ESLEME();
                                es.AlacakChaGuid = odeme.DetayID;
                                // Holds the payment's amount at match time, which after earlier
                                // matches is its remainder, not its starting Tutar; in the example
                                // above the second match records 20.
                                es.AlacakOrjTutar = odeme.Tutar;
                                es.BorcChaGuid = item.ChaGuid;
                                es.BorcOrjTutar = item.ChaMeblag;
                                es.Tutar = Tools.getdeci(odeme.Tutar);
                                esList.Add(es);

                                item.KalanTutar = item.KalanTutar - odeme.Tutar;
                                odeme.Tutar = 0;
                            }
                            // A used-up payment moves the loop on to the next payment, and a
                            // settled debt leaves the inner loop for the next debt.
                            if (odeme.Tutar == 0)
                                continue;
                            if (item.KalanTutar == 0)
                                break;
                        }

                    }

                    // Only the inserts run inside the transaction. A failed insert rolls back
                    // every match row of this call, but the lowered KalanTutar and Tutar values on
                    // the caller's objects stay as they are.
                    var tr = conn.BeginTransaction();
                    comm.Transaction = tr;
                    foreach (var x in esList.Where(x => x.Tutar > 0))
                    {
                        tahsilatEsleme.Temizle();
                        tahsilatEsleme.te_createdate = DateTime.Now;
                        // Creator and updater are the ERP user number, not the session userid used
                        // by the other write methods in this class.
                        tahsilatEsleme.te_createuser = o.session.erp.erpuserno;
                        tahsilatEsleme.te_lastupdate = DateTime.Now;
                        tahsilatEsleme.te_lastupuser = o.session.erp.erpuserno;
                        tahsilatEsleme.te_Borc_uid = x.BorcChaGuid;
                        tahsilatEsleme.te_BorcTutar = Tools.getdeci(x.BorcOrjTutar);
                        // The match row's KalanTutar gets the matched amount. te_BorcTutar gets
                        // the debt's ChaMeblag and te_AlacakTutar the payment's amount at match
                        // time.
                        tahsilatEsleme.KalanTutar = Tools.getdeci(x.Tutar);
                        tahsilatEsleme.te_Alc_uid = x.AlacakChaGuid;
                        tahsilatEsleme.te_AlacakTutar = Tools.getdeci(x.AlacakOrjTutar);
                        tahsilatEsleme.te_ChKodu = cariKod;
                        tahsilatEsleme.te_Guid = Guid.NewGuid();
                        result = tahsilatEsleme.Insert(comm);
                        if (!result.Basarili)
                        {
                            tr.Rollback();
                            return result;
                        }
                    }

                    tr.Commit();

                }

                // Set after the commit, so a successful run reports Basarili true whatever the
                // last Insert returned.
                result.Basarili = true;
            }
            catch (Exception e)
            {
                result.Basarili = false;
                result.Sonuc = e.ToString();
            }

            return result;
        }

        /// <summary>
        /// Reads the comment history of one request detail through reelsp_129_GetComments, with the
        /// same switch as GetAll.
        /// </summary>
        public DefaultReturn GetComments(Guid odemeTalepDetayGuid)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = GetCommentsLokal(odemeTalepDetayGuid);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }

        public DefaultReturn GetCommentsLokal(Guid odemeTalepDetayGuid)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    var comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    comm.CommandTimeout = 0;

                    comm.CommandText = @"exec reelsp_129_GetComments @odemeTalepDetayGuid";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@odemeTalepDetayGuid", odemeTalepDetayGuid);

                    var da = new SqlDataAdapter(comm);
                    System.Data.DataTable dt = new DataTable();
                    da.Fill(dt);
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dt);
                }

            }
            catch (Exception e)
            {
                result.Basarili = false;
                result.Sonuc = e.ToString();
            }
            return result;
        }

        /// <summary>
        /// Writes one customs document id, total, currency and note onto each given request detail,
        /// with the same switch as GetAll.
        /// </summary>
        public DefaultReturn GumrukBelgeKaydet(string gumrukBelgeId, decimal toplamTutar, int? dovizNo, string aciklama, List<UrunOdemesi> data)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = GumrukBelgeKaydetLokal(gumrukBelgeId, toplamTutar, dovizNo, aciklama, data);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }

        /// <summary>
        /// In one transaction, re-reads each request detail by DetayID, records who changed it and
        /// when, sets the customs fields and updates the row. The first failed read or update rolls
        /// back all rows.
        /// </summary>
        public DefaultReturn GumrukBelgeKaydetLokal(string gumrukBelgeId, decimal toplamTutar, int? dovizNo, string aciklama, List<UrunOdemesi> data)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    var comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    var talepDetay = new REEL_OSR_ODEME_TALEP_DETAY(comm);

                    comm.CommandTimeout = 0;

                    var tr = conn.BeginTransaction();
                    comm.Transaction = tr;

                    foreach (var item in data)
                    {
                        comm.CommandText = @"select * from REEL_OSR_ODEME_TALEP_DETAY with(nolock) where otdty_guid=@TalepDetayID";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@TalepDetayID", item.DetayID);
                        if (!talepDetay.ReadData(comm))
                        {
                            tr.Rollback();
                            result.Basarili = false;
                            result.Sonuc = "Talep Detay Bilgisi Okunamadı!";
                            return result;
                        }
                        // An empty stored customs id marks a first entry, so the creation user and
                        // time are set. Otherwise only the last-modified pair is set, and the
                        // creation pair keeps its earlier values.
                        if (string.IsNullOrEmpty(talepDetay.otdty_gumrukbelgeid))
                        {
                            talepDetay.otdty_gumrukbelgeCreatedBy = o.session.userid;
                            talepDetay.otdty_gumrukbelgeCreatedDate = DateTime.Now;
                        }
                        else
                        {
                            talepDetay.otdty_gumrukbelgeLastModifiedBy = o.session.userid;
                            talepDetay.otdty_gumrukbelgeLastModifiedDate = DateTime.Now;
                        }
                        // Every row in data gets the same customs values.
                        talepDetay.otdty_gumrukbelgeid = gumrukBelgeId;
                        talepDetay.otdty_gumrukbelgetoplamtutar = toplamTutar;
                        talepDetay.otdty_gumrukbelgedovizno = dovizNo;
                        talepDetay.otdty_gumrukbelgeaciklama = aciklama;

                        result = talepDetay.Update(comm);
                        if (!result.Basarili)
                        {
                            tr.Rollback();
                            return result;
                        }
                    }


                    tr.Commit();
                    result.Basarili = true;
                }

            }
            catch (Exception e)
            {
                result.Basarili = false;
                result.Sonuc = e.ToString();
            }

            return result;
        }

        /// <summary>
        /// Uploads one receipt file and points every given request detail at it, deleting any file
        /// a detail already had. It has no remote branch.
        /// </summary>
        public DefaultReturn DekontSwiftKaydet(List<UrunOdemesi> data, byte[] fileData, string fileExtension)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    var comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    var talepDetay = new REEL_OSR_ODEME_TALEP_DETAY(comm);

                    comm.CommandTimeout = 0;

                    // The upload runs before the transaction starts, so a failed upload returns
                    // its message before any row is read or changed.
                    var uploadResult = UploadFile(fileExtension,fileData);

                    if (!uploadResult.Success)
                    {
                        result.Basarili = false;
                        result.Sonuc = uploadResult.Message;
                        return result;
                    }

                    var fileUrl = uploadResult.Data;

                    var tr = conn.BeginTransaction();
                    comm.Transaction = tr;

                    foreach (var item in data)
                    {
                        comm.CommandText = @"select * from REEL_OSR_ODEME_TALEP_DETAY with(nolock) where otdty_guid=@TalepDetayID";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@TalepDetayID", item.DetayID);
                        if (!talepDetay.ReadData(comm))
                        {
                            tr.Rollback();
                            result.Basarili = false;
                            result.Sonuc = "Talep Detay Bilgisi Okunamadı!";
                            return result;
                        }

                        // A detail that already has a file URL gets that file deleted first; a
                        // failed delete rolls back and returns the delete's message.
                        if (!string.IsNullOrEmpty(talepDetay.otdty_fileurl))
                        {
                            var delete = _amazonS3FileUploaderService.DeleteFile(talepDetay.otdty_fileurl);
                            if (!delete.Success)
                            {
                                tr.Rollback();
                                result.Basarili = false;
                                result.Sonuc = delete.Message;
                                return result;
                            }
                        }

                        // All rows in data share the one uploaded URL.
                        talepDetay.otdty_fileurl = fileUrl;

                        result = talepDetay.Update(comm);
                        if (!result.Basarili)
                        {
                            tr.Rollback();
                            return result;
                        }
                    }

                    tr.Commit();
                    result.Basarili = true;
                }

            }
            catch (Exception e)
            {
                result.Basarili = false;
                result.Sonuc = e.ToString();
            }

            return result;
        }

        /// <summary>
        /// Deletes the stored file of each given request detail and clears its otdty_fileurl, all
        /// in one transaction. Details with no URL are only updated.
        /// </summary>
        public DefaultReturn DekontSwiftSil(List<UrunOdemesi> data)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    var comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    var talepDetay = new REEL_OSR_ODEME_TALEP_DETAY(comm);

                    comm.CommandTimeout = 0;

                    var tr = conn.BeginTransaction();
                    comm.Transaction = tr;

                    foreach (var item in data)
                    {
                        comm.CommandText = @"select * from REEL_OSR_ODEME_TALEP_DETAY with(nolock) where otdty_guid=@TalepDetayID";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@TalepDetayID", item.DetayID);
                        if (!talepDetay.ReadData(comm))
                        {
                            tr.Rollback();
                            result.Basarili = false;
                            result.Sonuc = "Talep Detay Bilgisi Okunamadı!";
                            return result;
                        }

                        if (!string.IsNullOrEmpty(talepDetay.otdty_fileurl))
                        {
                            var delete = _amazonS3FileUploaderService.DeleteFile(talepDetay.otdty_fileurl);
                            if (!delete.Success)
                            {
                                tr.Rollback();
                                result.Basarili = false;
                                result.Sonuc = delete.Message;
                                return result;
                            }
                        }

                        // Set to an empty string, which the string.IsNullOrEmpty checks treat the
                        // same as no file.
                        talepDetay.otdty_fileurl = string.Empty;

                        result = talepDetay.Update(comm);
                        if (!result.Basarili)
                        {
                            tr.Rollback();
                            return result;
                        }
                    }

                    tr.Commit();
                    result.Basarili = true;
                }

            }
            catch (Exception e)
            {
                result.Basarili = false;
                result.Sonuc = e.ToString();
            }

            return result;
        }

        /// <summary>
        /// Builds a storage key under a fixed folder from a new Guid and the given extension, then
        /// uploads the bytes. DekontSwiftKaydet stores the returned Data as the file URL.
        /// </summary>
        private IDataResult<string> UploadFile(string fileExtension, byte[] data)
        {
            string fileExt = fileExtension;
            var fileName = Guid.NewGuid();
            string folderPath = "VALTAVO/001-UmraniyeMerkez/Siparisler/OSR/SwiftDekont";
            // The extension is appended right after the Guid, so it must carry its own dot: .pdf
            // gives the Guid followed by .pdf.
            var completePath = folderPath + "/" + fileName + fileExt;
            var upload = _amazonS3FileUploaderService.UploadFile(completePath, data);
            return upload;
        }
    }
}
