/*
 * Saves, looks up, checks and prints inter-depot transfer slips against an ERP SQL Server
 * database. Each public operation checks o.session.localdencalis: if it is set, the matching
 * ...Lokal method runs; otherwise the arguments go as strings to a remote apireel endpoint. Every
 * local method except EvrakSiraNoAlLokal opens its own connection, switches to the session's ERP
 * database and reports failure through DefaultReturn instead of throwing. Kaydet writes the
 * finished slip; for menu 7 it writes an invoice header with stock lines. StokGetir fills one row
 * with price and discounts, and StokEkle checks a new row against the rows already in the list.
 * YazdirText returns the print text for a saved slip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using TeldaRia;
using TeldaRia.Utilities;
using RestSharp;
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using static TeldaRia.enumarations;
using ZallaNix.SatisYonetimi.Yonetim;
using WelmeVia.MIKRO.Ortak;
using JalmeRia;

namespace ZallaNix.SatisYonetimi.Evraklar
{
    /// <summary>
    /// Model behind the transfer slip screen. The only state its methods use is o and session,
    /// which the constructor hands to BaseModel, and none of them store anything on the instance.
    /// The nested classes at the bottom are the JSON shapes exchanged with callers and with the
    /// remote API.
    /// </summary>
    public class mdl_24_depolararasinakliyefisi : BaseModel
    {
        /// <summary>
        /// Both session objects go straight to BaseModel. The SQL connection string, ERP database
        /// name, company, branch, user and ERP version are all read from o.session in the methods
        /// below.
        /// </summary>
        public mdl_24_depolararasinakliyefisi(Oturum o, SessionUser session) : base(o, session) { }
        #region Kaydet
        /// <summary>
        /// In local mode the slip is saved in this process. Otherwise bc is serialized to JSON and
        /// sent as the single argument of the remote Kaydet call, and that call's DefaultReturn is
        /// returned unchanged. This wrapper never calls FaturaKaydet directly, because KaydetLokal
        /// does the menu 7 routing.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass bc)
        {
            DefaultReturn rt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                rt = KaydetLokal(bc);
            else
            {
                rt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_24_depolararasinakliyefisi/Kaydet", new List<string>() { Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return rt;
        }
        /// <summary>
        /// Saves the slip as stock movements through the wholesale dispatch writer, except menu 7,
        /// which goes whole to FaturaKaydet. Any exception, including a null stoklar list, is
        /// caught and reported as Basarili false with the full exception text in Sonuc. Callers
        /// must check Basarili rather than expect an exception.
        /// </summary>
        public DefaultReturn KaydetLokal(BaseClass bc)
        {
            DefaultReturn rt = new DefaultReturn();
            try
            {
                // Menu 7 takes the invoice path before any connection is opened here. FaturaKaydet
                // runs its own customer check and number check, so none of the steps below apply
                // to it.
                if (Tools.Tamsayi(bc.menuno) == 7)
                {
                    rt = FaturaKaydet(bc);
                    return rt;
                }
                // The connection string selects the server. ChangeDatabase then switches to the
                // ERP database named in the session, so every query and write below runs there.
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    // rt keeps this customer check result through the numbering steps below,
                    // because they only overwrite rt when they return early. Its Sonuc JSON is
                    // later read back as the CARI_HESAPLAR record.
                    OrtakTanimlar.BaseModel model = new mdlcariislemler(o, session);
                    rt = ((mdlcariislemler)model).CariKontrol(bc.carikod);
                    if (!rt.Basarili)
                        return rt;

                    //EVRAK NUMARASI VE OTOMATİK NUMARA İÇİN DEĞER ATAMA
                    cmd.CommandTimeout = 0;
                    // The zero CommandTimeout removes the SqlCommand timeout for the rest of this
                    // method. reelsp_0_otomatikserial is asked, with menu 172001 and this
                    // customer, whether the series is numbered automatically. Only the sonuc and
                    // seri columns of the first row are read, and an empty result leaves manual
                    // numbering in place.
                    bool resultisevrakseri = false;
                    string seridonus = "";
                    cmd.CommandText = "exec reelsp_0_otomatikserial @menuno, @cari";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@menuno", 172001);
                    cmd.Parameters.AddWithValue("@cari", Tools.getstring(bc.carikod));
                    DataTable dtseri = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dtseri);
                    if (dtseri.Rows.Count > 0)
                    {
                        resultisevrakseri = Tools.getbool(dtseri.Rows[0]["sonuc"]);
                        seridonus = Tools.getstring(dtseri.Rows[0]["seri"]);
                    }
                    // Automatic numbering replaces whatever series and sequence the client sent.
                    // The new sequence is one past the highest sth_evrakno_sira among type 1
                    // movements in that series: a highest value of 41 gives 42, and no rows at all
                    // give 0 + 1 = 1. The value is stored back into bc as text.
                    if (resultisevrakseri)
                    {
                        cmd.CommandText = "select top 1 isnull(MAX(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with(nolock) where sth_evraktip=1 and sth_evrakno_seri=@seri";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", seridonus);
                        bc.evrakseri = seridonus;
                        bc.evraksira = cmd.ExecuteScalar().ToString();
                    }
                    else
                    {
                        // With manual numbering, the client's series and sequence are refused if
                        // any type 1 stock movement already carries that pair. The same pair under
                        // another movement type does not block the save.
                        cmd.CommandText = "select count(*) from STOK_HAREKETLERI with(nolock) where sth_evraktip=@tip and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.evrakseri));
                        cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.evraksira));
                        cmd.Parameters.AddWithValue("@tip", 1);
                        if (Tools.Tamsayi(cmd.ExecuteScalar()) > 0)
                        {
                            rt.Basarili = false;
                            rt.Sonuc = "Hatalı Evrak Sıra Girdiniz! Evrak sistemde kayıtlı evrak sırasını değiştirerek tekrar deneyiniz!";
                            return rt;
                        }
                    }

                    // Parses the customer JSON left in rt by CariKontrol. Of this record, only
                    // cari_odemeplan_no is used, as the payment plan on the master.
                    CARI_HESAPLAR cari = JsonConvert.DeserializeObject<CARI_HESAPLAR>(rt.Sonuc);
                    // kaydetmeden önce gerekli kontrolleri gerçekleştirmek için hazırlıklar 
                    ZallaNix.MIKRO.mdlsatisyonetimi md2 = new MIKRO.mdlsatisyonetimi();
                    // The master holds the header values shared by every line. Both the exit depot
                    // and the entry depot come from bc.depono. Both dates are cut to midnight with
                    // .Date, so any time part sent by the client is dropped.
                    ZallaNix.MIKRO.mdlsatisyonetimi.STOKHAREKETLERI_MASTER master = new ZallaNix.MIKRO.mdlsatisyonetimi.STOKHAREKETLERI_MASTER();
                    ZallaNix.MIKRO.mdlsatisyonetimi.EVRAK_ACIKLAMASI evrak = new ZallaNix.MIKRO.mdlsatisyonetimi.EVRAK_ACIKLAMASI();
                    master.sth_adres_no = Tools.Tamsayi(bc.adresno);
                    master.sth_belge_no = Tools.getstring(bc.belgeno);
                    master.sth_belge_tarih = Tools.getdate(bc.belgetarihi).Date;
                    master.sth_cari_kodu = Tools.getstring(bc.carikod);
                    master.sth_cari_srm_merkezi = "";
                    master.sth_cikis_depo_no = Tools.Tamsayi(bc.depono);
                    master.sth_cins = Sth_Cins.normal;
                    master.sth_evrakno_seri = Tools.getstring(bc.evrakseri);
                    master.sth_evrakno_sira = Tools.Tamsayi(bc.evraksira);
                    master.sth_exim_kodu = "";
                    master.sth_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                    master.sth_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);
                    master.sth_tarih = Tools.getdate(bc.evraktarihi).Date;
                    master.sth_yetkili_recid_dbcno = 0;
                    master.sth_yetkili_recid_recno = 0;
                    master.sth_yetkili_uid = Guid.Empty;
                    master.sth_giris_depo_no = Tools.Tamsayi(bc.depono);
                    master.sth_malkbl_sevk_tarihi = Tools.getdate(bc.belgetarihi).Date;
                    master.sth_normal_iade = NormalIade.normal;
                    master.sth_odeme_op = Tools.Tamsayi(cari.cari_odemeplan_no);
                    // The sales-rep code on the movements is the session's kulanicitipikodu, not a
                    // value sent in bc.
                    master.sth_plasiyer_kodu = Tools.getstring(o.session.kulanicitipikodu);
                    master.sth_proje_kodu = "";

                    List<ZallaNix.MIKRO.mdlsatisyonetimi.STOKHAREKETLERI_DETAIL> details = new List<ZallaNix.MIKRO.mdlsatisyonetimi.STOKHAREKETLERI_DETAIL>();
                    // Builds one detail per incoming row. Quantity goes into both quantity fields.
                    // Row discounts isk1 to isk3 fill the first three discount fields and the
                    // other three are zero. Currency type is 0 with a rate of 1, and price list 1
                    // is used. Order references are copied from the row unchanged.
                    foreach (var item in bc.stoklar)
                    {
                        ZallaNix.MIKRO.mdlsatisyonetimi.STOKHAREKETLERI_DETAIL dt = new ZallaNix.MIKRO.mdlsatisyonetimi.STOKHAREKETLERI_DETAIL();
                        dt.sth_aciklama = "";
                        dt.sth_birimfiyat = Tools.getdeci(item.fiyat);
                        dt.sth_birim_pntr = (byte)Tools.Tamsayi(item.birimno);
                        dt.sth_brutagirlik = 0;
                        dt.sth_fiyat_liste_no = 1;
                        dt.sth_har_doviz_cinsi = 0;
                        dt.sth_har_doviz_kuru = 1;

                        dt.sth_isk1y = Tools.getdeci(item.isk1);
                        dt.sth_isk2y = Tools.getdeci(item.isk2);
                        dt.sth_isk3y = Tools.getdeci(item.isk3);
                        dt.sth_isk4y = 0;
                        dt.sth_isk5y = 0;
                        dt.sth_isk6y = 0;
                        dt.sth_miktar = Tools.getdeci(item.miktar);
                        dt.sth_miktar2 = Tools.getdeci(item.miktar);
                        dt.sth_stok_srm_merkezi = "";
                        dt.sth_stok_kod = Tools.getstring(item.stokkodu);
                        dt.sth_sip_recid_recno = item.siprecno;
                        dt.sth_sip_uid = item.sipguid;

                        details.Add(dt);
                    }

                    // The ten free-text description lines go into a separate description object.
                    // It is passed to the writer alongside the master and the details.
                    evrak.aciklama1 = Tools.getstring(bc.aciklama1);
                    evrak.aciklama2 = Tools.getstring(bc.aciklama2);
                    evrak.aciklama3 = Tools.getstring(bc.aciklama3);
                    evrak.aciklama4 = Tools.getstring(bc.aciklama4);
                    evrak.aciklama5 = Tools.getstring(bc.aciklama5);
                    evrak.aciklama6 = Tools.getstring(bc.aciklama6);
                    evrak.aciklama7 = Tools.getstring(bc.aciklama7);
                    evrak.aciklama8 = Tools.getstring(bc.aciklama8);
                    evrak.aciklama9 = Tools.getstring(bc.aciklama9);
                    evrak.aciklama10 = Tools.getstring(bc.aciklama10);

                    // Only the write runs inside this transaction; the customer and numbering
                    // reads above ran outside it. cmd.Transaction must be set, because SqlClient
                    // will not run a command on a connection with a pending local transaction
                    // unless the command is enlisted in it.
                    SqlTransaction trn = cn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd.Transaction = trn;
                    // The writer gets the enlisted command, so all the rows it inserts are
                    // committed or rolled back together depending on its result.
                    rt = md2.ToptanSatisIrsaliyeKaydet(cmd, o, master, details, evrak);
                    if (!rt.Basarili)
                    {
                        trn.Rollback();
                        return rt;
                    }
                    // After the commit Basarili is forced to true, while Sonuc keeps whatever the
                    // writer returned.
                    trn.Commit();
                    rt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step, including inside the transaction, end up here with the
                // exception text as Sonuc.
                rt.Basarili = false;
                rt.Sonuc = ex.ToString();
            }
            return rt;
        }
        /// <summary>
        /// Writes the menu 7 form as one customer movement of type 63 plus one stock movement per
        /// row, linked to it by guid and record ids. It then writes the header totals and may post
        /// accounting, all in one transaction. Validation failures return before the transaction
        /// starts. Failed inserts, stock lookups, order updates or accounting postings roll back
        /// and return that step's result. On success the series and sequence are returned.
        /// </summary>
        public DefaultReturn FaturaKaydet(BaseClass bc)
        {
            DefaultReturn rt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    OrtakTanimlar.BaseModel model = new mdlcariislemler(o, session);
                    rt = ((mdlcariislemler)model).CariKontrol(bc.carikod);
                    if (!rt.Basarili)
                        return rt;
                    //Referans Data
                    CARI_HESAPLAR cari = new CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI adres = new CARI_HESAP_ADRESLERI();
                    STOK_HAREKETLERI har = new STOK_HAREKETLERI();
                    CARI_HESAP_HAREKETLERI cha = new CARI_HESAP_HAREKETLERI();
                    STOKLAR sto = new STOKLAR();
                    PROJELER proje = new PROJELER();
                    SORUMLULUK_MERKEZLERI srm = new SORUMLULUK_MERKEZLERI();
                    SIPARISLER sip = new SIPARISLER();
                    MUHASEBE_FISLERI mu = new MUHASEBE_FISLERI();
                    EVRAK_ACIKLAMALARI evac = new EVRAK_ACIKLAMALARI();
                    DEPOLAR dep = new DEPOLAR();

                    // An empty row list is refused before anything is read.
                    if (bc.stoklar.Count == 0)
                    {
                        rt.Basarili = false;
                        rt.Sonuc = "Kaydedilecek Satır Detayı Bulumadığı Evrak Kaydedilmedi!";
                        return rt;
                    }
                    // A sequence of zero or below is refused. A non-numeric evraksira is turned
                    // into a number by Tools.Tamsayi and ends up in this same check if that gives
                    // 0.
                    if (Tools.Tamsayi(bc.evraksira) <= 0)
                    {
                        rt.Basarili = false;
                        rt.Sonuc = "Evrak No 0 Olduğu İçin Evrak Kaydedilemedi!";
                        return rt;
                    }
                    //cari kontrol
                    OrtakTanimlar.BaseModel qmodel = new mdlcariislemler(o, o.session);
                    // The customer is checked again through a model built with o.session.
                    // CariAdresKontrol then requires the address number to belong to that
                    // customer.
                    rt = ((mdlcariislemler)qmodel).CariKontrol(bc.carikod);
                    if (!rt.Basarili)
                        return rt;
                    //adres no kotrol
                    rt = ((mdlcariislemler)qmodel).CariAdresKontrol(bc.carikod, Tools.Tamsayi(bc.adresno));
                    if (!rt.Basarili)
                        return rt;
                    //depo
                    if (!dep.ReadData(cmd, Tools.Tamsayi(bc.depono), o.session.erp.erpversiyon).Basarili)
                    {
                        // A depot number that DEPOLAR.ReadData cannot load stops the save with a
                        // fixed message.
                        rt.Basarili = false;
                        rt.Sonuc = "Depo Geçersiz";
                        return rt;
                    }
                    //Evrak No Kontrol
                    cmd.CommandText = "select count(*) from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=@tip and cha_evrakno_seri=@seri and cha_evrakno_sira=@sira";
                    // The invoice number must be free among customer movements of type 63 before
                    // anything is written. Type 63 is also the type stored on the header below, so
                    // a saved invoice blocks its own number from then on.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.evrakseri));
                    cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.evraksira));
                    cmd.Parameters.AddWithValue("@tip", 63);
                    if (Tools.Tamsayi(cmd.ExecuteScalar()) > 0)
                    {
                        rt.Basarili = false;
                        rt.Sonuc = "Evrak no sistemde kayıtlı";
                        return rt;
                    }
                    // From here on every command runs inside trn. The ReadUncommitted level lets
                    // the reads inside the transaction see uncommitted rows, as the nolock hints
                    // do.
                    SqlTransaction trn = cn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd.Transaction = trn;

                    // The customer is loaded only for cari_Ana_cari_kodu, which decides which
                    // account the header is posted to.
                    cari.ReadData(cmd, Tools.getstring(bc.carikod), o.session.erp.erpversiyon);
                    //kaydetme işlemleri buradan başlıyor
                    //fatura master kayıt
                    cha.Temizle();
                    // Create and last-update stamps both use the local clock and the session's ERP
                    // user number.
                    cha.cha_create_date = DateTime.Now;
                    cha.cha_create_user = o.session.erp.erpuserno;
                    cha.cha_lastup_date = DateTime.Now;
                    cha.cha_lastup_user = o.session.erp.erpuserno;
                    cha.cha_evrak_tip = 63;
                    cha.cha_tip = 0;
                    cha.cha_tarihi = Tools.getdate(bc.evraktarihi).Date;
                    cha.cha_evrakno_seri = Tools.getstring(bc.evrakseri);
                    cha.cha_evrakno_sira = Tools.Tamsayi(bc.evraksira);
                    cha.cha_adres_no = Tools.Tamsayi(bc.adresno);
                    cha.cha_belge_no = Tools.getstring(bc.belgeno);
                    cha.cha_belge_tarih = Tools.getdate(bc.belgetarihi).Date;
                    cha.cha_cinsi = 6;
                    cha.cha_fileid = 51;
                    cha.cha_kod = bc.carikod;
                    // If the customer has a parent account code, the header is posted to that
                    // parent, and cha_ciro_cari_kodu copies whichever code was chosen. The stock
                    // lines still carry bc.carikod.
                    if(cari.cari_Ana_cari_kodu!="")
                        cha.cha_kod = cari.cari_Ana_cari_kodu;
                    cha.cha_ciro_cari_kodu = cha.cha_kod;
                    cha.cha_projekodu = "";
                    cha.cha_satici_kodu = Tools.getstring(o.session.kulanicitipikodu);
                    cha.cha_special1 = "REEL";
                    cha.cha_srmrkkodu = "";
                    // The due field takes the payment plan number sent by the client, converted
                    // with Tools.Tamsayi.
                    cha.cha_vade = Tools.Tamsayi(bc.odemeplani);
                    // The alternative-currency rate comes from Tools.KurBul for the invoice date
                    // and the session's rate method. The local and counter currency rates are
                    // fixed at 1.
                    cha.cha_altd_kur = Tools.KurBul(cmd, o.session.erp.alternatifdoviz,cha.cha_tarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                    cha.cha_karsid_kur = 1;
                    cha.cha_d_kur = 1;
                    //Mikro internal
                    cha.cha_RECid_RECno = o.GetRandomRECidRECno();
                    cha.cha_Guid = Guid.NewGuid();
                    rt = cha.Insert(cmd, o);
                    if (!rt.Basarili)
                    {
                        trn.Rollback();
                        return rt;
                    }
                    // The total update for versions other than 21/22 finds the header by
                    // cha_RECno, so this read-back value must be in place before that update runs.
                    cha.cha_RECid_RECno = Tools.Tamsayi(rt.Sonuc);
                    cha.cha_RECno = Tools.Tamsayi(rt.Sonuc);

                    //fatura detay kayıt
                    har.Temizle();
                    // One har object is reused for every row. Header-level fields are set once
                    // here and per-row fields are overwritten in the loop, so any field the loop
                    // does not set keeps the previous row's value.
                    har.sth_cikis_depo_no = Tools.Tamsayi(bc.depono);
                    har.sth_giris_depo_no = har.sth_cikis_depo_no;
                    har.sth_evraktip = 1;
                    // Stock lines get their own numbering under the fixed series REEL: one past
                    // the highest type 1 sequence in that series, so a highest value of 120 gives
                    // 121. This number does not depend on the invoice's series and sequence, and
                    // all rows of one save share it.
                    har.sth_evrakno_seri = "REEL";
                    cmd.CommandText = "select isnull(max(sth_evrakno_sira),0)+1 from STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@tip";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", har.sth_evrakno_seri);
                    cmd.Parameters.AddWithValue("@tip", har.sth_evraktip);
                    har.sth_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());
                    har.sth_create_date = DateTime.Now;
                    har.sth_create_user = o.session.erp.erpuserno;
                    har.sth_lastup_date = DateTime.Now;
                    har.sth_lastup_user = o.session.erp.erpuserno;
                    har.sth_fileid = 16;
                    har.sth_tip = 1;
                    har.sth_tarih = Tools.getdate(bc.evraktarihi).Date;
                    har.sth_malkbl_sevk_tarihi = har.sth_tarih;
                    har.sth_belge_no = Tools.getstring(bc.belgeno);
                    har.sth_belge_tarih = Tools.getdate(bc.belgetarihi).Date;
                    har.sth_adres_no = Tools.Tamsayi(bc.adresno);
                    har.sth_cins = 0;
                    har.sth_cari_kodu = Tools.getstring(bc.carikod);
                    // The alternative rate uses cha.cha_tarihi, which is the same date as the line
                    // date because both come from bc.evraktarihi.
                    har.sth_alt_doviz_kuru = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, cha.cha_tarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                    har.sth_har_doviz_kuru = 1;
                    har.sth_plasiyer_kodu = o.session.kulanicitipikodu;
                    har.sth_proje_kodu = "";
                    har.sth_cari_srm_merkezi = "";
                    har.sth_stok_srm_merkezi = "";
                    har.sth_odeme_op = Tools.Tamsayi(bc.odemeplani);
                    har.sth_isk_mas1 = 0;
                    har.sth_sat_iskmas1 = false;
                    har.sth_sat_iskmas2 = false;
                    har.sth_sat_iskmas3 = false;
                    har.sth_sat_iskmas4 = false;
                    har.sth_sat_iskmas5 = false;
                    har.sth_sat_iskmas6 = false;
                    har.sth_sat_iskmas7 = false;
                    har.sth_sat_iskmas8 = false;
                    har.sth_sat_iskmas9 = false;
                    har.sth_sat_iskmas10 = false;
                    // Starts at -1 so that the increment at the top of the loop numbers the first
                    // row 0. Three rows get 0, 1 and 2.
                    har.sth_satirno = -1;

                    Params pm;
                    Params.Parametre prm;
                    foreach (var item in bc.stoklar)
                    {
                        har.sth_satirno += 1;
                        // Each row's stock code must load. If one does not, everything inserted so
                        // far, including the header, is rolled back.
                        rt = sto.ReadData(cmd, item.stokkodu, o.session.erp.erpversiyon);
                        if (!rt.Basarili)
                        {
                            trn.Rollback();
                            rt.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(item.stokkodu);
                            return rt;
                        }
                        //fatura stok bilgileri
                        har.sth_stok_kod = Tools.getstring(item.stokkodu);
                        // Unit 0 is treated as unit 1, and the change is written back into the
                        // caller's row object.
                        if (item.birimno == 0)
                            item.birimno = 1;
                        har.sth_birim_pntr = (Byte)item.birimno;
                        // The quantity comes from Tools.Birimhesapla with the row's unit and 1 as
                        // the last two arguments. The price call passes those two arguments the
                        // other way round, and tutar is the quantity times that result.
                        har.sth_miktar = Tools.Birimhesapla(cmd, har.sth_stok_kod, Tools.Tamsayi(item.birimno), Tools.getdeci(item.miktar), 1);
                        har.sth_miktar2 = har.sth_miktar;
                        har.sth_tutar = har.sth_miktar * Tools.Birimhesapla(cmd, har.sth_stok_kod, 1, Tools.getdeci(item.fiyat), Tools.Tamsayi(item.birimno));
                        // Discounts are chained, each taken from what is left after the ones
                        // before it. With tutar 100 and discounts of 10, 5 and 0 percent: discount
                        // 1 is 10, discount 2 is 90 × 5 / 100 = 4.5, and discount 3 is 0.
                        har.sth_iskonto1 = har.sth_tutar * item.isk1 / 100;
                        har.sth_iskonto2 = (har.sth_tutar - har.sth_iskonto1) * item.isk2 / 100;
                        har.sth_iskonto3 = (har.sth_tutar - har.sth_iskonto1 - har.sth_iskonto2) * item.isk3 / 100;
                        // The tax pointer is the stock's wholesale tax code. Tax is charged on the
                        // net after the three discounts at the rate from Tools.VergiOrani: a net
                        // of 85.5 at 20 percent gives 17.1.
                        har.sth_vergi_pntr = sto.sto_toptan_vergi;
                        har.sth_vergi = (har.sth_tutar - har.sth_iskonto1 - har.sth_iskonto2 - har.sth_iskonto3) * Tools.VergiOrani(cmd, Tools.Tamsayi(sto.sto_toptan_vergi)) / 100;
                        //siparis guid veya master recno varsa siparişlere bağla
                        if (item.siprecno > 0 || item.sipguid != Guid.Empty)
                        {
                            // A row counts as linked to an order if it has a positive record
                            // number or a non-empty guid. Versions 16/18 and 17/19 load the order
                            // by record number and version 21/22 by guid. After the read, the
                            // order's ids are copied onto the line.
                            switch (o.session.erp.erpversiyon)
                            {
                                case (ErpVersions.v16ve18):
                                case (ErpVersions.v17ve19):
                                    rt = sip.ReadData(cmd, o.session.erp.erpversiyon, Tools.Tamsayi(item.siprecno));
                                    break;
                                case (ErpVersions.v21ve22):
                                    rt = sip.ReadData(cmd, o.session.erp.erpversiyon, item.sipguid);
                                    break;
                                default:
                                    break;
                            }
                            har.sth_sip_recid_dbcno = sip.sip_RECid_DBCno;
                            har.sth_sip_recid_recno = sip.sip_RECid_RECno;
                            har.sth_sip_uid = sip.sip_Guid;
                            //siparişin teslim miktarını güncelle
                            sip.sip_teslim_miktar += har.sth_miktar;

                            // The order's delivered quantity is raised by this row's converted
                            // quantity: an order with 4 delivered and a row of 6 becomes 10. The
                            // update runs inside the transaction, so a later rollback undoes it.
                            rt = sip.Update(cmd, o);
                            if (!rt.Basarili)
                            {
                                trn.Rollback();
                                return rt;
                            }
                        }
                        else
                        {
                            // Rows without an order clear the link fields. This is needed because
                            // har is reused and would otherwise keep the previous row's order
                            // link.
                            har.sth_sip_recid_dbcno = 0;
                            har.sth_sip_recid_recno = 0;
                            har.sth_sip_uid = Guid.Empty;
                        }
                        //fatura sonu master ile bağlantılar
                        har.sth_fat_uid = cha.cha_Guid;
                        // Each line points back to the header by guid and by the record id pair,
                        // using the values read back after the header insert.
                        har.sth_fat_recid_dbcno = cha.cha_RECid_DBCno;
                        har.sth_fat_recid_recno = cha.cha_RECid_RECno;
                        //Mikro Internal
                        har.sth_RECid_RECno = o.GetRandomRECidRECno();
                        // Every line gets its own random record number and a new guid before
                        // Insert.
                        har.sth_Guid = Guid.NewGuid();
                        //fatura detay kaydet
                        rt = har.Insert(cmd, o);
                        if (!rt.Basarili)
                        {
                            trn.Rollback();
                            return rt;
                        }

                        //fatura toplamları
                        cha.cha_aratoplam += har.sth_tutar;
                        // Running totals are kept on cha in memory. The gross goes to aratoplam
                        // and each discount to its matching header field; discounts 4 to 6 are
                        // never set in this loop.
                        cha.cha_ft_iskonto1 += har.sth_iskonto1;
                        cha.cha_ft_iskonto2 += har.sth_iskonto2;
                        cha.cha_ft_iskonto3 += har.sth_iskonto3;
                        cha.cha_ft_iskonto4 += har.sth_iskonto4;
                        cha.cha_ft_iskonto5 += har.sth_iskonto5;
                        cha.cha_ft_iskonto6 += har.sth_iskonto6;
                        // The tax is added to the header bucket named by the pointer. A pointer
                        // outside 1 to 10 adds to no bucket, but the tax is still included in
                        // meblag below.
                        switch (har.sth_vergi_pntr)
                        {
                            case 1: cha.cha_vergi1 += har.sth_vergi; break;
                            case 2: cha.cha_vergi2 += har.sth_vergi; break;
                            case 3: cha.cha_vergi3 += har.sth_vergi; break;
                            case 4: cha.cha_vergi4 += har.sth_vergi; break;
                            case 5: cha.cha_vergi5 += har.sth_vergi; break;
                            case 6: cha.cha_vergi6 += har.sth_vergi; break;
                            case 7: cha.cha_vergi7 += har.sth_vergi; break;
                            case 8: cha.cha_vergi8 += har.sth_vergi; break;
                            case 9: cha.cha_vergi9 += har.sth_vergi; break;
                            case 10: cha.cha_vergi10 += har.sth_vergi; break;
                        }
                        // meblag adds every row's net plus tax. With the numbers above: 100 − 10 −
                        // 4.5 + 17.1 = 102.6.
                        cha.cha_meblag += har.sth_tutar - har.sth_iskonto1 - har.sth_iskonto2 - har.sth_iskonto3 - har.sth_iskonto4 - har.sth_iskonto5 - har.sth_iskonto6 + har.sth_vergi;
                    }
                    //fatura toplamalrıı güncelle
                    switch (o.session.erp.erpversiyon)
                    {
                        // Totals were added up after the header insert, so the header row is
                        // updated once here. Version 21/22 finds it by cha_Guid.
                        case ErpVersions.v21ve22:
                            cmd.CommandText = "UPDATE CARI_HESAP_HAREKETLERI set cha_meblag=@cha_meblag, cha_aratoplam=@cha_aratoplam,cha_ft_iskonto1=@cha_ft_iskonto1, cha_ft_iskonto2=@cha_ft_iskonto2, cha_ft_iskonto3=@cha_ft_iskonto3,cha_ft_iskonto4=@cha_ft_iskonto4,cha_ft_iskonto5=@cha_ft_iskonto5,cha_ft_iskonto6=@cha_ft_iskonto6,cha_vergi1=@cha_vergi1,cha_vergi2= @cha_vergi2, cha_vergi3=@cha_vergi3, cha_vergi4=@cha_vergi4, cha_vergi5= @cha_vergi5,cha_vergi6=@cha_vergi6, cha_vergi7=@cha_vergi7,cha_vergi8=@cha_vergi8, cha_vergi9=@cha_vergi9, cha_vergi10=@cha_vergi10 where cha_Guid=@cha_Guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cha_meblag", Tools.getdeci(cha.cha_meblag));
                            cmd.Parameters.AddWithValue("@cha_aratoplam", Tools.getdeci(cha.cha_aratoplam));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto1", Tools.getdeci(cha.cha_ft_iskonto1));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto2", Tools.getdeci(cha.cha_ft_iskonto2));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto3", Tools.getdeci(cha.cha_ft_iskonto3));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto4", Tools.getdeci(cha.cha_ft_iskonto4));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto5", Tools.getdeci(cha.cha_ft_iskonto5));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto6", Tools.getdeci(cha.cha_ft_iskonto6));
                            cmd.Parameters.AddWithValue("@cha_vergi1", Tools.getdeci(cha.cha_vergi1));
                            cmd.Parameters.AddWithValue("@cha_vergi2", Tools.getdeci(cha.cha_vergi2));
                            cmd.Parameters.AddWithValue("@cha_vergi3", Tools.getdeci(cha.cha_vergi3));
                            cmd.Parameters.AddWithValue("@cha_vergi4", Tools.getdeci(cha.cha_vergi4));
                            cmd.Parameters.AddWithValue("@cha_vergi5", Tools.getdeci(cha.cha_vergi5));
                            cmd.Parameters.AddWithValue("@cha_vergi6", Tools.getdeci(cha.cha_vergi6));
                            cmd.Parameters.AddWithValue("@cha_vergi7", Tools.getdeci(cha.cha_vergi7));
                            cmd.Parameters.AddWithValue("@cha_vergi8", Tools.getdeci(cha.cha_vergi8));
                            cmd.Parameters.AddWithValue("@cha_vergi9", Tools.getdeci(cha.cha_vergi9));
                            cmd.Parameters.AddWithValue("@cha_vergi10", Tools.getdeci(cha.cha_vergi10));
                            cmd.Parameters.AddWithValue("@cha_Guid", cha.cha_Guid);
                            cmd.ExecuteNonQuery();
                            break;
                        default:
                            // Every other version finds the header by the cha_RECno read back from
                            // Insert. The column list is the same as in the guid branch.
                            cmd.CommandText = "UPDATE CARI_HESAP_HAREKETLERI set cha_meblag=@cha_meblag, cha_aratoplam=@cha_aratoplam,cha_ft_iskonto1=@cha_ft_iskonto1, cha_ft_iskonto2=@cha_ft_iskonto2, cha_ft_iskonto3=@cha_ft_iskonto3,cha_ft_iskonto4=@cha_ft_iskonto4,cha_ft_iskonto5=@cha_ft_iskonto5,cha_ft_iskonto6=@cha_ft_iskonto6,cha_vergi1=@cha_vergi1,cha_vergi2= @cha_vergi2, cha_vergi3=@cha_vergi3, cha_vergi4=@cha_vergi4, cha_vergi5= @cha_vergi5,cha_vergi6=@cha_vergi6, cha_vergi7=@cha_vergi7,cha_vergi8=@cha_vergi8, cha_vergi9=@cha_vergi9, cha_vergi10=@cha_vergi10 where cha_RECno=@cha_RECno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cha_meblag", Tools.getdeci(cha.cha_meblag));
                            cmd.Parameters.AddWithValue("@cha_aratoplam", Tools.getdeci(cha.cha_aratoplam));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto1", Tools.getdeci(cha.cha_ft_iskonto1));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto2", Tools.getdeci(cha.cha_ft_iskonto2));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto3", Tools.getdeci(cha.cha_ft_iskonto3));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto4", Tools.getdeci(cha.cha_ft_iskonto4));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto5", Tools.getdeci(cha.cha_ft_iskonto5));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto6", Tools.getdeci(cha.cha_ft_iskonto6));
                            cmd.Parameters.AddWithValue("@cha_vergi1", Tools.getdeci(cha.cha_vergi1));
                            cmd.Parameters.AddWithValue("@cha_vergi2", Tools.getdeci(cha.cha_vergi2));
                            cmd.Parameters.AddWithValue("@cha_vergi3", Tools.getdeci(cha.cha_vergi3));
                            cmd.Parameters.AddWithValue("@cha_vergi4", Tools.getdeci(cha.cha_vergi4));
                            cmd.Parameters.AddWithValue("@cha_vergi5", Tools.getdeci(cha.cha_vergi5));
                            cmd.Parameters.AddWithValue("@cha_vergi6", Tools.getdeci(cha.cha_vergi6));
                            cmd.Parameters.AddWithValue("@cha_vergi7", Tools.getdeci(cha.cha_vergi7));
                            cmd.Parameters.AddWithValue("@cha_vergi8", Tools.getdeci(cha.cha_vergi8));
                            cmd.Parameters.AddWithValue("@cha_vergi9", Tools.getdeci(cha.cha_vergi9));
                            cmd.Parameters.AddWithValue("@cha_vergi10", Tools.getdeci(cha.cha_vergi10));
                            cmd.Parameters.AddWithValue("@cha_RECno", cha.cha_RECno);
                            cmd.ExecuteNonQuery();
                            break;
                    }

                    //muhasebeleşme
                    pm = new Params();
                    // The yanimuhasebeyazilsinmi parameter for menu 7 and this user decides
                    // whether accounting is posted. A value of 1 posts it, and any other value
                    // skips it.
                    prm = pm.ParametreOku(o, 7, o.session.userid, 0, ParametreNo.yanimuhasebeyazilsinmi);
                    /////// fatura kaydından sonra  muhasebeleştirmeler yapılacak
                    if (Tools.Tamsayi(prm.sonuc) == 1)
                    {
                        ZallaNix.MIKRO.MUHASEBE_FISLERI_MDL mf = new MIKRO.MUHASEBE_FISLERI_MDL();
                        // Posting uses the same enlisted command with the header's series,
                        // sequence and alternative rate, so if posting fails the invoice is rolled
                        // back too.
                        rt = mf.FaturaMuhasebelestir(cmd, o, Cha_Evrak_tip.KonsinyeSatisIrsaliyesi, cha.cha_evrakno_seri, cha.cha_evrakno_sira, cha.cha_altd_kur, 0);
                        if (!rt.Basarili)
                        {
                            trn.Rollback();
                            return rt;
                        }
                    }
                    // The commit comes only after all inserts, the total update and the optional
                    // posting.
                    trn.Commit();
                    rt.Basarili = true;
                    rt.Sonuc = "Kayıt tamamlandı";
                    // The saved series and sequence go back to the caller with the completion
                    // message.
                    rt.evrakseri = cha.cha_evrakno_seri;
                    rt.evraksira = cha.cha_evrakno_sira;
                }
            }
            catch (Exception ex)
            {
                rt.Basarili = false;
                rt.Sonuc = ex.ToString();
            }
            return rt;
        }
        #endregion
        #region Evrak Sıra No
        /// <summary>
        /// Local mode asks the shared document-numbering model. Remote mode sends menuno and seri
        /// as two string arguments.
        /// </summary>
        public DefaultReturn EvrakSiraNoAl(int menuno, string seri)
        {
            DefaultReturn rt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                rt = EvrakSiraNoAlLokal(menuno, seri);
            else
                rt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_24_depolararasinakliyefisi/EvrakSiraNoAl", new List<string>() { menuno.ToString(), seri }, session, this.GetType().ToString());
            return rt;
        }
        public DefaultReturn EvrakSiraNoAlLokal(int menuno, string seri)
        {
            DefaultReturn rt = new DefaultReturn();
            // The numbering model is called with seri through KonsinyeSevkIrsaliyesiEvrakSiraNo,
            // and its DefaultReturn is returned as it is.
            Sistem.Ortak.mdlevraksiranumarasi md = new Sistem.Ortak.mdlevraksiranumarasi(o, session);
            rt = md.KonsinyeSevkIrsaliyesiEvrakSiraNo(seri);
            return rt;

        }
        #endregion
        #region serino
        /// <summary>
        /// In remote mode the depot number is sent as text next to the search string.
        /// </summary>
        public DefaultReturn StokSerinoArama(string stokismi, int depono)
        {
            DefaultReturn rt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                rt = StokSerinoAramaLokal(stokismi, depono);
            else
                rt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_24_depolararasinakliyefisi/StokSerinoArama", new List<string>() { stokismi, depono.ToString(), }, session, this.GetType().ToString());
            return rt;
        }
        /// <summary>
        /// Runs reelsp_20_stokserinoara with the caller's type name and a fixed tag as the first
        /// two arguments, followed by the user id, the search text and the depot. The whole result
        /// set is returned as JSON in Sonuc, so no match still gives Basarili true with an empty
        /// table.
        /// </summary>
        public DefaultReturn StokSerinoAramaLokal(string stokismi, int depono)
        {
            DefaultReturn rt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_20_stokserinoara @ns,@ctrl,@userid,@kod,@depono";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "StokSeriNoAramaLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@kod", Tools.getstring(stokismi));
                    cmd.Parameters.AddWithValue("@depono", depono);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    rt.Basarili = true;
                    rt.Sonuc = Tools.tojson(dt);
                }

            }
            catch (Exception ex)
            {
                rt.Basarili = false;
                rt.Sonuc = ex.ToString();
            }
            return rt;
        }

        #endregion
        #region  Stok İsmine Göre Arama
        /// <summary>
        /// Same remote and local split as the serial search, but for search by stock name.
        /// </summary>
        public DefaultReturn StokIsmineGoreArama(string stokismi, int depono)
        {
            DefaultReturn rt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                rt = StokIsmineGoreAramaLokal(stokismi, depono);
            else
                rt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_24_depolararasinakliyefisi/StokIsmineGoreArama", new List<string>() { stokismi, depono.ToString(), }, session, this.GetType().ToString());
            return rt;
        }
        /// <summary>
        /// Same shape as StokSerinoAramaLokal, but it calls reelsp_20_stokismiara. The search text
        /// goes through Tools.mysearch before it is sent, whereas the serial search only converts
        /// it with Tools.getstring.
        /// </summary>
        public DefaultReturn StokIsmineGoreAramaLokal(string stokismi, int depono)
        {
            DefaultReturn rt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_20_stokismiara @ns,@ctrl,@userid,@kod,@depono";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "StokIsmineGoreAramaLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@kod", Tools.mysearch(stokismi));
                    cmd.Parameters.AddWithValue("@depono", depono);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    rt.Basarili = true;
                    rt.Sonuc = Tools.tojson(dt);
                }

            }
            catch (Exception ex)
            {
                rt.Basarili = false;
                rt.Sonuc = ex.ToString();
            }
            return rt;
        }
        #endregion

        #region Stok Getir
        /// <summary>
        /// In remote mode the input object is sent as JSON in a single argument.
        /// </summary>
        public DefaultReturn StokGetir(stokgetirgirdi stokgirdi)
        {
            DefaultReturn rt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                rt = StokGetirLokal(stokgirdi);
            else
                rt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_24_depolararasinakliyefisi/StokGetir", new List<string> { Tools.tojson(stokgirdi) }, session, this.GetType().ToString());
            return rt;
        }
        /// <summary>
        /// Turns a scanned barcode or stock code, for a given customer, into a stokgetirdonus
        /// holding the name, units with factors, default unit, VAT rate, list price, three discount
        /// percentages and the VAT-inclusive net unit price. Price and discounts come from the
        /// first source that answers: the linked order, then sales conditions, then price list 1
        /// with its discount and campaign definitions.
        /// </summary>
        public DefaultReturn StokGetirLokal(stokgetirgirdi bc)
        {
            DefaultReturn rt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    //okuma sınıflarımız
                    CARI_HESAPLAR clas = new CARI_HESAPLAR();
                    BARKOD_TANIMLARI bark = new BARKOD_TANIMLARI();
                    STOKLAR st = new STOKLAR();
                    SATIS_SARTLARI ssart = new SATIS_SARTLARI();
                    STOK_SATIS_FIYAT_LISTELERI fiyat = new STOK_SATIS_FIYAT_LISTELERI();
                    STOK_CARI_ISKONTO_TANIMLARI iskonto = new STOK_CARI_ISKONTO_TANIMLARI();
                    STOK_CARI_KAMPANYA_TANIMLARI kampanya = new STOK_CARI_KAMPANYA_TANIMLARI();
                    SIPARISLER sip = new SIPARISLER();
                    // The price list number used in the list lookup below; it is always 1.
                    int fiyatno = 1;
                    // An empty or null code stops the method before any query runs.
                    if (String.IsNullOrEmpty(bc.barkodstok))
                    {
                        rt.Basarili = false;
                        rt.Sonuc = "Stok yada Barkod Okutunuz!";
                        return rt;
                    }
                    // cari okuma
                    rt = clas.ReadData(cmd, Tools.getstring(bc.carikod), o.session.erp.erpversiyon);
                    if (!rt.Basarili)
                    {
                        rt.Basarili = false;
                        rt.Sonuc = "Cari Geçersiz";
                        return rt;
                    }

                    //stok okuma
                    bool barkodokunmus = false;
                    // The barcode query is set on cmd and BARKOD_TANIMLARI.ReadData runs it. On a
                    // hit, the input is replaced by the barcode's stock code and the barcode's
                    // unit is used later. On a miss, the input is tried directly as a stock code.
                    cmd.CommandText = "Select * from BARKOD_TANIMLARI with (NOLOCK) where bar_kodu = @barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@barkod", Tools.getstring(bc.barkodstok));
                    rt = bark.ReadData(cmd, o.session.erp.erpversiyon);
                    if (rt.Basarili)
                    {
                        //stok kodu bundan sonra barkod var ise bunun üzerinden ilerleyecek.
                        bc.barkodstok = bark.bar_stokkodu;
                        barkodokunmus = true;
                    }

                    // If neither the barcode's stock code nor the raw input loads a stock, the
                    // method ends with Stok/Barkod Geçersiz.
                    rt = st.ReadData(cmd, Tools.getstring(bc.barkodstok), o.session.erp.erpversiyon);
                    if (rt.Basarili)
                    {
                        stokgetirdonus gonder = new stokgetirdonus();
                        gonder.stokkodu = st.sto_kod;
                        gonder.stokadi = st.sto_isim;
                        gonder.birimler = new List<birim>();
                        // Unit 1 is offered for every stock, with factor 1.
                        gonder.birimler.Add(new birim()
                        {
                            birimno = 1,
                            birimadi = st.sto_birim1_ad,
                            katsayi = 1,
                        });
                        // Units 2 to 4 are added in order, stopping at the first one that is empty
                        // or whose name ends with Birim. A missing unit 2 therefore hides units 3
                        // and 4 even when they are filled in. Each factor is Tools.Birimhesapla
                        // for a quantity of 1 in that unit.
                        if (st.sto_birim2_ad != "" && !st.sto_birim2_ad.EndsWith("Birim"))
                        {
                            gonder.birimler.Add(new birim()
                            {
                                birimno = 2,
                                birimadi = st.sto_birim2_ad,
                                katsayi = Tools.Birimhesapla(cmd, st.sto_kod, 2, 1, 1),
                            });
                            if (st.sto_birim3_ad != "" && !st.sto_birim3_ad.EndsWith("Birim"))
                            {
                                gonder.birimler.Add(new birim()
                                {
                                    birimno = 3,
                                    birimadi = st.sto_birim3_ad,
                                    katsayi = Tools.Birimhesapla(cmd, st.sto_kod, 3, 1, 1),
                                });
                                if (st.sto_birim4_ad != "" && !st.sto_birim4_ad.EndsWith("Birim"))
                                {
                                    gonder.birimler.Add(new birim()
                                    {
                                        birimno = 4,
                                        birimadi = st.sto_birim4_ad,
                                        katsayi = Tools.Birimhesapla(cmd, st.sto_kod, 4, 1, 1),
                                    });
                                }
                            }

                        }
                        // A scanned barcode sets the unit to its own unit pointer. Otherwise the
                        // stock's sto_al_sip_birim plus one is used, so 0 gives unit 1.
                        if (barkodokunmus)
                            gonder.birimno = bark.bar_birimpntr;
                        else
                            gonder.birimno = st.sto_al_sip_birim + 1;
                        // The VAT rate comes from the stock's wholesale tax code and is used in
                        // the final net price.
                        gonder.kdvorani = Tools.VergiOrani(cmd, st.sto_toptan_vergi);


                        // With a positive order record number, the order's gross unit price
                        // becomes the list price and the discount percentages are worked back from
                        // its stored amounts. The result of the order read is not checked.
                        if (bc.siprecno > 0)
                        {
                            sip.ReadData(cmd, o.session.erp.erpversiyon, Tools.Tamsayi(bc.siprecno));
                            gonder.listefiyati1 = sip.sip_b_fiyat;
                            // Percentages are rebuilt in the same chained way as the invoice
                            // discounts. With tutar 200 and discount 1 of 20, isk1 is 10%.
                            // Discount 2 of 9 on the remaining 180 gives 5%. Each step falls back
                            // to 0 when its base is not positive, which avoids dividing by zero.
                            if (sip.sip_tutar > 0)
                                gonder.isk1 = sip.sip_iskonto_1 / sip.sip_tutar * 100;
                            else
                                gonder.isk1 = 0;
                            if ((sip.sip_tutar - sip.sip_iskonto_1) > 0)
                                gonder.isk2 = sip.sip_iskonto_2 / (sip.sip_tutar - sip.sip_iskonto_1) * 100;
                            else
                                gonder.isk2 = 0;
                            if ((sip.sip_tutar - sip.sip_iskonto_1 - sip.sip_iskonto_2) > 0)
                                gonder.isk3 = sip.sip_iskonto_3 / (sip.sip_tutar - sip.sip_iskonto_1 - sip.sip_iskonto_2) * 100;
                            else
                                gonder.isk3 = 0;
                        }
                        else
                        {
                            // Without an order, the sales-conditions procedure for this customer,
                            // stock and depot is tried first. If it returns a row, its gross price
                            // and three line discount percentages are used as they are.
                            cmd.CommandText = "exec reelsp_V16_0_satissartireaddata @ns,@ctrl,@userid,@cari,@stok,@depo";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ns", "");
                            cmd.Parameters.AddWithValue("@ctrl", "");
                            cmd.Parameters.AddWithValue("@userid", o.session.userid);
                            cmd.Parameters.AddWithValue("@cari", bc.carikod);
                            cmd.Parameters.AddWithValue("@stok", st.sto_kod);
                            cmd.Parameters.AddWithValue("@depo", bc.depono);
                            if (ssart.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                gonder.listefiyati1 = ssart.sat_brut_fiyat;
                                gonder.isk1 = ssart.sat_det_isk_yuzde1;
                                gonder.isk2 = ssart.sat_det_isk_yuzde2;
                                gonder.isk3 = ssart.sat_det_isk_yuzde3;
                            }
                            else
                            {
                                // Otherwise price list 1 is read for the customer, stock and
                                // depot. If it has no entry, the price and all three discounts are
                                // set to 0.
                                cmd.CommandText = "exec reelsp_V16_0_stoksatisfiyatlistesireaddata @ns,@ctrl,@userid,@cari,@stok,@listenoprm,@depo";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@ns", "");
                                cmd.Parameters.AddWithValue("@ctrl", "");
                                cmd.Parameters.AddWithValue("@userid", o.session.userid);
                                cmd.Parameters.AddWithValue("@cari", bc.carikod);
                                cmd.Parameters.AddWithValue("@stok", st.sto_kod);
                                cmd.Parameters.AddWithValue("@listenoprm", fiyatno);
                                cmd.Parameters.AddWithValue("@depo", bc.depono);
                                if (fiyat.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                {
                                    gonder.listefiyati1 = fiyat.sfiyat_fiyati;
                                    // The discount definition is matched by the customer's sales
                                    // discount code, the price list's discount code and the
                                    // customer's payment plan. If nothing matches, the discounts
                                    // keep their default of 0 and the campaign step is skipped.
                                    cmd.CommandText = "exec reelsp_V16_0_stokcariiskontotanimlarireaddata @ns,@ctrl,@userid,@cari,@stok,@vade";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@ns", "");
                                    cmd.Parameters.AddWithValue("@ctrl", "");
                                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                                    cmd.Parameters.AddWithValue("@cari", clas.cari_satis_isk_kod);
                                    cmd.Parameters.AddWithValue("@stok", fiyat.sfiyat_iskontokod);
                                    cmd.Parameters.AddWithValue("@vade", clas.cari_odemeplan_no);
                                    if (iskonto.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                    {
                                        gonder.isk1 = iskonto.isk_isk1_yuzde;
                                        gonder.isk2 = iskonto.isk_isk2_yuzde;
                                        gonder.isk3 = iskonto.isk_isk3_yuzde;
                                        // A campaign is looked up only after a discount definition
                                        // was found. Its extra discount is added to the percentage
                                        // chosen by kampanya_iskonto_no: numbers 1 and 2 go to
                                        // isk1 and isk2, numbers 3 to 6 to isk3, and any other
                                        // number adds nothing.
                                        cmd.CommandText = "exec reelsp_V16_0_stokcarikampanyatanimlarireaddata @ns,@ctrl,@userid,@cari,@stok";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@ns", "");
                                        cmd.Parameters.AddWithValue("@ctrl", "");
                                        cmd.Parameters.AddWithValue("@userid", o.session.userid);
                                        cmd.Parameters.AddWithValue("@cari", clas.cari_kampanyakodu);
                                        cmd.Parameters.AddWithValue("@stok", fiyat.sfiyat_kampanyakod);
                                        if (kampanya.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                        {
                                            switch (kampanya.kampanya_iskonto_no)
                                            {
                                                case 1:
                                                    gonder.isk1 = gonder.isk1 + kampanya.kampanya_ilave_iskonto;
                                                    break;
                                                case 2:
                                                    gonder.isk2 = gonder.isk2 + kampanya.kampanya_ilave_iskonto;
                                                    break;
                                                case 3:
                                                    gonder.isk3 = gonder.isk3 + kampanya.kampanya_ilave_iskonto;
                                                    break;
                                                case 4:
                                                    gonder.isk3 = gonder.isk3 + kampanya.kampanya_ilave_iskonto;
                                                    break;
                                                case 5:
                                                    gonder.isk3 = gonder.isk3 + kampanya.kampanya_ilave_iskonto;
                                                    break;
                                                case 6:
                                                    gonder.isk3 = gonder.isk3 + kampanya.kampanya_ilave_iskonto;
                                                    break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    gonder.listefiyati1 = 0;
                                    gonder.isk1 = 0;
                                    gonder.isk2 = 0;
                                    gonder.isk3 = 0;
                                }

                            }
                        }
                        // Applies the chained discounts and then VAT to the list price. A list
                        // price of 100 with 10%, 5% and 0% off and 20% VAT gives 100 × 0.9 × 0.95
                        // × 1 × 1.2 = 102.6.
                        gonder.kdvdahilnetbirimfiyat1 = gonder.listefiyati1 * (1 - gonder.isk1 / 100) * (1 - gonder.isk2 / 100) * (1 - gonder.isk3 / 100) * (1 + gonder.kdvorani / 100);
                        rt.Basarili = true;
                        rt.Sonuc = Tools.tojson(gonder);
                    }
                    else
                    {
                        rt.Basarili = false;
                        rt.Sonuc = "Stok/Barkod Geçersiz";
                        return rt;
                    }
                }
            }
            catch (Exception ex)
            {
                rt.Basarili = false;
                rt.Sonuc = ex.ToString();
            }
            return rt;
        }

        #endregion
        #region Stok Ekle
        /// <summary>
        /// In remote mode the check object, including the rows already entered, is sent as JSON.
        /// </summary>
        public DefaultReturn StokEkle(StokKontrol kontrol)
        {
            DefaultReturn rt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                rt = StokEkleLokal(kontrol);
            else
                rt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_24_depolararasinakliyefisi/StokEkle", new List<string> { Tools.tojson(kontrol) }, session, this.GetType().ToString());
            return rt;
        }
        /// <summary>
        /// Checks one new row before it joins the slip, against the rows already in bc.stoklar. It
        /// writes nothing to the database and returns Basarili true once every check that applies
        /// has passed.
        /// </summary>
        public DefaultReturn StokEkleLokal(StokKontrol bc)
        {
            DefaultReturn rt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    //stok geçerli mi
                    if (String.IsNullOrEmpty(bc.barkodstok))
                    {
                        rt.Basarili = false;
                        rt.Sonuc = "Stok yada Barkod Okutunuz!";
                        return rt;
                    }

                    // barkodstok is read only as a stock code here; unlike StokGetirLokal, no
                    // barcode lookup is made.
                    STOKLAR stok = new STOKLAR();
                    if (!stok.ReadData(cmd, Tools.getstring(bc.barkodstok), o.session.erp.erpversiyon).Basarili)
                    {
                        rt.Basarili = false;
                        rt.Sonuc = "Geçersiz Stok";
                        return rt;
                    }
                    // The quantity must be above zero. It arrives as text and is converted with
                    // Tools.getdeci.
                    if (Tools.getdeci(bc.miktar) <= 0)
                    {
                        rt.Basarili = false;
                        rt.Sonuc = "Miktar Giriniz!";
                        return rt;
                    }
                    // The unit must be a positive number after Tools.Tamsayi converts the text.
                    if (!(Tools.Tamsayi(bc.birim) > 0))
                    {
                        rt.Basarili = false;
                        rt.Sonuc = "Birim Seçiniz";
                        return rt;
                    }
                    Params pm = new Params();
                    // The miktarkonmamali parameter for menu 20 and this user: a value of 0 turns
                    // on the depot stock check below, and any other value skips it.
                    Params.Parametre prm = pm.ParametreOku(o, 20, o.session.userid, 0, ParametreNo.miktarkonmamali);
                    //miktar depodaki stoktan fazla giremez
                    if (Tools.Tamsayi(prm.sonuc) == 0)
                    {
                        // The rows already entered for this stock are added up after conversion
                        // with Tools.Birimhesapla, using each row's unit and quantity.
                        decimal toplammiktar = bc.stoklar.Where(x => x.stokkodu == stok.sto_kod).Sum(x => Tools.Birimhesapla(cmd, stok.sto_kod, x.birimno, x.miktar, 1));
                        cmd.CommandText = "select dbo.fn_DepodakiMiktar(@stok,@depo,getdate())";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@stok", stok.sto_kod);
                        cmd.Parameters.AddWithValue("@depo", Tools.Tamsayi(bc.depo));
                        decimal miktar = Tools.getdeci(cmd.ExecuteScalar());
                        // Existing rows plus the new one must not exceed the depot quantity as of
                        // now. With 10 in the depot, 6 already entered and 5 new, the total of 11
                        // is refused, and the message reports 10 − 6 = 4 in unit 1's name.
                        if (miktar < (toplammiktar + Tools.Birimhesapla(cmd, stok.sto_kod, Tools.Tamsayi(bc.birim), Tools.getdeci(bc.miktar), 1)))
                        {
                            rt.Basarili = false;
                            rt.Sonuc = "Depo miktarından fazla giremezsiniz. Depodaki miktar " + (miktar - toplammiktar) + " " + stok.sto_birim1_ad;
                            return rt;
                        }
                    }
                    //siparişten giriş yasaksa siparişten gelmiş garsa miktar girilenden fazla olamasın
                    if (Tools.Tamsayi(bc.siprecno) > 0 || bc.sipguid != Guid.Empty)// siparişten gelmiş ise 
                    {
                        // For a row linked to an order, the sipmiktarfazlagirilemez parameter for
                        // menu 6 decides the rule. A value of 0 means the order's open quantity,
                        // sip_miktar minus sip_teslim_miktar, caps the rows already linked to that
                        // order plus the new one.
                        Params.Parametre prm2 = pm.ParametreOku(o, 6, o.session.userid, 0, ParametreNo.sipmiktarfazlagirilemez);
                        if (Tools.Tamsayi(prm2.sonuc) == 0)
                        {
                            decimal eldekimiktar = 0, girilenmiktar = 0;
                            // Versions 16/18 and 17/19 find the order and its linked rows by
                            // record number, and version 21/22 by guid.
                            switch (o.session.erp.erpversiyon)
                            {
                                case (ErpVersions.v16ve18):
                                case (ErpVersions.v17ve19):
                                    cmd.CommandText = "select sip_miktar-sip_teslim_miktar from SIPARISLER with(nolock) where sip_RECno=@siprecno";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@siprecno", bc.siprecno);
                                    eldekimiktar = Tools.getdeci(cmd.ExecuteScalar());
                                    girilenmiktar = bc.stoklar.Where(x => x.siprecno == bc.siprecno).Sum(x => Tools.Birimhesapla(cmd, stok.sto_kod, x.birimno, x.miktar, 1));
                                    break;
                                case (ErpVersions.v21ve22):
                                    cmd.CommandText = "select sip_miktar-sip_teslim_miktar from SIPARISLER with(nolock) where sip_Guid=@guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@guid", bc.sipguid);
                                    eldekimiktar = Tools.getdeci(cmd.ExecuteScalar());
                                    girilenmiktar = bc.stoklar.Where(x => x.sipguid == bc.sipguid).Sum(x => Tools.Birimhesapla(cmd, stok.sto_kod, x.birimno, x.miktar, 1));

                                    break;

                                // Any other ERP version refuses the row, and the message names
                                // this class.
                                default:
                                    rt.Basarili = false;
                                    rt.Sonuc = "ERP Veriyonunuz Uyumlu Değil!" + Environment.NewLine + this.GetType().ToString();
                                    return rt;
                            }
                            // An order of 50 with 30 delivered leaves 20 open. Rows of 15 plus a
                            // new 8 make 23, which is refused.
                            if ((girilenmiktar + Tools.Birimhesapla(cmd, stok.sto_kod, Tools.Tamsayi(bc.birim), Tools.getdeci(bc.miktar), 1)) > eldekimiktar)
                            {
                                rt.Basarili = false;
                                rt.Sonuc = "Sipariş miktarından fazla giremezsiniz";
                                return rt;
                            }
                        }
                    }
                    else// siparişten gelmiyor
                    {
                        // Cariye bağlı sipariş varsa siparişlerden seçilmeli.
                        cmd.CommandText = "select count(*)\r\nfrom SIPARISLER with(nolock)\r\ninner join STOKLAR with(nolock) on sto_kod=sip_stok_kod\r\nwhere sip_musteri_kod=@cari and sip_depono=@depo and sip_teslim_tarih=@tarih and sip_stok_kod=@stok and sip_miktar>sip_teslim_miktar and sip_kapat_fl=0";
                        // With no order link, an open order for this customer, depot, stock and
                        // today's delivery date blocks manual entry. An order counts as open if
                        // its remaining quantity is above zero and it is not closed. The user must
                        // then pick it from the orders instead.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cari", bc.carikod);
                        cmd.Parameters.AddWithValue("@depo", bc.depo);
                        cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                        cmd.Parameters.AddWithValue("@stok", stok.sto_kod);
                        if (Tools.Tamsayi(cmd.ExecuteScalar()) > 0)
                        {
                            rt.Basarili = false;
                            rt.Sonuc = "Cariye ait Sipariş Olduğu İçin Sipariş butonundan sipariş seçmelisiniz!";
                            return rt;
                        }
                    }
                    // Reached only after every check that applies has passed; Sonuc is left as it
                    // was.
                    rt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                rt.Basarili = false;
                rt.Sonuc = ex.ToString();
            }
            return rt;
        }
        #endregion
        #region Yazdırma
        /// <summary>
        /// In local mode the print text is built here; in remote mode the settings are sent as
        /// JSON.
        /// </summary>
        public DefaultReturn YazdirText(YazdirmaAyarlari bc)
        {
            DefaultReturn rt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                rt = YazdirTextLokal(bc);
            else
                rt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_24_depolararasinakliyefisi/StokEkle", new List<string> { Tools.tojson(bc) }, session, this.GetType().ToString());
            return rt;
        }
        /// <summary>
        /// Returns print output as the scalar string of a procedure chosen by menu. Menu 6 may use
        /// a custom procedure chosen for the slip's customer, and menus 7 and 10 use their fixed
        /// procedures. Any other menu number falls through and gets back the new DefaultReturn with
        /// no changes.
        /// </summary>
        public DefaultReturn YazdirTextLokal(YazdirmaAyarlari bc)
        {
            DefaultReturn rt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    if (Tools.Tamsayi(bc.menuno) == 6)
                    {
                        #region Satış _Kentici
                        string carikod = "";

                        // The zero CommandTimeout lifts the timeout for the print queries.
                        cmd.CommandTimeout = 0;
                        // The slip's customer is read from the first type 1 stock movement with
                        // this series and sequence. If none matches, ExecuteScalar returns null
                        // and Tools.getstring converts it.
                        cmd.CommandText = "select top 1 sth_cari_kodu from STOK_HAREKETLERI with(nolock) where sth_evraktip=1 and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                        cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                        carikod = Tools.getstring(cmd.ExecuteScalar());
                        // reelsp_0_ozeltasarim, called with menu 172001 and that customer, reports
                        // in its first row whether a custom design applies and which procedure to
                        // use.
                        cmd.CommandText = "exec reelsp_0_ozeltasarim @menuno, @cari";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@menuno", 172001);
                        cmd.Parameters.AddWithValue("@cari", carikod);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        bool result = false;
                        string procedurename = "";
                        if (dt.Rows.Count > 0)
                        {
                            result = Tools.getbool(dt.Rows[0]["sonuc"]);
                            procedurename = Tools.getstring(dt.Rows[0]["procedurename"]);
                        }
                        // A true sonuc takes the custom path with the procedurename from that row.
                        // No row, or a false sonuc, falls back to reelsp_6_yazdirtext with the
                        // same series and sequence.
                        if (result)
                        {
                            cmd.CommandText = "exec @procedure @seri, @sira";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@procedure", procedurename);
                            cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                            cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                            rt.Basarili = true;
                            rt.Sonuc = Tools.getstring(cmd.ExecuteScalar());
                        }
                        else
                        {
                            cmd.CommandText = "exec reelsp_6_yazdirtext @seri, @sira";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                            cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                            rt.Basarili = true;
                            rt.Sonuc = Tools.getstring(cmd.ExecuteScalar());
                        }
                        return rt;
                        #endregion
                    }
                    else //NORMAL FORMDA.......
                    {
                        // Menus 7 and 10 each go straight to their own print procedure. Each
                        // returns the first column of the first row as text.
                        if (Tools.Tamsayi(bc.menuno) == 7)
                        {
                            cmd.CommandText = "exec reelsp_7_yazdirtext @seri, @sira";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                            cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                            rt.Basarili = true;
                            rt.Sonuc = Tools.getstring(cmd.ExecuteScalar());
                            return rt;
                        }
                        if (Tools.Tamsayi(bc.menuno) == 10)
                        {
                            cmd.CommandText = "exec reelsp_10_yazdirtext @seri, @sira";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                            cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                            rt.Basarili = true;
                            rt.Sonuc = Tools.getstring(cmd.ExecuteScalar());
                            return rt;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                rt.Basarili = false;
                rt.Sonuc = ex.ToString();
            }
            return rt;
        }
        #endregion

        #region mnemik models
        /// <summary>
        /// Slip payload for Kaydet. Series and sequence arrive as text and are overwritten when
        /// automatic numbering applies. menuno 7 sends the slip to FaturaKaydet. adresno, depono
        /// and odemeplani are numeric text converted with Tools.Tamsayi.
        /// </summary>
        public class BaseClass
        {
            public string evrakseri { get; set; }
            public string evraksira { get; set; }
            public DateTime evraktarihi { get; set; }
            public string belgeno { get; set; }
            public DateTime belgetarihi { get; set; }
            public string carikod { get; set; }
            public string adresno { get; set; }
            public int menuno { get; set; }
            public string odemeplani { get; set; }
            public string depono { get; set; }
            public string aciklama1 { get; set; }
            public string aciklama2 { get; set; }
            public string aciklama3 { get; set; }
            public string aciklama4 { get; set; }
            public string aciklama5 { get; set; }
            public string aciklama6 { get; set; }
            public string aciklama7 { get; set; }
            public string aciklama8 { get; set; }
            public string aciklama9 { get; set; }
            public string aciklama10 { get; set; }
            /// <summary>
            /// The rows to save. FaturaKaydet refuses an empty list, and a null list throws inside
            /// the try and comes back as a failure.
            /// </summary>
            public List<Stok> stoklar { get; set; }
        }
        /// <summary>
        /// One slip row. birimno chooses the unit, and 0 is changed to 1 when an invoice is saved.
        /// isk1 to isk3 are percentages that the invoice path divides by 100 and applies one after
        /// another.
        /// </summary>
        public class Stok
        {
            public string stokkodu { get; set; }
            public decimal miktar { get; set; }
            public int birimno { get; set; }
            public decimal fiyat { get; set; }
            public decimal isk1 { get; set; }
            public decimal isk2 { get; set; }
            public decimal isk3 { get; set; }
            public decimal tutar { get; set; }
            /// <summary>
            /// A positive siprecno or a non-empty sipguid counts as an order link in both
            /// FaturaKaydet and StokEkleLokal.
            /// </summary>
            public int siprecno { get; set; }
            public Guid sipguid { get; set; }
            public string stokadi { get; set; }
            public string serino { get; set; }
            public string guid { get; set; }
            public string birimadi { get; set; }

        }
        /// <summary>
        /// Input to StokGetir. barkodstok takes either a barcode or a stock code.
        /// </summary>
        public class stokgetirgirdi
        {
            public string carikod { get; set; }
            public string depono { get; set; }
            public string barkodstok { get; set; }
            /// <summary>
            /// When positive, the order with this record number supplies the price and discounts
            /// instead of the sales conditions and price lists.
            /// </summary>
            public int siprecno { get; set; }
        }
        /// <summary>
        /// Result of StokGetir, returned to the caller as JSON in Sonuc.
        /// </summary>
        public class stokgetirdonus
        {
            public string stokkodu { get; set; }
            public string stokadi { get; set; }
            public List<birim> birimler { get; set; }
            /// <summary>
            /// Default unit: the barcode's unit pointer when a barcode was read, otherwise the
            /// stock's order unit plus one.
            /// </summary>
            public int birimno { get; set; }
            public decimal kdvorani { get; set; }
            public decimal listefiyati1 { get; set; }
            public decimal isk1 { get; set; }
            public decimal isk2 { get; set; }
            public decimal isk3 { get; set; }
            /// <summary>
            /// The list price after the three chained discounts, with VAT added.
            /// </summary>
            public decimal kdvdahilnetbirimfiyat1 { get; set; }
        }
        /// <summary>
        /// One selectable unit of a stock, listed in order from 1 to 4.
        /// </summary>
        public class birim
        {
            public int birimno { get; set; }
            public string birimadi { get; set; }
            /// <summary>
            /// Factor from Tools.Birimhesapla for a quantity of 1 in this unit; unit 1 uses 1.
            /// </summary>
            public decimal katsayi { get; set; }
        }
        /// <summary>
        /// Input to StokEkle: the new row plus the context its checks need.
        /// </summary>
        public class StokKontrol
        {
            public string barkodstok { get; set; }
            /// <summary>
            /// Quantity and unit arrive as text and are converted by Tools; an amount of zero or
            /// less, or a unit that is not positive, is refused.
            /// </summary>
            public string miktar { get; set; }
            public string fiyat { get; set; }
            public string birim { get; set; }
            public int siprecno { get; set; }
            public Guid sipguid { get; set; }
            /// <summary>
            /// Rows already entered. They are added up for the depot check and for the per-order
            /// cap.
            /// </summary>
            public List<Stok> stoklar { get; set; }
            public string carikod { get; set; }
            public int depo { get; set; }
            public int menuno { get; set; }
            public string partikodu { get; set; }
            public int lotno { get; set; }
            public string bedenkodu { get; set; }
            public string renkkodu { get; set; }
            public string serino { get; set; }
        }
        public class SeriNo
        {
            public string serino { get; set; }
            public string renkkodu { get; set; }
            public string bedenkodu { get; set; }
        }
        public class SipariListeleGirdi
        {
            public string carikod { get; set; }
            public int depo { get; set; }
            public List<Stok> stoklar { get; set; }
        }
        /// <summary>
        /// Print settings. YazdirTextLokal reads only seri, sira and menuno.
        /// </summary>
        public class YazdirmaAyarlari
        {
            public string seri { get; set; }
            /// <summary>
            /// The sequence, with seri, identifies the slip whose print text is produced.
            /// </summary>
            public int sira { get; set; }
            public int menuno { get; set; }
            public exportoptions Exp { get; set; }
            public string varsayilanform { get; set; }
            public bool mail { get; set; }
            public string printname { get; set; }
        }
        #endregion
    }
}
