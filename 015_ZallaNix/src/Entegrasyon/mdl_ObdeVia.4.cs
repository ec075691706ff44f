/*
 * Takes an incoming order request, logs it, and turns it into proforma order rows in the ERP
 * database. The raw request is stored in an integration log table and reloaded before a SQL
 * transaction starts, so that log row survives any rollback. Most early exits mark it failed with
 * a message. Inside the transaction the code resolves the customer account, the payment data, the
 * shipping address and the sales representative. For each order line it finds or creates the
 * brand-based stock record and its batch record, then inserts one order row. A single document
 * description row closes the order. One command object carries every query, so each step replaces
 * its text and clears its parameters before binding new ones, and the command must stay tied to
 * the open transaction.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using TeldaRia;
using static TeldaRia.enumarations;
using System.Security;
using WelmeVia.MIKRO.Ortak;
using DalleDex.SatisYonetimi.Kartlar;
using static TeldaRia.Tools;
using System.Linq;
using System.Security.Cryptography;
using System.ComponentModel.DataAnnotations;
using ZallaNix.MIKRO.MDL;
using DalleDex.Entegrasyon;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_ObdeVia : OrtakTanimlar.BaseModel
    {
        #region Lokal Metotları
        /// <summary>
        /// Returns a DefaultReturn whose Basarili reports the outcome. On success Sonuc holds the
        /// Guid of the last order row inserted. On a duplicate order Sonuc holds the existing row's
        /// Guid while Basarili is false, so callers must check both fields. Other failures put a
        /// message or exception text in Sonuc. Every failure inside the transaction rolls back all
        /// rows written so far for this request.
        /// </summary>
        public DefaultReturn CreateOrderLokal(mdl_ObdeVia.CreateOrderDto _CreateOrder)
        {
            // RetVal is reassigned by several Insert calls further down, so its value at any early
            // return is whatever the last assignment left there.
            DefaultReturn RetVal = new DefaultReturn();

            try
            {
                // The using block disposes the connection on every return path. Exceptions raised
                // before the inner try, such as failing to open or failing to insert the log row,
                // reach the outer catch at the end.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd1 = conn.CreateCommand();
                    // Every unqualified table name in later queries, such as CARI_HESAP_ADRESLERI
                    // or STOK_MARKALARI, resolves in the ERP database named by the session, not in
                    // the connection string's default database.
                    cmd1.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    // A timeout of zero tells SqlClient to wait without limit, so a blocked query
                    // here stalls the call instead of throwing a timeout exception.
                    cmd1.CommandTimeout = 0;
                    // These record objects are each created once and reused. In particular the
                    // order record is refilled and inserted again for every order line, so fields
                    // not reassigned on a later line keep their earlier values.
                    CARI_HESAPLAR _CARI_HESABI = new CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI _CARI_ADRESI = new CARI_HESAP_ADRESLERI();
                    STOKLAR _STOK = new STOKLAR();
                    PROFORMA_SIPARISLER _PROFORMA_SIPARISLER_ = new PROFORMA_SIPARISLER();
                    PARTILOT _PARTILOT_KODU = new PARTILOT();
                    STOK_MARKALARI _STOK_MARKA = new STOK_MARKALARI();
                    STOK_MODEL_TANIMLARI _STOK_MODEL = new STOK_MODEL_TANIMLARI();
                    STOK_MUHASEBE_GRUPLARI _MUHASEBE_GRUBU = new STOK_MUHASEBE_GRUPLARI();
                    STOK_ANA_GRUPLARI _STOK_ANA_GRUBU = new STOK_ANA_GRUPLARI();
                    STOK_ALT_GRUPLARI _STOK_ALT_GRUBU = new STOK_ALT_GRUPLARI();
                    EVRAK_ACIKLAMALARI _ACIKLAMALAR = new EVRAK_ACIKLAMALARI();
                    // This record type, like the log record below, receives the shared command
                    // object at construction.
                    REEL_CARI_HESAPLAR _DRADEFEN_CARI_HESAPLAR = new REEL_CARI_HESAPLAR(cmd1);
                    CARI_PERSONEL_TANIMLARI _CARI_PERSONEL = new CARI_PERSONEL_TANIMLARI();
                    ODEME_PLANLARI_MDL _ODEME_PLAN = new ODEME_PLANLARI_MDL();
                    SORUMLULUK_MERKEZLERI_MDL _MERKEZ = new SORUMLULUK_MERKEZLERI_MDL();
                    #region Request Veritabanına Yazılıyor

                    // The log record is built and inserted before any transaction exists. Because
                    // of that, the rollbacks further down never remove it, and failure paths can
                    // still update it afterwards.
                    REEL_OBDEVIA_ENTEGRASYON _ENTEGRASYON = new REEL_OBDEVIA_ENTEGRASYON(cmd1);
                    _ENTEGRASYON.Temizle();
                    _ENTEGRASYON.CreatedDate = DateTime.Now;
                    _ENTEGRASYON.ent_metot = "CreateOrder";
                    // The whole request object is serialized to JSON, so the stored content
                    // mirrors exactly what the caller sent, including every order line.
                    _ENTEGRASYON.ent_icerik = tojson(_CreateOrder);
                    // Sonuc of this insert is used below as the new row's Id, so the reread
                    // depends on Insert returning the identity value there.
                    DefaultReturn r_ent0 = _ENTEGRASYON.Insert(cmd1);
                    // The row just inserted is read back by that Id, so the object holds its
                    // stored values before the later Update calls change its success flag and
                    // result text.
                    cmd1.CommandText = "select * from " + _ENTEGRASYON._TableName + " WITH (NOLOCK) WHERE Id=@Id";
                    cmd1.Parameters.Clear();
                    cmd1.Parameters.AddWithValue("@Id", r_ent0.Sonuc);
                    _ENTEGRASYON.ReadData(cmd1);
                    #endregion

                    // Everything from here on runs in this transaction until the commit near the
                    // end. Failure branches call Rollback and then return immediately, so nothing
                    // after a rollback reuses the transaction.
                    SqlTransaction transaction = cmd1.Connection.BeginTransaction();
                    // SqlClient rejects commands on a connection with a pending local transaction
                    // unless the command's Transaction property is set to it, so this assignment
                    // must precede the next query.
                    cmd1.Transaction = transaction;
                    // The fixed series, together with the numeric orderId as sequence number,
                    // forms the document number that the duplicate check below searches for and
                    // that the description row is keyed by.
                    string _EvrakSeri = "LSW";

                    try
                    {
                    // The external merchantId is matched against the customer mapping table, and
                    // only account codes starting with 120 qualify. With TOP 1 and no ORDER BY,
                    // several matches yield an unspecified one.
                    cmd1.CommandText = "select top 1 * from " + _DRADEFEN_CARI_HESAPLAR._TableName + " WITH (NOLOCK) WHERE ch_disyazilim_id=@ch_disyazilim_id  and ch_carikod like '120%' ";
                    cmd1.Parameters.Clear();
                    cmd1.Parameters.AddWithValue("@ch_disyazilim_id", getstring(_CreateOrder.merchantId));

                    // No rows have been written in the transaction yet, so this rollback only ends
                    // it. The log row is then marked failed.
                    if (!_DRADEFEN_CARI_HESAPLAR.ReadData(cmd1))
                    {
                        transaction.Rollback();
                        _ENTEGRASYON.ent_Basarili = false;
                        _ENTEGRASYON.ent_sonuc = RetVal.Sonuc + "120 Cari Hesap Bulunamadı";
                        _ENTEGRASYON.Update(cmd1);
                        RetVal.Sonuc = "120 Cari Hesap Bulunamadı.";
                        RetVal.Basarili = false;

                        return RetVal;
                    }




                    // The account code found in the mapping row is used to load the full customer
                    // account with the session's ERP version. That account's cari_kod becomes the
                    // order's customer code.
                    if (!_CARI_HESABI.ReadData(cmd1, getstring(_DRADEFEN_CARI_HESAPLAR.ch_carikod), o.session.erp.erpversiyon).Basarili)
                    {
                        transaction.Rollback();
                        _ENTEGRASYON.ent_Basarili = false;
                        _ENTEGRASYON.ent_sonuc = RetVal.Sonuc + "120 Cari Kodu Hesap Bulunamadı";
                        _ENTEGRASYON.Update(cmd1);
                        RetVal.Sonuc = "120 Cari Hesap Bulunamadı.";
                        RetVal.Basarili = false;
                        return RetVal;
                    }


                    // Counts existing rows of the same document kind (cinsi 2, tipi 0) with series
                    // LSW and the numeric order id. For example, orderId "1057" checks LSW/1057,
                    // and any match stops the import.
                    cmd1.CommandText = $"SELECT  COUNT(*) FROM {_PROFORMA_SIPARISLER_._TableName} WITH (NOLOCK) WHERE pro_evrakno_seri=@pro_evrakno_seri and pro_evrakno_sira=@pro_evrakno_sira and pro_cinsi=2 AND pro_tipi=0";
                    cmd1.Parameters.Clear();
                    cmd1.Parameters.AddWithValue("@pro_evrakno_seri", _EvrakSeri);
                    cmd1.Parameters.AddWithValue("@pro_evrakno_sira", Tamsayi(_CreateOrder.orderId));
                    int c_var = Tamsayi(cmd1.ExecuteScalar());
                    if (c_var > 0)
                    {
                        // The duplicate path fetches one existing row's Guid and returns it in
                        // Sonuc with Basarili false, so callers can locate the earlier order.
                        cmd1.CommandText = $"SELECT  TOP 1  pro_Guid FROM {_PROFORMA_SIPARISLER_._TableName} WITH (NOLOCK) WHERE pro_evrakno_seri=@pro_evrakno_seri and pro_evrakno_sira=@pro_evrakno_sira and pro_cinsi=2 AND pro_tipi=0";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@pro_evrakno_seri", _EvrakSeri);
                        cmd1.Parameters.AddWithValue("@pro_evrakno_sira", Tamsayi(_CreateOrder.orderId));
                        _PROFORMA_SIPARISLER_.pro_Guid = getguid(cmd1.ExecuteScalar());
                        transaction.Rollback();
                        _ENTEGRASYON.ent_Basarili = false;
                        _ENTEGRASYON.ent_sonuc = Tamsayi(_CreateOrder.orderId) + "Siparis Daha Önce Kayıt Edilmiştir.";
                        _ENTEGRASYON.Update(cmd1);
                        RetVal.Sonuc = getstring(_PROFORMA_SIPARISLER_.pro_Guid);
                        RetVal.Basarili = false;
                        return RetVal;
                    }

                    // Line numbers start at 0 and grow by one per order line, giving rows 0, 1, 2
                    // and so on in the order the request lists them.
                    int _satirNo = 0;
                    // Header fields are set once here and carried on every line row, because the
                    // same object is inserted once per line.
                    _PROFORMA_SIPARISLER_.Temizle();
                    _PROFORMA_SIPARISLER_.pro_create_date = DateTime.Now;
                    _PROFORMA_SIPARISLER_.pro_lastup_date = DateTime.Now;
                    _PROFORMA_SIPARISLER_.pro_create_user = o.session.erp.erpuserno;
                    _PROFORMA_SIPARISLER_.pro_lastup_user = o.session.erp.erpuserno;
                    _PROFORMA_SIPARISLER_.pro_fileid = 22;
                    _PROFORMA_SIPARISLER_.pro_cinsi = 2;
                    _PROFORMA_SIPARISLER_.pro_projekodu = "ObdeVia";
                    _PROFORMA_SIPARISLER_.pro_evrakno_seri = _EvrakSeri;
                    _PROFORMA_SIPARISLER_.pro_evrakno_sira = Tamsayi(_CreateOrder.orderId);
                    // The order date is converted with the time of day dropped, and that same day
                    // fills the order, document and delivery date fields.
                    _PROFORMA_SIPARISLER_.pro_tarihi = Convert.ToDateTime(getdate(_CreateOrder.orderDate)).Date;
                    _PROFORMA_SIPARISLER_.pro_belge_tarihi = Convert.ToDateTime(getdate(_CreateOrder.orderDate)).Date;
                    _PROFORMA_SIPARISLER_.pro_testarihi = Convert.ToDateTime(getdate(_CreateOrder.orderDate)).Date;
                    _PROFORMA_SIPARISLER_.pro_mustkodu = _CARI_HESABI.cari_kod;
                    // Payment types are matched by exact string. A type other than the three
                    // handled leaves pro_opno at whatever Temizle set.
                    if (getstring(_CreateOrder.payment.type) == "Kredi Kartı") //Ödeme Türünüz
                    {
                        _PROFORMA_SIPARISLER_.pro_opno = 16;
                    }
                    else if (getstring(_CreateOrder.payment.type) == "Havale/Eft")
                    {
                        _PROFORMA_SIPARISLER_.pro_opno = 1;
                    }
                    else if (getstring(_CreateOrder.payment.type) == "DBS")
                    {
                        // The DBS branch checks the reference number and the responsibility centre
                        // code in that order. Each is first tested for emptiness and then
                        // validated against its own table, and any failed check rolls back and
                        // logs its own message.
                        if (string.IsNullOrEmpty(_CreateOrder.payment.dbsReferansNumber.ToString()))
                        {
                            transaction.Rollback();
                            _ENTEGRASYON.ent_Basarili = false;
                            _ENTEGRASYON.ent_sonuc = Tamsayi(_CreateOrder.orderId) + "Siparis Ödeme Tipi DBS İse DbsReferansNumber  Dolu Olmalı. .";
                            _ENTEGRASYON.Update(cmd1);
                            RetVal.Sonuc = "Siparis Ödeme Tipi DBS İse DbsReferansNumber  Dolu Olmalı.";
                            RetVal.Basarili = false;
                            return RetVal;
                        }
                        // The payment plan lookup receives the model object o rather than the
                        // shared command, and only its Basarili flag is used here.
                        DefaultReturn _ODEME_PLAN_SONUC = _ODEME_PLAN.ReadData(o, Tamsayi(_CreateOrder.payment.dbsReferansNumber));
                        if (!_ODEME_PLAN_SONUC.Basarili)
                        {
                            transaction.Rollback();
                            _ENTEGRASYON.ent_Basarili = false;
                            _ENTEGRASYON.ent_sonuc = Tamsayi(_CreateOrder.orderId) + "Siparis Ödeme Tipi  Dbs ReferansNumber  Geçersiz Olmalı. .";
                            _ENTEGRASYON.Update(cmd1);
                            RetVal.Sonuc = "Siparis Ödeme Tipi  Dbs ReferansNumber  Geçersiz Olmalı.";
                            RetVal.Basarili = false;
                            return RetVal;
                        }
                        if (string.IsNullOrEmpty(_CreateOrder.payment.dbsSorumlulukMerkeziKodu.ToString()))
                        {
                            transaction.Rollback();
                            _ENTEGRASYON.ent_Basarili = false;
                            _ENTEGRASYON.ent_sonuc = Tamsayi(_CreateOrder.orderId) + "Siparis Ödeme Tipi DBS İse DbsSorumlulukMerkeziKodu  Dolu Olmalı. .";
                            _ENTEGRASYON.Update(cmd1);
                            RetVal.Sonuc = "Siparis Ödeme Tipi DBS İse DbsSorumlulukMerkeziKodu  Dolu Olmalı.";
                            RetVal.Basarili = false;
                            return RetVal;
                        }
                        DefaultReturn _MERKEZ_SONUC = _MERKEZ.ReadData(o, getstring(_CreateOrder.payment.dbsSorumlulukMerkeziKodu));
                        if (!_MERKEZ_SONUC.Basarili)
                        {
                            transaction.Rollback();
                            _ENTEGRASYON.ent_Basarili = false;
                            _ENTEGRASYON.ent_sonuc = Tamsayi(_CreateOrder.orderId) + "Siparis Ödeme Tipi  Dbs Sorumluk Merkezi Kodu  Geçersiz Olmalı. .";
                            _ENTEGRASYON.Update(cmd1);
                            RetVal.Sonuc = "Siparis Ödeme Tipi  Dbs Sorumluk Merkezi Kodu  Geçersiz Olmalı.";
                            RetVal.Basarili = false;
                            return RetVal;
                        }
                        // For DBS the validated reference number itself becomes pro_opno, and the
                        // same centre code fills both the account-side and stock-side
                        // responsibility fields.
                        _PROFORMA_SIPARISLER_.pro_opno = Tamsayi(_CreateOrder.payment.dbsReferansNumber);
                        _PROFORMA_SIPARISLER_.pro_cari_sormerk = getstring(_CreateOrder.payment.dbsSorumlulukMerkeziKodu);
                        _PROFORMA_SIPARISLER_.pro_stok_sormerk = getstring(_CreateOrder.payment.dbsSorumlulukMerkeziKodu);
                    }

                    // The shipping address is matched by customer code and by the external address
                    // id stored in adr_SpecRECno. A result of 0 is treated as no matching address.
                    cmd1.CommandText = "SELECT  top 1 adr_adres_no FROM CARI_HESAP_ADRESLERI with (nolock) where adr_cari_kod=@Cari and adr_SpecRECno=@adr_SpecRECno";
                    cmd1.Parameters.Clear();
                    cmd1.Parameters.AddWithValue("@Cari", _PROFORMA_SIPARISLER_.pro_mustkodu);
                    cmd1.Parameters.AddWithValue("@adr_SpecRECno", Tamsayi(_CreateOrder.shippingAddressId));
                    int adr_adres_no = Tamsayi(cmd1.ExecuteScalar());

                    if (adr_adres_no == 0)
                    {
                        transaction.Rollback();
                        _ENTEGRASYON.ent_Basarili = false;
                        _ENTEGRASYON.ent_sonuc = Tamsayi(_CreateOrder.orderId) + "Siparis Adres No Tanımlı Değil .";
                        _ENTEGRASYON.Update(cmd1);
                        RetVal.Sonuc = "Siparis Adres No Tanımlı Değil.";
                        RetVal.Basarili = false;
                        return RetVal;
                    }
                    // The full address row is loaded as well, because its adr_temsilci_kodu is the
                    // fallback salesperson code when the request carries no representative.
                    cmd1.CommandText = "select  top 1 * from CARI_HESAP_ADRESLERI with (nolock) where adr_cari_kod=@Cari and adr_SpecRECno=@adr_SpecRECno ";
                    cmd1.Parameters.Clear();
                    cmd1.Parameters.AddWithValue("@Cari", _PROFORMA_SIPARISLER_.pro_mustkodu);
                    cmd1.Parameters.AddWithValue("@adr_SpecRECno", Tamsayi(_CreateOrder.shippingAddressId));
                    if (!_CARI_ADRESI.ReadData(cmd1, o.session.erp.erpversiyon).Basarili)
                    {
                        transaction.Rollback();
                        _ENTEGRASYON.ent_Basarili = false;
                        _ENTEGRASYON.ent_sonuc = Tamsayi(_CreateOrder.orderId) + "Adres Bulunamadı.";
                        _ENTEGRASYON.Update(cmd1);
                        RetVal.Sonuc = "Adres Bulunamadı.";
                        RetVal.Basarili = false;
                        return RetVal;
                    }

                    // 104 Cari Personel Kontrol
                    try
                    {
                        // A representative id above zero selects the lookup-or-create path. If
                        // Representative itself is null, the exception lands in the outer catch
                        // below, which uses the address's representative code instead.
                        if (Tamsayi(_CreateOrder.Representative.id) > 0)
                        {
                            try
                            {
                                // Staff rows are matched by the external id stored in
                                // cari_per_SpecRECno. Only when none exists are two rows created,
                                // first with tip 0 and then with tip 1.
                                cmd1.CommandText = "SELECT top 1 * FROM CARI_PERSONEL_TANIMLARI WITH (NOLOCK) WHERE cari_per_SpecRECno=@Id";
                                cmd1.Parameters.Clear();
                                cmd1.Parameters.AddWithValue("@Id", Tamsayi(getstring(_CreateOrder.Representative.id)));
                                if (!_CARI_PERSONEL.ReadData(cmd1, o.session.erp.erpversiyon).Basarili)
                                {
                                    _CARI_PERSONEL.Temizle();
                                    _CARI_PERSONEL.cari_per_create_date = DateTime.Now;
                                    _CARI_PERSONEL.cari_per_lastup_date = DateTime.Now;
                                    _CARI_PERSONEL.cari_per_create_user = o.session.erp.erpuserno;
                                    _CARI_PERSONEL.cari_per_lastup_user = o.session.erp.erpuserno;
                                    _CARI_PERSONEL.cari_per_fileid = 104;
                                    _CARI_PERSONEL.cari_per_SpecRECno = Tamsayi(getstring(_CreateOrder.Representative.id));
                                    cmd1.CommandText = "select  dbo.reelfn_ObdeVia_CariPersonelKod(@Id)";
                                    cmd1.Parameters.Clear();
                                    cmd1.Parameters.AddWithValue("@Id", Tamsayi(getstring(_CreateOrder.Representative.id)));
                                    // The code comes from a database function keyed by the
                                    // representative id, with every T replaced by P, so "T12T"
                                    // becomes "P12P". The tip 1 row below stores the function's
                                    // result unchanged.
                                    _CARI_PERSONEL.cari_per_kod = getstring(cmd1.ExecuteScalar()).Replace("T", "P");
                                    _CARI_PERSONEL.cari_per_adi = getstringtrimupper(_CreateOrder.Representative.firstName);
                                    _CARI_PERSONEL.cari_per_soyadi = getstringtrimupper(_CreateOrder.Representative.lastName);
                                    _CARI_PERSONEL.cari_per_mail = getstring(_CreateOrder.Representative.email);
                                    _CARI_PERSONEL.cari_per_tip = 0;
                                    _CARI_PERSONEL.cari_per_Guid = Guid.NewGuid();
                                    RetVal = _CARI_PERSONEL.Insert(cmd1, o);
                                    if (!RetVal.Basarili)
                                    {
                                        transaction.Rollback();
                                        _ENTEGRASYON.ent_Basarili = false;
                                        _ENTEGRASYON.ent_sonuc = RetVal.Sonuc + "Cari Personel  Kayıt Yapılamadı.";
                                        _ENTEGRASYON.Update(cmd1);
                                        RetVal.Sonuc = "Cari Personel  Kayıt Yapılamadı.";
                                        RetVal.Basarili = false;
                                        return RetVal;
                                    }

                                    // Temizle resets the same object before the second insert, so
                                    // no field of the tip 0 row carries over except those set
                                    // again here.
                                    _CARI_PERSONEL.Temizle();
                                    _CARI_PERSONEL.cari_per_create_date = DateTime.Now;
                                    _CARI_PERSONEL.cari_per_lastup_date = DateTime.Now;
                                    _CARI_PERSONEL.cari_per_create_user = o.session.erp.erpuserno;
                                    _CARI_PERSONEL.cari_per_lastup_user = o.session.erp.erpuserno;
                                    _CARI_PERSONEL.cari_per_fileid = 104;
                                    _CARI_PERSONEL.cari_per_SpecRECno = Tamsayi(getstring(_CreateOrder.Representative.id));
                                    cmd1.CommandText = "select  dbo.reelfn_ObdeVia_CariPersonelKod(@Id)";
                                    cmd1.Parameters.Clear();
                                    cmd1.Parameters.AddWithValue("@Id", Tamsayi(getstring(_CreateOrder.Representative.id)));
                                    _CARI_PERSONEL.cari_per_kod = getstring(cmd1.ExecuteScalar());
                                    _CARI_PERSONEL.cari_per_adi = getstringtrimupper(_CreateOrder.Representative.firstName);
                                    _CARI_PERSONEL.cari_per_soyadi = getstringtrimupper(_CreateOrder.Representative.lastName);
                                    _CARI_PERSONEL.cari_per_mail = getstring(_CreateOrder.Representative.email);
                                    _CARI_PERSONEL.cari_per_tip = 1;
                                    _CARI_PERSONEL.cari_per_Guid = Guid.NewGuid();
                                    RetVal = _CARI_PERSONEL.Insert(cmd1, o);
                                    if (!RetVal.Basarili)
                                    {
                                        transaction.Rollback();
                                        _ENTEGRASYON.ent_Basarili = false;
                                        _ENTEGRASYON.ent_sonuc = RetVal.Sonuc + "Cari Personel  Kayıt Yapılamadı.";
                                        _ENTEGRASYON.Update(cmd1);
                                        RetVal.Sonuc = "Cari Personel  Kayıt Yapılamadı.";
                                        RetVal.Basarili = false;
                                        return RetVal;
                                    }

                                }
                                // The salesperson code on the order always comes from the function
                                // result with T replaced by P, whether the staff rows already
                                // existed or were just created.
                                cmd1.CommandText = "select dbo.reelfn_ObdeVia_CariPersonelKod(@Id)";
                                cmd1.Parameters.Clear();
                                cmd1.Parameters.AddWithValue("@Id", Tamsayi(_CreateOrder.Representative.id));
                                string iceriden = getstring(cmd1.ExecuteScalar());

                                // Any exception in this inner block, including from the inserts
                                // above, is swallowed, and pro_saticikodu keeps its previous
                                // value.
                                _PROFORMA_SIPARISLER_.pro_saticikodu = iceriden.Replace("T", "P");
                            }
                            catch
                            { }
                        }
                        else
                        {
                            // Without a positive representative id, the address's representative
                            // code is used, with T replaced by P in the same way.
                            _PROFORMA_SIPARISLER_.pro_saticikodu = getstring(_CARI_ADRESI.adr_temsilci_kodu).Replace("T", "P");
                        }
                    }
                    catch
                    {
                        _PROFORMA_SIPARISLER_.pro_saticikodu = getstring(_CARI_ADRESI.adr_temsilci_kodu).Replace("T", "P");
                    }

                    List<ProformaTutar> sonolanlar = new List<ProformaTutar>();


                    //SİPARİŞ DETAYLARI ÇALIŞTIRILIYOR

                    foreach (var urun in _CreateOrder.orderDetail)
                    {
                        // Each loop pass fills the shared order record for one line, makes sure
                        // brand, groups, batch and stock exist, and inserts one row. Any failure
                        // rolls back every line already inserted.
                        _PROFORMA_SIPARISLER_.pro_satirno = _satirNo;
                        _PROFORMA_SIPARISLER_.pro_birim_pntr = 1;
                        _PROFORMA_SIPARISLER_.pro_aciklama = getstring(urun.plateNumber);
                        // The line total is treated as gross and divided by 1.20, then rounded to
                        // two places with .NET's default round-half-to-even. For example, quantity
                        // 3 at 99.99 gives 299.97 / 1.20 = 249.975, which rounds to 249.98.
                        _PROFORMA_SIPARISLER_.pro_tutari = Math.Round(getdeci(urun.quantity) * getdeci(urun.price) / Convert.ToDecimal(1.20), 2);
                        // The unit price is derived from the rounded net total, so in the example
                        // above it becomes 249.98 / 3. A zero quantity throws a division error
                        // that the catch below turns into a rollback.
                        _PROFORMA_SIPARISLER_.pro_bfiyati = _PROFORMA_SIPARISLER_.pro_tutari / getdeci(urun.quantity);
                        _PROFORMA_SIPARISLER_.pro_miktar = getdeci(urun.quantity);
                        _PROFORMA_SIPARISLER_.pro_vergipntr = 6;
                        // The tax is gross minus the rounded net, so net plus tax equals gross
                        // exactly. In the example that is 299.97 - 249.98 = 49.99.
                        _PROFORMA_SIPARISLER_.pro_vergi = (getdeci(urun.quantity) * getdeci(urun.price) - _PROFORMA_SIPARISLER_.pro_tutari);
                        // An empty warehouse number falls back to warehouse 1, and any other value
                        // is converted with Tamsayi.
                        if (!string.IsNullOrEmpty(urun.warehouseNumber.ToString()))
                        {
                            _PROFORMA_SIPARISLER_.pro_depono = Tamsayi(urun.warehouseNumber);
                        }
                        else
                        {
                            _PROFORMA_SIPARISLER_.pro_depono = 1;
                        }
                        // Every line row points at the address number resolved earlier, stores the
                        // request's line id in pro_SpecRecNo, and uses exchange rates of 1.
                        _PROFORMA_SIPARISLER_.pro_adresno = adr_adres_no;
                        _PROFORMA_SIPARISLER_.pro_cagrilabilir_fl = true;
                        _PROFORMA_SIPARISLER_.pro_SpecRecNo = Tamsayi(urun.orderLineId);
                        _PROFORMA_SIPARISLER_.pro_dovizkuru = 1;
                        _PROFORMA_SIPARISLER_.pro_altdovizkuru = 1;

                        // The counter is advanced before this line's insert, but pro_satirno was
                        // already assigned above, so the current row keeps the earlier number.
                        _satirNo = _satirNo + 1;

                        // The service fee is split into a net part and a tax part using the
                        // percentage that fn_VergiYuzde returns for tax pointer 6. For example, if
                        // it returns 20, a fee of 120 gives 120 / 120 * 100 = 100.00 net and 20
                        // tax.
                        if (urun.serviceFeePrice > 0)
                        {
                            _PROFORMA_SIPARISLER_.pro_isk_mas_1 = 0;
                            _PROFORMA_SIPARISLER_.pro_isk_mas_2 = 1;
                            _PROFORMA_SIPARISLER_.pro_isk_mas_3 = 1;
                            _PROFORMA_SIPARISLER_.pro_isk_mas_4 = 1;
                            _PROFORMA_SIPARISLER_.pro_isk_mas_5 = 1;
                            _PROFORMA_SIPARISLER_.pro_isk_mas_6 = 1;
                            _PROFORMA_SIPARISLER_.pro_isk_mas_7 = 2;
                            _PROFORMA_SIPARISLER_.pro_isk_mas_8 = 1;
                            _PROFORMA_SIPARISLER_.pro_isk_mas_9 = 1;
                            _PROFORMA_SIPARISLER_.pro_isk_mas_10 = 1;
                            _PROFORMA_SIPARISLER_.pro_masrafvergipntr = 6;
                            cmd1.CommandText = "SELECT dbo.fn_VergiYuzde(@vergi)";
                            cmd1.Parameters.Clear();
                            cmd1.Parameters.AddWithValue("@vergi", _PROFORMA_SIPARISLER_.pro_masrafvergipntr);
                            decimal yuzde = getdeci(cmd1.ExecuteScalar());
                            _PROFORMA_SIPARISLER_.pro_masraf1 = Math.Round(getdeci(urun.serviceFeePrice) / (100 + yuzde) * 100, 2);
                            _PROFORMA_SIPARISLER_.pro_masrafvergi = getdeci(urun.serviceFeePrice) - _PROFORMA_SIPARISLER_.pro_masraf1;

                        }

                        // The bank commission is split the same way into pro_masraf2, and its tax
                        // is added to the running pro_masrafvergi. With both present at 20
                        // percent, 120 and 60 give 100 and 50 net and 30 total tax. This block
                        // also overrides pro_isk_mas_8 from 1 to 2.
                        if (urun.bankCommission > 0)
                        {
                            _PROFORMA_SIPARISLER_.pro_masrafvergipntr = 6;
                            cmd1.CommandText = "SELECT dbo.fn_VergiYuzde(@vergi)";
                            cmd1.Parameters.Clear();
                            cmd1.Parameters.AddWithValue("@vergi", _PROFORMA_SIPARISLER_.pro_masrafvergipntr);
                            decimal yuzde = getdeci(cmd1.ExecuteScalar());
                            _PROFORMA_SIPARISLER_.pro_masraf2 = Math.Round(getdeci(urun.bankCommission) / (100 + yuzde) * 100, 2);
                            _PROFORMA_SIPARISLER_.pro_masrafvergi += getdeci(urun.bankCommission) - _PROFORMA_SIPARISLER_.pro_masraf2;
                            _PROFORMA_SIPARISLER_.pro_isk_mas_8 = 2;

                        }

                        // _Adi becomes the stock code for this line. It is built from the brand's
                        // special1 abbreviation and the product code, and the same code is used to
                        // look up batch, stock and order rows.
                        string _Adi = "";
                        // Brand names are compared case-insensitively through lower() on both
                        // sides, so "Brand" and "BRAND" find the same row.
                        cmd1.CommandText = "SELECT top 1 * from STOK_MARKALARI WITH (NOLOCK) where " + " lower(mrk_ismi)=lower(@marka)";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@marka", getstring(urun.product.brandName));
                        if (!_STOK_MARKA.ReadData(cmd1, o.session.erp.erpversiyon).Basarili)
                        {
                            transaction.Rollback();
                            _ENTEGRASYON.ent_Basarili = false;
                            _ENTEGRASYON.ent_sonuc = Tamsayi(_CreateOrder.orderId) + "Siparisin Stok Id'sinin " + urun.product.productId + " Markası Tanımlı Değil.";
                            _ENTEGRASYON.Update(cmd1);
                            RetVal.Sonuc = "Stok'a Ait Marka Tanımlı Değil.";
                            RetVal.Basarili = false;
                            return RetVal;
                        }



                        // The product code is trimmed, upper-cased and left-padded with zeros to
                        // eight characters. For example, brand abbreviation XY with code 1234
                        // gives XY-00001234, while a code of eight or more characters is left as
                        // is.
                        if (_STOK_MARKA.mrk_special1 != "")
                        {
                            string _REELSIRANOARTTIRMA = getstringtrimupper(urun.product.code);
                            while (Tamsayi(_REELSIRANOARTTIRMA.Length) < 8)
                            {
                                _REELSIRANOARTTIRMA = "0" + _REELSIRANOARTTIRMA;
                            }
                            _Adi = _STOK_MARKA.mrk_special1 + "-" + _REELSIRANOARTTIRMA;
                        }
                        else
                        {
                            transaction.Rollback();
                            _ENTEGRASYON.ent_Basarili = false;
                            _ENTEGRASYON.ent_sonuc = Tamsayi(_CreateOrder.orderId) + "Siparisin Stok Id'sinin " + urun.product.productId + " Markası Kısaltması Tanımlı Değil.";
                            _ENTEGRASYON.Update(cmd1);
                            RetVal.Sonuc = "Stok'a Ait Marka Detayı Tanımlı Değil.";
                            RetVal.Basarili = false;
                            return RetVal;
                        }


                        // Main and sub groups are matched case-insensitively by name. The main
                        // group's san_special1 then decides whether the line is batch-tracked.
                        cmd1.CommandText = "SELECT TOP 1 * from STOK_ANA_GRUPLARI WITH(NOLOCK) " +
                        " where  lower(san_isim)=lower(@anagrup)";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@anagrup", getstring(urun.product.mainCategory));
                        if (!_STOK_ANA_GRUBU.ReadData(cmd1, o.session.erp.erpversiyon).Basarili)
                        {
                            transaction.Rollback();
                            _ENTEGRASYON.ent_Basarili = false;
                            _ENTEGRASYON.ent_sonuc = Tamsayi(_CreateOrder.orderId) + "Siparisin Stok Id'sinin " + urun.product.productId + " AnaGrup Tanımlı Değil.";
                            _ENTEGRASYON.Update(cmd1);
                            RetVal.Sonuc = "Stok'a Ait AnaGrup Tanımlı Değil.";
                            RetVal.Basarili = false;
                            return RetVal;
                        }

                        cmd1.CommandText = "SELECT TOP 1 * from STOK_ALT_GRUPLARI WITH(NOLOCK) " +
                        " where  lower(sta_isim)=lower(@altgrup)";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@altgrup", getstring(urun.product.subCategory));
                        if (!_STOK_ALT_GRUBU.ReadData(cmd1, o.session.erp.erpversiyon).Basarili)
                        {
                            transaction.Rollback();
                            _ENTEGRASYON.ent_Basarili = false;
                            _ENTEGRASYON.ent_sonuc = Tamsayi(_CreateOrder.orderId) + "Siparisin Stok Id'sinin " + urun.product.productId + " Alt Tanımlı Değil.";
                            _ENTEGRASYON.Update(cmd1);
                            RetVal.Sonuc = "Stok'a Ait Alt Grup Tanımlı Değil.";
                            RetVal.Basarili = false;
                            return RetVal;
                        }
                        // For PLOT main groups the dot value must lie between 2000 and 9999
                        // inclusive, so 2150 passes and 199 or a non-numeric value converted by
                        // Tamsayi fails.
                        if (_STOK_ANA_GRUBU.san_special1 == "PLOT")
                        {
                            if (Tamsayi(urun.product.dot) < 2000 || Tamsayi(urun.product.dot) > 9999)
                            {
                                transaction.Rollback();
                                _ENTEGRASYON.ent_Basarili = false;
                                _ENTEGRASYON.ent_sonuc = Tamsayi(_CreateOrder.orderId) + "Siparisin Stok'un Dot Bilgisi " + urun.product.productId + " Yanlış.";
                                _ENTEGRASYON.Update(cmd1);
                                RetVal.Sonuc = "Stok'a Ait Dot Hatalı.";
                                RetVal.Basarili = false;
                                return RetVal;
                            }


                            if (Tamsayi(urun.product.dot) < 2000 || Tamsayi(urun.product.dot) > 9999)
                            {
                                transaction.Rollback();
                                _ENTEGRASYON.ent_Basarili = false;
                                _ENTEGRASYON.ent_sonuc = Tamsayi(_CreateOrder.orderId) + "Siparisin Stok'un Dot Bilgisi " + urun.product.productId + " Yanlış.";
                                _ENTEGRASYON.Update(cmd1);
                                RetVal.Sonuc = "Stok'a Ait Dot Hatalı.";
                                RetVal.Basarili = false;
                                return RetVal;
                            }


                            // The batch row is keyed by stock code, the dot value as batch code
                            // and lot 1. It is inserted only when missing, so repeated orders for
                            // the same product and dot reuse one row.
                            cmd1.CommandText = "select * from PARTILOT WITH (NOLOCK) " +
                            "WHERE pl_stokkodu=@pl_stokkodu  and pl_partikodu=@pl_partikodu and pl_lotno=@pl_lotno";
                            cmd1.Parameters.Clear();
                            cmd1.Parameters.AddWithValue("@pl_stokkodu", getstring(_Adi));
                            cmd1.Parameters.AddWithValue("@pl_partikodu", Tamsayi(urun.product.dot));
                            cmd1.Parameters.AddWithValue("@pl_lotno", 1);
                            if (!_PARTILOT_KODU.ReadData(cmd1, o.session.erp.erpversiyon).Basarili)
                            {

                                _PARTILOT_KODU.Temizle();
                                _PARTILOT_KODU.pl_create_date = DateTime.Now;
                                _PARTILOT_KODU.pl_lastup_date = DateTime.Now;
                                _PARTILOT_KODU.pl_create_user = o.session.erp.erpuserno;
                                _PARTILOT_KODU.pl_lastup_user = o.session.erp.erpuserno;
                                _PARTILOT_KODU.pl_fileid = 153;
                                _PARTILOT_KODU.pl_partikodu = urun.product.dot.ToString();
                                _PARTILOT_KODU.pl_lotno = 1;
                                _PARTILOT_KODU.pl_stokkodu = _Adi;
                                _PARTILOT_KODU.pl_Guid = System.Guid.NewGuid();

                                RetVal = _PARTILOT_KODU.Insert(cmd1, o);
                                if (!RetVal.Basarili)
                                {
                                    transaction.Rollback();
                                    _ENTEGRASYON.ent_Basarili = false;
                                    _ENTEGRASYON.ent_sonuc = RetVal.Sonuc + "Parti Lot Kayıdı Yapılamadı.";
                                    _ENTEGRASYON.Update(cmd1);
                                    RetVal.Sonuc = "Parti Lot Kayıdı Yapılamadı.";
                                    RetVal.Basarili = false;
                                    return RetVal;
                                }


                            }
                        }


                        //Stok Master Data
                        //Stok Yoksa kaydı bu şekilde insert edilecektir.
                        if (!_STOK.ReadData(cmd1, _Adi, o.session.erp.erpversiyon).Basarili)
                        {
                            // A stock record is created only when no stock row exists for _Adi.
                            // Its external id, names, brand, groups and season come from the
                            // request, and batch tracking is set according to the PLOT group.
                            _STOK.Temizle();
                            _STOK.sto_create_date = DateTime.Now;
                            _STOK.sto_lastup_date = DateTime.Now;
                            _STOK.sto_create_user = o.session.erp.erpuserno;
                            _STOK.sto_lastup_user = o.session.erp.erpuserno;
                            _STOK.sto_SpecRECno = Tamsayi(urun.product.productId);
                            _STOK.sto_fileid = 13;
                            _STOK.sto_kod = _Adi;
                            _STOK.sto_isim = getstringtrimupper(urun.product.name);
                            _STOK.sto_kisa_ismi = getstringtrimupper(urun.product.code);
                            _STOK.sto_perakende_vergi = 6;
                            _STOK.sto_toptan_vergi = 6;
                            if (_STOK_ANA_GRUBU.san_special1 == "PLOT")
                            {
                                _STOK.sto_detay_takip = 2;
                            }
                            else
                            {
                                _STOK.sto_detay_takip = 0;
                            }
                            _STOK.sto_birim1_ad = "ADET";
                            _STOK.sto_birim1_katsayi = 1;
                            _STOK.sto_marka_kodu = getstring(_STOK_MARKA.mrk_kod);
                            _STOK.sto_anagrup_kod = getstring(_STOK_ANA_GRUBU.san_kod);
                            _STOK.sto_altgrup_kod = getstring(_STOK_ALT_GRUBU.sta_kod);
                            _STOK.sto_sezon_kodu = getstring(urun.product.season);
                            _STOK.sto_muhgrup_kodu = "Lastik";
                            // The accounting group is read by a fixed code with no parameters, so
                            // the Clear just before it removes any leftover parameters from the
                            // previous query.
                            cmd1.CommandText = "select top 1 * from " + _MUHASEBE_GRUBU._TableName + " WITH (NOLOCK) where " +
                            "stmuh_kod='Lastik' ";
                            cmd1.Parameters.Clear();
                            if (!_MUHASEBE_GRUBU.ReadData(cmd1, o.session.erp.erpversiyon).Basarili)
                            {
                                transaction.Rollback();
                                _ENTEGRASYON.ent_Basarili = false;
                                _ENTEGRASYON.ent_sonuc = RetVal.Sonuc + "Muhasebe Grup Okunamadı.";
                                _ENTEGRASYON.Update(cmd1);
                                RetVal.Sonuc = "Stok Muhasebe Grup  Okunamadı.";
                                RetVal.Basarili = false;
                                return RetVal;
                            }
                            //Stok Muhasebe Grupları
                            _STOK.sto_muh_kod = getstring(_MUHASEBE_GRUBU.stmuh_muh_kod);
                            // Each account code of the group, both the regular ones and the UFRS
                            // difference ones, is copied field by field onto the new stock, so a
                            // new group field has no effect here unless a matching line is added.
                            _STOK.sto_muh_Iade_kod = getstring(_MUHASEBE_GRUBU.stmuh_iade_muh_kod);
                            _STOK.sto_muh_sat_muh_kod = getstring(_MUHASEBE_GRUBU.stmuh_YurtIciSatMuhK);
                            _STOK.sto_muh_satIadmuhkod = getstring(_MUHASEBE_GRUBU.stmuh_SatIadeMuhKod);
                            _STOK.sto_muh_sat_isk_kod = getstring(_MUHASEBE_GRUBU.stmuh_SatIskMuhKod);
                            _STOK.sto_muh_aIiskmuhkod = getstring(_MUHASEBE_GRUBU.stmuh_Al_IskMKod);
                            _STOK.sto_muh_satmalmuhkod = getstring(_MUHASEBE_GRUBU.stmuh_SatMalMuhKod);
                            _STOK.sto_yurtdisi_satmuhk = getstring(_MUHASEBE_GRUBU.stmuh_YurtDisiSatMuh);
                            _STOK.sto_ilavemasmuhkod = getstring(_MUHASEBE_GRUBU.stmuh_ilavemasmuhkod);
                            _STOK.sto_yatirimtesmuhkod = getstring(_MUHASEBE_GRUBU.stmuh_yatirimtesmuhkod);
                            _STOK.sto_depsatmuhkod = getstring(_MUHASEBE_GRUBU.stmuh_depsatmuhkod);
                            _STOK.sto_depsatmalmuhkod = getstring(_MUHASEBE_GRUBU.stmuh_depsatmalmuhkod);
                            _STOK.sto_bagortsatmuhkod = getstring(_MUHASEBE_GRUBU.stmuh_bagortsatmuhkod);
                            _STOK.sto_bagortsatIadmuhkod = getstring(_MUHASEBE_GRUBU.stmuh_bagortsatIadmuhkod);
                            _STOK.sto_bagortsatIskmuhkod = getstring(_MUHASEBE_GRUBU.stmuh_bagortsatIskmuhkod);
                            _STOK.sto_satfiyfarkmuhkod = getstring(_MUHASEBE_GRUBU.stmuh_satfiyfarkmuhkod);
                            _STOK.sto_yurtdisisatmalmuhkod = getstring(_MUHASEBE_GRUBU.stmuh_yurtdisisatmalmuhkod);
                            _STOK.sto_bagortsatmalmuhkod = getstring(_MUHASEBE_GRUBU.stmuh_bagortsatmalmuhkod);
                            //Ufrs Stok Muhasebe Gruplar
                            _STOK.sto_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_ufrsfark_kod);
                            _STOK.sto_iade_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_iade_ufrsfark_kod);
                            _STOK.sto_yurticisat_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_yurticisat_ufrsfark_kod);
                            _STOK.sto_satiade_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_satiade_ufrsfark_kod);
                            _STOK.sto_satisk_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_satisk_ufrsfark_kod);
                            _STOK.sto_alisk_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_alisk_ufrsfark_kod);
                            _STOK.sto_satmal_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_satmal_ufrsfark_kod);
                            _STOK.sto_yurtdisisat_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_yurtdisisat_ufrsfark_kod);
                            _STOK.sto_ilavemas_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_ilavemas_ufrsfark_kod);
                            _STOK.sto_yatirimtes_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_yatirimtes_ufrsfark_kod);
                            _STOK.sto_depsat_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_depsat_ufrsfark_kod);
                            _STOK.sto_depsatmal_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_depsatmal_ufrsfark_kod);
                            _STOK.sto_bagortsat_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_bagortsat_ufrsfark_kod);
                            _STOK.sto_bagortsatiade_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_bagortsatiade_ufrsfark_kod);
                            _STOK.sto_bagortsatisk_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_bagortsatisk_ufrsfark_kod);
                            _STOK.sto_satfiyfark_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_satfiyfark_ufrsfark_kod);
                            _STOK.sto_yurtdisisatmal_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_yurtdisisatmal_ufrsfark_kod);
                            _STOK.sto_bagortsatmal_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_bagortsatmal_ufrsfark_kod);
                            _STOK.sto_uretimmaliyet_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_uretimmaliyet_ufrsfark_kod);
                            _STOK.sto_uretimkapasite_ufrsfark_kod = getstring(_MUHASEBE_GRUBU.stmuh_uretimkapasite_ufrsfark_kod);
                            _STOK.sto_degerdusuklugu_ufrs_kod = getstring(_MUHASEBE_GRUBU.stmuh_degerdusuklugu_ufrs_kod);
                            // Each new stock row gets a fresh Guid. Existing stock rows are
                            // neither updated nor checked against the request's name or groups.
                            _STOK.sto_Guid = System.Guid.NewGuid();
                            RetVal = _STOK.Insert(cmd1, o);
                            if (!RetVal.Basarili)
                            {
                                transaction.Rollback();
                                _ENTEGRASYON.ent_Basarili = false;
                                _ENTEGRASYON.ent_sonuc = RetVal.Sonuc + "Stok Kayıdı Yapılamadı.";
                                _ENTEGRASYON.Update(cmd1);
                                RetVal.Sonuc = "Stok Kayıdı Yapılamadı.";
                                RetVal.Basarili = false;
                                return RetVal;
                            }
                        }



                        //Stok Transaction
                        _PROFORMA_SIPARISLER_.pro_stokkodu = _Adi;
                        // PLOT lines carry the dot value as batch code and lot 1, matching the
                        // batch row ensured above, so the order row and the batch row agree.
                        if (_STOK_ANA_GRUBU.san_special1 == "PLOT")
                        {
                            _PROFORMA_SIPARISLER_.pro_parti_kodu = urun.product.dot.ToString();
                            _PROFORMA_SIPARISLER_.pro_lot_no = 1;
                        }
                        // A new Guid per line makes each insert a separate row. After the loop
                        // pro_Guid holds the last line's Guid, and that value is returned in
                        // Sonuc.
                        _PROFORMA_SIPARISLER_.pro_Guid = System.Guid.NewGuid();
                        RetVal = _PROFORMA_SIPARISLER_.Insert(cmd1, o);
                        if (!RetVal.Basarili)
                        {
                            transaction.Rollback();
                            _ENTEGRASYON.ent_Basarili = false;
                            _ENTEGRASYON.ent_sonuc = RetVal.Sonuc + "Siparis Kayıdı Yapılamadı.";
                            _ENTEGRASYON.Update(cmd1);
                            RetVal.Sonuc = "Siparis Kayıdı Yapılamadı.";
                            RetVal.Basarili = false;
                            return RetVal;
                        }

                        //işlem bazlı ana kayıt tutar hesabı
                        ProformaTutar sonel = new ProformaTutar();
                        sonel.ProGuid = _PROFORMA_SIPARISLER_.pro_Guid;
                        sonel.ProTutar = _PROFORMA_SIPARISLER_.pro_tutari + _PROFORMA_SIPARISLER_.pro_tutari;

                        sonolanlar.Add(sonel);

                    }


                    // One description row is written after all lines. It is tied to the order by
                    // the same series and sequence, with document type 2, and its descriptive
                    // texts are fixed.
                    _ACIKLAMALAR.Temizle();
                    _ACIKLAMALAR.egk_fileid = 66;
                    _ACIKLAMALAR.egk_create_date = DateTime.Now;
                    _ACIKLAMALAR.egk_create_user = o.session.erp.erpuserno;
                    _ACIKLAMALAR.egk_lastup_date = DateTime.Now;
                    _ACIKLAMALAR.egk_lastup_user = o.session.erp.erpuserno;
                    _ACIKLAMALAR.egk_dosyano = 22;
                    _ACIKLAMALAR.egk_hareket_tip = 0;
                    _ACIKLAMALAR.egk_evr_tip = 2;
                    _ACIKLAMALAR.egk_evr_seri = _PROFORMA_SIPARISLER_.pro_evrakno_seri;
                    _ACIKLAMALAR.egk_evr_sira = _PROFORMA_SIPARISLER_.pro_evrakno_sira;
                    _ACIKLAMALAR.egk_evracik1 = "İnternet Satış Bilgileri: Bu satış internet üzerinden yapılmıştır.";
                    _ACIKLAMALAR.egk_evracik2 = "Satış İşleminin Yapıldığı Web Adresi: www.obdevia.com";
                    _ACIKLAMALAR.egk_evracik3 = "Ödeme şekli: KREDIKARTI/BANKAKARTI";
                    // Payment and shipment dates are filled with today's date in the current
                    // culture's short date format, not with the order date from the request.
                    _ACIKLAMALAR.egk_evracik4 = "Ödeme Tarihi:" + DateTime.Now.Date.ToShortDateString();
                    _ACIKLAMALAR.egk_evracik5 = "Gönderim Tarihi:" + DateTime.Now.Date.ToShortDateString();
                    _ACIKLAMALAR.egk_evracik6 = "Gönderiyi taşıyan VKN:";
                    _ACIKLAMALAR.egk_evracik7 = "Gönderiyi taşıyan unvanı: ";
                    _ACIKLAMALAR.egk_evracik9 = "";
                    _ACIKLAMALAR.egk_evracik10 = "";
                    _ACIKLAMALAR.egk_Guid = System.Guid.NewGuid();
                    RetVal = _ACIKLAMALAR.Insert(cmd1, o);
                    // On success the insert's Sonuc is parsed as the new record number. On failure
                    // the transaction is rolled back and the insert's own result is returned as
                    // is.
                    if (RetVal.Basarili)
                    {
                        _ACIKLAMALAR.egk_RECno = Tamsayi(RetVal.Sonuc);
                    }
                    else
                    {
                        transaction.Rollback();
                        return RetVal;
                    }

                    // Sonuc is set to the last order line's Guid before the commit, and the log
                    // row is marked successful only after the commit returns.
                    RetVal.Sonuc = getstring(_PROFORMA_SIPARISLER_.pro_Guid);
                    transaction.Commit();
                    _ENTEGRASYON.ent_Basarili = true;
                    _ENTEGRASYON.Update(cmd1);
                    }
                    catch (Exception ex)
                    {
                        // Any exception inside the transaction rolls back all rows of this
                        // request. The log row keeps the exception text followed by Genel, and the
                        // caller receives the exception text in Sonuc.
                        transaction.Rollback();
                        _ENTEGRASYON.ent_Basarili = false;
                        _ENTEGRASYON.ent_sonuc = getstring(ex) + "Genel";
                        _ENTEGRASYON.Update(cmd1);
                        RetVal.Sonuc = getstring(ex);
                        RetVal.Basarili = false;
                        return RetVal;
                    }
                    // This line is reached only when the inner try finishes without returning,
                    // which happens only after the commit.
                    RetVal.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // This catch receives errors raised outside the inner try, such as connection or
                // log insert failures, or an exception thrown by a rollback inside the inner
                // catch. No log update happens on this path.
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
            }


            // The single exit for the success path and for the outer catch. Every other outcome
            // returns earlier.
            return RetVal;
        }

        #endregion

    }

}
