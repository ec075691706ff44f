/*
 * Applies a batch of marketplace order-line status updates to the ERP database inside one SQL
 * transaction and records each call in REEL_OBDEVIA_ENTEGRASYON. A "KargoGonderildi" line copies
 * its type-0 proforma into a type-1 proforma priced net of tax, then writes a linked SIPARISLER
 * row and a STOK_HAREKETLERI row. A "KargoTeslimEdildi" line marks the delivered quantity on the
 * type-0 proforma and writes another order row and stock movement; when the movement opens a new
 * document, it also writes an E_IRSALIYE_DETAYLARI row. "KargoIptal" lines are skipped. A line
 * that fails a check rolls back the whole batch and ends the call with a DefaultReturn holding a
 * message. On success the transaction is committed and the list, with ProGuid filled in, is
 * returned as JSON.
 */
using Newtonsoft.Json;
using RestSharp;
using WelmeVia.MIKRO.Ortak;
using ZallaNix;
using ZallaNix.OrtakTanimlar;
using DalleDex.Entegrasyon;
using DalleDex.SatisYonetimi.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_ObdeVia : BaseModel
    {
        /// <summary>
        /// Each element of _UpdateOrder is one order line: orderLineId matches pro_SpecRecNo on the
        /// proformas, and orderStatus chooses the branch. Items are processed in list order on a
        /// single connection and command. On the shipped path, ProGuid is written back into each
        /// item, so the JSON returned on success carries the proforma Guid created or found for
        /// each shipped line.
        /// </summary>
        public TeldaRia.DefaultReturn UpdateOrderLokal(List<UpdateOrderDto> _UpdateOrder)
        {
            TeldaRia.DefaultReturn b = new TeldaRia.DefaultReturn();
            try
            {
                // The connection is opened from the model's connection string and then switched to
                // the ERP database named in the session. All queries, inserts and the log row go
                // through this one connection and the cm command. Reusing cm is why every query
                // clears Parameters before adding its own.
                using (SqlConnection cn = new SqlConnection(this.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(this.session.erp.erpdbname.getstring());
                    // In ADO.NET a CommandTimeout of 0 means no time limit, so a long batch or a
                    // slow lookup waits rather than failing with a timeout.
                    cm.CommandTimeout = 0;
                    // These record objects are shared by all lines of the batch. sip, sth and eird
                    // are cleared with Temizle before each use. pro, adr, rcm, crm and crp are
                    // loaded with ReadData, which fills them from the current row of cm's query.
                    WelmeVia.MIKRO.Ortak.CARI_HESAPLAR crm = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI adr = new WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI();
                    WelmeVia.MIKRO.Ortak.STOKLAR stk = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    WelmeVia.MIKRO.Ortak.PROFORMA_SIPARISLER pro = new WelmeVia.MIKRO.Ortak.PROFORMA_SIPARISLER();
                    WelmeVia.MIKRO.Ortak.PARTILOT prt = new WelmeVia.MIKRO.Ortak.PARTILOT();
                    WelmeVia.MIKRO.Ortak.STOK_MARKALARI mrk = new WelmeVia.MIKRO.Ortak.STOK_MARKALARI();
                    WelmeVia.MIKRO.Ortak.STOK_MODEL_TANIMLARI mdl = new WelmeVia.MIKRO.Ortak.STOK_MODEL_TANIMLARI();
                    WelmeVia.MIKRO.Ortak.STOK_MUHASEBE_GRUPLARI msn = new WelmeVia.MIKRO.Ortak.STOK_MUHASEBE_GRUPLARI();
                    WelmeVia.MIKRO.Ortak.STOK_ANA_GRUPLARI ana = new WelmeVia.MIKRO.Ortak.STOK_ANA_GRUPLARI();
                    WelmeVia.MIKRO.Ortak.STOK_ALT_GRUPLARI alt = new WelmeVia.MIKRO.Ortak.STOK_ALT_GRUPLARI();
                    WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI evk = new WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI();
                    WelmeVia.MIKRO.Ortak.SIPARISLER sip = new WelmeVia.MIKRO.Ortak.SIPARISLER();
                    WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI sth = new WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI();
                    DalleDex.SatisYonetimi.Kartlar.REEL_CARI_HESAPLAR rcm = new REEL_CARI_HESAPLAR(cm);
                    WelmeVia.MIKRO.Ortak.E_IRSALIYE_DETAYLARI eird = new WelmeVia.MIKRO.Ortak.E_IRSALIYE_DETAYLARI();
                    WelmeVia.MIKRO.Ortak.CARI_PERSONEL_TANIMLARI crp = new WelmeVia.MIKRO.Ortak.CARI_PERSONEL_TANIMLARI();
                    // The log entry is cleared, stamped with the method name and the full incoming
                    // list as JSON, and inserted before any transaction exists. Because of that
                    // order, a rollback later in the method does not remove the log row, and the
                    // error paths can still write their outcome to it.
                    REEL_OBDEVIA_ENTEGRASYON le = new REEL_OBDEVIA_ENTEGRASYON(cm);
                    le.Temizle();
                    le.CreatedDate = DateTime.Now;
                    le.ent_metot = "UpdateOrder";
                    le.ent_icerik = _UpdateOrder.tojson();
                    // Insert returns a result whose Sonuc holds the new log row's Id. That Id is
                    // used right away to read the row back into le, so le carries the stored row
                    // before the later le.Update calls record Basarili and the result text.
                    var lastid = le.Insert(cm);
                    cm.CommandText = $"select * from REEL_OBDEVIA_ENTEGRASYON WITH (NOLOCK) WHERE Id=@Id";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@Id", lastid.Sonuc);
                    le.ReadData(cm);
                    // The transaction starts only after the log row exists. Every command on cm
                    // from here on belongs to gc, so all lines of the batch commit or roll back
                    // together: an error on the third line also undoes the first two.
                    SqlTransaction gc = cm.Connection.BeginTransaction();
                    cm.Transaction = gc;
                    try
                    {
                        foreach (var ST in _UpdateOrder)
                        {

                            // Status values are compared as exact, case-sensitive strings. Any
                            // value other than the three handled here reaches the final else and
                            // fails the whole batch.
                            if (ST.orderStatus == "KargoGonderildi")
                            {
                                // The type-0 proforma for this order line is the source row. Its
                                // fields, such as stock code, warehouse, lot, document sira and
                                // description, stay in pro and are carried into the type-1 copy
                                // built below, because only the fields assigned afterwards are
                                // changed.
                                cm.CommandText = $"select  top 1 * from PROFORMA_SIPARISLER WITH (NOLOCK) WHERE pro_SpecRecNo=@pro_SpecRecNo and pro_tipi=0";
                                cm.Parameters.Clear();
                                cm.Parameters.AddWithValue("@pro_SpecRecNo", ST.orderLineId);
                                if (pro.ReadData(cm, this.session.erp.erpversiyon).Basarili)
                                {
                                    // Before anything is built, the code checks whether a type-1
                                    // proforma already exists for this order line. If one does,
                                    // its Guid goes into ProGuid and the line is skipped, so
                                    // sending the same shipped update twice does not create a
                                    // second proforma, order or stock movement.
                                    cm.CommandText = $"select top 1  pro_Guid from PROFORMA_SIPARISLER  WITH (NOLOCK)  WHERE pro_SpecRecNo=@pro_SpecRecNo and pro_tipi=1 ";
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@pro_SpecRecNo", ST.orderLineId);

                                    var chk = cm.ExecuteScalar().getguid();
                                    if (chk != Guid.Empty)
                                    {
                                        ST.ProGuid = chk;
                                        continue;
                                    }
                                    cm.CommandText = $"SELECT 1+dbo.fn_VergiYuzde(@vergi)/100";
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@vergi", pro.pro_vergipntr);
                                    decimal _vergiorani = cm.ExecuteScalar().getdeci();

                                    // From here the same pro object is turned into a new type-1
                                    // record: dates, user, file id, kind and type are reset, the
                                    // currency rates are fixed at 1, and charges are zeroed. The
                                    // discount-mask fields are set to 0 for the first and 1 for
                                    // the rest, the same pattern used for the stock movement later
                                    // on.
                                    pro.pro_create_date = DateTime.Now;
                                    pro.pro_lastup_date = DateTime.Now;
                                    pro.pro_create_user = this.session.erp.erpuserno;
                                    pro.pro_lastup_user = this.session.erp.erpuserno;
                                    pro.pro_fileid = 22;
                                    pro.pro_cinsi = 2;
                                    pro.pro_tipi = 1;
                                    pro.pro_dovizkuru = 1.getdeci();
                                    pro.pro_altdovizkuru = 1.getdeci();
                                    pro.pro_tarihi = DateTime.Now.Date;
                                    pro.pro_belge_tarihi = DateTime.Now.Date;
                                    pro.pro_testarihi = DateTime.Now.Date;
                                    pro.pro_masraf1 = 0.getdeci();
                                    pro.pro_masrafvergi = 0.getdeci();
                                    pro.pro_masrafvergipntr = 0;
                                    pro.pro_isk_mas_1 = 0;
                                    pro.pro_isk_mas_2 = 1;
                                    pro.pro_isk_mas_3 = 1;
                                    pro.pro_isk_mas_4 = 1;
                                    pro.pro_isk_mas_5 = 1;
                                    pro.pro_isk_mas_6 = 1;
                                    pro.pro_isk_mas_7 = 1;
                                    pro.pro_isk_mas_8 = 1;
                                    pro.pro_isk_mas_9 = 1;
                                    pro.pro_isk_mas_10 = 1;
                                    // The commission for the whole line becomes the net discount.
                                    // With purchaseCommission 12, factor 1.20 and quantity 3,
                                    // pro_iskonto1 = 12 / 1.20 × 3 = 30.
                                    pro.pro_iskonto1 = (ST.purchaseCommission.getdeci() / _vergiorani) * ST.quantity.getdeci();
                                    // The customer is found through REEL_CARI_HESAPLAR by its
                                    // external id equal to merchantId, restricted to codes
                                    // beginning with 320, taking the first match. If none is
                                    // found, the batch is rolled back, the log row is marked
                                    // failed, and the merchant id is included in the message.
                                    cm.CommandText = $"select top 1 * from REEL_CARI_HESAPLAR WITH (NOLOCK) WHERE ch_disyazilim_id=@ch_disyazilim_id  and ch_carikod like '320%' ";
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@ch_disyazilim_id", ST.merchantId.getstring());

                                    if (!rcm.ReadData(cm))
                                    {


                                        gc.Rollback();
                                        le.ent_Basarili = false;
                                        le.ent_sonuc = ST.merchantId.getstring() + b.Sonuc + "320 Cari Hesap Bulunamadı";
                                        le.Update(cm);
                                        b.Sonuc = ST.merchantId.getstring() + "  320 Cari Hesap Bulunamadı.";
                                        b.Basarili = false;
                                        return b;
                                    }
                                    // With the matched code, the full CARI_HESAPLAR record is
                                    // loaded into crm. Its cari_kod becomes the proforma's
                                    // customer, and its payment plan is used on the stock
                                    // movement. A failed read rolls back the batch just like a
                                    // missing REEL_CARI_HESAPLAR row.
                                    if (!crm.ReadData(cm, rcm.ch_carikod.getstring(), this.session.erp.erpversiyon, 0).Basarili)
                                    {
                                        gc.Rollback();
                                        le.ent_Basarili = false;
                                        le.ent_sonuc = ST.merchantId.getstring() + b.Sonuc + "320 Cari Kodu Hesap Bulunamadı";
                                        le.Update(cm);
                                        b.Sonuc = ST.merchantId.getstring() + "320 Cari Hesap Bulunamadı.";
                                        b.Basarili = false;
                                        return b;

                                    }
                                    // When the customer's cari_vdaire_no equals this fixed value,
                                    // the method rolls back every line processed so far in this
                                    // call, logs the call as successful, and returns Basarili true
                                    // without writing anything for this or any later line.
                                    if (crm.cari_vdaire_no == "6081289287")
                                    {
                                        gc.Rollback();
                                        le.ent_Basarili = true;
                                        le.ent_sonuc = "ONT Carisi  Ait Siparis ";
                                        le.Update(cm);
                                        b.Sonuc = ST.merchantId.getstring() + "ONT Carisi  Ait Siparis";
                                        b.Basarili = true;
                                        return b;
                                    }
                                    // pro_belge_no takes the document sira as text, and this
                                    // happens before the series may get a suffix. The sira itself
                                    // is kept unchanged from the source row.
                                    pro.pro_mustkodu = crm.cari_kod;
                                    pro.pro_belge_no = pro.pro_evrakno_sira.getstring();
                                    int lastpro = 0;
                                    int evrakno = 0;
                                    // This counts the distinct series that start with the current
                                    // series for the same sira, type and kind. If the series is
                                    // ABC and both ABC and ABC-1 already exist for that sira, the
                                    // count is 2 and the new proforma goes under ABC-2. If the
                                    // query throws, the count is taken as 0 and the series is left
                                    // as it is.
                                    cm.CommandText = $"select  COUNT(*) from (\r\n" +
                                        $"select pro_evrakno_seri from PROFORMA_SIPARISLER with(nolock) where pro_evrakno_seri like @pro_evrakno_seri + '%' and pro_evrakno_sira = @pro_evrakno_sira and pro_tipi = @pro_tipi and pro_cinsi = @pro_cinsi " +
                                        $" group by  pro_evrakno_seri ) as X ";
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@pro_evrakno_seri", pro.pro_evrakno_seri);
                                    cm.Parameters.AddWithValue("@pro_evrakno_sira", pro.pro_evrakno_sira);
                                    cm.Parameters.AddWithValue("@pro_tipi", pro.pro_tipi);
                                    cm.Parameters.AddWithValue("@pro_cinsi", pro.pro_cinsi);
                                    try
                                    {
                                        evrakno = cm.ExecuteScalar().Tamsayi();
                                    }
                                    catch (Exception)
                                    {

                                        evrakno = 0;
                                    }

                                    if (evrakno > 0)
                                    {
                                        pro.pro_evrakno_seri = pro.pro_evrakno_seri + "-" + evrakno.getstring();
                                    }
                                    cm.CommandText = $"select  MAX(pro_satirno) from PROFORMA_SIPARISLER WITH (NOLOCK)  where pro_evrakno_seri=@pro_evrakno_seri AND pro_evrakno_sira=@pro_evrakno_sira" +
                                        $"\r\nand pro_tipi = @pro_tipi and pro_cinsi = @pro_cinsi";
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@pro_evrakno_seri", pro.pro_evrakno_seri);
                                    cm.Parameters.AddWithValue("@pro_evrakno_sira", pro.pro_evrakno_sira);
                                    cm.Parameters.AddWithValue("@pro_tipi", pro.pro_tipi);
                                    cm.Parameters.AddWithValue("@pro_cinsi", pro.pro_cinsi);
                                    lastpro = cm.ExecuteScalar().Tamsayi();
                                    pro.pro_satirno = lastpro + 1;
                                    pro.pro_birim_pntr = 1;
                                    // The unit price is the incoming purchase price with tax
                                    // removed. With purchasePrice 120 and factor 1.20, pro_bfiyati
                                    // = 100. With quantity 3, pro_tutari = 300. The tax pointer is
                                    // then fixed at 6, whatever the source row used.
                                    pro.pro_bfiyati = (ST.purchasePrice.getdeci() / _vergiorani);
                                    pro.pro_miktar = ST.quantity.getdeci();
                                    pro.pro_tesmiktari = 0.getdeci();
                                    pro.pro_tutari = (ST.quantity.getdeci()) * pro.pro_bfiyati;
                                    pro.pro_vergipntr = 6;
                                    // Tax is charged on the amount after discount. Continuing the
                                    // example: (300 − 30) × 1.20 − (300 − 30) = 324 − 270 = 54.
                                    // This total is later divided by the quantity to give a
                                    // per-unit tax for the order and stock rows.
                                    pro.pro_vergi = ((pro.pro_tutari - pro.pro_iskonto1) * _vergiorani) - (pro.pro_tutari - pro.pro_iskonto1);
                                    // pro_adresno is fixed at 1. The two address queries that
                                    // follow only check that the shipping address, matched by
                                    // adr_SpecRECno, exists for this customer, and load it into
                                    // adr for its representative code. They do not change
                                    // pro_adresno.
                                    pro.pro_adresno = 1;
                                    cm.CommandText = $"SELECT  top 1 adr_adres_no FROM CARI_HESAP_ADRESLERI with (nolock) where adr_cari_kod=@Cari and adr_SpecRECno=@adr_SpecRECno";
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@Cari", pro.pro_mustkodu);
                                    cm.Parameters.AddWithValue("@adr_SpecRECno", ST.shippingAddressId.Tamsayi());
                                    int checkadr = cm.ExecuteScalar().Tamsayi();
                                    // A zero result means no address row matched, or the matched
                                    // row has address number 0. Either case rolls back the batch
                                    // and logs the order line id with the message.
                                    if (checkadr == 0)
                                    {
                                        gc.Rollback();
                                        le.ent_Basarili = false;
                                        le.ent_sonuc = ST.orderLineId.Tamsayi() + "Siparis Adres No Tanımlı Değil .";
                                        le.Update(cm);
                                        b.Sonuc = "Siparis Adres No Tanımlı Değil.";
                                        b.Basarili = false;
                                        return b;
                                    }
                                    cm.CommandText = $"select  top 1 * from CARI_HESAP_ADRESLERI with (nolock) where adr_cari_kod=@Cari and adr_SpecRECno=@adr_SpecRECno ";
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@Cari", pro.pro_mustkodu);
                                    cm.Parameters.AddWithValue("@adr_SpecRECno", ST.shippingAddressId.Tamsayi());
                                    if (!adr.ReadData(cm, this.session.erp.erpversiyon).Basarili)
                                    {
                                        gc.Rollback();
                                        le.ent_Basarili = false;
                                        le.ent_sonuc = ST.orderLineId.Tamsayi() + "Adres Bulunamadı.";
                                        le.Update(cm);
                                        b.Sonuc = "Adres Bulunamadı.";
                                        b.Basarili = false;
                                        return b;
                                    }
                                    string bvae = "";
                                    try
                                    {
                                        if (ST.Representative.id.Tamsayi() > 0)
                                        {
                                            try
                                            {
                                                cm.CommandText = $"SELECT top 1 * FROM CARI_PERSONEL_TANIMLARI WITH (NOLOCK) WHERE cari_per_SpecRECno=@Id";
                                                cm.Parameters.Clear();
                                                cm.Parameters.AddWithValue("@Id", (ST.Representative.id.getstring().Tamsayi()));
                                                // When no personnel record exists for the
                                                // representative, two are created from the same name
                                                // and email. The type-0 record takes the code from
                                                // reelfn_ObdeVia_CariPersonelKod with every T
                                                // changed to P. The type-1 record takes the code
                                                // unchanged. Either insert failing rolls back the
                                                // batch.
                                                if (!crp.ReadData(cm, this.session.erp.erpversiyon).Basarili)
                                                {
                                                    crp.Temizle();

                                                    crp.cari_per_create_date = DateTime.Now;
                                                    crp.cari_per_lastup_date = DateTime.Now;
                                                    crp.cari_per_create_user = this.session.erp.erpuserno;
                                                    crp.cari_per_lastup_user = this.session.erp.erpuserno;
                                                    crp.cari_per_fileid = 104;
                                                    crp.cari_per_SpecRECno = ST.Representative.id.getstring().Tamsayi();
                                                    cm.CommandText = $"select  dbo.reelfn_ObdeVia_CariPersonelKod(@Id)";
                                                    cm.Parameters.Clear();
                                                    cm.Parameters.AddWithValue("@Id", (ST.Representative.id.getstring().Tamsayi()));
                                                    crp.cari_per_kod = cm.ExecuteScalar().getstring().Replace("T", "P");
                                                    crp.cari_per_adi = ST.Representative.firstName.getstringtrimupper();
                                                    crp.cari_per_soyadi = ST.Representative.lastName.getstringtrimupper();
                                                    crp.cari_per_mail = ST.Representative.email.getstring();
                                                    crp.cari_per_tip = 0;
                                                    crp.cari_per_Guid = Guid.NewGuid();
                                                    b = crp.Insert(cm, this);
                                                    if (!b.Basarili)
                                                    {
                                                        gc.Rollback();
                                                        le.ent_Basarili = false;
                                                        le.ent_sonuc = b.Sonuc + "Cari Personel  Kayıt Yapılamadı.";
                                                        le.Update(cm);
                                                        b.Sonuc = "Cari Personel  Kayıt Yapılamadı.";
                                                        b.Basarili = false;
                                                        return b;

                                                    }
                                                    crp.Temizle();

                                                    crp.cari_per_create_date = DateTime.Now;
                                                    crp.cari_per_lastup_date = DateTime.Now;
                                                    crp.cari_per_create_user = this.session.erp.erpuserno;
                                                    crp.cari_per_lastup_user = this.session.erp.erpuserno;
                                                    crp.cari_per_fileid = 104;
                                                    crp.cari_per_SpecRECno = ST.Representative.id.getstring().Tamsayi();
                                                    cm.CommandText = $"select  dbo.reelfn_ObdeVia_CariPersonelKod(@Id)";
                                                    cm.Parameters.Clear();
                                                    cm.Parameters.AddWithValue("@Id", (ST.Representative.id.getstring().Tamsayi()));
                                                    crp.cari_per_kod = cm.ExecuteScalar().getstring();
                                                    crp.cari_per_adi = ST.Representative.firstName.getstringtrimupper();
                                                    crp.cari_per_soyadi = ST.Representative.lastName.getstringtrimupper();
                                                    crp.cari_per_mail = ST.Representative.email.getstring();
                                                    crp.cari_per_tip = 1;
                                                    crp.cari_per_Guid = Guid.NewGuid();
                                                    b = crp.Insert(cm, this);
                                                    if (!b.Basarili)
                                                    {
                                                        gc.Rollback();
                                                        le.ent_Basarili = false;
                                                        le.ent_sonuc = b.Sonuc + "Cari Personel  Kayıt Yapılamadı.";
                                                        le.Update(cm);
                                                        b.Sonuc = "Cari Personel  Kayıt Yapılamadı.";
                                                        b.Basarili = false;
                                                        return b;
                                                    }
                                                }
                                                // The salesperson code is read again from the
                                                // database function and every P in it is changed to
                                                // T. For example, a returned code P12 becomes T12.
                                                // Unlike the earlier step, the id here is converted
                                                // with Tamsayi directly instead of through getstring
                                                // first.
                                                cm.CommandText = $"select dbo.reelfn_ObdeVia_CariPersonelKod(@Id)";
                                                cm.Parameters.Clear();
                                                cm.Parameters.AddWithValue("@Id", (ST.Representative.id.Tamsayi()));
                                                var splasyer = cm.ExecuteScalar().getstring();
                                                pro.pro_saticikodu = splasyer.Replace("P", "T");

                                            }
                                            catch
                                            {

                                            }
                                        }
                                        else
                                        {
                                            // Without a representative id, the address's
                                            // representative code is used, again with every P
                                            // turned into T.
                                            pro.pro_saticikodu = adr.adr_temsilci_kodu.getstring().Replace("P", "T");
                                        }
                                    }
                                    catch
                                    {
                                        pro.pro_saticikodu = adr.adr_temsilci_kodu.getstring().Replace("P", "T");
                                    }
                                    bvae = pro.pro_saticikodu;
                                    // The new proforma is keyed to the order line through
                                    // pro_SpecRecNo and gets a fresh Guid. That Guid is copied
                                    // into ProGuid before the insert, so the reload below can find
                                    // the row and the returned JSON carries it.
                                    pro.pro_cagrilabilir_fl = true;
                                    pro.pro_SpecRecNo = ST.orderLineId.Tamsayi();
                                    pro.pro_opno = -15;
                                    pro.pro_cari_sormerk = string.Empty;
                                    pro.pro_stok_sormerk = string.Empty;
                                    pro.pro_Guid = Guid.NewGuid();
                                    ST.ProGuid = pro.pro_Guid;
                                    // If the insert fails, the batch is rolled back and the
                                    // insert's own message is written to the log ahead of the
                                    // fixed text.
                                    b = pro.Insert(cm, this);
                                    if (!b.Basarili)
                                    {
                                        gc.Rollback();
                                        le.ent_Basarili = false;
                                        le.ent_sonuc = b.Sonuc + "Siparis Kayıdı Yapılamadı.";
                                        le.Update(cm);
                                        b.Sonuc = "Siparis Kayıdı Yapılamadı.";
                                        b.Basarili = false;
                                        return b;

                                    }
                                    // The new row is read back by its Guid and type 1, so pro now
                                    // holds the stored values. If this read fails, the code skips
                                    // the order and stock rows for this line and moves to the next
                                    // one.
                                    cm.CommandText = $"select  top 1 * from PROFORMA_SIPARISLER WITH (NOLOCK)  where pro_Guid=@Guid and pro_tipi=1";
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@Guid", ST.ProGuid);
                                    if (pro.ReadData(cm, this.session.erp.erpversiyon).Basarili)
                                    {
                                        // acs is the tax per unit, for example 54 / 3 = 18. A zero
                                        // pro_miktar makes this division throw, and the catch at
                                        // the end of the loop turns that into a rollback with the
                                        // exception text.
                                        decimal acs = pro.pro_vergi / pro.pro_miktar;
                                        // The line's quantity is added to the delivered quantity.
                                        // On a freshly inserted row this gives 0 + 3 against a
                                        // quantity of 3, so the check passes. The check fails only
                                        // if the delivered quantity would go above the ordered
                                        // quantity, and then the batch is rolled back.
                                        pro.pro_tesmiktari = pro.pro_tesmiktari + ST.quantity.getdeci();
                                        if (pro.pro_miktar - pro.pro_tesmiktari < 0)
                                        {
                                            gc.Rollback();
                                            le.ent_Basarili = false;
                                            le.ent_sonuc = b.Sonuc + "Siparis Kayıdı Yapılamadı. Teslim Edilecek Miktar Kalmadı";
                                            le.Update(cm);
                                            b.Sonuc = "Siparis Kayıdı Yapılamadı. Teslim Edilecek Miktar Kalmadı Siparis Ve Teslim Edilen Miktarı Kontrol Ediniz.";
                                            b.Basarili = false;
                                            return b;
                                        }
                                        pro.Update(cm, this);
                                        // A type-1 order row is built from the reloaded proforma,
                                        // dated today, with the same sira and SpecRECno as the
                                        // proforma.
                                        sip.Temizle();
                                        sip.sip_fileid = 21;
                                        sip.sip_create_date = DateTime.Now;
                                        sip.sip_lastup_date = DateTime.Now;
                                        sip.sip_create_user = this.session.erp.erpuserno;
                                        sip.sip_lastup_user = this.session.erp.erpuserno;
                                        sip.sip_tarih = DateTime.Now.Date;
                                        sip.sip_teslim_tarih = DateTime.Now.Date;
                                        sip.sip_belge_tarih = DateTime.Now.Date;
                                        sip.sip_tip = 1;
                                        sip.sip_cins = 0;
                                        try
                                        {
                                            // The order series carries over only the suffix of the
                                            // proforma series. ABC-2 becomes LWV-2, and ABC
                                            // becomes LWV. Only the piece after the first dash is
                                            // used, so A-B-2 becomes LWV-B. If Split throws, for
                                            // example on a null series, LWV is used.
                                            string[] ssddqqaa = (pro.pro_evrakno_seri.Split('-'));
                                            if ((ssddqqaa.Count()) > 1)
                                            {
                                                sip.sip_evrakno_seri = ("LWV-") + (ssddqqaa[1].ToString());

                                            }
                                            else
                                            {
                                                sip.sip_evrakno_seri = "LWV";
                                            }

                                        }
                                        catch
                                        {
                                            sip.sip_evrakno_seri = "LWV";
                                        }

                                        sip.sip_evrakno_sira = pro.pro_evrakno_sira;
                                        sip.sip_SpecRECno = pro.pro_SpecRecNo;

                                        lastpro = 0;
                                        // As with the proforma, the line number is one past the
                                        // highest existing line for this series, sira, type and
                                        // kind.
                                        cm.CommandText = $"select  MAX(sip_satirno) from SIPARISLER WITH (NOLOCK)  where sip_evrakno_seri=@sip_evrakno_seri AND sip_evrakno_sira=@sip_evrakno_sira" +
                                         $"\r\n and sip_tip = @sip_tip and sip_cins = @sip_cins";
                                        cm.Parameters.Clear();
                                        cm.Parameters.AddWithValue("@sip_evrakno_seri", sip.sip_evrakno_seri);
                                        cm.Parameters.AddWithValue("@sip_evrakno_sira", sip.sip_evrakno_sira);
                                        cm.Parameters.AddWithValue("@sip_tip", sip.sip_tip);
                                        cm.Parameters.AddWithValue("@sip_cins", sip.sip_cins);
                                        lastpro = cm.ExecuteScalar().Tamsayi();
                                        sip.sip_satirno = lastpro + 1;
                                        sip.sip_musteri_kod = pro.pro_mustkodu;
                                        sip.sip_stok_kod = pro.pro_stokkodu;
                                        sip.sip_parti_kodu = pro.pro_parti_kodu;
                                        sip.sip_lot_no = pro.pro_lot_no;
                                        sip.sip_b_fiyat = pro.pro_bfiyati;
                                        sip.sip_depono = pro.pro_depono;
                                        sip.sip_birim_pntr = 1;
                                        // Amounts are scaled by the incoming quantity using
                                        // per-unit values from the proforma. With price 100,
                                        // quantity 3 and per-unit tax 18: tutar 300, vergi 54, and
                                        // iskonto_1 = 30 / 3 × 3 = 30. The delivered quantity
                                        // equals the full quantity. The row is linked back to the
                                        // proforma by sip_prosip_uid.
                                        sip.sip_miktar = ST.quantity.getdeci();
                                        sip.sip_tutar = pro.pro_bfiyati * sip.sip_miktar;
                                        sip.sip_vergi = acs * sip.sip_miktar;
                                        sip.sip_vergi_pntr = pro.pro_vergipntr;
                                        sip.sip_doviz_cinsi = 0;
                                        sip.sip_doviz_kuru = 1.getdeci();
                                        sip.sip_adresno = pro.pro_adresno;
                                        sip.sip_iskonto_1 = (pro.pro_iskonto1 / pro.pro_miktar) * sip.sip_miktar;
                                        sip.sip_teslim_miktar = sip.sip_miktar;
                                        sip.sip_prosip_uid = pro.pro_Guid;
                                        sip.sip_satici_kod = bvae;
                                        sip.sip_aciklama = pro.pro_aciklama;
                                        sip.sip_Guid = Guid.NewGuid();
                                        sip.sip_opno = -15;
                                        b = sip.Insert(cm, this);
                                        if (!b.Basarili)
                                        {
                                            gc.Rollback();
                                            le.ent_Basarili = false;
                                            le.ent_sonuc = b.Sonuc + "Siparis Kayıdı Yapılamadı.";
                                            le.Update(cm);
                                            b.Sonuc = "Siparis Kayıdı Yapılamadı.";
                                            b.Basarili = false;
                                            return b;

                                        }
                                        // The stock movement reuses the order's series, sira and
                                        // SpecRECno. It gets type 0 and document type 13, which
                                        // differ from the type 1 and document type 1 used on the
                                        // delivered path.
                                        sth.Temizle();
                                        sth.sth_evrakno_seri = sip.sip_evrakno_seri;
                                        sth.sth_evrakno_sira = sip.sip_evrakno_sira;
                                        sth.sth_SpecRECno = sip.sip_SpecRECno;
                                        sth.sth_fileid = 16;
                                        sth.sth_create_user = this.session.erp.erpuserno;
                                        sth.sth_lastup_user = this.session.erp.erpuserno;
                                        sth.sth_create_date = DateTime.Now;
                                        sth.sth_lastup_date = DateTime.Now;
                                        sth.sth_tarih = DateTime.Now.Date;
                                        sth.sth_tip = 0;
                                        sth.sth_cins = 0;
                                        sth.sth_normal_iade = 0;
                                        sth.sth_evraktip = 13;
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
                                        sth.sth_cari_kodu = pro.pro_mustkodu;
                                        sth.sth_cari_cinsi = 0;
                                        sth.sth_har_doviz_cinsi = 0;
                                        sth.sth_har_doviz_kuru = 1.getdeci();
                                        // fn_KurBul is queried for today's rate of the session's
                                        // alternative currency. The rate stored on the movement
                                        // comes from Tools.KurBul for the movement date, using the
                                        // session's rate-calculation mode.
                                        decimal alternatifkurselectdurum = 0.getdeci();
                                        cm.CommandText = $"select dbo.fn_KurBul(getdate(), @p, 2)";
                                        cm.Parameters.Clear();
                                        cm.Parameters.AddWithValue("@p", this.session.erp.alternatifdoviz);
                                        alternatifkurselectdurum = cm.ExecuteScalar().getdeci();
                                        sth.sth_alt_doviz_kuru = TeldaRia.Tools.KurBul(cm, this.session.erp.alternatifdoviz, sth.sth_tarih, this.session.erp.kurhesapsekli.Tamsayi());
                                        sth.sth_stok_doviz_cinsi = 0;
                                        sth.sth_stok_doviz_kuru = 1.getdeci();
                                        sth.sth_odeme_op = crm.cari_odemeplan_no;
                                        lastpro = 0;
                                        sth.sth_Guid = Guid.NewGuid();
                                        sth.sth_stok_kod = pro.pro_stokkodu.getstring();
                                        // The movement's line number is one past the highest
                                        // existing line for this series, sira, type and kind.
                                        cm.CommandText = $"select  MAX(sth_satirno) from STOK_HAREKETLERI  WITH (NOLOCK)  where sth_evrakno_seri=@sth_evrakno_seri AND sth_evrakno_sira=@sth_evrakno_sira" +
                       $"\r\nand sth_tip = @sth_tip and sth_cins = @sth_cins";
                                        cm.Parameters.Clear();
                                        cm.Parameters.AddWithValue("@sth_evrakno_seri", sth.sth_evrakno_seri);
                                        cm.Parameters.AddWithValue("@sth_evrakno_sira", sth.sth_evrakno_sira);
                                        cm.Parameters.AddWithValue("@sth_tip", sth.sth_tip);
                                        cm.Parameters.AddWithValue("@sth_cins", sth.sth_cins);
                                        lastpro = cm.ExecuteScalar().Tamsayi();
                                        sth.sth_satirno = lastpro + 1;
                                        sth.sth_miktar = ST.quantity.getdeci();
                                        sth.sth_birim_pntr = 1;
                                        sth.sth_vergi_pntr = pro.pro_vergipntr;
                                        sth.sth_tutar = sip.sip_tutar;
                                        sth.sth_vergi = acs * sip.sip_miktar;
                                        sth.sth_iskonto1 = sip.sip_iskonto_1;
                                        sth.sth_giris_depo_no = sip.sip_depono;
                                        sth.sth_cikis_depo_no = sip.sip_depono;
                                        sth.sth_malkbl_sevk_tarihi = DateTime.Now.Date;
                                        sth.sth_adres_no = pro.pro_adresno;
                                        sth.sth_parti_kodu = pro.pro_parti_kodu;
                                        sth.sth_lot_no = pro.pro_lot_no;
                                        sth.sth_aciklama = pro.pro_aciklama;
                                        // sth_odeme_op is assigned three times: first from the
                                        // customer's payment plan, then -15, and finally sip_opno.
                                        // Only the last assignment, sip_opno (-15 for this order),
                                        // is what gets inserted.
                                        sth.sth_odeme_op = -15;
                                        sth.sth_har_doviz_cinsi = 0;
                                        sth.sth_har_doviz_kuru = 1.getdeci();
                                        // The order's currency rate was set to 1, so multiplying
                                        // by it leaves the movement amount equal to the order
                                        // amount, for example 300.
                                        sth.sth_tutar = sth.sth_tutar * sip.sip_doviz_kuru;
                                        // The movement is linked to its order row by sip_Guid, and
                                        // it uses bvae as salesperson code, matching the order
                                        // row.
                                        sth.sth_sip_uid = sip.sip_Guid;
                                        sth.sth_proje_kodu = sip.sip_projekodu;
                                        sth.sth_cari_srm_merkezi = sip.sip_cari_sormerk;
                                        sth.sth_stok_srm_merkezi = sip.sip_stok_sormerk;
                                        sth.sth_plasiyer_kodu = bvae;
                                        sth.sth_odeme_op = sip.sip_opno;
                                        sth.sth_teslim_tarihi = sip.sip_teslim_tarih;
                                        b = sth.Insert(cm, this);
                                        if (!b.Basarili)
                                        {
                                            gc.Rollback();
                                            le.ent_Basarili = false;
                                            le.ent_sonuc = b.Sonuc + "Giriş İrsaliye Kayıdı Yapılamadı.";
                                            le.Update(cm);
                                            b.Sonuc = "Giriş İrsaliye Yapılamadı.";
                                            b.Basarili = false;
                                            return b;

                                        }
                                    }


                                }
                                else
                                {
                                    // A shipped update with no type-0 proforma for its order line
                                    // cannot be priced, so the whole batch is rolled back.
                                    gc.Rollback();
                                    le.ent_Basarili = false;
                                    le.ent_sonuc = b.Sonuc + "Siparis Kayıdı Bulunamadı.";
                                    le.Update(cm);
                                    b.Sonuc = "Siparis Kayıdı Bulunamadı.";
                                    b.Basarili = false;
                                    return b;

                                }
                            }
                            else if (ST.orderStatus == "KargoTeslimEdildi")
                            {
                                decimal _vgtplm;
                                _vgtplm = 0.getdeci();
                                int lastpro = 0;
                                int lastiryenisira = 0;
                                decimal _degvrg;
                                _degvrg = 0.getdeci();
                                cm.CommandText = $"SELECT top 1 * FROM PROFORMA_SIPARISLER WITH (NOLOCK)  where pro_tipi=0 AND pro_SpecRecNo=@pro_SpecRecNo";
                                cm.Parameters.Clear();
                                cm.Parameters.AddWithValue("@pro_SpecRecNo", ST.orderLineId);
                                if (pro.ReadData(cm, this.session.erp.erpversiyon).Basarili)
                                {
                                    _vgtplm = pro.pro_vergi / pro.pro_miktar;
                                    // Unlike the shipped path, this check runs before any change.
                                    // If nothing remains to deliver (quantity minus delivered
                                    // quantity is 0 or less), the batch is rolled back. A zero
                                    // pro_miktar makes the division above throw, and the catch at
                                    // the end of the loop handles it.
                                    if (pro.pro_miktar - pro.pro_tesmiktari <= 0)
                                    {
                                        gc.Rollback();
                                        le.ent_Basarili = false;
                                        le.ent_sonuc = b.Sonuc + "Siparis Kayıdı Yapılamadı. Teslim Edilecek Miktar Kalmadı";
                                        le.Update(cm);
                                        b.Sonuc = "Siparis Kayıdı Yapılamadı. Teslim Edilecek Miktar Kalmadı Siparis Ve Teslim Edilen Miktarı Kontrol Ediniz.";
                                        b.Basarili = false;
                                        return b;
                                    }
                                    // The delivered quantity is set to this line's quantity,
                                    // replacing the earlier value rather than adding to it. The
                                    // proforma is then saved.
                                    pro.pro_tesmiktari = ST.quantity.getdeci();
                                    pro.Update(cm, this);

                                    // A type-0 order row is built under series LWA, with the
                                    // proforma's sira, operation number and cost centres, and with
                                    // SpecRECno taken from the order line id.
                                    sip.Temizle();
                                    sip.sip_fileid = 21;
                                    sip.sip_SpecRECno = ST.orderLineId.Tamsayi();
                                    sip.sip_create_date = DateTime.Now;
                                    sip.sip_lastup_date = DateTime.Now;
                                    sip.sip_create_user = this.session.erp.erpuserno;
                                    sip.sip_lastup_user = this.session.erp.erpuserno;
                                    sip.sip_tarih = DateTime.Now.Date;
                                    sip.sip_teslim_tarih = DateTime.Now.Date;
                                    sip.sip_belge_tarih = DateTime.Now.Date;
                                    sip.sip_tip = 0;
                                    sip.sip_cins = 0;
                                    sip.sip_evrakno_seri = "LWA";
                                    sip.sip_evrakno_sira = pro.pro_evrakno_sira;
                                    sip.sip_opno = pro.pro_opno;
                                    sip.sip_cari_sormerk = pro.pro_cari_sormerk;
                                    sip.sip_stok_sormerk = pro.pro_stok_sormerk;
                                    // This checks whether any order with a series starting LWA
                                    // already uses this sira, type and kind. The prefix is written
                                    // into the SQL text; the sira, type and kind go in as
                                    // parameters.
                                    cm.CommandText = $"select  COUNT(*) from SIPARISLER WITH (NOLOCK)  where sip_evrakno_seri like '" + sip.sip_evrakno_seri + "%' AND sip_evrakno_sira=@sip_evrakno_sira and sip_tip = @sip_tip and sip_cins = @sip_cins ";
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@sip_evrakno_seri", sip.sip_evrakno_seri);
                                    cm.Parameters.AddWithValue("@sip_evrakno_sira", sip.sip_evrakno_sira);
                                    cm.Parameters.AddWithValue("@sip_tip", sip.sip_tip);
                                    cm.Parameters.AddWithValue("@sip_cins", sip.sip_cins);
                                    int chkval = cm.ExecuteScalar().Tamsayi();
                                    if (chkval > 0)
                                    {
                                        int ewe = 0;
                                        // If rows exist, the number of distinct matching series
                                        // decides the suffix. With LWA and LWA-1 already present
                                        // for the sira, the count is 2 and the new order goes
                                        // under LWA-2. A failing count is treated as 0, which
                                        // keeps the plain LWA series.
                                        cm.CommandText = $"select  COUNT(*) from (\r\n" +
                                            $"select sip_evrakno_seri from SIPARISLER with(nolock) where sip_evrakno_seri like '{sip.sip_evrakno_seri}%' and sip_evrakno_sira = @sip_evrakno_sira  and sip_tip = @sip_tip and sip_cins = @sip_cins " +
                                            $" group by  sip_evrakno_seri ) as X ";
                                        cm.Parameters.Clear();
                                        cm.Parameters.AddWithValue("@sip_evrakno_seri", sip.sip_evrakno_seri);
                                        cm.Parameters.AddWithValue("@sip_evrakno_sira", sip.sip_evrakno_sira);
                                        cm.Parameters.AddWithValue("@sip_tip", sip.sip_tip);
                                        cm.Parameters.AddWithValue("@sip_cins", sip.sip_cins);
                                        try
                                        {
                                            ewe = cm.ExecuteScalar().Tamsayi();
                                        }
                                        catch (Exception)
                                        {

                                            ewe = 0;
                                        }

                                        if (ewe > 0)
                                        {
                                            sip.sip_evrakno_seri = sip.sip_evrakno_seri + "-" + ewe.getstring();

                                        }
                                        sip.sip_evrakno_sira = pro.pro_evrakno_sira;
                                    }
                                    else
                                    {
                                        sip.sip_evrakno_sira = pro.pro_evrakno_sira;
                                    }

                                    // The order line number is one past the highest existing line
                                    // for the final series, sira, type and kind.
                                    lastpro = 0;
                                    cm.CommandText = $"select  MAX(sip_satirno) from SIPARISLER WITH (NOLOCK)  where sip_evrakno_seri=@sip_evrakno_seri AND sip_evrakno_sira=@sip_evrakno_sira" +
                         $"\r\nand sip_tip = @sip_tip and sip_cins = @sip_cins";
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@sip_evrakno_seri", sip.sip_evrakno_seri);
                                    cm.Parameters.AddWithValue("@sip_evrakno_sira", sip.sip_evrakno_sira);
                                    cm.Parameters.AddWithValue("@sip_tip", sip.sip_tip);
                                    cm.Parameters.AddWithValue("@sip_cins", sip.sip_cins);
                                    lastpro = cm.ExecuteScalar().Tamsayi();
                                    sip.sip_satirno = lastpro + 1;
                                    sip.sip_musteri_kod = pro.pro_mustkodu;
                                    sip.sip_stok_kod = pro.pro_stokkodu;
                                    sip.sip_parti_kodu = pro.pro_parti_kodu;
                                    sip.sip_lot_no = pro.pro_lot_no;
                                    sip.sip_b_fiyat = pro.pro_bfiyati;
                                    sip.sip_adresno = pro.pro_adresno;
                                    // Proforma charges are shared out by quantity. With
                                    // pro_masraf1 60, pro_miktar 6 and a delivered quantity of 2,
                                    // sip_masraf_1 = 60 / 6 × 2 = 20. The charge tax is divided
                                    // the same way.
                                    sip.sip_masraf_1 = (pro.pro_masraf1 / pro.pro_miktar) * ST.quantity.getdeci();
                                    sip.sip_masraf_2 = (pro.pro_masraf2 / pro.pro_miktar) * ST.quantity.getdeci();
                                    sip.sip_masvergi_pntr = pro.pro_vergipntr;
                                    sip.sip_masvergi = (pro.pro_masrafvergi / pro.pro_miktar) * ST.quantity.getdeci();
                                    sip.sip_masraf1 = 0;
                                    sip.sip_masraf2 = 1;
                                    sip.sip_masraf3 = 1;
                                    sip.sip_masraf4 = 1;
                                    sip.sip_birim_pntr = 1;
                                    sip.sip_miktar = ST.quantity.getdeci();
                                    sip.sip_depono = pro.pro_depono;
                                    sip.sip_tutar = pro.pro_bfiyati * sip.sip_miktar;
                                    // Tax is the proforma's per-unit tax times the delivered
                                    // quantity. With 54 over 3 units and quantity 2, sip_vergi =
                                    // 18 × 2 = 36.
                                    sip.sip_vergi = _vgtplm * sip.sip_miktar;
                                    sip.sip_vergi_pntr = pro.pro_vergipntr;
                                    sip.sip_doviz_cinsi = 0;
                                    sip.sip_doviz_kuru = 1.getdeci();
                                    sip.sip_teslim_miktar = sip.sip_miktar;
                                    sip.sip_prosip_uid = pro.pro_Guid;
                                    // The channel code joins the proforma series and sira with a
                                    // dash. For series ABC and sira 500 it is ABC-500. The same
                                    // value goes on the stock movement.
                                    sip.sip_eticaret_kanal_kodu = pro.pro_evrakno_seri + "-" + pro.pro_evrakno_sira;
                                    sip.sip_satici_kod = pro.pro_saticikodu;
                                    sip.sip_aciklama = pro.pro_aciklama;
                                    sip.sip_Guid = Guid.NewGuid();
                                    b = sip.Insert(cm, this);
                                    if (!b.Basarili)
                                    {
                                        gc.Rollback();
                                        le.ent_Basarili = false;
                                        le.ent_sonuc = b.Sonuc + "Siparis Kayıdı Yapılamadı.";
                                        le.Update(cm);
                                        b.Sonuc = "Siparis Kayıdı Yapılamadı.";
                                        b.Basarili = false;
                                        return b;

                                    }
                                    // The delivery movement uses type 1 and document type 1. It
                                    // takes its series, sira and SpecRECno from the order row, and
                                    // its salesperson code from the order's sip_satici_kod.
                                    sth.Temizle();
                                    sth.sth_fileid = 16;
                                    sth.sth_create_user = this.session.erp.erpuserno;
                                    sth.sth_lastup_user = this.session.erp.erpuserno;
                                    sth.sth_create_date = DateTime.Now;
                                    sth.sth_lastup_date = DateTime.Now;
                                    sth.sth_tarih = DateTime.Now.Date;
                                    sth.sth_odeme_op = sip.sip_opno;
                                    sth.sth_tip = 1;
                                    sth.sth_cins = 0;
                                    sth.sth_normal_iade = 0;
                                    sth.sth_SpecRECno = sip.sip_SpecRECno;
                                    sth.sth_evraktip = 1;
                                    sth.sth_evrakno_seri = sip.sip_evrakno_seri;
                                    sth.sth_evrakno_sira = sip.sip_evrakno_sira;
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
                                    sth.sth_cari_kodu = pro.pro_mustkodu;
                                    sth.sth_cari_cinsi = 0;
                                    sth.sth_har_doviz_cinsi = 0;
                                    sth.sth_har_doviz_kuru = 1.getdeci();
                                    decimal alternatifkurselectdurum = 0.getdeci();
                                    cm.CommandText = $"select dbo.fn_KurBul(getdate(), @p, 2)";
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@p", this.session.erp.alternatifdoviz);
                                    alternatifkurselectdurum = cm.ExecuteScalar().getdeci();
                                    sth.sth_alt_doviz_kuru = TeldaRia.Tools.KurBul(cm, this.session.erp.alternatifdoviz, sth.sth_tarih, this.session.erp.kurhesapsekli.Tamsayi());
                                    sth.sth_stok_doviz_cinsi = 0;
                                    sth.sth_stok_doviz_kuru = 1.getdeci();
                                    sth.sth_odeme_op = crm.cari_odemeplan_no;
                                    // The highest existing line number for this movement document
                                    // is kept in lastiryenisira. The new line uses one more than
                                    // it, and the value also decides whether an e-dispatch detail
                                    // row is written.
                                    cm.CommandText = $"select  MAX(sth_satirno) from STOK_HAREKETLERI  WITH (NOLOCK)  where sth_evrakno_seri=@sth_evrakno_seri AND sth_evrakno_sira=@sth_evrakno_sira" +
                       $"\r\nand sth_tip = @sth_tip and sth_cins = @sth_cins";
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@sth_evrakno_seri", sth.sth_evrakno_seri);
                                    cm.Parameters.AddWithValue("@sth_evrakno_sira", sth.sth_evrakno_sira);
                                    cm.Parameters.AddWithValue("@sth_tip", sth.sth_tip);
                                    cm.Parameters.AddWithValue("@sth_cins", sth.sth_cins);
                                    lastiryenisira = cm.ExecuteScalar().Tamsayi();
                                    sth.sth_Guid = Guid.NewGuid();
                                    sth.sth_stok_kod = pro.pro_stokkodu.getstring();
                                    sth.sth_satirno = lastiryenisira + 1;
                                    sth.sth_miktar = ST.quantity.getdeci();
                                    sth.sth_birim_pntr = 1;
                                    sth.sth_vergi_pntr = pro.pro_vergipntr;
                                    // Charges and charge tax on the movement are shared out by
                                    // quantity in the same way as on the order row.
                                    sth.sth_masraf1 = (pro.pro_masraf1 / pro.pro_miktar) * ST.quantity.getdeci();
                                    sth.sth_masraf2 = (pro.pro_masraf2 / pro.pro_miktar) * ST.quantity.getdeci();
                                    sth.sth_masraf_vergi_pntr = pro.pro_masrafvergipntr;
                                    sth.sth_masraf_vergi = (pro.pro_masrafvergi / pro.pro_miktar) * ST.quantity.getdeci();
                                    sth.sth_giris_depo_no = sip.sip_depono;
                                    sth.sth_cikis_depo_no = sip.sip_depono;
                                    sth.sth_malkbl_sevk_tarihi = DateTime.Now.Date;
                                    sth.sth_adres_no = pro.pro_adresno;
                                    sth.sth_parti_kodu = pro.pro_parti_kodu;
                                    sth.sth_lot_no = pro.pro_lot_no;
                                    sth.sth_tutar = sip.sip_tutar;
                                    sth.sth_vergi = _vgtplm * sip.sip_miktar;
                                    sth.sth_eticaret_kanal_kodu = pro.pro_evrakno_seri + "-" + pro.pro_evrakno_sira;
                                    sth.sth_har_doviz_cinsi = 0;
                                    sth.sth_har_doviz_kuru = 1.getdeci();
                                    sth.sth_tutar = sth.sth_tutar * sip.sip_doviz_kuru;
                                    sth.sth_sip_uid = sip.sip_Guid;
                                    sth.sth_aciklama = sip.sip_aciklama;
                                    sth.sth_proje_kodu = sip.sip_projekodu;
                                    sth.sth_cari_srm_merkezi = sip.sip_cari_sormerk;
                                    sth.sth_stok_srm_merkezi = sip.sip_stok_sormerk;
                                    sth.sth_plasiyer_kodu = sip.sip_satici_kod;
                                    sth.sth_odeme_op = sip.sip_opno;
                                    sth.sth_teslim_tarihi = sip.sip_teslim_tarih;
                                    // The movement insert's result is stored in b. When
                                    // lastiryenisira is 0, b is then replaced by the detail
                                    // insert's result below.
                                    b = sth.Insert(cm, this);
                                    // A zero maximum line number means this movement starts its
                                    // document, so exactly one E_IRSALIYE_DETAYLARI row is written
                                    // per series and sira. It gets a new uuid and Guid and is
                                    // keyed to the movement's series and sira.
                                    if (lastiryenisira == 0)
                                    {
                                        eird.Temizle();
                                        eird.eir_fileid = 614;
                                        eird.eir_create_user = this.session.erp.erpuserno;
                                        eird.eir_create_date = DateTime.Now;
                                        eird.eir_lastup_user = this.session.erp.erpuserno;
                                        eird.eir_lastup_date = DateTime.Now;
                                        eird.eir_special1 = "REEL";
                                        eird.eir_evrak_tip = 1;
                                        eird.eir_tipi = 3;
                                        eird.eir_uuid = Guid.NewGuid().ToString();
                                        eird.eir_evrakno_sira = sth.sth_evrakno_sira;
                                        eird.eir_evrakno_seri = sth.sth_evrakno_seri;
                                        // The carrier firm code is a fixed account code. The
                                        // vehicle, trailer and driver fields are set to empty
                                        // strings or Guid.Empty, and the dates are set through
                                        // Tools.bostarih.
                                        eird.eir_tasiyici_firma_kodu = "320.99.000063";
                                        eird.eir_tasiyici_dorse_plaka1 = "";
                                        eird.eir_tasiyici_dorse_plaka2 = "";
                                        eird.eir_toptanci_firma_kodu = "";
                                        eird.eir_bayi_firma_kodu = "";
                                        eird.eir_tasiyici_arac_plaka = "";
                                        eird.eir_sofor_adi = "";
                                        eird.eir_sofor_soyadi = "";
                                        eird.eir_sofor_tckn = "";
                                        eird.eir_sofor_uid = Guid.Empty;
                                        eird.eir_sofor2_adi = "";
                                        eird.eir_sofor2_soyadi = "";
                                        eird.eir_sofor2_tckn = "";
                                        eird.eir_sofor2_uid = Guid.Empty;
                                        eird.eir_matbu_belgeno = "";
                                        eird.eir_matbu_tarih = TeldaRia.Tools.bostarih(DateTime.Now);
                                        eird.eir_tip = 1;
                                        eird.eir_baslama_zamani = TeldaRia.Tools.bostarih(DateTime.Now);
                                        eird.eir_bitis_zamani = TeldaRia.Tools.bostarih(DateTime.Now);
                                        eird.eir_Guid = Guid.NewGuid();
                                        b = eird.Insert(cm, this);
                                        if (!b.Basarili)
                                        {
                                            // A failed detail insert rolls back the batch and
                                            // returns the insert's own result directly, without
                                            // writing to the log row.
                                            gc.Rollback();
                                            return b;
                                        }
                                    }
                                }
                                else
                                {
                                    gc.Rollback();
                                    le.ent_Basarili = false;
                                    le.ent_sonuc = "Siparis Bulunamadı";
                                    le.Update(cm);
                                    b.Sonuc = "Siparis Bulunamadı.";
                                    b.Basarili = false;
                                    return b;

                                }
                            }
                            else if (ST.orderStatus == "KargoIptal")
                            {

                                // Cancelled lines make no database changes and do not stop the
                                // batch.
                                continue;
                            }
                            else
                            {
                                // An unrecognised status rolls back every line already processed
                                // and ends the call as failed.
                                gc.Rollback();
                                le.ent_Basarili = false;
                                le.ent_sonuc = "Durum Bulunamadı";
                                le.Update(cm);
                                b.Sonuc = "Durum Bulunamadı.";
                                b.Basarili = false;
                                return b;

                            }
                        }
                        // After every line succeeds, the result text and the log both hold the
                        // list as JSON, including the ProGuid values set on shipped lines. The
                        // commit happens before the log row is updated.
                        b.Sonuc = _UpdateOrder.tojson();
                        gc.Commit();
                        le.ent_Basarili = true;
                        le.ent_sonuc = _UpdateOrder.tojson();
                        le.Update(cm);
                    }
                    catch (Exception e)
                    {
                        // Any exception thrown inside the loop is caught here, including division
                        // by a zero quantity or a failed query. The batch is rolled back, the
                        // exception text is logged with the suffix Genel, and it is returned
                        // without that suffix.
                        gc.Rollback();
                        le.ent_Basarili = false;
                        le.ent_sonuc = e.getstring() + "Genel";
                        le.Update(cm);
                        b.Sonuc = e.getstring();
                        b.Basarili = false;
                        return b;

                    }
                    // Basarili is set to true only when the loop and the commit finish without an
                    // early return or exception.
                    b.Basarili = true;
                }

            }
            catch (Exception e)
            {
                // This outer catch handles failures outside the transaction block, such as opening
                // the connection, changing the database, or inserting and reading the log row. The
                // returned message is the full exception text.
                b.Basarili = false;
                b.Sonuc = e.ToString();
            }



            // Successful runs and outer-catch failures both return here. Every early return inside
            // the transaction block leaves before this line.
            return b;
        }
    }
}
