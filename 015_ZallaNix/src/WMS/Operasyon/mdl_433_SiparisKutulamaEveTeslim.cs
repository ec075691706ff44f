/*
 * Handles the order boxing step of a warehouse module: it lists a basket's contents, turns a set
 * of boxed lines into a stock dispatch document in the ERP database, returns the rows of a
 * cargo-info stored procedure for a document series and number, records a marketplace cargo entry
 * and fetches barcode print data. Each public operation that has a matching Lokal method checks
 * the session's localdencalis flag and either runs the Lokal version against SQL Server or
 * forwards the call to the remote API. Every Lokal method opens its own connection, switches to
 * the ERP database named in the session and reports through a DefaultReturn, where Basarili
 * carries success and Sonuc the payload or the exception text. KutulamaTamamlaLokal is the only
 * method here that writes inside a transaction.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex.ADO;
using DalleDex.Entegrasyon.Pazaryeri;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.WMS.Operasyon
{
    /// <summary>
    /// Model behind the boxing screen; inherits o and session from BaseModel and reads both in
    /// every method.
    /// </summary>
    public class mdl_433_SiparisKutulamaEveTeslim : BaseModel
    {
        /// <summary>
        /// o supplies the connection string and the ERP settings (database name, user number,
        /// version, currency); session supplies apipath for remote calls.
        /// </summary>
        public mdl_433_SiparisKutulamaEveTeslim(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// Reads a basket's contents, either directly from the database or through the remote API,
        /// depending on the session flag.
        /// </summary>
        public DefaultReturn SepetIcerik(string Sepet)
        {
            DefaultReturn dr = new DefaultReturn();

            // The flag is read through Tools.getbool on every call, so a change in the session
            // takes effect on the next call.
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SepetIcerikLokal(Sepet);
            }

            else
            {
                // Builds the endpoint URL from session.apipath and passes it, the session and the
                // full type name to GetApiSonuc2; that result is returned unchanged.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_433_SiparisKutulama/SepetIcerik", new List<string>() { }, session, GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Runs the basket-content stored procedure and returns its rows as a JSON list shaped like
        /// SrcEvrak.
        /// </summary>
        public DefaultReturn SepetIcerikLokal(string Sepet)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {

                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    // The connection string's default database is replaced by the ERP database, so
                    // the stored procedure must exist there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 makes SqlClient wait without limit for the procedure.
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_433_SepetIcerik @Sepet";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Sepet", Sepet);

                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);

                    dr.Basarili = true;

                    if (dr.Basarili)
                    {
                        // Round-tripping the DataTable through JSON into SrcEvrak keeps only
                        // columns whose names match SrcEvrak properties; properties with no column
                        // keep their defaults, so the returned JSON always has the SrcEvrak shape.
                        List<SrcEvrak> lstevraklar = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SrcEvrak>>(Tools.tojson(dt));

                        dr.Sonuc = Tools.tojson(lstevraklar);

                    }

                    dr.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                // Any failure, including connection or JSON errors, ends here with the full
                // exception text in Sonuc instead of the data.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;

        }


        /// <summary>
        /// Commits a set of boxed lines, either locally through KutulamaTamamlaLokal or through the
        /// remote API.
        /// </summary>
        public DefaultReturn KutulamaTamamla(List<SrcEvrak> dsevrak, List<SrcDetay> dsdetay)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KutulamaTamamlaLokal(dsevrak, dsdetay);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_433_SiparisKutulama/KutulamaTamamla", new List<string>() { }, session, GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// One row of basket content as the stored procedure returns it: picked (Toplanan), boxed
        /// (Kutulanan) and remaining (Kalan) quantities per stock, colour and size, tied to an
        /// order by sipguid.
        /// </summary>
        public class SrcEvrak
        {
            [Description("Stok Kodu")]
            public string stokkodu { get; set; }
            [Description("Stok Adı")]
            public string stokadi { get; set; }
            [DisplayName("Renk")]
            public string renk { get; set; }
            [DisplayName("Beden")]
            public string beden { get; set; }
            /// <summary>
            /// Colour and size pointers are plain integers taken from the procedure's result.
            /// </summary>
            [Display(Order = -1)]
            public int renkpointer { get; set; }
            [Display(Order = -1)]
            public int bedenpointer { get; set; }
            [Description("Toplanan")]
            public decimal Toplanan { get; set; }
            [Description("Kutulanan")]
            public decimal Kutulanan { get; set; }
            [Description("Kalan")]
            public decimal Kalan { get; set; }
            [Display(Order = -1), Description("sipguid")]
            public string sipguid { get; set; }
            [Description("Lokasyon")]
            public string lokasyon { get; set; }
            [Display(Order = -1), Description("Takipno")]
            public string Takipno { get; set; }
        }

        /// <summary>
        /// One boxed line sent to KutulamaTamamlaLokal; that method reads the stock code, quantity,
        /// order guid, colour and size pointers, box barcode, box number and picking tracking
        /// number.
        /// </summary>
        public class SrcDetay
        {
            [Description("Kutu Barkodu")]
            public string KutuBarkodu { get; set; }
            [Description("Sepet Barkodu")]
            public string SepetBarkodu { get; set; }
            [Description("Barkod")]
            public string Barkodu { get; set; }
            [Description("Stok Kodu")]
            public string stokkodu { get; set; }
            [Description("Stok Adı")]
            public string stokadi { get; set; }
            [DisplayName("Renk")]
            public string renk { get; set; }
            [DisplayName("Beden")]
            public string beden { get; set; }
            /// <summary>
            /// KutulamaTamamlaLokal writes a size movement only when either pointer is above 0, and
            /// combines the two into BdnHar_BedenNo.
            /// </summary>
            [Display(Order = -1)]
            public int renkpointer { get; set; }
            [Display(Order = -1)]
            public int bedenpointer { get; set; }
            /// <summary>
            /// Must be greater than 0 and no more than the order's open quantity, or the whole
            /// commit is rolled back.
            /// </summary>
            [Description("Kutulanan")]
            public decimal Kutulanan { get; set; }
            [Display(Order = -1), Description("sipguid")]
            public string sipguid { get; set; }
            /// <summary>
            /// Stored as the box number (KutuNo) of the box content record.
            /// </summary>
            [Description("Koli No")]
            public int KoliNo { get; set; }
            /// <summary>
            /// Links the line to a picking run: REEL_TOPLANANSIPARISLER and REEL_TOPLAMADETAY rows
            /// are found by this value.
            /// </summary>
            [Display(Order = -1), Description("Toplama Takipno")]
            public int ToplamaTakipno { get; set; }
        }
        /// <summary>
        /// Creates one stock dispatch document for all lines in dsdetay: a stock movement per line,
        /// optional size movements, delivered quantities on the orders, box content records,
        /// picking status updates, one e-dispatch detail record and a copied document note. All
        /// writes after BeginTransaction are committed together or rolled back. On success Sonuc
        /// holds the series, number and boxing tracking number; dsevrak is not read.
        /// </summary>
        public DefaultReturn KutulamaTamamlaLokal(List<SrcEvrak> dsevrak, List<SrcDetay> dsdetay)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;


                    // These table helpers are built on the same command object, so their reads and
                    // writes go through the command used for the transaction.
                    REEL_TOPLAMADETAY toplamadetay = new REEL_TOPLAMADETAY(cmd);
                    REEL_TOPLANANSIPARISLER toplanansiparisler = new REEL_TOPLANANSIPARISLER(cmd);
                    REEL_KUTUICERIK kutuicerik = new REEL_KUTUICERIK(cmd);
                    REEL_LOKASYONHAREKETLERI lokasyonhareketleri = new REEL_LOKASYONHAREKETLERI(cmd);

                    REEL_DEPOLAR depolar = new REEL_DEPOLAR(cmd);
                    REEL_LOKASYON lokasyonlar = new REEL_LOKASYON(cmd);

                    // These records are filled field by field and reused: sth keeps its header
                    // fields across loop iterations while per-line fields are overwritten.
                    STOK_HAREKETLERI sth = new STOK_HAREKETLERI();
                    E_IRSALIYE_DETAYLARI ei = new E_IRSALIYE_DETAYLARI();
                    STOKLAR stk = new STOKLAR();
                    SIPARISLER sip = new SIPARISLER();
                    BEDEN_HAREKETLERI bdn = new BEDEN_HAREKETLERI();
                    EVRAK_ACIKLAMALARI ea = new EVRAK_ACIKLAMALARI();

                    Params prm = new Params();
                    // Dispatch series and warehouse number come from the parameters stored for
                    // module 433 and the current user.
                    Params.Parametre prmirst = prm.ParametreOku(o, 433, o.session.userid, 0, enumarations.ParametreNo.IrsaliyeSeri);
                    Params.Parametre prmdepo = prm.ParametreOku(o, 433, o.session.userid, 0, enumarations.ParametreNo.DepoNo);

                    // One boxing tracking number is drawn per call and shared by every box content
                    // record this call writes.
                    int kutulamatakipno = Tools.Tamsayi(Tools.GetSequence(cmd, "KUTUICERIK_Takipno", true, false));

                    // Temizle resets the record first, so fields not set below keep the record's
                    // defaults.
                    sth.Temizle();
                    sth.sth_evrakno_seri = Tools.getstring(prmirst.sonuc);

                    // Next document number is the highest number for this series plus one, read
                    // without shared locks; for example a highest of 57 gives 58, and no rows
                    // gives 1.
                    cmd.CommandText = "select isnull(max(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evraktip = 1 and sth_tip=1"; ;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", sth.sth_evrakno_seri);
                    sth.sth_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());

                    // Checks whether rows with the chosen series and number already exist.
                    cmd.CommandText = "Select * from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evrakno_sira = @sira and sth_evraktip = 1 and sth_tip=1";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", sth.sth_evrakno_seri);
                    cmd.Parameters.AddWithValue("@sira", sth.sth_evrakno_sira);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);

                    dr.Basarili = true;

                    if (!dr.Basarili) return dr;

                    // The JSON round trip gives a fresh DataTable that is only used to count rows.
                    DataTable dthdr = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(Tools.tojson(dt));


                    // When the number is already taken, the next number is queried once more;
                    // there is no further check after this.
                    if (dthdr.Rows.Count > 0)
                    {
                        cmd.CommandText = "select isnull(max(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evraktip = 1 and sth_tip=1"; ;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", sth.sth_evrakno_seri);
                        sth.sth_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());
                    }

                    // Reads above run outside the transaction. From here every early return rolls
                    // back first; an exception goes to the outer catch, and the uncommitted
                    // transaction is rolled back when the using block disposes the connection.
                    SqlTransaction logtran = cmd.Connection.BeginTransaction();
                    cmd.Transaction = logtran;
                    // Header values are fixed for every line of the document and are set once,
                    // before the loop.
                    sth.sth_fileid = 16;
                    sth.sth_create_user = o.session.erp.erpuserno;
                    sth.sth_lastup_user = o.session.erp.erpuserno;
                    sth.sth_create_date = DateTime.Now;
                    sth.sth_lastup_date = DateTime.Now;
                    sth.sth_tarih = DateTime.Now.Date;
                    sth.sth_tip = 1;
                    sth.sth_cins = 0;
                    sth.sth_normal_iade = 0;
                    sth.sth_evraktip = 1;
                    sth.sth_belge_no = "";
                    sth.sth_belge_tarih = DateTime.Now.Date;
                    sth.sth_isk_mas1 = 0;
                    sth.sth_isk_mas2 = 1;
                    sth.sth_isk_mas3 = 1;
                    sth.sth_isk_mas4 = 1;
                    sth.sth_isk_mas5 = 1;
                    sth.sth_isk_mas6 = 1;
                    sth.sth_isk_mas7 = 1;
                    sth.sth_isk_mas8 = 1;
                    sth.sth_isk_mas9 = 1;
                    sth.sth_isk_mas10 = 1;
                    sth.sth_cari_cinsi = 0;
                    sth.sth_cari_grup_no = 0;
                    sth.sth_har_doviz_cinsi = 0;
                    sth.sth_har_doviz_kuru = 1;
                    // Alternative currency rate for today, read through dbo.fn_KurBul with the
                    // session's alternative currency code.
                    decimal kur = 0;
                    cmd.CommandText = "select dbo.fn_KurBul(getdate(), @p, 2)"; ;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@p", o.session.erp.alternatifdoviz);
                    kur = Tools.getdeci(cmd.ExecuteScalar());
                    sth.sth_alt_doviz_kuru = kur;
                    sth.sth_stok_doviz_cinsi = 0;
                    sth.sth_stok_doviz_kuru = 1;

                    // Line numbers start at 0 and rise by one per boxed line, so n lines get 0 to
                    // n-1.
                    int satirno = 0;

                    // Any failed check in this loop rolls back all lines already written in this
                    // call, not only the current one.
                    foreach (SrcDetay row in dsdetay)
                    {
                        // Stock must exist by code; ReadData also fills stk.
                        if (!stk.ReadData(cmd, Tools.getstring(row.stokkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                        {
                            logtran.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(row.stokkodu);
                            return dr;
                        }

                        // Zero or negative quantities are rejected before anything is written for
                        // the line.
                        if (Tools.getdeci(row.Kutulanan) <= 0)
                        {
                            logtran.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Miktar 0 olamaz!";
                            return dr;
                        }

                        // The boxed quantity is multiplied by bolen, which is 1 here, so
                        // quantities are written unchanged.
                        decimal bolen = 1;

                        // Loads the order line by its guid into sip; its fields feed the movement
                        // and the order updates below.
                        if (!sip.ReadData(cmd, Tools.getguid(row.sipguid), o.session.erp.erpversiyon, enumarations.okumaTipi.Guid).Basarili)
                        {
                            logtran.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Siparis Bulunamadı: " + Tools.getstring(row.stokkodu);
                            return dr;
                        }

                        // Open quantity check: ordered 10, already delivered 7 and boxing 4 gives
                        // -1, so the commit is refused.
                        if ((sip.sip_miktar - sip.sip_teslim_miktar - Tools.getdeci(row.Kutulanan)) < 0)
                        {
                            logtran.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Siparis Miktarın Fazla Çıkış Yapmaktasınız: " + Tools.getstring(row.stokkodu);
                            return dr;
                        }


                        // Second check on the summed open quantity of the same guid, converted
                        // through Tools.Tamsayi to an int before comparing; its message ends in 2
                        // to tell it apart from the first.
                        cmd.CommandText = "SELECT  Sum(sip_miktar-sip_teslim_miktar) from SIPARISLER WITH (NOLOCK) WHERE sip_Guid=@Guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Guid", sip.sip_Guid);
                        int oReader = Tools.Tamsayi(cmd.ExecuteScalar());

                        if (((decimal)oReader - Tools.getdeci(row.Kutulanan)) < 0)
                        {
                            logtran.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Siparis Miktarın Fazla Çıkış Yapmaktasınız: 2" + Tools.getstring(row.stokkodu);
                            return dr;
                        }

                        // Customer, payment option, project and tax pointer come from the order
                        // line.
                        sth.sth_cari_kodu = sip.sip_musteri_kod;
                        sth.sth_odeme_op = sip.sip_opno;
                        sth.sth_proje_kodu = sip.sip_projekodu;
                        sth.sth_vergi_pntr = sip.sip_vergi_pntr;

                        // Tax and amount are prorated by quantity: an order amount of 300 for 10
                        // units with 4 boxed gives (300 / 10) * 4 = 120.
                        sth.sth_vergi = (sip.sip_vergi / sip.sip_miktar) * Tools.getdeci(row.Kutulanan);
                        sth.sth_tutar = (sip.sip_tutar / sip.sip_miktar) * Tools.getdeci(row.Kutulanan);

                        // A new guid per line, because the same sth object is inserted once per
                        // iteration.
                        sth.sth_Guid = Guid.NewGuid();
                        sth.sth_stok_kod = Tools.getstring(row.stokkodu);
                        sth.sth_satirno = satirno;
                        sth.sth_miktar = Tools.getdeci(row.Kutulanan) * bolen;
                        sth.sth_birim_pntr = 1;
                        sth.sth_cikis_depo_no = Tools.Tamsayi(prmdepo.sonuc);
                        sth.sth_malkbl_sevk_tarihi = DateTime.Now;

                        sth.sth_adres_no = sip.sip_adresno;
                        sth.sth_aciklama = "";
                        sth.sth_exim_kodu = sip.sip_Exp_Imp_Kodu;

                        sth.sth_sip_uid = sip.sip_Guid;

                        // On success Insert returns the new record number in Sonuc, which the size
                        // movement links to.
                        dr = sth.Insert(cmd, o);

                        if (dr.Basarili)
                        {
                            sth.sth_RECno = Tools.Tamsayi(dr.Sonuc);
                        }
                        else
                        {
                            logtran.Rollback();
                            return dr;
                        }

                        // A size movement is written only when a colour or size pointer is set.
                        if (Tools.Tamsayi(row.bedenpointer) > 0 || Tools.Tamsayi(row.renkpointer) > 0)
                        {
                            bdn.Temizle();
                            bdn.BdnHar_Guid = Guid.NewGuid();
                            bdn.BdnHar_fileid = 113;
                            bdn.BdnHar_create_user = o.session.erp.erpuserno;
                            bdn.BdnHar_create_date = DateTime.Now;
                            bdn.BdnHar_lastup_date = DateTime.Now;
                            bdn.BdnHar_lastup_user = o.session.erp.erpuserno;
                            bdn.BdnHar_Tipi = 11;
                            // The size movement points to the stock movement just inserted, both
                            // by record number and by guid.
                            bdn.BdnHar_DRECid_RECno = sth.sth_RECno;
                            bdn.BdnHar_Har_uid = sth.sth_Guid;



                            // Both pointers set: colour selects a block of 40 slots and size the
                            // slot, so colour 2 and size 3 give (2 - 1) * 40 + 3 = 43.
                            if (Tools.Tamsayi(row.bedenpointer) > 0 && Tools.Tamsayi(row.renkpointer) > 0)
                            {
                                bdn.BdnHar_BedenNo = (row.renkpointer - 1) * 40 + row.bedenpointer;
                            }

                            // Size only: the size pointer is used directly as the slot number.
                            if (Tools.Tamsayi(row.bedenpointer) > 0 && Tools.Tamsayi(row.renkpointer) == 0)
                            {
                                bdn.BdnHar_BedenNo = row.bedenpointer;
                            }

                            // Colour only: the first slot of the colour's block, so colour 1 gives
                            // 1 and colour 3 gives 81.
                            if (Tools.Tamsayi(row.bedenpointer) == 0 && Tools.Tamsayi(row.renkpointer) > 0)
                            {
                                bdn.BdnHar_BedenNo = (row.renkpointer - 1) * 40 + 1;

                                bdn.BdnHar_BedenNo = bdn.BdnHar_BedenNo == 0 ? 1 : bdn.BdnHar_BedenNo;
                            }

                            // Quantity of the size movement equals the boxed quantity.
                            bdn.BdnHar_HarGor = Tools.getdeci(row.Kutulanan) * bolen;

                            dr = bdn.Insert(cmd, o);

                            if (dr.Basarili)
                            {
                                bdn.BdnHar_RECno = Tools.Tamsayi(dr.Sonuc);
                            }
                            else
                            {
                                logtran.Rollback();
                                return dr;
                            }

                            // v9 identifies the order line by guid, other versions by record
                            // number; both raise the order's delivered quantity and the delivered
                            // quantity of the order's own size row with the same slot number.
                            if (o.session.erp.erpversiyon == enumarations.ErpVersions.v9)
                            {
                                if (sip.sip_Guid != Guid.Empty)
                                {
                                    cmd.CommandText = "update SIPARISLER set sip_teslim_miktar=sip_teslim_miktar + @miktar where sip_Guid=@sip_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sip_Guid", sip.sip_Guid);
                                    cmd.Parameters.AddWithValue("@miktar", Tools.getdeci(row.Kutulanan));
                                    cmd.ExecuteNonQuery();

                                    // The order's size row is found by type 9, the slot computed
                                    // above and the order guid.
                                    cmd.CommandText = "update BEDEN_HAREKETLERI set BdnHar_TesMik = BdnHar_TesMik + @miktar where BdnHar_Tipi =9 and BdnHar_BedenNo=@BdnHar_BedenNo and BdnHar_Har_uid=@sip_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sip_Guid", sip.sip_Guid);
                                    cmd.Parameters.AddWithValue("@miktar", Tools.getdeci(row.Kutulanan));
                                    cmd.Parameters.AddWithValue("BdnHar_BedenNo", bdn.BdnHar_BedenNo);
                                    cmd.ExecuteNonQuery();
                                }
                            }

                            else
                            {
                                // Non-v9 path; runs only when the order line has a record number
                                // above 0.
                                if (sip.sip_RECno > 0)
                                {
                                    cmd.CommandText = "update SIPARISLER set sip_teslim_miktar=sip_teslim_miktar + @miktar where sip_RECno=@recno";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@recno", Tools.Tamsayi(sip.sip_RECno));
                                    cmd.Parameters.AddWithValue("@miktar", Tools.getdeci(row.Kutulanan));
                                    cmd.ExecuteNonQuery();

                                    cmd.CommandText = "update BEDEN_HAREKETLERI set BdnHar_TesMik = BdnHar_TesMik + @miktar where BdnHar_Tipi =9 and BdnHar_BedenNo=@BdnHar_BedenNo and BdnHar_DRECid_RECno=@recno";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@recno", Tools.Tamsayi(sip.sip_RECno));
                                    cmd.Parameters.AddWithValue("@miktar", Tools.getdeci(row.Kutulanan));
                                    cmd.Parameters.AddWithValue("BdnHar_BedenNo", bdn.BdnHar_BedenNo);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }

                        else
                        {
                            // Without colour or size, only the v9 path raises the order's
                            // delivered quantity here; other versions make no SIPARISLER update in
                            // this branch.
                            if (o.session.erp.erpversiyon == enumarations.ErpVersions.v9)
                            {
                                if (sip.sip_Guid != Guid.Empty)
                                {
                                    cmd.CommandText = "update SIPARISLER set sip_teslim_miktar=sip_teslim_miktar + @miktar where sip_Guid=@sip_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sip_Guid", sip.sip_Guid);
                                    cmd.Parameters.AddWithValue("@miktar", Tools.getdeci(row.Kutulanan));
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }

                        // Box content record tying the box barcode and number to the order line,
                        // the stock movement, the dispatch series and number, and both tracking
                        // numbers.
                        kutuicerik.Temizle();

                        kutuicerik.KutuBarkodu = row.KutuBarkodu;
                        kutuicerik.KutuNo = row.KoliNo;
                        kutuicerik.Kutulanan = row.Kutulanan;
                        kutuicerik.sipguid = sip.sip_Guid;
                        kutuicerik.sthguid = sth.sth_Guid;
                        kutuicerik.irsseri = sth.sth_evrakno_seri;
                        kutuicerik.irssira = sth.sth_evrakno_sira;
                        kutuicerik.stokkodu = row.stokkodu;
                        kutuicerik.ToplamaTakipno = row.ToplamaTakipno;
                        // Same value for every line of this call, so all boxes committed together
                        // share one boxing tracking number.
                        kutuicerik.KutulamaTakipNo = kutulamatakipno;
                        kutuicerik.Durum = 0;
                        kutuicerik.createdate = DateTime.Now;
                        kutuicerik.createuser = o.session.userid;


                        // Failure replaces the insert's message with a fixed text after rolling
                        // back.
                        dr = kutuicerik.Insert(cmd);

                        if (!dr.Basarili)
                        {
                            logtran.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Kutu İcreik Yazılamadı";
                            return dr;
                        }

                        // The picking run must exist; it is set to status 3 for each line, so a
                        // run shared by several lines is updated repeatedly.
                        cmd.CommandText = "SELECT * FROM REEL_TOPLANANSIPARISLER with (nolock) where takipno=@takipno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@takipno", row.ToplamaTakipno);
                        if (!toplanansiparisler.ReadData(cmd))
                        {
                            logtran.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Toplama Siparis Update Edilmedi";
                            return dr;
                        }
                        // The result of Update is not checked.
                        toplanansiparisler.durum = 3;
                        toplanansiparisler.Update(cmd);


                        // All picking detail rows of this run for this order line, matched on the
                        // raw sipguid string.
                        cmd.CommandText = " select * from REEL_TOPLAMADETAY with(nolock) where takipno= @takipno  and sipuid = @sip";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@takipno", row.ToplamaTakipno);
                        cmd.Parameters.AddWithValue("@sip", row.sipguid);
                        adp = new SqlDataAdapter(cmd);
                        DataTable dttoplama = new DataTable();
                        adp.Fill(dttoplama);
                        DataTable dtdetay = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(Tools.tojson(dttoplama));

                        // sayac is the boxed quantity still to spread over the picking detail
                        // rows, in the order the query returns them.
                        decimal sayac = row.Kutulanan;

                        foreach (DataRow item in dtdetay.Rows)
                        {
                            // Each row is re-read by record number so the helper holds that row
                            // before it is updated.
                            cmd.CommandText = " select * from REEL_TOPLAMADETAY with(nolock) where recno=@recno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@recno", Tools.Tamsayi(item["recno"]));
                            if (!toplamadetay.ReadData(cmd))
                            {
                                logtran.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = "Toplama Detay Update Edilemedi";
                                return dr;
                            }
                            // Rows are filled up to their picked quantity: boxing 5 over rows
                            // picked 3 and 4 sets 3 then 2, and any later rows get 0. kutulanan is
                            // overwritten, not added to.
                            if (sayac > toplamadetay.toplanan)
                            {
                                toplamadetay.kutulanan = toplamadetay.toplanan;
                                sayac = sayac - toplamadetay.toplanan;
                            }
                            else
                            {
                                toplamadetay.kutulanan = sayac;
                                sayac = sayac - sayac;
                            }

                            // Every matching row, even one that receives 0, is linked to this
                            // line's stock movement.
                            toplamadetay.sthuid = sth.sth_Guid;
                            toplamadetay.Update(cmd);
                        }



                        // Only reached when the line was fully written, so line numbers stay
                        // consecutive.
                        satirno++;
                    }

                    // One e-dispatch detail record per call, carrying the same series and number
                    // as the stock movements; with an empty dsdetay no lines are written but this
                    // record is still inserted.
                    ei.Temizle();
                    ei.eir_fileid = 614;
                    ei.eir_create_user = o.session.erp.erpuserno;
                    ei.eir_create_date = DateTime.Now;
                    ei.eir_lastup_user = o.session.erp.erpuserno;
                    ei.eir_lastup_date = DateTime.Now;
                    ei.eir_evrak_tip = 1;
                    ei.eir_tipi = 3;
                    ei.eir_uuid = Guid.NewGuid().ToString();
                    ei.eir_evrakno_sira = sth.sth_evrakno_sira;
                    ei.eir_evrakno_seri = sth.sth_evrakno_seri;
                    ei.eir_tasiyici_firma_kodu = "";
                    ei.eir_tasiyici_dorse_plaka1 = "";
                    ei.eir_tasiyici_dorse_plaka2 = "";
                    ei.eir_toptanci_firma_kodu = "";
                    ei.eir_bayi_firma_kodu = "";
                    ei.eir_tasiyici_arac_plaka = "";
                    ei.eir_sofor_adi = "";
                    ei.eir_sofor_soyadi = "";
                    ei.eir_sofor_tckn = "";
                    ei.eir_sofor_uid = Guid.Empty;
                    ei.eir_sofor2_adi = "";
                    ei.eir_sofor2_soyadi = "";
                    ei.eir_sofor2_tckn = "";
                    ei.eir_sofor2_uid = Guid.Empty;
                    ei.eir_matbu_belgeno = "";
                    ei.eir_matbu_tarih = Tools.bostarih(DateTime.Now);
                    ei.eir_tip = 1;
                    ei.eir_baslama_zamani = Tools.bostarih(DateTime.Now);
                    ei.eir_bitis_zamani = Tools.bostarih(DateTime.Now);
                    ei.eir_Guid = Guid.NewGuid();

                    // A failure here rolls back the stock movements and box records as well.
                    dr = ei.Insert(cmd, o);

                    if (!dr.Basarili)
                    {
                        logtran.Rollback();
                        return dr;
                    }

                    // Looks for a note on the order document, using the series and number of the
                    // order read for the last line.
                    ea.Temizle();
                    cmd.CommandText = "select * from EVRAK_ACIKLAMALARI with(NOLOCK) where egk_dosyano=21 and egk_evr_tip = 0 and egk_evr_seri=@EvrakSeri and egk_evr_sira=@EvrakSira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@EvrakSeri", sip.sip_evrakno_seri);
                    cmd.Parameters.AddWithValue("@EvrakSira", sip.sip_evrakno_sira);
                    if (ea.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        try
                        {
                            // Notes already stored for this dispatch number are removed first;
                            // errors from this delete are ignored.
                            cmd.CommandText = "delete EVRAK_ACIKLAMALARI where egk_dosyano=16 and egk_hareket_tip=1 and egk_evr_tip=1 and egk_evr_seri=@seri and egk_evr_sira=@sira";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@seri", sth.sth_evrakno_seri);
                            cmd.Parameters.AddWithValue("@sira", sth.sth_evrakno_sira);
                            cmd.ExecuteNonQuery();
                        }
                        catch { }

                        // The note read from the order is re-pointed at the dispatch document and
                        // inserted as a new record with a new guid.
                        ea.egk_fileid = 66;
                        ea.egk_create_date = DateTime.Now;
                        ea.egk_create_user = o.session.erp.erpuserno;
                        ea.egk_lastup_date = DateTime.Now;
                        ea.egk_lastup_user = o.session.erp.erpuserno;
                        ea.egk_dosyano = 16;
                        ea.egk_hareket_tip = 1;
                        ea.egk_evr_tip = 1;
                        ea.egk_evr_seri = sth.sth_evrakno_seri;
                        ea.egk_evr_sira = sth.sth_evrakno_sira;
                        ea.egk_Guid = Guid.NewGuid();

                        dr = ea.Insert(cmd, o);

                        if (dr.Basarili)
                        {
                            ea.egk_RECno = Tools.Tamsayi(dr.Sonuc);
                        }
                        else
                        {
                            logtran.Rollback();
                            return dr;
                        }

                    }

                    // dr holds the result of the last insert, the note's when one was copied,
                    // otherwise the e-dispatch record's.
                    if (dr.Basarili)
                    {
                        // For example series IRS, number 58 and tracking number 1203 give "IRS -
                        // 58 - 1203".
                        dr.Sonuc = sth.sth_evrakno_seri + " - " + sth.sth_evrakno_sira + " - " + kutulamatakipno;
                    }
                    else
                    {
                        logtran.Rollback();
                        return dr;
                    }

                    // Commit happens only after every line and the document records are written.
                    logtran.Commit();
                    dr.Basarili = true;


                }
            }
            catch (Exception ex)
            {
                // Exceptions, including those after the transaction began, end here with the
                // exception text in Sonuc.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;

        }

        /// <summary>
        /// Runs the cargo-info stored procedure for a dispatch series and number and returns its
        /// rows as JSON.
        /// </summary>
        public DefaultReturn SiparisPaketBildirimLokal(string Seri, int Sira)
        {

            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    REEL_PAZARYERIAKTARILANSIPARISLER pyaktarilanlar = new REEL_PAZARYERIAKTARILANSIPARISLER(cmd);

                    try
                    {
                        // Seri and Sira are passed as parameters in this order.
                        cmd.CommandText = "exec reelsp_433_Siparis_KargoBilgileri @Seri,@Sira";
                       

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Seri", Seri);
                        cmd.Parameters.AddWithValue("@Sira", Sira);
                        
                        DataTable dt = new DataTable();
                        // DataTable.Load reads the first result set returned by the procedure.
                        dt.Load(cmd.ExecuteReader());

                        dr.Sonuc = Tools.tojson(dt);
                        dr.Basarili = true;
                    }
                    catch (Exception ex)
                    {
                        // A failure of the procedure is reported in hatamesaji, while connection
                        // failures reach the outer catch and go to Sonuc.
                        dr.hatamesaji = Tools.getstring(ex);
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
        /// Records one marketplace cargo result row for an order number, refusing order numbers
        /// that already have one.
        /// </summary>
        public DefaultReturn KargoKaydetLokal(string SiparisNo)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;


                    try
                    {
                        // Counts existing rows for the order number; the count and the insert
                        // below are separate statements with no transaction between them.
                        cmd.CommandText = "select  COUNT(*) from MarketPlaceOrdersCargoResults WITH (NOLOCK) WHERE  OrderNumber=@OrderNumber ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@OrderNumber", SiparisNo);
                        int Sayi = Tools.Tamsayi(cmd.ExecuteScalar());


                        // Any existing row stops the method without writing, so a second call with
                        // the same number fails.
                        if (Sayi > 0)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Daha Önce Kayıtlı Cargo Kodu Kontrol Ediniz.";
                            return dr;

                        }


                        // Temizle clears the record before the fields below are set; the false
                        // argument is passed to the constructor unchanged.
                        MarketPlaceOrdersCargoResults ordersCargoResults = new MarketPlaceOrdersCargoResults(cmd, false);
                        ordersCargoResults.Temizle();

                        ordersCargoResults.PackageNumber = string.Empty;
                        ordersCargoResults.CreatedBy = o.session.userid;
                        ordersCargoResults.CreatedDate = DateTime.Now;
                        ordersCargoResults.IsActive = true;
                        ordersCargoResults.LastModifiedBy = null;
                        ordersCargoResults.LastModifiedDate = null;
                        ordersCargoResults.MarketPlaceSettingId = 0;
                        ordersCargoResults.MarketPlaceType = 0;
                        // The order number is used as both OrderNumber and ReferenceId; setting
                        // ids and counts are left at 0 and text fields empty.
                        ordersCargoResults.OrderNumber = SiparisNo;
                        ordersCargoResults.BarcodesPieceNumber = 0;
                        ordersCargoResults.ShipmentId = string.Empty;
                        ordersCargoResults.ReferenceId = SiparisNo;
                        ordersCargoResults.InvoiceId = string.Empty;
                        ordersCargoResults.KargoDesi = 0;
                        ordersCargoResults.IsSuccess = true;
                        ordersCargoResults.Message = string.Empty;

                        // A failed insert passes its own Sonuc back to the caller.
                        DefaultReturn dr2 = ordersCargoResults.Insert(cmd);
                        // Hata Var Demekki
                        if (!dr2.Basarili)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = dr2.Sonuc;
                            return dr;

                        }

                        dr.Sonuc = "";
                        dr.Basarili = true;

                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = Tools.getstring(ex);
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
        /// Fetches print data for a barcode, locally through YazdirLokal or through the remote API.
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
                // Unlike the other remote calls, this one passes the short type name rather than
                // the full one.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_433_SiparisKutulama/Yazdir", new List<string>() { }, session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Runs the barcode print procedure for the current user and barcode and returns every
        /// result set as JSON.
        /// </summary>
        public DefaultReturn YazdirLokal(string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {

                    conn.Open();

                    // Here the database is switched on the connection itself, before the command
                    // is created.
                    conn.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_433_yazdirBarkod @userid,@Barkod";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);

                    // Filling a DataSet keeps every result set the procedure returns, one table
                    // each, and all of them are serialized into Sonuc.
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    adp.Fill(ds);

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

    }
}
