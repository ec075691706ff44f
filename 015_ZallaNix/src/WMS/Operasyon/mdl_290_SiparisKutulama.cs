/*
 * Drives the boxing step of order shipping: it lists what a basket or ramp holds, toggles the seal
 * on the packing of each invoice in it, fetches printable barcode data and pallet detail, and
 * turns boxed packing lists into ERP outgoing waybills. It can also tell a marketplace that the
 * orders on a waybill are packed. Each public operation either runs its Lokal twin against the ERP
 * database or, when the session is not set to work locally, calls a web API path. MuhurlemeLokal
 * deletes the packing list rows on unsealing, and KutulamaTamamlaLokal stops and asks for sealing
 * when it finds none. KutulamaTamamlaLokal does all its writes in one transaction on a single
 * shared SqlCommand, rolling back at the first failed check or insert.
 */
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using ReelClassLibrary.ORTAK.ENUM;
using ZallaNix;
using ZallaNix.Entegrasyon;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex.Entegrasyon.Pazaryeri;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
namespace ZallaNix.WMS.Operasyon
{
    /// <summary>
    /// Model for the boxing screen. It inherits o and session from BaseModel, and every method here
    /// takes the connection string, ERP database name, user ids and the local-or-remote switch from
    /// them.
    /// </summary>
    public class mdl_290_SiparisKutulama : BaseModel
    {
        /// <summary>
        /// Picking-order model that shares this model's Oturum and session. MuhurlemeLokal hands
        /// each newly sealed invoice to its PackingListi method.
        /// </summary>
        public mdl_288_ToplamaEmri _mdl288;
        #region db 
        /// <summary>
        /// Builds _mdl288 with the same Oturum and session, so both models work against the same
        /// database context.
        /// </summary>
        public mdl_290_SiparisKutulama(Oturum o, SessionUser session) : base(o, session)
        {
            _mdl288 = new mdl_288_ToplamaEmri(o, session);

        }
        #endregion

        #region SepetIcerik
        /// <summary>
        /// Lists what a basket holds. When the session flag localdencalis is true, the query runs
        /// in process through SepetIcerikLokal. Otherwise the api_290_SiparisKutulama/SepetIcerik
        /// endpoint is called with an empty parameter list, and its DefaultReturn is passed back
        /// unchanged.
        /// </summary>
        public DefaultReturn SepetIcerik(string Sepet)
        {
            var sonuc = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = SepetIcerikLokal(Sepet);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_290_SiparisKutulama/SepetIcerik", new List<string>(), session, GetType().ToString());

            }
            return sonuc;
        }
        /// <summary>
        /// Runs reelsp_290_SepetIcerik for one basket barcode and returns the rows as JSON in
        /// Sonuc. Any exception, from opening the connection to running the procedure, is caught
        /// and returned as Basarili false with the exception text.
        /// </summary>
        public DefaultReturn SepetIcerikLokal(string Sepet)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();

                    SqlCommand cmd = con.CreateCommand();
                    // The command switches to the ERP database named in the session before
                    // anything runs, so the catalog in the connection string does not decide where
                    // the procedure executes.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // Zero removes the command timeout, so a slow procedure keeps the caller
                    // waiting instead of failing.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_290_SepetIcerik @Sepet";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Sepet", Sepet);

                    var ada = new SqlDataAdapter(cmd);
                    var dt = new DataTable();
                    ada.Fill(dt);

                    sonuc.Basarili = true;
                    if (sonuc.Basarili == true)
                    {

                        // Round-trips the table through JSON into SrcEvrak objects, so the
                        // returned JSON is shaped as a list of SrcEvrak. MuhurlemeLokal builds the
                        // same type from this procedure.
                        var dtevrak = JsonConvert.DeserializeObject<List<SrcEvrak>>(Tools.tojson(dt));

                        sonuc.Sonuc = Tools.tojson(dtevrak);
                    }
                    sonuc.Basarili = true;
                }



            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }



            return sonuc;
        }
        #endregion

        #region KutulamaTamamla
        /// <summary>
        /// Turns the boxed contents of a ramp into dispatch documents. It switches between local
        /// and remote the same way SepetIcerik does, and the remote call again sends an empty
        /// parameter list.
        /// </summary>
        public DefaultReturn KutulamaTamamla(List<SrcEvrak> dsevrak, List<SrcDetay> dsdetay, string Rampa)
        {
            var sonuc = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = KutulamaTamamlaLokal(dsevrak, dsdetay, Rampa);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_290_SiparisKutulama/KutulamaTamamla", new List<string>(), session, GetType().ToString());

            }
            return sonuc;
        }
        /// <summary>
        /// Validates first, then writes one outgoing waybill per invoice. That covers stock
        /// movement lines, device movements for serials, order delivery quantities, location exit
        /// movements, picking status and detail updates, an e-waybill detail and copied document
        /// notes. On success it returns "series - sequence - " of the last invoice written. Any
        /// failed check or insert rolls everything back and returns its message, and exceptions
        /// come back as Basarili false with their text.
        /// </summary>
        public DefaultReturn KutulamaTamamlaLokal(List<SrcEvrak> dsevrak, List<SrcDetay> dsdetay, string Rampa)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();



                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The REEL_ table objects are bound to cmd, so their ReadData, Insert and
                    // Update calls run on the same connection. After BeginTransaction below, they
                    // also run inside the same transaction.
                    var lk_toplamadetay = new REEL_TOPLAMADETAY(cmd);
                    var lk_toplanansiparisler = new REEL_TOPLANANSIPARISLER(cmd);
                    var lk_kutuicerik = new REEL_KUTUICERIK(cmd);
                    var lk_lokasyonhareketleri = new REEL_LOKASYONHAREKETLERI(cmd);
                    var lk_depolar = new REEL_DEPOLAR(cmd);
                    var lk_lokasyon = new REEL_LOKASYON(cmd);
                    var lk_packing = new REEL_PACKING(cmd);

                    // STOK_HAREKETLERI is one object reused for every line of every invoice. It is
                    // cleared per invoice, not per line, so a field that a later line does not
                    // reassign keeps the value the previous line gave it.
                    var STOK_HAREKETLERI = new WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI();
                    var lk_stoklar = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    var lk_siparisar = new WelmeVia.MIKRO.Ortak.SIPARISLER();
                    var lk_bedenhareket = new WelmeVia.MIKRO.Ortak.BEDEN_HAREKETLERI();

                    var lk_EVRAK_ACIKLAMALARI = new WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI();
                    var lk_depo = new WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI();

                    var lk_stok_serino_tanimlari = new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();
                    var lk_eirsaliyedetaylari = new WelmeVia.MIKRO.Ortak.E_IRSALIYE_DETAYLARI();

                    var lk_stok = new STOKLAR_MDL();
                    var parm = new Params();
                    // Both parameters are read for screen 290 and the current user. The first is
                    // the waybill series; the second is the depot number used as the exit depot of
                    // every line.
                    var sthseri = parm.ParametreOku(o, 290, o.session.userid, 0, ParametreNo.Satisirsaliyesi);
                    var depono = parm.ParametreOku(o, 290, o.session.userid, 0, ParametreNo.WMSDepoKodu);

                    // Any basket row with nothing boxed stops the whole run before a transaction
                    // is opened. This check comes before the empty-list check, so only an empty
                    // dsevrak reaches the second message.
                    if (dsevrak.Where(x => x.Kutulanan == 0).Count() > 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Eksit Okutma Yapılmıştır.";
                        return sonuc;
                    }
                    if (dsevrak.Count() == 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Rampa  Yüklenmemiş";
                        return sonuc;
                    }

                    // The transaction opens only after the cheap checks. Every command from here
                    // on runs in it, and every early return below rolls it back first.
                    var tran = cmd.Connection.BeginTransaction();
                    cmd.Transaction = tran;
                    // One waybill is written per distinct InvoiceNumber in dsdetay. No other
                    // SrcDetay field is read.
                    foreach (var InvoiceNo in dsdetay.GroupBy(x => x.InvoiceNumber))
                    {
                        // The invoice's packing row supplies plate, driver, export code and
                        // expense. Without it the run stops.
                        cmd.CommandText = "select top  1 *  from REEL_PACKING WITH (NOLOCK) WHERE InvoiceNumber=@InvoiceNumber";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@InvoiceNumber", Tools.getstring(InvoiceNo.Key));
                        if (lk_packing.ReadData(cmd) == false)
                        {
                            tran.Rollback();
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Packing Oluşturulmamıştır.";

                            return sonuc;
                        }
                        // Sums required minus picked over every picking line whose picking order
                        // carries this invoice number in aciklama. For example, required 10 and
                        // picked 8 gives 2, which stops the run. A total of zero or less lets it
                        // go on.
                        cmd.CommandText = "select SUM(toplanmasigereken-toplanan) from REEL_TOPLAMADETAY with (nolock) WHERE takipno in (select  takipno from REEL_TOPLANANSIPARISLER with (nolock) WHERE aciklama=@InvoiceNumber)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@InvoiceNumber", Tools.getstring(InvoiceNo.Key));
                        var toplananmayan = Tools.Tamsayi(cmd.ExecuteScalar());
                        if (Tools.Tamsayi(toplananmayan) > 0)
                        {
                            tran.Rollback();
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Toplanmamıs Satırlar  Mevcut : " + Tools.getstring(lk_packing.InvoiceNumber);

                            return sonuc;
                        }
                        // Plate, driver name, surname and national id must be filled in the
                        // packing row, because they are copied into the e-waybill detail after the
                        // lines.
                        if (Tools.getstring(lk_packing.Plaka) == "")
                        {
                            tran.Rollback();
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Plaka  Tanımlanmamış : " + Tools.getstring(lk_packing.InvoiceNumber);

                            return sonuc;
                        }
                        if (Tools.getstring(lk_packing.SoforAd) == "")
                        {
                            tran.Rollback();
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Söför Ad  Tanımlanmamış : " + Tools.getstring(lk_packing.InvoiceNumber);

                            return sonuc;
                        }
                        if (Tools.getstring(lk_packing.SoforSoyad) == "")
                        {
                            tran.Rollback();
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Söför Soyad  Tanımlanmamış : " + Tools.getstring(lk_packing.InvoiceNumber);

                            return sonuc;
                        }
                        if (Tools.getstring(lk_packing.SoforTc) == "")
                        {
                            tran.Rollback();
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Söför TC  Tanımlanmamış : " + Tools.getstring(lk_packing.InvoiceNumber);

                            return sonuc;
                        }

                        // Clears the movement object once per invoice, so header values from the
                        // previous invoice do not carry into this one.
                        STOK_HAREKETLERI.Temizle();
                        // A depot parameter of 70 forces branch 4 and series PTB. Any other depot
                        // uses the series parameter as read.
                        if (Tools.Tamsayi(depono.sonuc) == 70)
                        {
                            STOK_HAREKETLERI.sth_subeno = 4;
                            STOK_HAREKETLERI.sth_evrakno_seri = "PTB";
                        }
                        else
                        {
                            STOK_HAREKETLERI.sth_evrakno_seri = Tools.getstring(sthseri.sonuc);
                        }
                        // The next sequence is the highest existing one for this series among
                        // outgoing waybill rows, plus one. A series with no rows starts at 1; one
                        // whose maximum is 41 gets 42.
                        cmd.CommandText = "select isnull(max(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evraktip = 1 and sth_tip=1";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", STOK_HAREKETLERI.sth_evrakno_seri);
                        STOK_HAREKETLERI.sth_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());


                        // Reads any rows already filed under that series and sequence. If some
                        // exist, the next number is read again with the same query before the
                        // header is filled.
                        cmd.CommandText = "Select * from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evrakno_sira = @sira and sth_evraktip = 1 and sth_tip=1";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", STOK_HAREKETLERI.sth_evrakno_seri);
                        cmd.Parameters.AddWithValue("@sira", STOK_HAREKETLERI.sth_evrakno_sira);
                        var ada = new SqlDataAdapter(cmd);
                        var dt = new DataTable();
                        ada.Fill(dt);
                        sonuc.Basarili = true;

                        if (sonuc.Basarili == false)
                        {
                            return sonuc;
                        }
                        var dt1 = JsonConvert.DeserializeObject<System.Data.DataTable>(Tools.tojson(dt));

                        if (dt1.Rows.Count > 0)
                        {
                            cmd.CommandText = "select isnull(max(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evraktip = 1 and sth_tip=1";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@seri", STOK_HAREKETLERI.sth_evrakno_seri);
                            STOK_HAREKETLERI.sth_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());
                        }

                        // Header values shared by every line of this waybill. They are set once
                        // per invoice and stay on the reused object while the lines are inserted.
                        STOK_HAREKETLERI.sth_fileid = (short)PlugInType.Mikrosth;
                        STOK_HAREKETLERI.sth_create_user = o.session.erp.erpuserno;
                        STOK_HAREKETLERI.sth_lastup_user = o.session.erp.erpuserno;
                        STOK_HAREKETLERI.sth_create_date = DateTime.Now;
                        STOK_HAREKETLERI.sth_lastup_date = DateTime.Now;
                        STOK_HAREKETLERI.sth_tarih = DateTime.Now.Date;
                        STOK_HAREKETLERI.sth_tip = StokHareketTipi.Cikis;
                        STOK_HAREKETLERI.sth_normal_iade = StokIslemTipi.Normal;
                        STOK_HAREKETLERI.sth_evraktip = StokHareketEvrakTip.Irsaliye;
                        STOK_HAREKETLERI.sth_belge_no = "";
                        STOK_HAREKETLERI.sth_belge_tarih = DateTime.Now.Date;
                        STOK_HAREKETLERI.sth_isk_mas1 = 0;
                        STOK_HAREKETLERI.sth_isk_mas2 = 1;
                        STOK_HAREKETLERI.sth_isk_mas3 = 1;
                        STOK_HAREKETLERI.sth_isk_mas4 = 1;
                        STOK_HAREKETLERI.sth_isk_mas5 = 1;
                        STOK_HAREKETLERI.sth_isk_mas6 = 1;
                        STOK_HAREKETLERI.sth_isk_mas7 = 2;
                        STOK_HAREKETLERI.sth_isk_mas8 = 1;
                        STOK_HAREKETLERI.sth_isk_mas9 = 1;
                        STOK_HAREKETLERI.sth_isk_mas10 = 1;
                        STOK_HAREKETLERI.sth_special1 = "REEL";
                        STOK_HAREKETLERI.sth_cari_cinsi = (byte)CariTipi.Musteri;
                        STOK_HAREKETLERI.sth_cari_grup_no = 0;
                        var dovizkuru = Convert.ToDecimal(0);

                        // Today's rate of the session's alternative currency, stored on every line
                        // as sth_alt_doviz_kuru.
                        cmd.CommandText = "select dbo.fn_KurBul(getdate(), @p, 2)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@p", o.session.erp.alternatifdoviz);
                        dovizkuru = Tools.getdeci(cmd.ExecuteScalar());

                        STOK_HAREKETLERI.sth_alt_doviz_kuru = dovizkuru;
                        STOK_HAREKETLERI.sth_stok_doviz_cinsi = 0;
                        STOK_HAREKETLERI.sth_stok_doviz_kuru = 1;

                        // Line number written to sth_satirno. It restarts at 0 for each invoice.
                        var satirno = 0;
                        // Aggregates the packing list detail per stock, order, end box number,
                        // unit price and list: total boxed quantity, lowest start serial and
                        // highest end serial. The rows are ordered by the highest start serial.
                        cmd.CommandText = @"
                        SELECT D.Stokkodu,D.sipguid,L.BitisBoxNo,sip_b_fiyat as BirimFiyat,Sum(KutuMiktar) as Miktar,MIN(D.BaslangicSeriNo) as SeriBas,MAX(D.BitisSeriNo) as SeriBit,D.ListId FROM
   REEL_PACKINGLISTDETAY D WITH(NOLOCK)
inner join REEL_PACKINGLIST L WITH(NOLOCK) ON L.Recno = D.ListId
inner join SIPARISLER WITH(NOLOCK) ON sip_Guid = D.sipguid
WHERE D.InvoiceNumber = @InvoiceNumber
                    GROUP BY   D.Stokkodu,D.sipguid,L.BitisBoxNo,sip_b_fiyat,D.ListId order by max(D.BaslangicSeriNo) asc";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@InvoiceNumber", Tools.getstring(InvoiceNo.Key));
                        var ada2 = new SqlDataAdapter(cmd);
                        var dt2 = new DataTable();
                        ada2.Fill(dt2);
                        sonuc.Basarili = true;
                        if (sonuc.Basarili)
                        {
                            // An invoice with no packing list detail rows stops the run with a
                            // request to seal. MuhurlemeLokal deletes these rows when it removes a
                            // seal.
                            var dtirsaliye = JsonConvert.DeserializeObject<List<Irsaliye>>(Tools.tojson(dt2));

                            if (dtirsaliye.Count() == 0)
                            {
                                tran.Rollback();
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Mühürleme İşlemi Yapınız";
                                return sonuc;
                            }

                            // Each row's Tutar is Miktar times BirimFiyat. A zero total stops the
                            // run, which also keeps the expense division below from dividing by
                            // zero.
                            var toplamtutar = dtirsaliye.Sum(x => x.Tutar);
                            if (toplamtutar == 0)
                            {
                                tran.Rollback();
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Siparis Tutarı 0 Düzeltiniz";
                                return sonuc;
                            }
                            // Share of the packing expense per unit of order value. For example,
                            // an expense of 100 over a total of 2000 gives 0.05, so a line worth
                            // 400 below carries 20 of expense.
                            var masraforan = Tools.getdeci(lk_packing.Masraf) / toplamtutar;
                            // One movement line is written per distinct key. Rows that differ only
                            // in BirimFiyat fall into one group, and only the key values are used,
                            // so no quantities are summed here.
                            foreach (var v in dtirsaliye.GroupBy(x => new { x.sipguid, x.Miktar, x.Stokkodu, x.SeriBas, x.SeriBit, x.BitisBoxNo, x.ListId }))
                            {
                                // The stock card must exist. lk_stoklar then supplies the unit
                                // weight and the sto_detay_takip value tested further down.
                                if (lk_stoklar.ReadData(cmd, Tools.getstring(v.Key.Stokkodu), o.session.erp.erpversiyon, okumaTipi.Normal).Basarili == false)
                                {
                                    tran.Rollback();
                                    sonuc.Basarili = false;
                                    sonuc.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(v.Key.Stokkodu);

                                    return sonuc;
                                }
                                // A zero or negative boxed quantity stops the run before any
                                // movement is written for the line.
                                if (Tools.getdeci(v.Key.Miktar) <= 0)
                                {
                                    tran.Rollback();
                                    sonuc.Basarili = false;
                                    sonuc.Sonuc = "Miktar 0 olamaz!";

                                    return sonuc;
                                }
                                // Reads the order line by its guid. Its amounts, tax pointer,
                                // currency, customer, address, salesperson and cost centres fill
                                // the movement.
                                if (lk_siparisar.ReadData(cmd, Tools.getguid(v.Key.sipguid), o.session.erp.erpversiyon, okumaTipi.Guid).Basarili == false)
                                {
                                    tran.Rollback();
                                    sonuc.Basarili = false;
                                    sonuc.Sonuc = "Siparis Bulunamadı: " + Tools.getstring(v.Key.Stokkodu);

                                    return sonuc;
                                }

                                // The special consumption tax fields are reset for every line.
                                // Only the domestic branch below sets them, and the object is not
                                // cleared between lines.
                                STOK_HAREKETLERI.sth_otvtutari = 0;
                                STOK_HAREKETLERI.sth_otv_pntr = (byte)OTVTipi.OTVYok;
                                STOK_HAREKETLERI.sth_otv_vergi = 0;
                                STOK_HAREKETLERI.sth_miktar = Tools.getdeci(v.Key.Miktar);
                                STOK_HAREKETLERI.sth_vergi_pntr = lk_siparisar.sip_vergi_pntr;
                                // The amount is the order's per-unit amount times the boxed
                                // quantity. An order line of 1000 for 10 units with 4 boxed gives
                                // 400.
                                STOK_HAREKETLERI.sth_tutar = (lk_siparisar.sip_tutar / lk_siparisar.sip_miktar) * Tools.getdeci(v.Key.Miktar);
                                // Order lines with sip_cins 3 need the packing's export code. They
                                // get sth_cins 12 and zero VAT, and they skip the special
                                // consumption tax lookup.
                                if (lk_siparisar.sip_cins == 3)
                                {
                                    STOK_HAREKETLERI.sth_exim_kodu = Tools.getstring(lk_packing.IhracatKodu);

                                    if (Tools.getstring(lk_packing.IhracatKodu) == "")
                                    {
                                        tran.Rollback();
                                        sonuc.Basarili = false;
                                        sonuc.Sonuc = "İhracat Kodu Bulunamadı: " + Tools.getstring(lk_packing.InvoiceNumber);

                                        return sonuc;
                                    }
                                    STOK_HAREKETLERI.sth_disticaret_turu = (byte)DisticaretTuru.ihracat;
                                    STOK_HAREKETLERI.sth_cins = 12;
                                    STOK_HAREKETLERI.sth_vergi = 0;
                                }
                                else
                                {
                                    STOK_HAREKETLERI.sth_cins = FaturaAltTipi.NormalSatis;
                                    // VAT is prorated the same way as the amount. Order VAT of 180
                                    // on 10 units with 4 boxed gives 72.
                                    STOK_HAREKETLERI.sth_vergi = (lk_siparisar.sip_vergi / lk_siparisar.sip_miktar) * Tools.getdeci(v.Key.Miktar);

                                    // The special consumption tax is computed from the movement's
                                    // own tax pointer, quantity and amount. When the lookup does
                                    // not succeed, the zeros set above stay.
                                    var otv = lk_stok.GetStokOtv(o, AlisSatis.Satis, Tools.getstring(v.Key.Stokkodu), STOK_HAREKETLERI.sth_vergi_pntr, STOK_HAREKETLERI.sth_miktar, STOK_HAREKETLERI.sth_tutar);
                                    if (otv.Success)
                                    {
                                        STOK_HAREKETLERI.sth_otvtutari = otv.Data.Tutar;
                                        STOK_HAREKETLERI.sth_otv_pntr = otv.Data.VergiPointer;
                                        STOK_HAREKETLERI.sth_otv_vergi = otv.Data.Vergi;
                                    }
                                }
                                STOK_HAREKETLERI.sth_har_doviz_cinsi = lk_siparisar.sip_doviz_cinsi;
                                // Line exchange rate for the order's currency on today's date,
                                // using the session's rate calculation setting.
                                STOK_HAREKETLERI.sth_har_doviz_kuru = Tools.KurBul(cmd, lk_siparisar.sip_doviz_cinsi, DateTime.Now.Date, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                                STOK_HAREKETLERI.sth_cari_kodu = lk_siparisar.sip_musteri_kod;


                                // The expense is the line amount times the share computed above,
                                // and only a positive expense gets VAT. With an expense of 20 and
                                // a VergiOrani result of 20, the VAT is 20 × 20 / 100 = 4. With
                                // zero expense, the expense VAT fields are left as a previous line
                                // set them.
                                STOK_HAREKETLERI.sth_masraf1 = STOK_HAREKETLERI.sth_tutar * masraforan;
                                if (STOK_HAREKETLERI.sth_masraf1 > 0)
                                {
                                    STOK_HAREKETLERI.sth_masraf_vergi_pntr = STOK_HAREKETLERI.sth_vergi_pntr;
                                    STOK_HAREKETLERI.sth_masraf_vergi = (STOK_HAREKETLERI.sth_masraf1 * Tools.VergiOrani(cmd, Tools.Tamsayi(STOK_HAREKETLERI.sth_masraf_vergi_pntr))) / 100;
                                }


                                // A fresh guid for each line. The device movements, location
                                // movements and picking detail rows written below point at it.
                                STOK_HAREKETLERI.sth_Guid = Guid.NewGuid();
                                STOK_HAREKETLERI.sth_stok_kod = Tools.getstring(v.Key.Stokkodu);
                                STOK_HAREKETLERI.sth_satirno = satirno;
                                STOK_HAREKETLERI.sth_birim_pntr = (byte)BirimFiyatTipleri.Koli;
                                STOK_HAREKETLERI.sth_plasiyer_kodu = lk_siparisar.sip_satici_kod;
                                STOK_HAREKETLERI.sth_netagirlik = lk_stoklar.sto_birim1_agirlik * Tools.getdeci(v.Key.Miktar);

                                // Every line leaves from the depot read from the WMS depot
                                // parameter. That parameter also drives the series choice above
                                // and the depot checks below.
                                STOK_HAREKETLERI.sth_cikis_depo_no = Tools.Tamsayi(depono.sonuc);
                                STOK_HAREKETLERI.sth_malkbl_sevk_tarihi = DateTime.Now.Date;
                                STOK_HAREKETLERI.sth_adres_no = lk_siparisar.sip_adresno;
                                STOK_HAREKETLERI.sth_odeme_op = lk_siparisar.sip_opno;
                                STOK_HAREKETLERI.sth_cari_srm_merkezi = lk_siparisar.sip_cari_sormerk;
                                STOK_HAREKETLERI.sth_stok_srm_merkezi = lk_siparisar.sip_stok_sormerk;
                                STOK_HAREKETLERI.sth_proje_kodu = lk_siparisar.sip_projekodu;
                                // The description records the group's serial range, as the start
                                // and end serials joined by a hyphen.
                                STOK_HAREKETLERI.sth_aciklama = v.Key.SeriBas + "-" + v.Key.SeriBit;
                                STOK_HAREKETLERI.sth_sip_uid = lk_siparisar.sip_Guid;
                                // Insert reports the new record number in Sonuc on success. Its
                                // DefaultReturn replaces sonuc, and the final success check after
                                // the invoice loop relies on it.
                                sonuc = STOK_HAREKETLERI.Insert(cmd, o);

                                if (sonuc.Basarili)
                                {
                                    STOK_HAREKETLERI.sth_RECno = Tools.Tamsayi(sonuc.Sonuc);
                                }
                                else
                                {
                                    tran.Rollback();

                                    return sonuc;
                                }

                                // The serial, delivery, location and picking updates below run
                                // only when the stock's sto_detay_takip is 3. Other stocks get
                                // only the movement line and do not advance satirno.
                                if (lk_stoklar.sto_detay_takip == 3)
                                {



                                    // Finds each serial in the boxes of this group. It joins the
                                    // packing list detail with box contents and with the picking
                                    // detail of the given ramp, restricted to this stock, invoice,
                                    // order and list.
                                    cmd.CommandText = "select D.Stokkodu,K.serino,DY.takipno,D.KutuBarkodu from REEL_PACKINGLISTDETAY D WITH (NOLOCK) " +
                                        " inner join REEL_KUTUICERIK K WITH (NOLOCK)  ON K.KutuBarkodu=D.KutuBarkodu " +
                                        " inner join REEL_TOPLAMADETAY DY WITH (NOLOCK)  ON DY.kutu=D.KutuBarkodu" +
                                        " WHERE D.Stokkodu=@Stokkodu and InvoiceNumber=@InvoiceNumber and D.sipguid=@sipguid " +
                                        "  and  D.ListId=@ListId and DY.sepet=@Rampa ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@Stokkodu", v.Key.Stokkodu);
                                    cmd.Parameters.AddWithValue("@InvoiceNumber", Tools.getstring(InvoiceNo.Key));
                                    cmd.Parameters.AddWithValue("@sipguid", v.Key.sipguid);
                                    cmd.Parameters.AddWithValue("@ListId", v.Key.ListId);
                                    cmd.Parameters.AddWithValue("@Rampa", Rampa);
                                    var dt3 = new DataTable();
                                    // ada2's SelectCommand is cmd itself, so this Fill runs the
                                    // serial query just set, with its parameters, not the earlier
                                    // aggregate query.
                                    ada2.Fill(dt3);
                                    sonuc.Basarili = true;
                                    if (sonuc.Basarili)
                                    {
                                        var dtirsaliyedetay = JsonConvert.DeserializeObject<List<IrsaliyeDetay>>(Tools.tojson(dt3));
                                        foreach (var vr in dtirsaliyedetay)
                                        {
                                            // One device movement per serial row, linked to the
                                            // stock movement through its guid and database number.
                                            // A failed insert rolls back the run.
                                            lk_depo.Temizle();

                                            lk_depo.ChHar_Guid = Guid.NewGuid();
                                            lk_depo.ChHar_fileid = 98;
                                            lk_depo.ChHar_SeriNo = Tools.getstring(vr.Serino);
                                            lk_depo.ChHar_StokKodu = v.Key.Stokkodu;
                                            lk_depo.ChHar_master_dbcno = STOK_HAREKETLERI.sth_DBCno;
                                            lk_depo.ChHar_master_uid = STOK_HAREKETLERI.sth_Guid;
                                            sonuc = lk_depo.Insert(cmd, o);
                                            if (sonuc.Basarili)
                                            {
                                                lk_depo.ChHar_RECno = Tools.Tamsayi(sonuc.Sonuc);
                                            }
                                            else
                                            {
                                                tran.Rollback();
                                                return sonuc;
                                            }
                                        }



                                        // Adds the boxed quantity to the order's delivered
                                        // quantity. Another group for the same order line adds
                                        // again, so the delivered total sums over groups.
                                        if (lk_siparisar.sip_Guid != Guid.Empty)
                                        {
                                            cmd.CommandText = "update SIPARISLER set sip_teslim_miktar=sip_teslim_miktar + @miktar where sip_Guid=@sip_Guid";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@sip_Guid", lk_siparisar.sip_Guid);
                                            cmd.Parameters.AddWithValue("@miktar", Tools.getdeci(v.Key.Miktar));
                                            cmd.ExecuteNonQuery();
                                        }








                                        // The exit depot must have a REEL_DEPOLAR row. It is read
                                        // again for each group that reaches this point.
                                        cmd.CommandText = "select TOP 1 * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@depo_no", STOK_HAREKETLERI.sth_cikis_depo_no);
                                        if (lk_depolar.ReadData(cmd) == false)
                                        {
                                            tran.Rollback();
                                            sonuc.Basarili = false;
                                            sonuc.Sonuc = "Depo Tanımı Gecersiz!";
                                            return sonuc;
                                        }
                                        // For depots with location tracking, the ramp code must
                                        // exist as a location of that depot. Its id becomes the
                                        // location of the exit movements below.
                                        if (lk_depolar.depo_lokasyontakibi)
                                        {
                                            cmd.CommandText = "select top 1 * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@ls_depo", STOK_HAREKETLERI.sth_cikis_depo_no);
                                            cmd.Parameters.AddWithValue("@ls_lokasyon", Rampa);
                                            if (lk_lokasyon.ReadData(cmd) == false)
                                            {
                                                tran.Rollback();
                                                sonuc.Basarili = false;
                                                sonuc.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lokasyon Yok";
                                                return sonuc;
                                            }
                                        }


                                        // One location exit of -1 is written per distinct box and
                                        // picking tracking number, so a box holding several
                                        // serials leaves the location once.
                                        foreach (var KutuBarkodu in dtirsaliyedetay.GroupBy(x => new { x.KutuBarkodu, x.Takipno }))
                                        {
                                            lk_lokasyonhareketleri.Temizle();
                                            lk_lokasyonhareketleri.lsh_tarih = DateTime.Now.Date;
                                            lk_lokasyonhareketleri.lsh_createdate = DateTime.Now;
                                            lk_lokasyonhareketleri.lsh_createuser = o.session.userid;
                                            lk_lokasyonhareketleri.lsh_depono = STOK_HAREKETLERI.sth_cikis_depo_no;
                                            lk_lokasyonhareketleri.lsh_evraktipi = 5;
                                            lk_lokasyonhareketleri.lsh_guid = Guid.NewGuid();
                                            lk_lokasyonhareketleri.lsh_harekettipi = 1;
                                            lk_lokasyonhareketleri.lsh_lokasyonid = lk_lokasyon.ls_id;
                                            lk_lokasyonhareketleri.lsh_miktar = -1;
                                            lk_lokasyonhareketleri.lsh_serino = "";
                                            lk_lokasyonhareketleri.lsh_tarih = DateTime.Now.Date;
                                            lk_lokasyonhareketleri.lsh_kutubarkodu = KutuBarkodu.Key.KutuBarkodu;
                                            lk_lokasyonhareketleri.lsh_toplamatakipno = KutuBarkodu.Key.Takipno;
                                            lk_lokasyonhareketleri.lsh_sthguid = STOK_HAREKETLERI.sth_Guid;
                                            lk_lokasyonhareketleri.lsh_aciklama = "Çıkış İrsaliyesi -716";
                                            // On failure, the insert's own message is replaced by
                                            // a fixed one before returning.
                                            sonuc = lk_lokasyonhareketleri.Insert(cmd);
                                            if (sonuc.Basarili == false)
                                            {
                                                tran.Rollback();
                                                sonuc.Basarili = false;
                                                sonuc.Sonuc = "Lokasyon Hareketi Yapılamadı";
                                                return sonuc;
                                            }

                                            // The picking order behind the box must exist. Its
                                            // status is then set to 3 and saved.
                                            cmd.CommandText = "SELECT * FROM REEL_TOPLANANSIPARISLER with (nolock) where takipno=@takipno";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@takipno", KutuBarkodu.Key.Takipno);
                                            if (lk_toplanansiparisler.ReadData(cmd) == false)
                                            {
                                                tran.Rollback();
                                                sonuc.Basarili = false;
                                                sonuc.Sonuc = "Toplama Siparis Update Edilmedi";
                                                return sonuc;
                                            }
                                            lk_toplanansiparisler.durum = 3;
                                            lk_toplanansiparisler.Update(cmd);

                                            // Selects the picking detail rows for this tracking
                                            // number, ramp, order and box. These rows receive the
                                            // boxed quantity and the link to the movement.
                                            cmd.CommandText = " select * from REEL_TOPLAMADETAY with(nolock) where takipno= @takipno  and sepet = @sepet and sipuid = @sip and kutu=@kutu ";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@takipno", KutuBarkodu.Key.Takipno);
                                            cmd.Parameters.AddWithValue("@sepet", Rampa);
                                            cmd.Parameters.AddWithValue("@sip", v.Key.sipguid);
                                            cmd.Parameters.AddWithValue("@Kutu", KutuBarkodu.Key.KutuBarkodu);
                                            ada = new SqlDataAdapter(cmd);
                                            dt = new DataTable();
                                            ada.Fill(dt);
                                            var dtdetay = JsonConvert.DeserializeObject<System.Data.DataTable>(Tools.tojson(dt));
                                            // Spreads one unit over the matching rows, each taking
                                            // at most its picked quantity. With picked quantities
                                            // of 0.4 and 0.8, the first row gets 0.4, the second
                                            // 0.6, and any later row 0.
                                            decimal KutulananMiktar = 1;
                                            foreach (DataRow row in dtdetay.Rows)
                                            {
                                                // Reloads each row by recno, so Update writes the
                                                // whole record back with the new values.
                                                cmd.CommandText = " select * from REEL_TOPLAMADETAY with(nolock) where recno=@recno";
                                                cmd.Parameters.Clear();
                                                cmd.Parameters.AddWithValue("@recno", Tools.Tamsayi(row["recno"]));
                                                if (lk_toplamadetay.ReadData(cmd) == false)
                                                {
                                                    tran.Rollback();
                                                    sonuc.Basarili = false;
                                                    sonuc.Sonuc = "Toplama Detay Update Edilemedi";
                                                    return sonuc;
                                                }
                                                if (KutulananMiktar > lk_toplamadetay.toplanan)
                                                {
                                                    lk_toplamadetay.kutulanan = lk_toplamadetay.toplanan;
                                                    KutulananMiktar = KutulananMiktar - lk_toplamadetay.toplanan;
                                                }
                                                else
                                                {
                                                    lk_toplamadetay.kutulanan = KutulananMiktar;
                                                    KutulananMiktar = KutulananMiktar - KutulananMiktar;
                                                }

                                                // Each matching picking row is tied to this movement
                                                // line's guid, including rows that received 0 from
                                                // the spread.
                                                lk_toplamadetay.sthuid = STOK_HAREKETLERI.sth_Guid;
                                                lk_toplamadetay.Update(cmd);
                                            }
                                        }

                                        // Advances the line number. This increment sits inside the
                                        // branch for sto_detay_takip 3.
                                        satirno++;
                                    }

                                }
                            }
                            cmd.CommandText = "";
                        }

                        //<<<<<<<<<<<<<<<<<<e-irsaliyeye dönüştürülüyor>>>>>>>>>>>>>>>>>>>>>

                        lk_eirsaliyedetaylari.Temizle();
                        // One e-waybill detail is written per invoice. It is numbered with the
                        // waybill's series and sequence and carries the plate and driver checked
                        // at the top of the loop; the carrier, dealer and second-driver fields are
                        // blank.
                        lk_eirsaliyedetaylari.eir_fileid = (int)PlugInType.Eİrsaliye;
                        lk_eirsaliyedetaylari.eir_create_user = o.session.erp.erpuserno;
                        lk_eirsaliyedetaylari.eir_create_date = DateTime.Now;
                        lk_eirsaliyedetaylari.eir_lastup_user = o.session.erp.erpuserno;
                        lk_eirsaliyedetaylari.eir_lastup_date = DateTime.Now;
                        lk_eirsaliyedetaylari.eir_evrak_tip = (byte)EİrsaliyeEvrakTipi.Irsaliye;
                        lk_eirsaliyedetaylari.eir_tipi = (byte)EİrsaliyeTipi.BirlikteTasimaBelgesi;
                        lk_eirsaliyedetaylari.eir_uuid = Guid.NewGuid().ToString();
                        lk_eirsaliyedetaylari.eir_evrakno_sira =  STOK_HAREKETLERI.sth_evrakno_sira;
                        lk_eirsaliyedetaylari.eir_evrakno_seri = STOK_HAREKETLERI.sth_evrakno_seri;
                        lk_eirsaliyedetaylari.eir_tasiyici_firma_kodu = "";
                        lk_eirsaliyedetaylari.eir_tasiyici_dorse_plaka1 = "";
                        lk_eirsaliyedetaylari.eir_tasiyici_dorse_plaka2 = "";
                        lk_eirsaliyedetaylari.eir_toptanci_firma_kodu = "";
                        lk_eirsaliyedetaylari.eir_bayi_firma_kodu = "";
                        lk_eirsaliyedetaylari.eir_tasiyici_arac_plaka = Tools.getstring(lk_packing.Plaka);
                        lk_eirsaliyedetaylari.eir_sofor_adi = Tools.getstring(lk_packing.SoforAd);
                        lk_eirsaliyedetaylari.eir_sofor_soyadi = Tools.getstring(lk_packing.SoforSoyad);
                        lk_eirsaliyedetaylari.eir_sofor_tckn = Tools.getstring(lk_packing.SoforTc);
                        lk_eirsaliyedetaylari.eir_sofor_uid = Guid.Empty;
                        lk_eirsaliyedetaylari.eir_sofor2_adi = "";
                        lk_eirsaliyedetaylari.eir_sofor2_soyadi = "";
                        lk_eirsaliyedetaylari.eir_sofor2_tckn = "";
                        lk_eirsaliyedetaylari.eir_sofor2_uid = Guid.Empty;
                        lk_eirsaliyedetaylari.eir_matbu_belgeno = "";
                        lk_eirsaliyedetaylari.eir_matbu_tarih = Tools.bostarih(DateTime.Now);
                        lk_eirsaliyedetaylari.eir_tip = (byte)EİrsaliyeBasim.Elektronik;
                        lk_eirsaliyedetaylari.eir_baslama_zamani = Tools.bostarih(DateTime.Now);
                        lk_eirsaliyedetaylari.eir_bitis_zamani = Tools.bostarih(DateTime.Now);

                        // A guid of its own, separate from eir_uuid set above. A failed insert
                        // rolls back the whole run.
                        lk_eirsaliyedetaylari.eir_Guid = Guid.NewGuid();
                        sonuc = lk_eirsaliyedetaylari.Insert(cmd, o);
                        if (sonuc.Basarili == false)
                        {
                            tran.Rollback();

                            return sonuc;
                        }

                        // lk_siparisar still holds the order read for the invoice's last line, so
                        // the notes looked up here are those of that order's document.
                        lk_EVRAK_ACIKLAMALARI.Temizle();
                        cmd.CommandText = "select * from EVRAK_ACIKLAMALARI with(NOLOCK) where egk_dosyano=21 and egk_evr_tip = 0 and egk_evr_seri=@EvrakSeri and egk_evr_sira=@EvrakSira";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@EvrakSeri", lk_siparisar.sip_evrakno_seri);
                        cmd.Parameters.AddWithValue("@EvrakSira", lk_siparisar.sip_evrakno_sira);
                        // When the notes are found, existing note rows for this waybill's series
                        // and sequence are deleted. The same object is then re-keyed to the
                        // waybill with new dates, users and guid and inserted. A failed delete is
                        // ignored so the insert is still tried, while a failed insert rolls back.
                        if (lk_EVRAK_ACIKLAMALARI.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            try
                            {
                                cmd.CommandText = "delete EVRAK_ACIKLAMALARI where egk_dosyano=16 and egk_hareket_tip=1 and egk_evr_tip=1 and egk_evr_seri=@seri and egk_evr_sira=@sira";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@seri", STOK_HAREKETLERI.sth_evrakno_seri);
                                cmd.Parameters.AddWithValue("@sira", STOK_HAREKETLERI.sth_evrakno_sira);
                                cmd.ExecuteNonQuery();
                            }
                            catch
                            {

                            }
                            lk_EVRAK_ACIKLAMALARI.egk_fileid = (int)PlugInType.SatisIrsaliyesi;
                            lk_EVRAK_ACIKLAMALARI.egk_create_date = DateTime.Now;
                            lk_EVRAK_ACIKLAMALARI.egk_create_user = o.session.erp.erpuserno;
                            lk_EVRAK_ACIKLAMALARI.egk_lastup_date = DateTime.Now;
                            lk_EVRAK_ACIKLAMALARI.egk_lastup_user = o.session.erp.erpuserno;
                            lk_EVRAK_ACIKLAMALARI.egk_dosyano = 16;
                            lk_EVRAK_ACIKLAMALARI.egk_hareket_tip = 1;
                            lk_EVRAK_ACIKLAMALARI.egk_evr_tip = 1;
                            lk_EVRAK_ACIKLAMALARI.egk_evr_seri = STOK_HAREKETLERI.sth_evrakno_seri;
                            lk_EVRAK_ACIKLAMALARI.egk_evr_sira = STOK_HAREKETLERI.sth_evrakno_sira;
                            lk_EVRAK_ACIKLAMALARI.egk_Guid = Guid.NewGuid();
                            sonuc = lk_EVRAK_ACIKLAMALARI.Insert(cmd, o);
                            if (sonuc.Basarili)
                            {
                                lk_EVRAK_ACIKLAMALARI.egk_RECno = Tools.Tamsayi(sonuc.Sonuc);
                            }
                            else
                            {
                                tran.Rollback();
                                return sonuc;
                            }
                        }
                    }

                    // sonuc here is the result of the last insert, so success means the final
                    // write of the last invoice went through. The returned text names only that
                    // invoice's series and sequence.
                    if (sonuc.Basarili)
                    {
                        sonuc.Sonuc = STOK_HAREKETLERI.sth_evrakno_seri + " - " + STOK_HAREKETLERI.sth_evrakno_sira + " - " ?? "";
                    }
                    else
                    {
                        tran.Rollback();
                        return sonuc;
                    }

                    // Commits only after every invoice has passed. An exception thrown before this
                    // point leaves the transaction uncommitted.
                    tran.Commit();
                    sonuc.Basarili = true;

                }



            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }



            return sonuc;
        }

        /// <summary>
        /// Notifies a marketplace that the orders shipped on a given waybill are packed. Only rows
        /// whose pazaryeriNo equals PazaryeriSiparisAktarimTipi.Hepsiburada are selected. Each
        /// matching movement line becomes one SiparisListesi handed to HepsiBuradaSiparisiPaketle.
        /// </summary>
        public DefaultReturn SiparisPaketBildirimLokal(string Seri, int Sira)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();

                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    var pazar = new REEL_PAZARYERIAKTARILANSIPARISLER(cmd);

                    try
                    {

                        // Links the marketplace order rows to ERP orders and then to the stock
                        // movements of the given series and sequence, so one row comes back per
                        // movement line of each marketplace order.
                        cmd.CommandText = @"select  * from REEL_PAZARYERIAKTARILANSIPARISLER WITH (NOLOCK) INNER JOIN SIPARISLER WITH (NOLOCK) ON sipguid=sip_Guid
inner join STOK_HAREKETLERI with(nolock) on sth_sip_uid = sip_Guid
where pazaryeriNo = @pazaryeriNo  and sth_evrakno_seri = @Seri and sth_evrakno_sira = @Sira ";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Seri", Seri);
                        cmd.Parameters.AddWithValue("@Sira", Sira);
                        cmd.Parameters.AddWithValue("@pazaryeriNo", (int)PazaryeriSiparisAktarimTipi.Hepsiburada);





                        var dt = new DataTable();
                        dt.Load(cmd.ExecuteReader());
                        // With no matching rows, nothing is sent and the method still reports
                        // success.
                        if (dt.Rows.Count > 0)
                        {
                            var siparisid = new List<mdl_163_PazaryeriEntegrasyon.SiparisListesi>();
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                var siparisL = new mdl_163_PazaryeriEntegrasyon.SiparisListesi();
                                siparisL.id = Tools.getstring(dt.Rows[i]["orderId"]);
                                // The movement quantity is taken as an integer through
                                // Tools.Tamsayi.
                                siparisL.miktar = Tools.Tamsayi(dt.Rows[i]["sth_miktar"]);
                                siparisL.lineId = Tools.getstring(dt.Rows[i]["lineId"]);
                                // orderId is read both as text and as a 64-bit number. A value
                                // that does not parse throws into the inner catch.
                                siparisL.sipid = Convert.ToInt64(dt.Rows[i]["orderId"]);
                                siparisL.MikroSeri = Tools.getstring(dt.Rows[i]["sip_evrakno_seri"]);
                                siparisL.MikroSira = Tools.Tamsayi(dt.Rows[i]["sip_evrakno_sira"]);
                                siparisid.Add(siparisL);
                            }
                            var sipgidis = new mdl_163_PazaryeriEntegrasyon(o, o.session);
                            // Success here only means the call returned without throwing; its
                            // result is not examined.
                            sipgidis.HepsiBuradaSiparisiPaketle(siparisid);
                        }

                    }
                    catch (Exception e)
                    {
                        // Failures in the query or the marketplace call are reported in
                        // hatamesaji. Connection failures land in Sonuc through the outer catch.
                        sonuc.hatamesaji = Tools.getstring(e);
                        sonuc.Basarili = false;
                        return sonuc;
                    }
                    sonuc.Basarili = true;
                }



            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }



            return sonuc;
        }
        #endregion

        #region Yazdir...
        /// <summary>
        /// Asks for printable data for a barcode. It switches between local and remote as
        /// SepetIcerik does, but passes GetType().Name as the last argument of the remote call.
        /// </summary>
        public DefaultReturn Yazdir(string Barkod)
        {
            var sonuc = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = YazdirLokal(Barkod);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_290_SiparisKutulama/Yazdir", new List<string>(), session, GetType().Name);

            }
            return sonuc;
        }
        /// <summary>
        /// Runs reelsp_290_yazdirBarkod for the current user and the barcode. It returns every
        /// result set as one DataSet serialized into Sonuc.
        /// </summary>
        public DefaultReturn YazdirLokal(string Barkod)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    // Here the connection itself switches database before the command is created;
                    // the effect matches the other methods.
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_290_yazdirBarkod @userid,@Barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);

                    var ada = new SqlDataAdapter(cmd);
                    // A DataSet keeps each result set the procedure returns as its own table.
                    var dt = new DataSet();

                    ada.Fill(dt);

                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);

                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        #endregion

        #region Muhurleme
        /// <summary>
        /// Toggles the seal on the packing of every invoice in a basket. It switches between local
        /// and remote like the other wrappers.
        /// </summary>
        public DefaultReturn Muhurleme(string Barkod)
        {
            var sonuc = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = MuhurlemeLokal(Barkod);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_290_SiparisKutulama/Muhurleme", new List<string>(), session, GetType().Name);

            }
            return sonuc;
        }
        /// <summary>
        /// Reads the basket contents with the same procedure as SepetIcerikLokal, then works
        /// invoice by invoice. A sealed packing is unsealed and its packing list header and detail
        /// rows are deleted. An unsealed one is sealed with the current time and passed to
        /// _mdl288.PackingListi. Each action appends a message to Sonuc, and each statement runs on
        /// its own, outside any transaction.
        /// </summary>
        public DefaultReturn MuhurlemeLokal(string Barkod)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    var packing = new REEL_PACKING(cmd);
                    cmd.CommandText = "exec reelsp_290_SepetIcerik @Sepet";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Sepet", Barkod);

                    var ada = new SqlDataAdapter(cmd);
                    var dt = new DataTable();
                    ada.Fill(dt);

                    sonuc.Basarili = true;
                    if (sonuc.Basarili == true)
                    {
                        var dtevrak = JsonConvert.DeserializeObject<List<SrcEvrak>>(Tools.tojson(dt));

                        // Grouping by InvoiceNumber toggles each invoice once, even when the
                        // basket holds many of its rows.
                        foreach (var a in dtevrak.GroupBy(y => new { y.InvoiceNumber }))
                        {

                            cmd.CommandText = "select top 1 * from REEL_PACKING WITH (NOLOCK) WHERE InvoiceNumber=@InvoiceNumber";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@InvoiceNumber", a.Key.InvoiceNumber);
                            // An invoice without a REEL_PACKING row is skipped and adds no
                            // message.
                            if (packing.ReadData(cmd))
                            {
                                if (packing.Muhur == true)
                                {
                                    cmd.CommandText = "UPDATE REEL_PACKING SET Muhur=0,MuhurlenmeTarihi=NULL where InvoiceNumber=@InvoiceNumber  ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@InvoiceNumber", a.Key.InvoiceNumber);
                                    cmd.ExecuteNonQuery();
                                    sonuc.Sonuc += Tools.getstring(a.Key.InvoiceNumber) + " InvoiceNumber Muhur Kaldırılmıştır. ";

                                    // Once these rows are removed, KutulamaTamamlaLokal stops on
                                    // this invoice until it is sealed again.
                                    cmd.CommandText = "DELETE  REEL_PACKINGLIST   WHERE InvoiceNumber=@InvoiceNumber";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@InvoiceNumber", a.Key.InvoiceNumber);
                                    cmd.ExecuteNonQuery();

                                    cmd.CommandText = "DELETE  REEL_PACKINGLISTDETAY   WHERE InvoiceNumber=@InvoiceNumber";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@InvoiceNumber", a.Key.InvoiceNumber);
                                    cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Sealing stamps MuhurlenmeTarihi with the server time from
                                    // GETDATE.
                                    cmd.CommandText = "UPDATE REEL_PACKING SET Muhur=1,MuhurlenmeTarihi=GETDATE() where InvoiceNumber=@InvoiceNumber  ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@InvoiceNumber", a.Key.InvoiceNumber);
                                    cmd.ExecuteNonQuery();
                                    sonuc.Sonuc += Tools.getstring(a.Key.InvoiceNumber) + " InvoiceNumber Muhurlenmiştir. ";

                                    _mdl288.PackingListi(a.Key.InvoiceNumber);
                                }

                            }

                        }
                    }
                    sonuc.Basarili = true;
                }



            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }



            return sonuc;
        }
        #endregion

        #region PaletDetayGetir
        /// <summary>
        /// Fetches pallet detail for a barcode. Unlike the other wrappers, the remote call targets
        /// api_289 and passes the barcode as its single parameter.
        /// </summary>
        public DefaultReturn PaletDetayGetir(string PaletBarkodu)
        {
            var sonuc = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = PaletDetayGetirLokal(PaletBarkodu);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289/PaletDetayGetir", new List<string>() { Tools.getstring(PaletBarkodu) }, session, GetType().ToString());

            }
            return sonuc;
        }
        /// <summary>
        /// Runs reelsp_289_PaletDetay through Tools.Doldur and returns that DefaultReturn with
        /// Basarili set to true, whatever Doldur reported. Only an exception yields false.
        /// </summary>
        public DefaultReturn PaletDetayGetirLokal(string PaletBarkodu)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();


                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    var lk_palet = new REEL_PALETLER(cmd);
                    var lk_paletdetay = new REEL_PALETDETAY(cmd);
                    var lk_paletinhareket = new REEL_PALETINHAREKETLERI(cmd);

                    var lk_depo = new REEL_DEPOLAR(cmd);
                    var lk_lokasyon = new REEL_LOKASYON(cmd);
                    var lk_lokasyonhareketleri = new REEL_LOKASYONHAREKETLERI(cmd);

                    cmd.CommandText = "exec reelsp_289_PaletDetay @PaletBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    sonuc = Tools.Doldur(cmd, false);

                    sonuc.Basarili = true;
                    return sonuc;



                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }



            return sonuc;
        }

        #endregion 







        /// <summary>
        /// One row of basket contents as returned by reelsp_290_SepetIcerik, with captions carried
        /// by the Description and DisplayName attributes. KutulamaTamamlaLokal reads Kutulanan, and
        /// MuhurlemeLokal reads InvoiceNumber.
        /// </summary>
        public class SrcEvrak
        {
            [Description("Stok Kodu")]
            public string stokkodu { get; set; }

            [Description("Stok Adı")]
            public string stokadi { get; set; }
            [Description("KutuBarkodu")]
            public string KutuBarkodu { get; set; }
            [Description("PaletBarkodu")]
            public string PaletBarkodu { get; set; }

            [DisplayName("Renk")]
            public string renk { get; set; }
            [DisplayName("Beden")]
            public string beden { get; set; }
            [Display(Order = -1)]
            public int renkpointer { get; set; }
            [Display(Order = -1)]
            public int bedenpointer { get; set; }

            [Description("Toplanan")]
            public decimal Toplanan { get; set; }

            /// <summary>
            /// Zero on any row makes KutulamaTamamlaLokal refuse the whole ramp.
            /// </summary>
            [Description("Kutulanan")]
            public decimal Kutulanan { get; set; }

            [Description("Kalan")]
            public decimal Kalan { get; set; }

            [Display(Order = -1)]
            [Description("sipguid")]
            public string sipguid { get; set; }

            [Description("Lokasyon")]
            public string lokasyon { get; set; }
            [Display(Order = -1)]
            [Description("Takipno")]
            public string Takipno { get; set; }
            [Display(Order = -1)]
            [Description("InvoiceNumber")]
            public string InvoiceNumber { get; set; }

        }
        /// <summary>
        /// Boxed item row passed to KutulamaTamamla. Only InvoiceNumber is read there, to decide
        /// which invoices get a waybill.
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

            [Description("Serino")]
            public string SeriNo { get; set; }


            [DisplayName("Renk")]
            public string renk { get; set; }
            [DisplayName("Beden")]
            public string beden { get; set; }
            [Display(Order = -1)]
            public int renkpointer { get; set; }
            [Display(Order = -1)]
            public int bedenpointer { get; set; }

            [Description("Kutulanan")]
            public decimal Kutulanan { get; set; }

            [Display(Order = -1)]
            [Description("sipguid")]
            public string sipguid { get; set; }
            [Description("Koli No")]
            public int KoliNo { get; set; }

            [Display(Order = -1)]
            [Description("Toplama Takipno")]
            public int ToplamaTakipno { get; set; }

            [Display(Order = -1)]
            [Description("InvoiceNumber")]
            public string InvoiceNumber { get; set; }

        }
        /// <summary>
        /// One aggregated packing list line from the query in KutulamaTamamlaLokal. BirimFiyat is
        /// filled from the order's sip_b_fiyat column through its alias.
        /// </summary>
        public class Irsaliye
        {
            public string Stokkodu { get; set; }
            public string sipguid { get; set; }
            /// <summary>
            /// Lowest start serial and highest end serial of the group, joined into the movement
            /// description.
            /// </summary>
            public string SeriBas { get; set; }
            public string SeriBit { get; set; }
            /// <summary>
            /// Used only as part of the grouping key that splits movement lines.
            /// </summary>
            public string BitisBoxNo { get; set; }

            public decimal Miktar { get; set; }
            public decimal BirimFiyat { get; set; }
            /// <summary>
            /// Computed, not stored: 12 units at 25.5 give 306. The sum over all rows sets the
            /// expense share and must not be zero.
            /// </summary>
            public decimal Tutar { get { return Miktar * BirimFiyat; } }
            /// <summary>
            /// Packing list record number, used to narrow the serial query to one list.
            /// </summary>
            public int ListId { get; set; }



        }
        /// <summary>
        /// One serial found in a box, as returned by the serial query. Serino feeds the device
        /// movements, and KutuBarkodu with Takipno groups the location exits.
        /// </summary>
        public class IrsaliyeDetay
        {
            public string Stokkodu { get; set; }
            public string Serino { get; set; }
            public string KutuBarkodu { get; set; }

            /// <summary>
            /// Picking tracking number, used to find the picking order and its detail rows.
            /// </summary>
            public int Takipno { get; set; }




        }


    }
}
