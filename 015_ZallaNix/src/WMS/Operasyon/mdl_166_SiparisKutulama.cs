/*
 * Writes the shipment side of order lines that were collected under a ToplamaTakipno and placed
 * under a KutuBarkodu, and undoes that work when the marketplace order turns out to be cancelled.
 * Each public operation has a wrapper that checks o.session.localdencalis and either runs the
 * matching Lokal method over direct SQL or forwards to an api_166_SiparisKutulama endpoint.
 * KutulamaTamamlaLokal validates SrcDetay lines, writes one STOK_HAREKETLERI document with its
 * serial, size, location, REEL_KUTUICERIK and collection-detail rows in one transaction, commits,
 * and then calls SiparisPaketBildirimLokal. KutulamaIptalLokal starts from the REEL_KUTUICERIK
 * rows of a barcode, asks the live marketplace for the order status using credentials from
 * GetAllMarketPlaces, and reverses the rows only for the listed cancelled statuses.
 * SepetIcerikLokal and YazdirLokal are read-only stored-procedure calls returned as JSON.
 */
using Newtonsoft.Json;
using Reel.Application.Interfaces;
using MideBex.Concrete;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.MarketPlaces;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.Entegrasyon;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex.Entegrasyon.Pazaryeri;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.Threading;
using static ZallaNix.Entegrasyon.mdl_314_MarketPlaceOrders;

namespace ZallaNix.WMS.Operasyon
{

    /// <summary>
    /// Keeps no state of its own beyond what BaseModel holds. Every method that runs SQL opens its
    /// own SqlConnection from o.connectionstring, switches to o.session.erp.erpdbname, and reports
    /// errors through the returned object rather than by throwing.
    /// </summary>
    public class mdl_166_SiparisKutulama : BaseModel
    {
        /// <summary>
        /// Passes both arguments straight to BaseModel; nothing else is set up here.
        /// </summary>
        public mdl_166_SiparisKutulama(Oturum o, SessionUser session) : base(o, session)
        {
        }

        #region Functions
        /// <summary>
        /// Returns whatever DefaultReturn the chosen path produces, with no extra handling on
        /// either branch; the remote branch passes the full type name from GetType().ToString().
        /// </summary>
        public DefaultReturn SepetIcerik(string Sepet)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SepetIcerikLokal(Sepet);
            }
            else
            {

                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_166_SiparisKutulama/SepetIcerik", new List<string>(), session, GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Runs reelsp_166_SepetIcerik for the given Sepet and returns its first result table as
        /// JSON in Sonuc. Exceptions are caught and turned into Basarili false with the exception
        /// text in Sonuc, so callers must check Basarili instead of catching.
        /// </summary>
        public DefaultReturn SepetIcerikLokal(string Sepet)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // ChangeDatabase runs before the command is executed, so the procedure name is
                    // resolved in the ERP database named in the session rather than the
                    // connection's default database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 sets no client-side time limit, so a slow procedure
                    // run blocks the caller until the server finishes.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_166_SepetIcerik @Sepet";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Sepet", Sepet);


                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    dr.Basarili = true;

                    if (dr.Basarili)
                    {
                        // The round trip through List<SrcEvrak> keeps only the columns that match
                        // SrcEvrak properties (Json.NET matches names ignoring case); other
                        // procedure columns are dropped, and properties with no column come back
                        // with their default values.
                        dynamic ozet = JsonConvert.DeserializeObject<List<SrcEvrak>>(Tools.tojson(dt));
                        dr.Sonuc = Tools.tojson(ozet);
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
        /// Same local-or-remote switch as SepetIcerik, applied to finishing a box; the local path
        /// receives both lists.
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

                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_166_SiparisKutulama/KutulamaTamamla", new List<string>(), session, GetType().ToString());
            }

            return dr;
        }


        #region SipraisPaket

        /// <summary>
        /// Validates each SrcDetay line and writes all of them as one new outgoing STOK_HAREKETLERI
        /// document. The document number is picked before the transaction starts. Every line write
        /// shares one SqlTransaction on cmd, so when a later line is refused, the lines already
        /// written are rolled back with it. On success Sonuc is 'series - number - takipno'. The
        /// marketplace notice runs only after Commit.
        /// </summary>
        public DefaultReturn KutulamaTamamlaLokal(List<SrcEvrak> dsevrak, List<SrcDetay> dsdetay)
        {
            DefaultReturn dr = new DefaultReturn();



            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;


                    // The REEL_* helpers are bound to cmd here, and the WelmeVia helpers receive
                    // cmd on each ReadData, Insert or Update call. Because every step shares this
                    // one command, each statement clears cmd.Parameters first, and all writes join
                    // tran once it is assigned.
                    REEL_TOPLAMADETAY Detay = new REEL_TOPLAMADETAY(cmd);
                    REEL_TOPLANANSIPARISLER Toplanan = new REEL_TOPLANANSIPARISLER(cmd);
                    REEL_KUTUICERIK Kutu = new REEL_KUTUICERIK(cmd);
                    REEL_LOKASYONHAREKETLERI lsh = new REEL_LOKASYONHAREKETLERI(cmd);
                    REEL_DEPOLAR depo = new REEL_DEPOLAR(cmd);
                    REEL_LOKASYON Lokasyon = new REEL_LOKASYON(cmd);
                    WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI sth = new WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI();
                    WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI chr = new WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI();
                    WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI chz = new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();
                    WelmeVia.MIKRO.Ortak.STOKLAR skt = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    WelmeVia.MIKRO.Ortak.SIPARISLER sip = new WelmeVia.MIKRO.Ortak.SIPARISLER();
                    WelmeVia.MIKRO.Ortak.BEDEN_HAREKETLERI bdn = new WelmeVia.MIKRO.Ortak.BEDEN_HAREKETLERI();
                    WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI egk = new WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI();
                    JalmeRia.Params pr = new JalmeRia.Params();

                    // The document series and the outgoing depot come from the parameters for
                    // module 166 and the current user. Both are read once, before the transaction,
                    // and apply to every line.
                    var EvrakSeri = pr.ParametreOku(o, 166, o.session.userid, 0, parametreno: TeldaRia.enumarations.ParametreNo.SIPARISTOPLAMA_IRSALIYE_SERI);
                    var DepoNo = pr.ParametreOku(o, 166, o.session.userid, 0, parametreno: TeldaRia.enumarations.ParametreNo.SIPARISTOPLAMA_CIKIS_DEPO);

                    // One takipno is taken from the KUTUICERIK_Takipno sequence per call. It is
                    // stamped on every REEL_KUTUICERIK row written below and returned at the end
                    // of Sonuc.
                    int takipno = Tools.Tamsayi(Tools.GetSequence(cmd, "KUTUICERIK_Takipno", true));



                    // sth is a single object reused for all lines. Fields set before the loop stay
                    // the same on every row, and the loop overwrites only the per-line fields.
                    sth.Temizle();
                    sth.sth_evrakno_seri = Tools.getstring(EvrakSeri.sonuc);

                    // The next document number is max+1 within the series for sth_evraktip 1 and
                    // sth_tip 1. With no earlier rows, isnull yields 0, so the first number is 1.
                    // Example: a highest existing number of 57 gives 58.
                    cmd.CommandText = @"select isnull(max(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evraktip = 1 and sth_tip=1";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", sth.sth_evrakno_seri);

                    sth.sth_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());

                    // Checks whether a row with the chosen number already exists. That can happen
                    // when another session writes one between the two reads.
                    cmd.CommandText = @"Select * from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evrakno_sira = @sira and sth_evraktip = 1 and sth_tip=1";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", sth.sth_evrakno_seri);
                    cmd.Parameters.AddWithValue("@sira", sth.sth_evrakno_sira);

                    SqlDataAdapter dax = new SqlDataAdapter(cmd);
                    DataTable dtx = new DataTable();

                    dax.Fill(dtx);
                    dr.Basarili = true;

                    if (!dr.Basarili)
                    {
                        return dr;
                    }

                    // dtx is copied through JSON into dtb; only its row count is used below.
                    DataTable dtb = JsonConvert.DeserializeObject<DataTable>(Tools.tojson(dtx));


                    // When the number was taken meanwhile, max+1 is read once more. No further
                    // existence check follows this second read.
                    if (dtb.Rows.Count > 0)
                    {


                        cmd.CommandText = @"select isnull(max(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evraktip = 1 and sth_tip=1";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", sth.sth_evrakno_seri);

                        sth.sth_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());


                    }


                    // The transaction starts only after the number is chosen, so the reads above
                    // run outside it. From here on, each early return calls tran.Rollback first,
                    // which also discards rows written for earlier lines.
                    SqlTransaction tran = cmd.Connection.BeginTransaction();

                    cmd.Transaction = tran;

                    // These header fields are the same for every line of the new document.
                    // sth_tarih and sth_belge_tarih keep only the date part of the current time,
                    // while the create and update stamps keep the full time.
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

                    decimal alternatifdoviz = 0;
                    // The alternative currency rate comes from dbo.fn_KurBul for the current date
                    // and the session's alternatifdoviz. It is fetched once and written to every
                    // line.
                    cmd.CommandText = "select dbo.fn_KurBul(getdate(), @p, 2)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@p", o.session.erp.alternatifdoviz);
                    alternatifdoviz = Tools.getdeci(cmd.ExecuteScalar());
                    sth.sth_alt_doviz_kuru = alternatifdoviz;
                    sth.sth_stok_doviz_cinsi = 0;
                    sth.sth_stok_doviz_kuru = 1;
                    // satirno numbers the written lines from 0 in input order. It rises by one
                    // only after a line has passed every step of the loop.
                    int satirno = 0;

                    // Each SrcDetay becomes one STOK_HAREKETLERI row, optional serial and size
                    // rows, one location movement, one REEL_KUTUICERIK row, and updates to the
                    // collection records. Lines are handled strictly in list order.
                    foreach (SrcDetay item in dsdetay)
                    {
                        // The stock card must exist. skt is read here because its sto_detay_takip
                        // decides the serial branch further down.
                        if (!skt.ReadData(cmd, Tools.getstring(item.stokkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                        {
                            tran.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(item.stokkodu);
                            return dr;
                        }


                        // A quantity of zero or less is refused before anything is written for
                        // this line.
                        if (Tools.getdeci(item.Kutulanan) <= 0)
                        {
                            tran.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Miktar 0 olamaz!";
                            return dr;
                        }

                        // kutu is fixed at 1, so sth_miktar and BdnHar_HarGor both equal
                        // Kutulanan.
                        decimal kutu = 1;


                        // sipguid arrives as a string and is parsed with Tools.getguid. The error
                        // message reports the stock code, not the guid.
                        if (!sip.ReadData(cmd, Tools.getguid(item.sipguid), o.session.erp.erpversiyon, okumaTipi.Guid).Basarili)
                        {
                            tran.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Siparis Bulunamadı: " + Tools.getstring(item.stokkodu);
                            return dr;
                        }

                        // Refuses to ship more than the open quantity of the order line. Example:
                        // sip_miktar 10 and sip_teslim_miktar 7 with Kutulanan 4 gives 10 - 7 - 4
                        // = -1, so the line is refused; Kutulanan 3 gives 0 and passes.
                        if (sip.sip_miktar - sip.sip_teslim_miktar - Tools.getdeci(item.Kutulanan) < 0)
                        {
                            tran.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Siparis Miktarın Fazla Çıkış Yapmaktasınız: " + Tools.getstring(item.stokkodu);
                            return dr;
                        }


                        // A second open-quantity check, read from the database inside the
                        // transaction. It sums rows with the same sip_Guid and passes the sum
                        // through Tools.Tamsayi before comparing.
                        cmd.CommandText = @"SELECT  Sum(sip_miktar-sip_teslim_miktar) from SIPARISLER WITH (NOLOCK) WHERE sip_Guid=@Guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Guid", sip.sip_Guid);

                        int toplamsip = Tools.Tamsayi(cmd.ExecuteScalar());
                        if (toplamsip - Tools.getdeci(item.Kutulanan) < 0)
                        {
                            tran.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Siparis Miktarın Fazla Çıkış Yapmaktasınız: 2" + Tools.getstring(item.stokkodu);
                            return dr;
                        }




                        sth.sth_cari_kodu = sip.sip_musteri_kod;
                        sth.sth_vergi_pntr = sip.sip_vergi_pntr;
                        // Tax and amount are prorated from the order line by quantity. Example:
                        // sip_tutar 300 over sip_miktar 3 with Kutulanan 2 gives sth_tutar 300 / 3
                        // * 2 = 200; sth_vergi follows the same rule.
                        sth.sth_vergi = sip.sip_vergi / sip.sip_miktar * Tools.getdeci(item.Kutulanan);
                        sth.sth_tutar = sip.sip_tutar / sip.sip_miktar * Tools.getdeci(item.Kutulanan);
                        // A fresh Guid per line is what links the serial, size, location, box and
                        // collection-detail rows written below to this STOK_HAREKETLERI row.
                        sth.sth_Guid = Guid.NewGuid();
                        sth.sth_stok_kod = Tools.getstring(item.stokkodu);
                        sth.sth_satirno = satirno;
                        sth.sth_miktar = Tools.getdeci(item.Kutulanan) * kutu;
                        sth.sth_birim_pntr = 1;
                        sth.sth_cikis_depo_no = Tools.Tamsayi(DepoNo.sonuc);
                        sth.sth_malkbl_sevk_tarihi = DateTime.Now.Date;
                        sth.sth_adres_no = sip.sip_adresno;
                        sth.sth_aciklama = "";
                        sth.sth_exim_kodu = sip.sip_Exp_Imp_Kodu;
                        sth.sth_proje_kodu = Tools.getstring(item.Proje);
                        // sth_sip_uid ties the shipment line to its order line;
                        // SiparisPaketBildirimLokal joins on this column to find the lines to
                        // report.
                        sth.sth_sip_uid = sip.sip_Guid;

                        // On success, Sonuc carries the new record number. It is kept in sth_RECno
                        // because the size row below points to it through BdnHar_DRECid_RECno.
                        dr = sth.Insert(cmd, o);
                        if (dr.Basarili)
                        {
                            sth.sth_RECno = Tools.Tamsayi(dr.Sonuc);

                        }
                        else
                        {
                            tran.Rollback();
                            return dr;

                        }

                        // When the stock card's sto_detay_takip is 3, the line needs a serial
                        // number. A CIHAZ_HAREKETLERI row pointing at this line's Guid is added,
                        // and the existing STOK_SERINO_TANIMLARI definition is stamped with this
                        // document.
                        if (skt.sto_detay_takip == 3)
                        {
                            if (string.IsNullOrEmpty(item.Serino))
                            {
                                tran.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = "Serino Numara  Boş Olamaz!";
                                return dr;
                            }

                            chr.Temizle();
                            chr.ChHar_Guid = Guid.NewGuid();
                            chr.ChHar_fileid = 98;
                            chr.ChHar_create_user = o.session.erp.erpuserno;
                            chr.ChHar_create_date = DateTime.Now;
                            chr.ChHar_lastup_user = o.session.erp.erpuserno;
                            chr.ChHar_lastup_date = DateTime.Now;
                            chr.ChHar_SeriNo = item.Serino;
                            chr.ChHar_StokKodu = sth.sth_stok_kod;
                            chr.ChHar_master_dbcno = sth.sth_DBCno;
                            chr.ChHar_master_uid = sth.sth_Guid;
                            dr = chr.Insert(cmd, o);

                            if (dr.Basarili)
                            {
                                chr.ChHar_RECno = Tools.Tamsayi(dr.Sonuc);

                            }
                            else
                            {
                                tran.Rollback();
                                return dr;
                            }


                            // The serial definition must already exist for this stock code; a
                            // missing one rolls back the whole document instead of creating a
                            // definition.
                            cmd.CommandText = @"SELECT * FROM STOK_SERINO_TANIMLARI with (nolock) where chz_serino=@Serino and chz_stok_kodu=@chz_stok_kodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Serino", item.Serino);
                            cmd.Parameters.AddWithValue("@chz_stok_kodu", sth.sth_stok_kod);


                            if (chz.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {

                                // The definition receives the date, series, number and customer of
                                // this document through chz.Update.
                                chz.chz_st_tarih = sth.sth_tarih;
                                chz.chz_st_evr_seri = sth.sth_evrakno_seri;
                                chz.chz_st_evr_sira = sth.sth_evrakno_sira;
                                chz.chz_st_cari_kodu = sth.sth_cari_kodu;
                                chz.Update(cmd, o);
                            }
                            else
                            {
                                tran.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = "Serino Tanımlı Değil!";
                                return dr;

                            }
                        }

                        // A size or colour row is written when either pointer is positive. The
                        // branches below combine the two pointers into one BdnHar_BedenNo.
                        if (Tools.Tamsayi(item.bedenpointer) > 0 || Tools.Tamsayi(item.renkpointer) > 0)
                        {
                            bdn.Temizle();
                            bdn.BdnHar_Guid = Guid.NewGuid();
                            bdn.BdnHar_fileid = 113;
                            bdn.BdnHar_create_user = o.session.erp.erpuserno;
                            bdn.BdnHar_create_date = DateTime.Now;
                            bdn.BdnHar_lastup_date = DateTime.Now;
                            bdn.BdnHar_lastup_user = o.session.erp.erpuserno;
                            bdn.BdnHar_Tipi = 11;
                            bdn.BdnHar_DRECid_RECno = sth.sth_RECno;
                            bdn.BdnHar_Har_uid = sth.sth_Guid;

                            if (Tools.Tamsayi(item.bedenpointer) > 0 && Tools.Tamsayi(item.renkpointer) > 0)
                            {
                                // Colour and size share one index with 40 slots per colour.
                                // Example: renkpointer 2 with bedenpointer 3 gives (2 - 1) * 40 +
                                // 3 = 43.
                                bdn.BdnHar_BedenNo = ((item.renkpointer - 1) * 40) + item.bedenpointer;
                            }
                            // A size without a colour uses the size pointer as is; for example,
                            // bedenpointer 5 gives 5.
                            if (Tools.Tamsayi(item.bedenpointer) > 0 && Tools.Tamsayi(item.renkpointer) == 0)
                            {
                                bdn.BdnHar_BedenNo = item.bedenpointer;
                            }
                            // A colour without a size takes the first slot of that colour; for
                            // example, renkpointer 3 gives (3 - 1) * 40 + 1 = 81.
                            if (Tools.Tamsayi(item.bedenpointer) == 0 && Tools.Tamsayi(item.renkpointer) > 0)
                            {
                                bdn.BdnHar_BedenNo = ((item.renkpointer - 1) * 40) + 1;
                                bdn.BdnHar_BedenNo = bdn.BdnHar_BedenNo == 0 ? 1 : bdn.BdnHar_BedenNo;
                            }

                            bdn.BdnHar_HarGor = Tools.getdeci(item.Kutulanan) * kutu;

                            dr = bdn.Insert(cmd, o);

                            if (dr.Basarili)
                            {
                                bdn.BdnHar_RECno = Tools.Tamsayi(dr.Sonuc);

                            }
                            else
                            {
                                tran.Rollback();
                                return dr;

                            }

                            // With a size row, the shipped quantity is added to the order line and
                            // to its BEDEN_HAREKETLERI rows with BdnHar_Tipi 9 and the same
                            // BdnHar_BedenNo. ErpVersions.WorkCube finds these rows by sip_Guid
                            // and the other versions by sip_RECno; each update runs only when that
                            // key is set.
                            if (o.session.erp.erpversiyon == ErpVersions.WorkCube)
                            {
                                if (sip.sip_Guid != Guid.Empty)
                                {
                                    cmd.CommandText = "update SIPARISLER set sip_teslim_miktar=sip_teslim_miktar + @miktar where sip_Guid=@sip_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sip_Guid", sip.sip_Guid);
                                    cmd.Parameters.AddWithValue("@miktar", (Tools.getdeci(item.Kutulanan)));
                                    cmd.ExecuteNonQuery();

                                    cmd.CommandText = "update BEDEN_HAREKETLERI set BdnHar_TesMik = BdnHar_TesMik + @miktar where BdnHar_Tipi =9 and BdnHar_BedenNo=@BdnHar_BedenNo and BdnHar_Har_uid=@sip_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sip_Guid", sip.sip_Guid);
                                    cmd.Parameters.AddWithValue("@miktar", (Tools.getdeci(item.Kutulanan)));
                                    cmd.Parameters.AddWithValue("BdnHar_BedenNo", bdn.BdnHar_BedenNo);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                if (sip.sip_RECno > 0)
                                {
                                    cmd.CommandText = "update SIPARISLER set sip_teslim_miktar=sip_teslim_miktar + @miktar where sip_RECno=@recno";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@recno", Tools.Tamsayi(sip.sip_RECno));
                                    cmd.Parameters.AddWithValue("@miktar", (Tools.getdeci(item.Kutulanan)));
                                    cmd.ExecuteNonQuery();

                                    cmd.CommandText = "update BEDEN_HAREKETLERI set BdnHar_TesMik = BdnHar_TesMik + @miktar where BdnHar_Tipi =9 and BdnHar_BedenNo=@BdnHar_BedenNo and BdnHar_DRECid_RECno=@recno";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@recno", Tools.Tamsayi(sip.sip_RECno));
                                    cmd.Parameters.AddWithValue("@miktar", (Tools.getdeci(item.Kutulanan)));
                                    cmd.Parameters.AddWithValue("BdnHar_BedenNo", bdn.BdnHar_BedenNo);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        else
                        {
                            // Without a size row, only the ErpVersions.WorkCube branch adds
                            // Kutulanan to sip_teslim_miktar here. For other versions, this method
                            // leaves sip_teslim_miktar as it is on such lines.
                            if (o.session.erp.erpversiyon == ErpVersions.WorkCube)
                            {
                                if (sip.sip_Guid != Guid.Empty)
                                {
                                    cmd.CommandText = "update SIPARISLER set sip_teslim_miktar=sip_teslim_miktar + @miktar where sip_Guid=@sip_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sip_Guid", sip.sip_Guid);
                                    cmd.Parameters.AddWithValue("@miktar", (Tools.getdeci(item.Kutulanan)));
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }

                        // The outgoing depot must be defined. It is read again for every line,
                        // even though sth_cikis_depo_no is the same for all of them.
                        cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@depo_no", (sth.sth_cikis_depo_no));

                        if (!depo.ReadData(cmd))
                        {
                            tran.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Depo Tanımı Gecersiz!";
                            return dr;

                        }

                        // With location tracking on, the line's SepetBarkodu must exist as an
                        // ls_lokasyon in that depot. The ls_id it loads feeds lsh_lokasyonid
                        // below.
                        if (depo.depo_lokasyontakibi)
                        {

                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", sth.sth_cikis_depo_no);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", item.SepetBarkodu);

                            if (!Lokasyon.ReadData(cmd))
                            {
                                tran.Rollback();

                                dr.Basarili = false;
                                dr.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return dr;

                            }


                        }

                        // The movement takes the quantity out of the location, so lsh_miktar is
                        // Kutulanan negated. For example, 3 becomes -3. lsh_sthguid is the key
                        // KutulamaIptalLokal uses to find this movement again.
                        lsh.Temizle();
                        lsh.lsh_tarih = DateTime.Now.Date;
                        lsh.lsh_beden = item.bedenpointer;
                        lsh.lsh_createdate = DateTime.Now;
                        lsh.lsh_createuser = o.session.userid;
                        lsh.lsh_depono = sth.sth_cikis_depo_no;
                        lsh.lsh_evraktipi = 5;
                        lsh.lsh_guid = Guid.NewGuid();
                        lsh.lsh_harekettipi = 1;
                        lsh.lsh_lokasyonid = Lokasyon.ls_id;
                        lsh.lsh_miktar = item.Kutulanan * -1;
                        lsh.lsh_renk = item.renkpointer;
                        lsh.lsh_serino = "";
                        lsh.lsh_skt = DateTime.Now.Date;
                        lsh.lsh_stokkodu = item.stokkodu;
                        lsh.lsh_tarih = DateTime.Now.Date;
                        lsh.lsh_barkod = item.Barkodu;
                        lsh.lsh_toplamatakipno = item.ToplamaTakipno;
                        lsh.lsh_sthguid = sth.sth_Guid;
                        dr = lsh.Insert(cmd);

                        if (!dr.Basarili)
                        {
                            tran.Rollback();

                            dr.Basarili = false;
                            dr.Sonuc = "Lokasyon Hareketi Yapılamadı";
                            return dr;

                        }


                        // Each line gets a REEL_KUTUICERIK row. KutulamaIptalLokal later finds
                        // these rows by KutuBarkodu and reads sipguid, sthguid, irsseri, irssira
                        // and ToplamaTakipno from them, so those fields must stay filled. Durum
                        // starts at 0.
                        Kutu.Temizle();

                        Kutu.KutuBarkodu = item.KutuBarkodu;
                        Kutu.KutuNo = item.KoliNo;
                        Kutu.Kutulanan = item.Kutulanan;

                        Kutu.SepetBarkodu = item.SepetBarkodu;
                        Kutu.sipguid = sip.sip_Guid;
                        Kutu.sthguid = sth.sth_Guid;
                        Kutu.irsseri = sth.sth_evrakno_seri;
                        Kutu.irssira = sth.sth_evrakno_sira;
                        Kutu.stokkodu = item.stokkodu;
                        Kutu.ToplamaTakipno = item.ToplamaTakipno;
                        Kutu.KutulamaTakipNo = takipno;
                        Kutu.Durum = 0;

                        Kutu.createdate = DateTime.Now;
                        Kutu.createuser = o.session.userid;



                        dr = Kutu.Insert(cmd);

                        if (!dr.Basarili)
                        {
                            tran.Rollback();

                            dr.Basarili = false;
                            dr.Sonuc = "Kutu İcreik Yazılamadı";
                            return dr;

                        }

                        // The REEL_TOPLANANSIPARISLER row for the line's ToplamaTakipno must
                        // exist, and its durum is set to 3. Lines that share a takipno set the
                        // same value again.
                        cmd.CommandText = @"SELECT * FROM REEL_TOPLANANSIPARISLER with (nolock) where takipno=@takipno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@takipno", (item.ToplamaTakipno));

                        if (!Toplanan.ReadData(cmd))
                        {

                            tran.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Toplama Siparis Update Edilmedi";
                            return dr;


                        }

                        Toplanan.durum = 3;
                        Toplanan.Update(cmd);





                        // Collection-detail rows are matched on takipno, SepetBarkodu and the raw
                        // sipguid string.
                        cmd.CommandText = @" select * from REEL_TOPLAMADETAY with(nolock) where takipno= @takipno  and sepet = @sepet and sipuid = @sip";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@takipno", (item.ToplamaTakipno));
                        cmd.Parameters.AddWithValue("@sepet", (item.SepetBarkodu));
                        cmd.Parameters.AddWithValue("@sip", (item.sipguid));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();

                        da.Fill(dt);

                        DataTable dt1 = JsonConvert.DeserializeObject<DataTable>(Tools.tojson(dt));

                        // The boxed quantity is spread over the matched rows in query order, and
                        // each row takes up to its toplanan. Example: Kutulanan 10 over rows with
                        // toplanan 4, 4 and 5 gives 4, 4 and 2; a fourth row would get 0. Any
                        // amount beyond the total of toplanan is not recorded on any row.
                        decimal kutulanan = item.Kutulanan;

                        foreach (DataRow row in dt1.Rows)
                        {
                            // Each row is read again by recno through Detay, so that Update writes
                            // the full record with the new kutulanan and sthuid.
                            cmd.CommandText = @" select * from REEL_TOPLAMADETAY with(nolock) where recno=@recno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@recno", Tools.Tamsayi(row["recno"]));

                            if (!Detay.ReadData(cmd))
                            {
                                tran.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = "Toplama Detay Update Edilemedi";
                                return dr;

                            }

                            if (kutulanan > Detay.toplanan)
                            {
                                Detay.kutulanan = Detay.toplanan;
                                kutulanan -= Detay.toplanan;
                            }
                            else
                            {
                                // kutulanan is overwritten, not added to, so a row matched again
                                // by a later line with the same takipno, sepet and order gets that
                                // line's share in place of the earlier one.
                                Detay.kutulanan = kutulanan;
                                kutulanan -= kutulanan;
                            }


                            // sthuid links every matched detail row to this shipment line,
                            // including rows that received 0.
                            Detay.sthuid = sth.sth_Guid;

                            Detay.Update(cmd);
                        }

                        satirno = satirno + 1;
                    }

                    // After the loop, sip still holds the order read for the last line. Only that
                    // order document's EVRAK_ACIKLAMALARI row (egk_dosyano 21, egk_evr_tip 0) is
                    // looked up and copied to the new document.
                    egk.Temizle();

                    cmd.CommandText = @"select * from EVRAK_ACIKLAMALARI with(NOLOCK) where egk_dosyano=21 and egk_evr_tip = 0 and egk_evr_seri=@EvrakSeri and egk_evr_sira=@EvrakSira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@EvrakSeri", sip.sip_evrakno_seri);
                    cmd.Parameters.AddWithValue("@EvrakSira", sip.sip_evrakno_sira);

                    if (egk.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        // Any existing EVRAK_ACIKLAMALARI row for the new document is removed
                        // first. An exception from this delete is swallowed, and the insert still
                        // runs.
                        try
                        {
                            cmd.CommandText = @"delete EVRAK_ACIKLAMALARI where egk_dosyano=16 and egk_hareket_tip=1 and egk_evr_tip=1 and egk_evr_seri=@seri and egk_evr_sira=@sira";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@seri", sth.sth_evrakno_seri);
                            cmd.Parameters.AddWithValue("@sira", sth.sth_evrakno_sira);
                            cmd.ExecuteNonQuery();
                        }
                        catch
                        {

                        }
                        // Only the fields set here are rewritten. Every other column of the
                        // order's row is carried into the new row exactly as it was read.
                        egk.egk_fileid = 66;
                        egk.egk_create_date = DateTime.Now;
                        egk.egk_create_user = o.session.erp.erpuserno;
                        egk.egk_lastup_date = DateTime.Now;
                        egk.egk_lastup_user = o.session.erp.erpuserno;
                        egk.egk_dosyano = 16;
                        egk.egk_hareket_tip = 1;
                        egk.egk_evr_tip = 1;
                        egk.egk_evr_seri = sth.sth_evrakno_seri;
                        egk.egk_evr_sira = sth.sth_evrakno_sira;
                        egk.egk_Guid = Guid.NewGuid();

                        dr = egk.Insert(cmd, o);

                        if (dr.Basarili)
                        {
                            egk.egk_RECno = Tools.Tamsayi(dr.Sonuc);

                        }
                        else
                        {
                            tran.Rollback();
                            return dr;
                        }

                    }

                    // dr holds the last Kutu or egk Insert result, or the success set at the
                    // number check when dsdetay is empty. On success, Sonuc becomes 'series -
                    // number - takipno'; for example, series A, number 58 and takipno 1203 give 'A
                    // - 58 - 1203'.
                    if (dr.Basarili)
                    {
                        dr.Sonuc = sth.sth_evrakno_seri + " - " + sth.sth_evrakno_sira + " - " + takipno;
                    }
                    else
                    {
                        tran.Rollback();
                        return dr;
                    }
                    // The notice runs after Commit and on its own connection, so its join sees the
                    // rows just committed. Its outcome does not change the Basarili value set on
                    // the next line.
                    tran.Commit();
                    DefaultReturn dr2 = SiparisPaketBildirimLokal(sth.sth_evrakno_seri, sth.sth_evrakno_sira);
                    dr.Basarili = true;
                }

                
            }
            catch (Exception ex)
            {
                // Exceptions end here, including those thrown after BeginTransaction, with the
                // exception text in Sonuc; if Commit had not run yet, the transaction was never
                // committed.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Collects the shipment lines of one document whose orders appear in
        /// REEL_PAZARYERIAKTARILANSIPARISLER with pazaryeriNo 3. It then hands those lines to the
        /// packaging method of mdl_163_PazaryeriEntegrasyon.
        /// </summary>
        public DefaultReturn SiparisPaketBildirimLokal(string Seri, int Sira)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;


                    REEL_PAZARYERIAKTARILANSIPARISLER SiparisPaket = new REEL_PAZARYERIAKTARILANSIPARISLER(cmd);

                    try
                    {
                        // The join yields one row per stock movement of the document whose
                        // sth_sip_uid points to an order recorded for that marketplace. A document
                        // with no such order gives no rows and makes no outbound call.
                        cmd.CommandText = "select  * from REEL_PAZARYERIAKTARILANSIPARISLER WITH (NOLOCK) INNER JOIN SIPARISLER WITH (NOLOCK) ON sipguid=sip_Guid\r\n" +
                            "inner join STOK_HAREKETLERI with(nolock) on sth_sip_uid = sip_Guid\r\n" +
                            "where pazaryeriNo = @pazaryeriNo  and sth_evrakno_seri = @Seri and sth_evrakno_sira = @Sira ";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Seri", Seri);
                        cmd.Parameters.AddWithValue("@Sira", Sira);
                        cmd.Parameters.AddWithValue("@pazaryeriNo", 3);

                        DataTable dt = new DataTable();
                        dt.Load(cmd.ExecuteReader());


                        if (dt.Rows.Count > 0)
                        {
                            List<mdl_163_PazaryeriEntegrasyon.SiparisListesi> liste = new List<mdl_163_PazaryeriEntegrasyon.SiparisListesi>();

                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                mdl_163_PazaryeriEntegrasyon.SiparisListesi satir = new mdl_163_PazaryeriEntegrasyon.SiparisListesi();
                                satir.id = Tools.getstring(dt.Rows[i]["orderId"]);
                                // sth_miktar goes through Tools.Tamsayi. orderId is used both as
                                // text and through Convert.ToInt64, which throws for a non-numeric
                                // id; the inner catch then reports that error.
                                satir.miktar = Tools.Tamsayi(dt.Rows[i]["sth_miktar"]);
                                satir.lineId = Tools.getstring(dt.Rows[i]["lineId"]);
                                satir.sipid = Convert.ToInt64(dt.Rows[i]["orderId"]);
                                satir.siparisNo = Tools.getstring(dt.Rows[i]["orderno"]);
                                satir.MikroSeri = Tools.getstring(dt.Rows[i]["sip_evrakno_seri"]);
                                satir.MikroSira = Tools.Tamsayi(dt.Rows[i]["sip_evrakno_sira"]);

                                liste.Add(satir);

                            }


                            mdl_163_PazaryeriEntegrasyon mdl = new mdl_163_PazaryeriEntegrasyon(o, o.session);
                            // All collected rows go to the packaging method of
                            // mdl_163_PazaryeriEntegrasyon in a single call, built with the same o
                            // and session.
                            mdl.HepsiBuradaSiparisiPaketle(liste);



                        }




                    }
                    catch (Exception ex)
                    {
                        // Errors from the query or the outbound call are put in hatamesaji, not in
                        // Sonuc as the outer catch does.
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

        #endregion


        /// <summary>
        /// Same local-or-remote switch for printing; the remote branch passes the short type name
        /// from GetType().Name.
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

                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_166_SiparisKutulama/Yazdir", new List<string>(), session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Runs reelsp_166_yazdirBarkod with the session user id and the barcode. Filling a DataSet
        /// keeps every result set the procedure returns, and the whole set is serialized into
        /// Sonuc.
        /// </summary>
        public DefaultReturn YazdirLokal(string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_166_yazdirBarkod @userid,@Barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", (o.session.userid));
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);


                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();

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
        /// Returns the active MarketPlaceSettings rows ordered by Id as an IDataResult, not a
        /// DefaultReturn. A failure becomes an ErrorDataResult carrying the exception text.
        /// KutulamaIptalLokal takes credentials from the first row of a matching MarketPlaceType,
        /// so with several active rows of one type, the lowest Id is used.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<List<MarketPlaceSettingList>> GetAllMarketPlaces()
        {

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"SELECT Id,MarketPlaceType,MerchantId,ApiKey,ApiSecret,Title FROM MarketPlaceSettings with(NOLOCK) WHERE IsActive=1 ORDER BY Id";
                    cmd.Parameters.Clear();

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();


                    da.Fill(dt);

                    List<MarketPlaceSettingList> SA1List = JsonConvert.DeserializeObject<List<MarketPlaceSettingList>>(Tools.tojson(dt));
                    return new Reel.Core.Utilities.Results.SuccessDataResult<List<MarketPlaceSettingList>>(SA1List);

                }
            }
            catch (Exception ex)
            {

                return new Reel.Core.Utilities.Results.ErrorDataResult<List<MarketPlaceSettingList>>(ex.ToString());
            }
        }
        /// <summary>
        /// Same local-or-remote switch for cancelling a box by its barcode.
        /// </summary>
        public DefaultReturn KutulamaIptal(string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KutulamaIptalLokal(Barkod);
            }
            else
            {

                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_166_SiparisKutulama/KutulamaIptal", new List<string>(), session, GetType().Name);
            }

            return dr;
        }
        /// <summary>
        /// Cancels each line of the box with this barcode, once the live marketplace order shows a
        /// listed cancelled status. For each line it closes the order, deletes the shipment line
        /// with its BEDEN_HAREKETLERI and EVRAK_ACIKLAMALARI rows, and replaces its location
        /// movements with one entry. Lines are handled in query order. The first refusal returns at
        /// once, and the changes already made for earlier lines stay in place. Attempts are logged
        /// to REEL_KUTULAMA_IPTAL_TALEP.
        /// </summary>
        public DefaultReturn KutulamaIptalLokal(string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    REEL_PAZARYERIAKTARILANSIPARISLER pazaryerisiparis = new REEL_PAZARYERIAKTARILANSIPARISLER(cmd);
                    REEL_KUTUICERIK Kutu = new REEL_KUTUICERIK(cmd);
                    WelmeVia.MIKRO.Ortak.SIPARISLER sip = new WelmeVia.MIKRO.Ortak.SIPARISLER();
                    WelmeVia.MIKRO.Ortak.BEDEN_HAREKETLERI bdn = new WelmeVia.MIKRO.Ortak.BEDEN_HAREKETLERI();
                    WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI egk = new WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI();
                    REEL_LOKASYONHAREKETLERI lsh = new REEL_LOKASYONHAREKETLERI(cmd);
                    WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI sth = new WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI();
                    REEL_KUTULAMA_IPTAL_TALEP ktp = new REEL_KUTULAMA_IPTAL_TALEP(cmd);
                    REEL_IDEASOFT_TOKEN tkn = new REEL_IDEASOFT_TOKEN(cmd);


                    // All REEL_KUTUICERIK rows with this KutuBarkodu are processed, because one
                    // box can hold several lines written by KutulamaTamamlaLokal. No rows means an
                    // immediate failure with nothing changed.
                    cmd.CommandText = @"select  * from REEL_KUTUICERIK with (nolock) WHERE KutuBarkodu=@KutuBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@KutuBarkodu", Barkod);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    if (Tools.Tamsayi(dt.Rows.Count) == 0)
                    {


                        dr.Basarili = false;
                        dr.Sonuc = "Paket Bulunamadı Kontrol Ediniz!";
                        return dr;
                    }

                    // evrakiptal and statu are declared outside the row loop. Once a row sets
                    // either one to true, it stays true for every later row of the same box.
                    bool evrakiptal = false;
                    bool statu = false;
                    string durumaciklamasi = string.Empty;

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        // ktp is reused as one log row per box line and filled in as the checks
                        // proceed. Most refusal paths insert it with the reason in Statu; the
                        // token errors return without writing it.
                        ktp.Temizle();
                        ktp.KutuBarkodu = Barkod;
                        ktp.CreatedDate = DateTime.Now;
                        ktp.CreatedBy = o.session.userid;

                        cmd.CommandText = @"select  * from SIPARISLER with (nolock) WHERE sip_Guid=@sip_Guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sip_Guid", dt.Rows[i]["sipguid"]);

                        if (sip.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {

                            ktp.SipGuid = sip.sip_Guid;
                            ktp.SipSeri = (sip.sip_evrakno_seri);
                            ktp.SipSira = sip.sip_evrakno_sira.ToString();

                            // An order that is already closed is remembered, so the cancel step
                            // does not update it again.
                            if (sip.sip_kapat_fl)
                            {
                                evrakiptal = true;
                            }

                            cmd.CommandText = @"select * from STOK_HAREKETLERI with (nolock) WHERE sth_Guid = @sth_Guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sth_Guid", dt.Rows[i]["sthguid"]);


                            if (sth.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                ktp.SthGuid = sth.sth_Guid;
                                ktp.IrsaliyeSeri = sth.sth_evrakno_seri;
                                ktp.IrsaliyeSira = sth.sth_evrakno_sira.ToString();

                                // A shipment line that already has sth_fat_uid set is refused.
                                // Nothing more is changed for this row or for any later row.
                                if (sth.sth_fat_uid != Guid.Empty)
                                {
                                    dr.Basarili = false;
                                    dr.Sonuc = "Faturası Kesilmiş Paket İptal Edilemez Muhasebe Faturayı İptal Etsin İrsaliye Depo ";
                                    ktp.Statu = dr.Sonuc.ToString();
                                    ktp.Insert(cmd);
                                    return dr;
                                }

                            }
                            else
                            {
                                // A missing STOK_HAREKETLERI row is treated as an earlier
                                // cancellation and ends the call.
                                dr.Basarili = false;
                                dr.Sonuc = "İrsaliye Daha Önceden  İptal Edilmiş";
                                ktp.Statu = dr.Sonuc.ToString();
                                ktp.Insert(cmd);
                                return dr;
                            }



                            cmd.CommandText = @"select  * from REEL_PAZARYERIAKTARILANSIPARISLER with(nolock) WHERE sipguid=@sip_Guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sip_Guid", dt.Rows[i]["sipguid"]);

                            if (pazaryerisiparis.ReadData(cmd))
                            {



                                #region ideasoft

                                // Credentials come from the active settings. Each First call below
                                // throws when no active row matches pazaryeriNo, and the outer
                                // catch turns that into the returned failure text.
                                IDataResult<List<MarketPlaceSettingList>> dr2 = GetAllMarketPlaces();
                                var pazaryerleri = dr2.Data;
                                HepsiBuradaService hepsi = new HepsiBuradaService();
                                TrendyolService trendyolService = new TrendyolService();
                                N11Service n11 = new N11Service();
                                PazaramaService Pazarama = new PazaramaService();
                                IdeaSoftService Ideasoft = new IdeaSoftService();
                                CicekSepetiService CicekSepetiService = new CicekSepetiService();
                                ShopifyService ShopifyService = new ShopifyService();
                                IkasService ikas = new IkasService();
                                IdefixService idefix = new IdefixService();
                                KoctasService  koctasService=new KoctasService();
                                PttAvmService pttAvm = new PttAvmService();

                                // A new manager and a full set of service instances are built for
                                // every box line that reaches this point.
                                MarketPlaceManagementManager manager = new MarketPlaceManagementManager(hepsi,trendyolService, n11,Pazarama, Ideasoft, CicekSepetiService, ShopifyService, ikas, idefix,koctasService,pttAvm);


                                Reel.Entities.Dtos.MarketPlaces.GetByOrderNumberParameter parametre = new Reel.Entities.Dtos.MarketPlaces.GetByOrderNumberParameter();
                                // pazaryeriNo is cast directly to MarketPlaceTypes, so the stored
                                // number must equal the enum value. orderId fills both PaketNumber
                                // and OrderId.
                                parametre.MarketPlaceType = (MarketPlaceTypes)Tools.Tamsayi(pazaryerisiparis.pazaryeriNo);
                                parametre.OrderParameter = new Reel.Entities.Dtos.MarketPlaces.OrderParameter()
                                {
                                    OrderNumber = pazaryerisiparis.orderno,
                                    PaketNumber = pazaryerisiparis.orderId,
                                    OrderId = pazaryerisiparis.orderId
                                };
                                parametre.User = new Reel.Entities.Dtos.MarketPlaces.UserDto()
                                {
                                    MerchantId = pazaryerleri.Where(x => (int)x.MarketPlaceType == Tools.Tamsayi(pazaryerisiparis.pazaryeriNo)).First().MerchantId,
                                    ApiKey = pazaryerleri.Where(x => (int)x.MarketPlaceType == Tools.Tamsayi(pazaryerisiparis.pazaryeriNo)).First().ApiKey,
                                    ApiSecret = pazaryerleri.Where(x => (int)x.MarketPlaceType == Tools.Tamsayi(pazaryerisiparis.pazaryeriNo)).First().ApiSecret

                                };

                               

                                // For MarketPlaceTypes.IDEASOFT, the newest REEL_IDEASOFT_TOKEN
                                // row whose MagazaSubeIdKod equals the setting's ApiSecret is
                                // required; without one the call fails.
                                if (Tools.Tamsayi(pazaryerisiparis.pazaryeriNo) == (int)MarketPlaceTypes.IDEASOFT)
                                {

                                    cmd.CommandText = @"select top 1 * FROM REEL_IDEASOFT_TOKEN with (nolock) WHERE MagazaSubeIdKod=@MagazaSubeIdKod  order by Id Desc";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@MagazaSubeIdKod", (pazaryerleri.Where(x => (int)x.MarketPlaceType == Tools.Tamsayi(pazaryerisiparis.pazaryeriNo)).First().ApiSecret));
                                    if (!tkn.ReadData(cmd))

                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Token Bulunamadı!";
                                        return dr;


                                    }


                                    IdeaSoftService ideaSoftService = new IdeaSoftService();
                                    // A new token is requested when FinishDateTime is more than
                                    // five minutes in the past. Example: a FinishDateTime of 10:00
                                    // checked at 10:06 compares 10:00 < 10:01 and refreshes;
                                    // checked at 10:04 it compares 10:00 < 09:59 and keeps the
                                    // stored token.
                                    if (Tools.getdate(tkn.FinishDateTime) < DateTime.Now.AddMinutes(-5))
                                    {
                                        IdeaSoftAuthDto authdto = new IdeaSoftAuthDto();
                                        authdto.client_secret = pazaryerleri.Where(x => (int)x.MarketPlaceType == Tools.Tamsayi(pazaryerisiparis.pazaryeriNo)).First().ApiSecret;
                                        authdto.client_id = pazaryerleri.Where(x => (int)x.MarketPlaceType == Tools.Tamsayi(pazaryerisiparis.pazaryeriNo)).First().ApiKey;
                                        authdto.accessToken = tkn.AccessToken;
                                        authdto.refresh_token = tkn.RefreshToken;
                                        authdto.webadresi = pazaryerleri.Where(x => (int)x.MarketPlaceType == Tools.Tamsayi(pazaryerisiparis.pazaryeriNo)).First().MerchantId;

                                        var tokendr = ideaSoftService.GetToken(authdto);
                                        if (!tokendr.Success)
                                        {
                                            dr.Basarili = false;
                                            dr.Sonuc = "IDEASOFT_TOKEN  Hata!";
                                            return dr;

                                        }
                                        // The refreshed token is saved as a new row, which the
                                        // Id-descending lookup finds first next time.
                                        // FinishDateTime is set to now plus expires_in seconds.
                                        tkn.Temizle();
                                        tkn.RefreshToken = tokendr.Data.refresh_token;
                                        tkn.AccessToken = tokendr.Data.access_token;
                                        tkn.FinishDateTime = DateTime.Now.AddSeconds(tokendr.Data.expires_in);
                                        tkn.StartDateTime = DateTime.Now;
                                        tkn.MagazaSubeIdKod = pazaryerleri.Where(x => (int)x.MarketPlaceType == Tools.Tamsayi(pazaryerisiparis.pazaryeriNo)).First().ApiSecret;

                                        tkn.Insert(cmd);


                                    }


                                    // At this point tkn holds either the stored token or the
                                    // refreshed one, and its values are copied into the request
                                    // along with the setting's key, secret and MerchantId.
                                    parametre.User.IdeaSoftAuth.client_id = pazaryerleri.Where(x => (int)x.MarketPlaceType == Tools.Tamsayi(pazaryerisiparis.pazaryeriNo)).First().ApiKey;
                                    parametre.User.IdeaSoftAuth.client_secret = pazaryerleri.Where(x => (int)x.MarketPlaceType == Tools.Tamsayi(pazaryerisiparis.pazaryeriNo)).First().ApiSecret;
                                    parametre.User.IdeaSoftAuth.accessToken = tkn.AccessToken;
                                    parametre.User.IdeaSoftAuth.refresh_token = tkn.RefreshToken;
                                    parametre.User.IdeaSoftAuth.webadresi = pazaryerleri.Where(x => (int)x.MarketPlaceType == Tools.Tamsayi(pazaryerisiparis.pazaryeriNo)).First().MerchantId;
                                }


                                IDataResult<MarketPlaceOrder> canli;

                                // Retries the live lookup every 3 seconds for as long as the
                                // failure message contains the HTTP 429 text shown. There is no
                                // retry count, and any other failure leaves the loop at once.
                                while (true)
                                {
                                    canli = manager.GetByOrderNumber(parametre);
                                    if (canli.Success) break;

                                    if (Tools.getstring(canli.Message).Contains("Trendyol Hata:Request failed with status code 429")) Thread.Sleep(3000);
                                    else break;
                                }

                                if (!canli.Success)
                                {
                                    dr.Basarili = false;
                                    dr.Sonuc = "Reel Pazaryeri  Canlı Siparis Okunamadı";
                                    ktp.Statu = dr.Sonuc.ToString();
                                    ktp.Insert(cmd);
                                    return dr;

                                }


                                var pazaryerisiparisbilgi = canli.Data;

                                // Only the status strings listed here count as cancelled. Each one
                                // sets statu and puts a label in dr.Sonuc; any other status leaves
                                // statu as it was.
                                switch (pazaryerisiparisbilgi.Statu)
                                {
                                    case "Cancelled":
                                        dr.Sonuc = "İPTAL SİPARİS";
                                        statu = true;
                                        break;
                                    case "3":
                                        dr.Sonuc = "N11 İPTAL SİPARİS";
                                        statu = true;
                                        break;
                                    case "4":
                                        dr.Sonuc = "N11 Gerçersiz SİPARİS";
                                        statu = true;
                                        break;
                                    case "CancelledByMerchant":
                                        dr.Sonuc = "SATICI İPTAL SİPARİS";
                                        statu = true;
                                        break;
                                    case "CancelledByCustomer":
                                        dr.Sonuc = "MÜŞTERİ İPTAL SİPARİS";
                                        statu = true;
                                        break;
                                    case "Unpacked":
                                        dr.Sonuc = "Bozulan (Unpack) Paket SİPARİS";
                                        statu = true;
                                        break;
                                    case "CancelledBySap":
                                        dr.Sonuc = "ERP İPTAL SİPARİS";
                                        statu = true;
                                        break;
                                    case "Pasif":
                                        dr.Sonuc = "İPTAL SİPARİS";
                                        statu = true;
                                        break;
                                    case "cancelled":
                                        dr.Sonuc = "İPTAL SİPARİS";
                                        statu = true;
                                        break;
                                }

                                // The live order number, package number, customer name and current
                                // label are recorded on the log row before the decision below.
                                ktp.OrderNumber = pazaryerisiparisbilgi.OrderNumber;
                                ktp.PaketNumber = pazaryerisiparisbilgi.PackageNumber;
                                ktp.Statu = Tools.getstring(dr.Sonuc);
                                ktp.Musteri = pazaryerisiparisbilgi.CustomerName;
                                #endregion


                                // For a cancelled order, the order is closed unless it was already
                                // closed. Then the shipment line, its BEDEN_HAREKETLERI rows and
                                // the document's EVRAK_ACIKLAMALARI row are deleted. No
                                // transaction is opened in this method, so each statement takes
                                // effect when it runs.
                                if (statu)
                                {
                                    if (!evrakiptal)
                                    {
                                        // sip_kapatmanedenkod receives the raw marketplace status
                                        // string.
                                        sip.sip_kapat_fl = true;
                                        sip.sip_lastup_date = DateTime.Now;
                                        sip.sip_kapatmanedenkod = pazaryerisiparisbilgi.Statu;
                                        sip.Update(cmd, o);
                                    }

                                    cmd.CommandText = "Delete  STOK_HAREKETLERI WHERE sth_Guid=@sth_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sth_Guid", dt.Rows[i]["sthguid"]);
                                    cmd.ExecuteNonQuery();

                                    cmd.CommandText = "Delete  BEDEN_HAREKETLERI WHERE BdnHar_Har_uid=@sth_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sth_Guid", dt.Rows[i]["sthguid"]);
                                    cmd.ExecuteNonQuery();

                                    cmd.CommandText = "Delete  EVRAK_ACIKLAMALARI WHERE egk_dosyano=16 and egk_hareket_tip=1 and egk_evr_tip=1 and egk_evr_seri=@egk_evr_seri and egk_evr_sira=@egk_evr_sira";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@egk_evr_seri", dt.Rows[i]["irsseri"]);
                                    cmd.Parameters.AddWithValue("@egk_evr_sira", dt.Rows[i]["irssira"]);
                                    cmd.ExecuteNonQuery();


                                    cmd.CommandText = @"select  * from   REEL_LOKASYONHAREKETLERI with (nolock) WHERE lsh_sthguid=@sth_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sth_Guid", dt.Rows[i]["sthguid"]);

                                    // The first location movement of this shipment line supplies
                                    // the parti, lot, renk, beden, serino, stock code and depot
                                    // used by the steps below. Without one, the call fails after
                                    // the deletes above have already run.
                                    if (lsh.ReadData(cmd))
                                    {
                                        int miktar = 0;



                                        // miktar is the sum of the absolute quantities of
                                        // movements with the same ToplamaTakipno and attributes,
                                        // skipping locations whose ls_koridor is SEPET, passed
                                        // through Tools.Tamsayi. Example: movements of -2 and +2
                                        // outside SEPET and -2 inside it give 4.
                                        cmd.CommandText = @"select SUM(ABS(lsh_miktar)) from   REEL_LOKASYONHAREKETLERI with (nolock) inner join REEL_LOKASYON  with (nolock) ON ls_id=lsh_lokasyonid  WHERE lsh_toplamatakipno = @lsh_toplamatakipno and ls_koridor  not in ('SEPET')  and lsh_parti=@lsh_parti and lsh_lot=@lsh_lot and lsh_renk=@lsh_renk and lsh_beden=@lsh_beden and lsh_serino=@lsh_serino and lsh_stokkodu=@lsh_stokkodu";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@lsh_toplamatakipno", dt.Rows[i]["ToplamaTakipno"]);
                                        cmd.Parameters.AddWithValue("@lsh_parti", lsh.lsh_parti);
                                        cmd.Parameters.AddWithValue("@lsh_lot", lsh.lsh_lot);
                                        cmd.Parameters.AddWithValue("@lsh_renk", lsh.lsh_renk);
                                        cmd.Parameters.AddWithValue("@lsh_beden", lsh.lsh_beden);
                                        cmd.Parameters.AddWithValue("@lsh_stokkodu", lsh.lsh_stokkodu);
                                        cmd.Parameters.AddWithValue("@lsh_serino", lsh.lsh_serino);
                                        miktar = Tools.Tamsayi(cmd.ExecuteScalar());


                                        // This delete has no location join, so it also removes the
                                        // SEPET movements that the sum above left out.
                                        cmd.CommandText = "Delete  REEL_LOKASYONHAREKETLERI WHERE lsh_toplamatakipno = @lsh_toplamatakipno  and lsh_parti=@lsh_parti and lsh_lot=@lsh_lot and lsh_renk=@lsh_renk and lsh_beden=@lsh_beden and lsh_serino=@lsh_serino and lsh_stokkodu=@lsh_stokkodu";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@lsh_toplamatakipno", dt.Rows[i]["ToplamaTakipno"]);
                                        cmd.Parameters.AddWithValue("@lsh_parti", lsh.lsh_parti);
                                        cmd.Parameters.AddWithValue("@lsh_lot", lsh.lsh_lot);
                                        cmd.Parameters.AddWithValue("@lsh_renk", lsh.lsh_renk);
                                        cmd.Parameters.AddWithValue("@lsh_beden", lsh.lsh_beden);
                                        cmd.Parameters.AddWithValue("@lsh_stokkodu", lsh.lsh_stokkodu);
                                        cmd.Parameters.AddWithValue("@lsh_serino", lsh.lsh_serino);
                                        cmd.ExecuteNonQuery();

                                        // One replacement entry is inserted with the summed
                                        // quantity. The location, user, types and text are the
                                        // fixed values written in the statement, while parti, lot,
                                        // renk, beden, serino, stock code and depot come from the
                                        // movement read above.
                                        cmd.CommandText = "INSERT INTO [dbo].[REEL_LOKASYONHAREKETLERI]\r\n" +
                                            "           ([lsh_guid]\r\n" +
                                            "           ,[lsh_createdate]\r\n" +
                                            "           ,[lsh_createuser]\r\n" +
                                            "           ,[lsh_lokasyonid]\r\n" +
                                            "           ,[lsh_stokkodu]\r\n" +
                                            "           ,[lsh_miktar]\r\n" +
                                            "           ,[lsh_tarih]\r\n" +
                                            "           ,[lsh_barkod]\r\n" +
                                            "           ,[lsh_parti]\r\n" +
                                            "           ,[lsh_lot]\r\n" +
                                            "           ,[lsh_renk]\r\n" +
                                            "           ,[lsh_beden]\r\n" +
                                            "           ,[lsh_serino]\r\n" +
                                            "           ,[lsh_skt]\r\n" +
                                            "           ,[lsh_depono]\r\n" +
                                            "           ,[lsh_sthguid]\r\n" +
                                            "           ,[lsh_evraktipi]\r\n" +
                                            "           ,[lsh_harekettipi]\r\n" +
                                            "           ,[lsh_duzeltmesebebiid]\r\n" +
                                            "           ,[lsh_toplamatakipno]\r\n" +
                                            "           ,[lsh_paletbarkodu]\r\n" +
                                            "           ,[lsh_kutubarkodu]\r\n" +
                                            "           ,[lsh_aciklama])\r\n" +
                                            "    SELECT NEWID()\r\n" +
                                            "           ,GETDATE()\r\n" +
                                            "           ,1\r\n" +
                                            "           ,221\r\n" +
                                            "           ,@Stokkodu\r\n" +
                                            "           ,@Miktar\r\n" +
                                            "           ,dbo.fn_DatePart(getdate())\r\n" +
                                            "           ,''\r\n" +
                                            "           ,@Parti\r\n" +
                                            "           ,@Lot\r\n" +
                                            "           ,@Renk\r\n" +
                                            "           ,@Beden\r\n" +
                                            "           ,@SeriNo\r\n" +
                                            "           ,'1899-12-30 00:00:00.000'\r\n" +
                                            "           ,@Depo\r\n" +
                                            "           ,'00000000-0000-0000-0000-000000000000'\r\n" +
                                            "           ,2\r\n" +
                                            "           ,1\r\n" +
                                            "           ,0\r\n" +
                                            "           ,0\r\n" +
                                            "           ,''\r\n" +
                                            "           ,''\r\n" +
                                            "           ,'EK GİRİŞ İRSALİYE İPTAL '  ";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@lsh_toplamatakipno", dt.Rows[i]["ToplamaTakipno"]);
                                        cmd.Parameters.AddWithValue("@Parti", lsh.lsh_parti);
                                        cmd.Parameters.AddWithValue("@Lot", lsh.lsh_lot);
                                        cmd.Parameters.AddWithValue("@Renk", lsh.lsh_renk);
                                        cmd.Parameters.AddWithValue("@Beden", lsh.lsh_beden);
                                        cmd.Parameters.AddWithValue("@Stokkodu", lsh.lsh_stokkodu);
                                        cmd.Parameters.AddWithValue("@SeriNo", lsh.lsh_serino);
                                        cmd.Parameters.AddWithValue("@Depo", lsh.lsh_depono);
                                        cmd.Parameters.AddWithValue("@Miktar", (miktar));
                                        cmd.ExecuteNonQuery();

                                        // Success overwrites the status label in dr.Sonuc, and
                                        // ktp.EvrakIptal marks the log row as cancelled.
                                        dr.Basarili = true;
                                        dr.Sonuc = "İlgili Evrak İptal Edilmiştir. IADE Rafına Giriş Olmuştur. Kontrol Ediniz.";
                                        ktp.EvrakIptal = true;


                                    }
                                    else
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Lokasyonda Hareket Bulunamadı";
                                        ktp.Statu = dr.Sonuc.ToString();
                                        ktp.Insert(cmd);
                                        return dr;
                                    }

                                }
                                else
                                {
                                    dr.Basarili = false;
                                    dr.Sonuc = "Siparis İptal Edilmemiş Emin Misiniz Yazılıma Bildirin";
                                    ktp.Statu = dr.Sonuc.ToString();
                                    ktp.Insert(cmd);
                                    return dr;
                                }

                            }
                            else
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Reel Pazaryeri Siparis Okunamadı";
                                ktp.Statu = dr.Sonuc.ToString();
                                ktp.Insert(cmd);
                                return dr;

                            }
                        }
                        else
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Siparis Okunamadı";
                            ktp.Statu = dr.Sonuc.ToString();
                            ktp.Insert(cmd);
                            return dr;

                        }
                        // Reached only on the success path. The log row is written and the next
                        // box line follows, and the value returned after the loop is the dr of the
                        // last line.
                        ktp.Insert(cmd);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including those from the First lookups and the marketplace calls,
                // end here; the deletes already run for earlier statements stay in place.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;

        }




        #endregion


        #region Classes


        /// <summary>
        /// Row shape for the SepetIcerikLokal output. Property names must match the stored
        /// procedure's column names, ignoring case, for their values to survive the JSON round
        /// trip.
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
            /// renkpointer and bedenpointer are integers, unlike the renk and beden display strings
            /// above them.
            /// </summary>
            [Display(Order = -1)]
            public int renkpointer { get; set; }

            [Display(Order = -1)]
            public int bedenpointer { get; set; }

            [DisplayName("Serino")]
            public string Serino { get; set; }

            [DisplayName("Proje")]
            public string Proje { get; set; }

            [Description("Toplanan")]
            public decimal Toplanan { get; set; }

            [Description("Kutulanan")]
            public decimal Kutulanan { get; set; }

            [Description("Kalan")]
            public decimal Kalan { get; set; }



            [Display(Order = -1)]
            [Description("sipguid")]
            public string sipguid
            {
                get;
                set;
            }


            [Description("Lokasyon")]
            public string lokasyon { get; set; }
            [Display(Order = -1)]
            [Description("Takipno")]
            public string Takipno
            {
                get;
                set;
            }


        }

        /// <summary>
        /// One input line for KutulamaTamamlaLokal; each instance becomes one STOK_HAREKETLERI row
        /// of the new document.
        /// </summary>
        public class SrcDetay
        {
            /// <summary>
            /// Stored on REEL_KUTUICERIK, where it is the key KutulamaIptalLokal later searches by.
            /// </summary>
            [Description("Kutu Barkodu")]
            public string KutuBarkodu { get; set; }

            /// <summary>
            /// Must equal an ls_lokasyon in the outgoing depot when location tracking is on. It
            /// also selects the REEL_TOPLAMADETAY rows by their sepet column.
            /// </summary>
            [Description("Sepet Barkodu")]
            public string SepetBarkodu { get; set; }

            /// <summary>
            /// Copied into lsh_barkod on the location movement.
            /// </summary>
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
            /// renkpointer and bedenpointer decide whether a BEDEN_HAREKETLERI row is written and
            /// what its BdnHar_BedenNo is; 0 means not set. Both are also stored on the location
            /// movement.
            /// </summary>
            [Display(Order = -1)]
            public int renkpointer { get; set; }

            [Display(Order = -1)]
            public int bedenpointer { get; set; }

            /// <summary>
            /// Required only when the stock card's sto_detay_takip is 3. It must already be defined
            /// in STOK_SERINO_TANIMLARI for this stock code.
            /// </summary>
            [DisplayName("Serino")]
            public string Serino { get; set; }

            /// <summary>
            /// Written to sth_proje_kodu of the shipment line.
            /// </summary>
            [DisplayName("Proje")]
            public string Proje { get; set; }
            /// <summary>
            /// Must be greater than 0 and no more than the open quantity of the order line. It
            /// drives the amounts, the location movement and the spread over the collection-detail
            /// rows.
            /// </summary>
            [Description("Kutulanan")]
            public decimal Kutulanan { get; set; }
            /// <summary>
            /// Parsed to a Guid to read SIPARISLER, but passed as the raw string to match
            /// REEL_TOPLAMADETAY.sipuid.
            /// </summary>
            [Display(Order = -1)]
            [Description("sipguid")]
            public string sipguid
            {
                get;
                set;
            }

            /// <summary>
            /// Written to REEL_KUTUICERIK.KutuNo.
            /// </summary>
            [Description("Koli No")]
            public int KoliNo { get; set; }

            /// <summary>
            /// Selects the REEL_TOPLANANSIPARISLER and REEL_TOPLAMADETAY rows updated for this
            /// line. It is also stored on the location movement and the REEL_KUTUICERIK row, where
            /// cancellation reads it back.
            /// </summary>
            [Display(Order = -1)]
            [Description("Toplama Takipno")]
            public int ToplamaTakipno
            {
                get;
                set;
            }
        }
        #endregion

    }


}
