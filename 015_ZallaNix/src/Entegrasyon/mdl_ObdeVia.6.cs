/*
 * Carries out three requests from an external ordering system against the ERP database: cancelling
 * order lines, creating shipping addresses and updating shipping addresses. Each public method
 * either runs its Lokal counterpart in this process or posts the DTO as JSON to the matching
 * api_ObdeVia endpoint, depending on the session flag. Each Lokal method first logs the request in
 * REEL_OBDEVIA_ENTEGRASYON outside any transaction. It then does its ERP changes inside one
 * transaction and writes success or failure back onto that log row. Any failed check rolls back
 * every change made so far in the request and returns a message in Sonuc.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using Reel.Infrastructure;
using Reel.Core;
using TeldaRia;
using ReelOutSourceApp;
using static TeldaRia.enumarations;
using System.Data.SqlClient;
using WelmeVia.MIKRO.Ortak;
using DalleDex.Entegrasyon;
using Newtonsoft.Json;
using DalleDex.Structure;
using Newtonsoft.Json.Linq;
using UblTr.Common;
using DormeVo;
using System.Net.Mail;
using DalleDex.SatisYonetimi.Kartlar;

using ZallaNix.OrtakTanimlar;
using ZallaNix.MIKRO.MDL;
using static ZallaNix.MIKRO.MDL.CARI_HESAP_ADRESLERI_MDL;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_ObdeVia : BaseModel
    {
        /// <summary>
        /// Dispatcher for line cancellation: the result is whatever the local method or the remote
        /// API returns, unchanged.
        /// </summary>
        public DefaultReturn OrderLineCancel(CreateOrderDto _CreateOrder)
        {
            DefaultReturn rtn = new DefaultReturn();

            // When the session is set to work locally the database work runs in this process;
            // otherwise the same DTO is serialized and sent to the API, which is expected to run
            // the Lokal method there.
            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = OrderLineCancelLokal(_CreateOrder);
            }
            else
            {
                // The DTO travels as a single JSON string in the argument list; the type name is
                // passed along with the session to GetApiSonuc2.
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_ObdeVia/OrderLineCancel", new List<string>()
                {
                    Tools.tojson(_CreateOrder)
                }, session, GetType().ToString());
            }

            return rtn;
        }

        /// <summary>
        /// Closes the proforma order lines listed in orderDetail for the merchant's 120-prefixed
        /// account, all or none. Returns Basarili true with an empty Sonuc on success. On a
        /// business-rule failure it returns false with a Turkish message, and on an exception it
        /// returns false with the exception text.
        /// </summary>
        public DefaultReturn OrderLineCancelLokal(CreateOrderDto _CreateOrder)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                // Exceptions from opening the connection, switching database or writing the log
                // row are not inside the transaction block; they fall to the outer catch, which
                // writes no log outcome.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {

                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // Switches the connection to the ERP database named in the session; a
                    // CommandTimeout of 0 means ADO.NET never times out these commands.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;


                    WelmeVia.MIKRO.Ortak.CARI_HESAPLAR _CARI_HESAPLAR = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI CARI_HESAP_ADRESLERI = new WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI();
                    WelmeVia.MIKRO.Ortak.STOKLAR _STOKLAR = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    WelmeVia.MIKRO.Ortak.PROFORMA_SIPARISLER _PROFORMA_SIPARISLER = new WelmeVia.MIKRO.Ortak.PROFORMA_SIPARISLER();
                    WelmeVia.MIKRO.Ortak.PARTILOT _PARTILOT = new WelmeVia.MIKRO.Ortak.PARTILOT();
                    WelmeVia.MIKRO.Ortak.STOK_MARKALARI _STOK_MARKALARI = new WelmeVia.MIKRO.Ortak.STOK_MARKALARI();
                    WelmeVia.MIKRO.Ortak.STOK_MODEL_TANIMLARI _STOK_MODEL_TANIMLARI = new WelmeVia.MIKRO.Ortak.STOK_MODEL_TANIMLARI();
                    WelmeVia.MIKRO.Ortak.STOK_MUHASEBE_GRUPLARI _STOK_MUHASEBE_GRUPLARI = new WelmeVia.MIKRO.Ortak.STOK_MUHASEBE_GRUPLARI();
                    WelmeVia.MIKRO.Ortak.STOK_ANA_GRUPLARI _STOK_ANA_GRUPLARI = new WelmeVia.MIKRO.Ortak.STOK_ANA_GRUPLARI();
                    WelmeVia.MIKRO.Ortak.STOK_ALT_GRUPLARI _STOK_ALT_GRUPLARI = new WelmeVia.MIKRO.Ortak.STOK_ALT_GRUPLARI();
                    WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI _EVRAK_ACIKLAMALARI = new WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI();

                    REEL_CARI_HESAPLAR _REEL_CARI_HESAPLAR = new REEL_CARI_HESAPLAR(cmd);
                    REEL_OBDEVIA_ENTEGRASYON _REEL_OBDEVIA_ENTEGRASYON = new REEL_OBDEVIA_ENTEGRASYON(cmd);



                    // Temizle resets the log entity before it is filled, so no values from an
                    // earlier use leak into the new row.
                    _REEL_OBDEVIA_ENTEGRASYON.Temizle();
                    _REEL_OBDEVIA_ENTEGRASYON.CreatedDate = DateTime.Now;
                    _REEL_OBDEVIA_ENTEGRASYON.ent_metot = "OrderLineCancel";
                    _REEL_OBDEVIA_ENTEGRASYON.ent_icerik = Tools.tojson(_CreateOrder);
                    // This insert runs before BeginTransaction and so commits on its own; the log
                    // row survives every later rollback and keeps a record of failed requests.
                    DefaultReturn InsResult = _REEL_OBDEVIA_ENTEGRASYON.Insert(cmd);


                    // Reloads the row just inserted, by the Id returned in InsResult.Sonuc, into
                    // the same entity; the later Update calls then write the outcome onto that
                    // row.
                    cmd.CommandText = "select * from REEL_OBDEVIA_ENTEGRASYON WITH (NOLOCK) WHERE Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", InsResult.Sonuc);
                    _REEL_OBDEVIA_ENTEGRASYON.ReadData(cmd);

                    // Everything from here to Commit is one transaction. A cancellation that fails
                    // on the third line also undoes the closures of the first two.
                    SqlTransaction t = cmd.Connection.BeginTransaction();
                    cmd.Transaction = t;

                    try
                    {

                        // Finds the merchant's local account mapping by the external merchantId,
                        // limited to account codes starting with 120; TOP 1 means only one match
                        // is used if several exist.
                        cmd.CommandText = "select top 1 * from REEL_CARI_HESAPLAR WITH (NOLOCK) WHERE ch_disyazilim_id=@ch_disyazilim_id  and ch_carikod like '120%' ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ch_disyazilim_id", Tools.getstring(_CreateOrder.merchantId));
                        // With no mapping the request stops before any order line is touched.
                        if (!_REEL_CARI_HESAPLAR.ReadData(cmd))
                        {
                            t.Rollback();
                            _REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                            // The log text is the current rtn.Sonuc with the reason appended,
                            // while the caller gets only the reason.
                            _REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = rtn.Sonuc + "120 Cari Hesap Bulunamadı";
                            _REEL_OBDEVIA_ENTEGRASYON.Update(cmd);
                            rtn.Sonuc = "120 Cari Hesap Bulunamadı.";
                            rtn.Basarili = false;
                            return rtn;
                        }
                        // Loads the ERP account itself by the mapped code; its cari_kod is then
                        // used to restrict the order-line lookup to this customer.
                        if (!_CARI_HESAPLAR.ReadData(cmd, Tools.getstring(_REEL_CARI_HESAPLAR.ch_carikod), o.session.erp.erpversiyon).Basarili)
                        {
                            t.Rollback();
                            _REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                            _REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = rtn.Sonuc + "120 Cari Kodu Hesap Bulunamadı";
                            _REEL_OBDEVIA_ENTEGRASYON.Update(cmd);
                            rtn.Sonuc = "120 Cari Hesap Bulunamadı.";
                            rtn.Basarili = false;
                            return rtn;
                        }

                        // Each detail line is checked and closed in turn. An empty orderDetail
                        // skips the loop and commits with success; a null one throws and ends in
                        // the catch below.
                        foreach (var item in _CreateOrder.orderDetail)
                        {



                            // A line is matched by orderLineId stored in pro_SpecRecNo, with
                            // pro_tipi 0 and the customer code, so a line id belonging to another
                            // customer is reported as not found.
                            cmd.CommandText = "select  top 1 * from PROFORMA_SIPARISLER WITH (NOLOCK) WHERE pro_SpecRecNo=@pro_SpecRecNo and pro_tipi=0 and pro_mustkodu=@pro_mustkodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@pro_SpecRecNo", item.orderLineId);
                            cmd.Parameters.AddWithValue("@pro_mustkodu", Tools.getstring(_CARI_HESAPLAR.cari_kod));
                            if (_PROFORMA_SIPARISLER.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                // A line with any delivered quantity above zero cannot be
                                // cancelled, and the whole request is rejected.
                                if (_PROFORMA_SIPARISLER.pro_tesmiktari > 0)
                                {
                                    t.Rollback();
                                    _REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                                    _REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = rtn.Sonuc + "Teslim Edilen Line Id İptal Edilemez";
                                    _REEL_OBDEVIA_ENTEGRASYON.Update(cmd);
                                    rtn.Sonuc = "Teslim Edilen Line Id İptal Edilemez.";
                                    rtn.Basarili = false;
                                    return rtn;
                                }

                                // A line that is already closed is rejected rather than skipped,
                                // so resending the same cancellation fails instead of succeeding
                                // twice.
                                if (_PROFORMA_SIPARISLER.pro_kapat == true)
                                {
                                    t.Rollback();
                                    _REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                                    _REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = rtn.Sonuc + "İptal Edilen Line Id Tekrar İptal Edilemez";
                                    _REEL_OBDEVIA_ENTEGRASYON.Update(cmd);
                                    rtn.Sonuc = "İptal Edilen Line Id Tekrar İptal Edilemez.";
                                    rtn.Basarili = false;
                                    return rtn;
                                }

                                // Cancelling means closing the line with the fixed closing reason
                                // code LW-104; the row is updated, not deleted.
                                _PROFORMA_SIPARISLER.pro_kapat = true;
                                _PROFORMA_SIPARISLER.pro_kapatmanedenkod = "LW-104";

                                _PROFORMA_SIPARISLER.Update(cmd, o);

                            }//end sipariş
                            else
                            {
                                // An unknown line id rejects the whole request, including lines
                                // already closed earlier in this loop.
                                t.Rollback();
                                _REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                                _REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = rtn.Sonuc + "Line Id Bulunamadı";
                                _REEL_OBDEVIA_ENTEGRASYON.Update(cmd);
                                rtn.Sonuc = "Line Id Bulunamadı.";
                                rtn.Basarili = false;
                                return rtn;
                            }



                        }

                        // Sonuc is cleared so a successful call returns an empty message.
                        rtn.Sonuc = "";
                        t.Commit();

                        _REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = true;
                        _REEL_OBDEVIA_ENTEGRASYON.Update(cmd);
                    }
                    catch (Exception ex)
                    {
                        // Any exception inside the transaction rolls back all closures and stores
                        // the exception text, followed by "Genel", in the log row.
                        t.Rollback();
                        _REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                        _REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = Tools.getstring(ex) + "Genel";
                        _REEL_OBDEVIA_ENTEGRASYON.Update(cmd);
                        rtn.Sonuc = Tools.getstring(ex);
                        rtn.Basarili = false;
                        return rtn;

                    }

                    // Reached only after Commit and the success update on the log row.
                    rtn.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the transaction block, such as a connection that cannot
                // be opened, and returns the full exception text.
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();

            }
            return rtn;
        }

        /// <summary>
        /// Dispatcher for address creation, with the same local-or-API choice as OrderLineCancel.
        /// </summary>
        public DefaultReturn CreateShippingAddress(CreateShippingAddressDto _CreateShippingAddress)
        {
            DefaultReturn rtn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = CreateShippingAddressLokal(_CreateShippingAddress);
            }
            else
            {
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_ObdeVia/CreateShippingAddress", new List<string>()
                {
                    Tools.tojson(_CreateShippingAddress)
                }, session, GetType().ToString());
            }

            return rtn;
        }
        /// <summary>
        /// Adds each address in the DTO twice: first to the merchant's 120-prefixed account, then
        /// to its 320-prefixed account. Before the first pass it makes sure a representative record
        /// exists for the address's Representative.id. All inserts share one transaction, so a
        /// failure in either pass, including a missing 320 account, undoes the new representatives
        /// and the addresses of both passes.
        /// </summary>
        public DefaultReturn CreateShippingAddressLokal(CreateShippingAddressDto _CreateShippingAddress)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {

                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    WelmeVia.MIKRO.Ortak.CARI_HESAPLAR _CARI_HESAPLAR = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI CARI_HESAP_ADRESLERI = new WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI();
                    WelmeVia.MIKRO.Ortak.CARI_PERSONEL_TANIMLARI CARI_PERSONEL_TANIMLARI = new WelmeVia.MIKRO.Ortak.CARI_PERSONEL_TANIMLARI();
                    WelmeVia.MIKRO.Ortak.CARI_HESAP_YETKILILERI CARI_HESAP_YETKILILERI = new WelmeVia.MIKRO.Ortak.CARI_HESAP_YETKILILERI();
                    WelmeVia.MIKRO.Ortak.MUHASEBE_HESAP_PLANI MUHASEBE_HESAP_PLANI = new WelmeVia.MIKRO.Ortak.MUHASEBE_HESAP_PLANI();
                    REEL_CARI_HESAPLAR _REEL_CARI_HESAPLAR = new REEL_CARI_HESAPLAR(cmd);
                    CARI_HESAP_ADRESLERI_MDL _CariHesapAdresleri = new CARI_HESAP_ADRESLERI_MDL();
                    REEL_OBDEVIA_ENTEGRASYON _REEL_OBDEVIA_ENTEGRASYON = new REEL_OBDEVIA_ENTEGRASYON(cmd);



                    // The request is logged and reloaded exactly as in OrderLineCancelLokal,
                    // outside the transaction, so the log row remains after a rollback.
                    _REEL_OBDEVIA_ENTEGRASYON.Temizle();
                    _REEL_OBDEVIA_ENTEGRASYON.CreatedDate = DateTime.Now;
                    _REEL_OBDEVIA_ENTEGRASYON.ent_metot = "CreateShippingAddress";
                    _REEL_OBDEVIA_ENTEGRASYON.ent_icerik = Tools.tojson(_CreateShippingAddress);
                    DefaultReturn InsResult = _REEL_OBDEVIA_ENTEGRASYON.Insert(cmd);


                    cmd.CommandText = "select * from REEL_OBDEVIA_ENTEGRASYON WITH (NOLOCK) WHERE Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", InsResult.Sonuc);
                    _REEL_OBDEVIA_ENTEGRASYON.ReadData(cmd);

                    SqlTransaction t = cmd.Connection.BeginTransaction();
                    cmd.Transaction = t;

                    try
                    {
                        // The first pass works on the merchant's 120-prefixed account;
                        // _REEL_CARI_HESAPLAR and _CARI_HESAPLAR are loaded here and reused later
                        // for the 320 account.
                        cmd.CommandText = "select  TOP 1 * from REEL_CARI_HESAPLAR WITH (NOLOCK) WHERE ch_disyazilim_id= @ch_disyazilim_id and ch_carikod like '120%'";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ch_disyazilim_id", Tools.getstring(_CreateShippingAddress.merchantId));
                        if (!_REEL_CARI_HESAPLAR.ReadData(cmd))
                        {
                            t.Rollback();
                            _REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                            _REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = rtn.Sonuc + "120 Cari Hesap Bulunamadı";
                            _REEL_OBDEVIA_ENTEGRASYON.Update(cmd);
                            rtn.Sonuc = "120 Cari Hesap Bulunamadı.";
                            rtn.Basarili = false;
                            return rtn;
                        }
                        // Loads the ERP account so its cari_kod can be set as the owner of each
                        // new address.
                        if (!_CARI_HESAPLAR.ReadData(cmd, Tools.getstring(_REEL_CARI_HESAPLAR.ch_carikod), o.session.erp.erpversiyon).Basarili)
                        {
                            t.Rollback();
                            _REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                            _REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = rtn.Sonuc + "120 Cari Hesap Bulunamadı";
                            _REEL_OBDEVIA_ENTEGRASYON.Update(cmd);
                            rtn.Sonuc = "120 Cari Hesap Bulunamadı.";
                            rtn.Basarili = false;
                            return rtn;
                        }

                        // First pass: one representative check and one address insert per entry in
                        // Addresses.
                        foreach (var item in _CreateShippingAddress.Addresses)
                        {

                            // Looks up an existing representative by the external
                            // Representative.id stored in cari_per_SpecRECno; the id is turned
                            // into an integer first.
                            cmd.CommandText = "SELECT top 1 * FROM CARI_PERSONEL_TANIMLARI WITH (NOLOCK) WHERE cari_per_SpecRECno=@Id";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Id", Tools.Tamsayi(Tools.getstring(item.Representative.id)));
                            if (!CARI_PERSONEL_TANIMLARI.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                // With no representative found, two personnel rows are created for
                                // the same external id, one with cari_per_tip 0 and one with
                                // cari_per_tip 1.
                                CARI_PERSONEL_TANIMLARI.Temizle();
                                CARI_PERSONEL_TANIMLARI.cari_per_create_date = DateTime.Now;
                                CARI_PERSONEL_TANIMLARI.cari_per_lastup_date = DateTime.Now;
                                CARI_PERSONEL_TANIMLARI.cari_per_create_user = o.session.erp.erpuserno;
                                CARI_PERSONEL_TANIMLARI.cari_per_lastup_user = o.session.erp.erpuserno;
                                CARI_PERSONEL_TANIMLARI.cari_per_fileid = 104;
                                CARI_PERSONEL_TANIMLARI.cari_per_SpecRECno = Tools.Tamsayi(Tools.getstring(item.Representative.id));
                                // The personnel code comes from the database function
                                // reelfn_ObdeVia_CariPersonelKod for the external id.
                                cmd.CommandText = "select  dbo.reelfn_ObdeVia_CariPersonelKod(@Id)";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@Id", Tools.Tamsayi(Tools.getstring(item.Representative.id)));
                                // For the tip 0 row every "T" in that code is replaced by "P", so
                                // a returned value such as T15 would be stored as P15.
                                CARI_PERSONEL_TANIMLARI.cari_per_kod = Tools.getstring(cmd.ExecuteScalar()).Replace("T", "P");
                                CARI_PERSONEL_TANIMLARI.cari_per_adi = Tools.getstringtrimupper(item.Representative.firstName);
                                CARI_PERSONEL_TANIMLARI.cari_per_soyadi = Tools.getstringtrimupper(item.Representative.lastName);
                                CARI_PERSONEL_TANIMLARI.cari_per_mail = Tools.getstring(item.Representative.email);
                                CARI_PERSONEL_TANIMLARI.cari_per_tip = 0;
                                CARI_PERSONEL_TANIMLARI.cari_per_Guid = Guid.NewGuid();
                                // rtn now holds this insert's result; on failure its Sonuc is
                                // prefixed to the log text below.
                                rtn = CARI_PERSONEL_TANIMLARI.Insert(cmd, o);
                                if (!rtn.Basarili)
                                {
                                    t.Rollback();
                                    _REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                                    _REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = rtn.Sonuc + "Cari Personel  Kayıt Yapılamadı.";
                                    _REEL_OBDEVIA_ENTEGRASYON.Update(cmd);
                                    rtn.Sonuc = "Cari Personel  Kayıt Yapılamadı.";
                                    rtn.Basarili = false;
                                    return rtn;

                                }
                                // The second row reuses the same entity after Temizle, with the
                                // same dates, user and external id but cari_per_tip 1.
                                CARI_PERSONEL_TANIMLARI.Temizle();
                                CARI_PERSONEL_TANIMLARI.cari_per_create_date = DateTime.Now;
                                CARI_PERSONEL_TANIMLARI.cari_per_lastup_date = DateTime.Now;
                                CARI_PERSONEL_TANIMLARI.cari_per_create_user = o.session.erp.erpuserno;
                                CARI_PERSONEL_TANIMLARI.cari_per_lastup_user = o.session.erp.erpuserno;
                                CARI_PERSONEL_TANIMLARI.cari_per_fileid = 104;
                                CARI_PERSONEL_TANIMLARI.cari_per_SpecRECno = Tools.Tamsayi(Tools.getstring(item.Representative.id));
                                cmd.CommandText = "select  dbo.reelfn_ObdeVia_CariPersonelKod(@Id)";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@Id", Tools.Tamsayi(Tools.getstring(item.Representative.id)));
                                // This row keeps the function's code unchanged, and since it is
                                // filled last, this unreplaced code is what the entity holds when
                                // the address is built.
                                CARI_PERSONEL_TANIMLARI.cari_per_kod = Tools.getstring(cmd.ExecuteScalar());
                                CARI_PERSONEL_TANIMLARI.cari_per_adi = Tools.getstringtrimupper(item.Representative.firstName);
                                CARI_PERSONEL_TANIMLARI.cari_per_soyadi = Tools.getstringtrimupper(item.Representative.lastName);
                                CARI_PERSONEL_TANIMLARI.cari_per_mail = Tools.getstring(item.Representative.email);
                                CARI_PERSONEL_TANIMLARI.cari_per_tip = 1;
                                CARI_PERSONEL_TANIMLARI.cari_per_Guid = Guid.NewGuid();
                                rtn = CARI_PERSONEL_TANIMLARI.Insert(cmd, o);
                                if (!rtn.Basarili)
                                {
                                    t.Rollback();
                                    _REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                                    _REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = rtn.Sonuc + "Cari Personel  Kayıt Yapılamadı.";
                                    _REEL_OBDEVIA_ENTEGRASYON.Update(cmd);
                                    rtn.Sonuc = "Cari Personel  Kayıt Yapılamadı.";
                                    rtn.Basarili = false;
                                    return rtn;

                                }

                            }
                            else
                            {
                                // For an existing representative the code is not taken from the
                                // loaded row but recalculated by the same function, unreplaced.
                                // This matches the value left by the insert branch.
                                cmd.CommandText = "select  dbo.reelfn_ObdeVia_CariPersonelKod(@Id)";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@Id", Tools.Tamsayi(Tools.getstring(item.Representative.id)));
                                CARI_PERSONEL_TANIMLARI.cari_per_kod = Tools.getstring(cmd.ExecuteScalar());
                            }




                            // Builds a fresh address row for the current 120 account on the reused
                            // entity.
                            CARI_HESAP_ADRESLERI.Temizle();
                            CARI_HESAP_ADRESLERI.adr_create_date = DateTime.Now;
                            CARI_HESAP_ADRESLERI.adr_lastup_date = DateTime.Now;
                            CARI_HESAP_ADRESLERI.adr_create_user = o.session.erp.erpuserno;
                            CARI_HESAP_ADRESLERI.adr_lastup_user = o.session.erp.erpuserno;
                            CARI_HESAP_ADRESLERI.adr_fileid = 32;
                            CARI_HESAP_ADRESLERI.adr_cari_kod = _CARI_HESAPLAR.cari_kod;
                            // The representative code set just above is stored as the address's
                            // representative.
                            CARI_HESAP_ADRESLERI.adr_temsilci_kodu = CARI_PERSONEL_TANIMLARI.cari_per_kod;
                            // AdresNoAl supplies the next address number for this account code;
                            // its result arrives as text in Sonuc and is converted to an integer
                            // below.
                            rtn = _CariHesapAdresleri.AdresNoAl(o, CARI_HESAP_ADRESLERI.adr_cari_kod);
                            if (!rtn.Basarili)
                            {
                                t.Rollback();
                                _REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                                _REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = rtn.Sonuc + "120 Cari Adres  Kayıt Yapılamadı.";
                                _REEL_OBDEVIA_ENTEGRASYON.Update(cmd);
                                rtn.Sonuc = "120 Cari Adres  Kayıt Yapılamadı.";
                                rtn.Basarili = false;
                                return rtn;
                            }
                            int adres_nos = Tools.Tamsayi(rtn.Sonuc);
                            CARI_HESAP_ADRESLERI.adr_adres_no = adres_nos;
                            // The external merchantAddressId is kept twice: as text in
                            // adr_Adres_kodu and as an integer in adr_SpecRECno.
                            CARI_HESAP_ADRESLERI.adr_Adres_kodu = Tools.getstring(item.merchantAddressId);
                            CARI_HESAP_ADRESLERI.adr_il = Tools.getstringtrimupper(item.city);
                            CARI_HESAP_ADRESLERI.adr_ilce = Tools.getstringtrimupper(item.district);
                            CARI_HESAP_ADRESLERI.adr_mahalle = Tools.getstringtrimupper(item.avenue);
                            // A four-character postal code gets a leading zero, so 6100 becomes
                            // 06100; codes of any other length are stored as given.
                            if (Tools.Tamsayi(Tools.getstring(item.postal_code).Length) == 4)
                            {
                                CARI_HESAP_ADRESLERI.adr_posta_kodu = "0" + Tools.getstring(item.postal_code);
                            }
                            else
                            {
                                CARI_HESAP_ADRESLERI.adr_posta_kodu = Tools.getstring(item.postal_code);
                            }
                            // The country is fixed rather than taken from the DTO.
                            CARI_HESAP_ADRESLERI.adr_ulke = "TÜRKİYE";
                            // Addresses longer than 50 characters after trimming are split at a
                            // word boundary between adr_cadde and adr_sokak; shorter ones go to
                            // adr_cadde alone, and adr_sokak keeps its cleared value.
                            if (Tools.getstring(Tools.getstring(item.address).Trim()).Length > 50)
                            {
                                // bosluk is the last space within the first 50 characters. For an
                                // 80-character address with that space at index 42, adr_cadde gets
                                // characters 0 to 41 and adr_sokak gets the remaining 38. If there
                                // is no space in the first 50 characters, bosluk is -1, Substring
                                // throws and the catch rolls back the request.
                                int bosluk = Tools.getstring(item.address).Substring(0, 50).LastIndexOf(' ');
                                CARI_HESAP_ADRESLERI.adr_cadde = item.address.Substring(0, bosluk).Trim().ToUpper();
                                // When the remainder after the split point is itself over 50
                                // characters after trimming, only 50 characters starting at the
                                // space are taken, and the trim then removes that space.
                                if (Tools.getstring(item.address).Substring(bosluk).Trim().ToUpper().Length > 50)
                                {
                                    CARI_HESAP_ADRESLERI.adr_sokak = Tools.getstring(item.address).Substring(bosluk, 50).Trim().ToUpper();
                                }       
                                else
                                {
                                    CARI_HESAP_ADRESLERI.adr_sokak = Tools.getstring(item.address).Substring(bosluk).Trim().ToUpper();
                                }
                            }
                            else
                            {
                                // Up to 50 characters, the whole trimmed, upper-cased address is
                                // the street line.
                                CARI_HESAP_ADRESLERI.adr_cadde = Tools.getstringtrimupper(item.address);
                            }
                            CARI_HESAP_ADRESLERI.adr_Guid = Guid.NewGuid();
                            CARI_HESAP_ADRESLERI.adr_SpecRECno = Tools.Tamsayi(item.merchantAddressId);

                            // A failed insert rolls back the representatives and addresses added
                            // so far and reports a 120 address error.
                            rtn = CARI_HESAP_ADRESLERI.Insert(cmd, o);
                            if (!rtn.Basarili)
                            {
                                t.Rollback();
                                _REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                                _REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = rtn.Sonuc + "120 Cari Adres  Kayıt Yapılamadı.";
                                _REEL_OBDEVIA_ENTEGRASYON.Update(cmd);
                                rtn.Sonuc = "120 Cari Adres  Kayıt Yapılamadı.";
                                rtn.Basarili = false;
                                return rtn;
                            }



                        }



                        // Second pass: the same entities are reloaded for the merchant's
                        // 320-prefixed account. If it is missing, the work already done for the
                        // 120 account is rolled back too.
                        cmd.CommandText = "select  TOP 1 * from REEL_CARI_HESAPLAR WITH (NOLOCK) WHERE ch_disyazilim_id= @ch_disyazilim_id and ch_carikod like '320%'";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ch_disyazilim_id", Tools.getstring(_CreateShippingAddress.merchantId));
                        if (!_REEL_CARI_HESAPLAR.ReadData(cmd))
                        {
                            t.Rollback();
                            _REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                            _REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = rtn.Sonuc + "320 Cari Hesap Bulunamadı";
                            _REEL_OBDEVIA_ENTEGRASYON.Update(cmd);
                            rtn.Sonuc = "320 Cari Hesap Bulunamadı.";
                            rtn.Basarili = false;
                            return rtn;
                        }
                        // After this call _CARI_HESAPLAR holds the 320 account, and the addresses
                        // below are attached to it.
                        if (!_CARI_HESAPLAR.ReadData(cmd, Tools.getstring(_REEL_CARI_HESAPLAR.ch_carikod), o.session.erp.erpversiyon).Basarili)
                        {
                            t.Rollback();
                            _REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                            _REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = rtn.Sonuc + "320 Cari Hesap Bulunamadı";
                            _REEL_OBDEVIA_ENTEGRASYON.Update(cmd);
                            rtn.Sonuc = "320 Cari Hesap Bulunamadı.";
                            rtn.Basarili = false;
                            return rtn;
                        }

                        // Copies every address onto the 320 account with the same formatting rules
                        // as the first pass, but creates no representative rows.
                        foreach (var item in _CreateShippingAddress.Addresses)
                        {





                            CARI_HESAP_ADRESLERI.Temizle();
                            CARI_HESAP_ADRESLERI.adr_create_date = DateTime.Now;
                            CARI_HESAP_ADRESLERI.adr_lastup_date = DateTime.Now;
                            CARI_HESAP_ADRESLERI.adr_create_user = o.session.erp.erpuserno;
                            CARI_HESAP_ADRESLERI.adr_lastup_user = o.session.erp.erpuserno;
                            CARI_HESAP_ADRESLERI.adr_fileid = 32;
                            CARI_HESAP_ADRESLERI.adr_cari_kod = _CARI_HESAPLAR.cari_kod;
                            // The representative code here is whatever the personnel entity held
                            // after the last iteration of the first loop, so every address on the
                            // 320 account gets that same code.
                            CARI_HESAP_ADRESLERI.adr_temsilci_kodu = CARI_PERSONEL_TANIMLARI.cari_per_kod;
                            // A fresh address number is requested for the 320 account, so
                            // numbering there is independent of the 120 account.
                            rtn = _CariHesapAdresleri.AdresNoAl(o, CARI_HESAP_ADRESLERI.adr_cari_kod);
                            if (!rtn.Basarili)
                            {
                                t.Rollback();
                                _REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                                _REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = rtn.Sonuc + "320 Cari Adres  Kayıt Yapılamadı.";
                                _REEL_OBDEVIA_ENTEGRASYON.Update(cmd);
                                rtn.Sonuc = "320 Cari Adres  Kayıt Yapılamadı.";
                                rtn.Basarili = false;
                                return rtn;
                            }
                            int adres_nos = Tools.Tamsayi(rtn.Sonuc);
                            CARI_HESAP_ADRESLERI.adr_adres_no = adres_nos;
                            CARI_HESAP_ADRESLERI.adr_Adres_kodu = Tools.getstring(item.merchantAddressId);
                            CARI_HESAP_ADRESLERI.adr_il = Tools.getstringtrimupper(item.city);
                            CARI_HESAP_ADRESLERI.adr_ilce = Tools.getstringtrimupper(item.district);
                            CARI_HESAP_ADRESLERI.adr_mahalle = Tools.getstringtrimupper(item.avenue);
                            // Same four-character postal code padding as in the first pass.
                            if (Tools.Tamsayi(Tools.getstring(item.postal_code).Length) == 4)
                            {
                                CARI_HESAP_ADRESLERI.adr_posta_kodu = "0" + Tools.getstring(item.postal_code);
                            }
                            else
                            {
                                CARI_HESAP_ADRESLERI.adr_posta_kodu = Tools.getstring(item.postal_code);
                            }
                            CARI_HESAP_ADRESLERI.adr_ulke = "TÜRKİYE";
                            // Same 50-character split as in the first pass, with the same
                            // exception when no space occurs in the first 50 characters.
                            if (Tools.getstring(Tools.getstring(item.address).Trim()).Length > 50)
                            {
                                int bosluk = Tools.getstring(item.address).Substring(0, 50).LastIndexOf(' ');
                                CARI_HESAP_ADRESLERI.adr_cadde = item.address.Substring(0, bosluk).Trim().ToUpper();
                                if (Tools.getstring(item.address).Substring(bosluk).Trim().ToUpper().Length > 50)
                                {
                                    CARI_HESAP_ADRESLERI.adr_sokak = Tools.getstring(item.address).Substring(bosluk, 50).Trim().ToUpper();
                                }
                                else
                                {
                                    CARI_HESAP_ADRESLERI.adr_sokak = Tools.getstring(item.address).Substring(bosluk).Trim().ToUpper();
                                }
                            }
                            else
                            {
                                CARI_HESAP_ADRESLERI.adr_cadde = Tools.getstringtrimupper(item.address);
                            }
                            CARI_HESAP_ADRESLERI.adr_Guid = Guid.NewGuid();
                            CARI_HESAP_ADRESLERI.adr_SpecRECno = Tools.Tamsayi(item.merchantAddressId);

                            // A failure here also undoes all 120-account addresses and new
                            // representatives from this request.
                            rtn = CARI_HESAP_ADRESLERI.Insert(cmd, o);
                            if (!rtn.Basarili)
                            {
                                t.Rollback();
                                _REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                                _REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = rtn.Sonuc + "320 Cari Adres  Kayıt Yapılamadı.";
                                _REEL_OBDEVIA_ENTEGRASYON.Update(cmd);
                                rtn.Sonuc = "320 Cari Adres  Kayıt Yapılamadı.";
                                rtn.Basarili = false;
                                return rtn;
                            }



                        }

                        // Commits both passes together; the success flag is written to the log row
                        // only after the commit.
                        t.Commit();

                        _REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = true;
                        _REEL_OBDEVIA_ENTEGRASYON.Update(cmd);
                    }
                    catch (Exception ex)
                    {
                        // Any exception in either pass rolls back everything and records the
                        // exception text, followed by "Genel", in the log row.
                        t.Rollback();
                        _REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                        _REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = Tools.getstring(ex) + "Genel";
                        _REEL_OBDEVIA_ENTEGRASYON.Update(cmd);
                        rtn.Sonuc = Tools.getstring(ex);
                        rtn.Basarili = false;
                        return rtn;

                    }

                    // Success is reported with Sonuc as left by the last insert result, as nothing
                    // clears it here.
                    rtn.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Failures before the transaction starts, such as opening the connection or
                // writing the log row, end here without updating the log.
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();

            }
            return rtn;
        }

        /// <summary>
        /// Dispatcher for address updates; it takes the same DTO type as creation and calls the
        /// local method or the UpdateShippingAddress API endpoint depending on the session flag.
        /// </summary>
        public DefaultReturn UpdateShippingAddress(CreateShippingAddressDto _CreateShippingAddress)
        {
            DefaultReturn rtn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = UpdateShippingAddressLokal(_CreateShippingAddress);
            }
            else
            {
                // In remote mode the DTO is sent as one JSON string, and the API's DefaultReturn
                // is returned unchanged.
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_ObdeVia/UpdateShippingAddress", new List<string>()
                {
                    Tools.tojson(_CreateShippingAddress)
                }, session, GetType().ToString());
            }
            return rtn;
        }

    }
}
