/*
 * Turns one incoming order DTO into proforma order lines in the ERP database, and creates any
 * missing reference records along the way. It first writes an audit row holding the DTO as JSON.
 * It then opens a transaction and checks the customer, payment details and shipping address, and
 * picks a seller code. For each order line it resolves the brand, the main and sub groups and the
 * stock code, creates lot and stock records when they are absent, and inserts the line. Each
 * failure path rolls back, marks the audit row unsuccessful and returns Basarili false, while
 * success commits. All queries share one connection and one command object, whose CommandText and
 * Parameters are reset before each use.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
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
        /// Returns Basarili true with a Guid text in Sonuc when every line is inserted. A line
        /// already stored under this order gives Basarili false with that stored row's pro_Guid in
        /// Sonuc. Any other validation failure gives Basarili false with a fixed message. An
        /// exception inside the transaction gives Basarili false with the exception text, and one
        /// raised before the transaction exists is caught by the outer handler.
        /// </summary>
        public DefaultReturn OrderAddLineLokal(CreateOrderDto _CreateOrder)
        {
            // MSG is replaced by the result of each Insert call further down, so its Sonuc can
            // carry text from the most recent insert until a return path overwrites it.
            DefaultReturn MSG = new DefaultReturn();
            try
            {
                // The using block disposes the connection on every early return below as well as
                // at the end.
                using (var cnn = new SqlConnection(this.connectionstring))
                {
                    cnn.Open();
                    var cmd = cnn.CreateCommand();
                    // Moves the open connection to the ERP database named in the session, so the
                    // audit table and all ERP tables below are read and written there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.session.erp.erpdbname));
                    // A CommandTimeout of 0 makes ADO.NET wait indefinitely for each query instead
                    // of timing out.
                    cmd.CommandTimeout = 0;
                    // One instance of each record type is created here and reused for the whole
                    // call. ReadData fills an instance from the command's current query, Temizle
                    // resets it, and Insert writes its current fields.
                    var MIKRO_CARI_HESAPLAR = new CARI_HESAPLAR();
                    var MIKRO_CARI_HESAP_ADRESLERI = new CARI_HESAP_ADRESLERI();
                    var MIKRO_STOKLAR = new STOKLAR();
                    var MIKRO_PROFORMA_SIPARISLER = new PROFORMA_SIPARISLER();
                    var MIKRO_PARTILOT = new PARTILOT();
                    var MIKRO_STOK_MARKALARI = new STOK_MARKALARI();
                    var MIKRO_STOK_MODEL_TANIMLARI = new STOK_MODEL_TANIMLARI();
                    var MIKRO_STOK_MUHASEBE_GRUPLARI = new STOK_MUHASEBE_GRUPLARI();
                    var MIKRO_STOK_ANA_GRUPLARI = new STOK_ANA_GRUPLARI();
                    var MIKRO_STOK_ALT_GRUPLARI = new STOK_ALT_GRUPLARI();
                    var MIKRO_EVRAK_ACIKLAMALARI = new EVRAK_ACIKLAMALARI();
                    // Unlike the MIKRO_ instances above, this record is bound to the shared
                    // command when it is constructed.
                    REEL_CARI_HESAPLAR REEL_CARI_HESAPLAR = new REEL_CARI_HESAPLAR(cmd);

                    var mikro_cariper = new CARI_PERSONEL_TANIMLARI();

                    // These two models validate the DBS payment values further down. Their
                    // ReadData receives this model rather than the shared command.
                    var mdlodm = new ODEME_PLANLARI_MDL();
                    var mdlssm = new SORUMLULUK_MERKEZLERI_MDL();
                    // Audit record for this call: reset, stamped with the time and the method
                    // label, and given the whole DTO serialised to JSON.
                    REEL_OBDEVIA_ENTEGRASYON ObdeVia = new REEL_OBDEVIA_ENTEGRASYON(cmd);
                    ObdeVia.Temizle();
                    ObdeVia.CreatedDate = DateTime.Now;
                    ObdeVia.ent_metot = " OrderAddLine";
                    ObdeVia.ent_icerik = Tools.tojson(_CreateOrder);
                    // The audit row is inserted before the transaction begins, so the rollbacks
                    // performed on failure do not include this insert.
                    var ObdeViaId = ObdeVia.Insert(cmd);
                    // Reloads the audit row by the Id that Insert returned, so later Update calls
                    // act on the stored row.
                    cmd.CommandText = "select * from REEL_OBDEVIA_ENTEGRASYON WITH (NOLOCK) WHERE Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", ObdeViaId.Sonuc);
                    ObdeVia.ReadData(cmd);
                    // Every command from here on is run inside this transaction. Each exit path
                    // either rolls it back or commits it.
                    var satrans = cnn.BeginTransaction();
                    cmd.Transaction = satrans;
                    // Tipi is used as the pro_evrakno_seri of every proforma line. The document is
                    // keyed by this series, the order id as pro_evrakno_sira, pro_cinsi 2 and
                    // pro_tipi 0.
                    var Tipi = "LSW";
                    try
                    {
                        // Finds the integration-side customer whose external id equals the order's
                        // merchantId and whose ch_carikod starts with 120. If several rows match,
                        // top 1 takes one of them.
                        cmd.CommandText = "select top 1 * from REEL_CARI_HESAPLAR WITH (NOLOCK) WHERE ch_disyazilim_id=@ch_disyazilim_id  and ch_carikod like '120%' ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ch_disyazilim_id", Tools.getstring(_CreateOrder.merchantId));
                        // With no matching customer the order stops here, before anything has been
                        // written inside the transaction.
                        if (!REEL_CARI_HESAPLAR.ReadData(cmd))
                        {
                            satrans.Rollback();
                            ObdeVia.ent_Basarili = false;
                            // The audit row gets the failure text, and the caller gets a fixed
                            // message with Basarili false.
                            ObdeVia.ent_sonuc = MSG.Sonuc + "120 Cari Hesap Bulunamadı";
                            ObdeVia.Update(cmd);
                            MSG.Sonuc = "120 Cari Hesap Bulunamadı.";
                            MSG.Basarili = false;
                            return MSG;

                        }
                        // The ch_carikod found above must also exist as an ERP customer record.
                        // Its cari_kod becomes pro_mustkodu on every line.
                        if (MIKRO_CARI_HESAPLAR.ReadData(cmd, Tools.getstring(REEL_CARI_HESAPLAR.ch_carikod), this.session.erp.erpversiyon).Basarili == false)
                        {
                            satrans.Rollback();
                            ObdeVia.ent_Basarili = false;
                            ObdeVia.ent_sonuc = MSG.Sonuc + "120 Cari Kodu Hesap Bulunamadı";
                            ObdeVia.Update(cmd);
                            MSG.Sonuc = "120 Cari Hesap Bulunamadı.";
                            MSG.Basarili = false;
                            return MSG;
                        }

                        // MAX(pro_satirno)+1 over the lines already stored for this series and
                        // order number gives the first line number for this call. SatirNumara is
                        // then raised by one for each line inserted.
                        cmd.CommandText = "SELECT  MAX(pro_satirno)+1 FROM PROFORMA_SIPARISLER WITH (NOLOCK) WHERE pro_evrakno_seri=@pro_evrakno_seri and pro_evrakno_sira=@pro_evrakno_sira and pro_cinsi=2 AND pro_tipi=0";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@pro_evrakno_seri", Tipi);
                        cmd.Parameters.AddWithValue("@pro_evrakno_sira", Tools.Tamsayi(_CreateOrder.orderId));
                        var SatirNumaralandır = Tools.Tamsayi(cmd.ExecuteScalar());
                        var SatirNumara = SatirNumaralandır;
                        // Temizle runs only once, before the loop. Header fields set between here
                        // and the loop are shared by every inserted line, and each field that the
                        // loop does not assign keeps its value from one line to the next.
                        MIKRO_PROFORMA_SIPARISLER.Temizle();
                        MIKRO_PROFORMA_SIPARISLER.pro_create_date = DateTime.Now;
                        MIKRO_PROFORMA_SIPARISLER.pro_lastup_date = DateTime.Now;
                        MIKRO_PROFORMA_SIPARISLER.pro_create_user = this.session.erp.erpuserno;
                        MIKRO_PROFORMA_SIPARISLER.pro_lastup_user = this.session.erp.erpuserno;
                        MIKRO_PROFORMA_SIPARISLER.pro_fileid = 22;
                        MIKRO_PROFORMA_SIPARISLER.pro_cinsi = 2;
                        MIKRO_PROFORMA_SIPARISLER.pro_projekodu = "ObdeVia";
                        MIKRO_PROFORMA_SIPARISLER.pro_evrakno_seri = Tipi;
                        MIKRO_PROFORMA_SIPARISLER.pro_evrakno_sira = Tools.Tamsayi(_CreateOrder.orderId);
                        // Only the date part of orderDate is kept, and the same date goes into all
                        // three date fields.
                        MIKRO_PROFORMA_SIPARISLER.pro_tarihi = Tools.getdate(_CreateOrder.orderDate).Date;
                        MIKRO_PROFORMA_SIPARISLER.pro_belge_tarihi = Tools.getdate(_CreateOrder.orderDate).Date;
                        MIKRO_PROFORMA_SIPARISLER.pro_testarihi = Tools.getdate(_CreateOrder.orderDate).Date;
                        MIKRO_PROFORMA_SIPARISLER.pro_mustkodu = MIKRO_CARI_HESAPLAR.cari_kod;

                        // The payment type is matched by exact string. A value other than the
                        // three handled leaves pro_opno as Temizle set it.
                        if (Tools.getstring(_CreateOrder.payment.type) == "Kredi Kartı")
                        {
                            MIKRO_PROFORMA_SIPARISLER.pro_opno = 16;//Sipariş Ödeme T/K
                        }

                        else if (Tools.getstring(_CreateOrder.payment.type) == "Havale/Eft")
                        {
                            MIKRO_PROFORMA_SIPARISLER.pro_opno = 1;
                        }
                        else if (Tools.getstring(_CreateOrder.payment.type) == "DBS")
                        {
                            // A DBS payment needs four checks in order: the reference number is
                            // present, the reference number is found, the responsibility centre
                            // code is present, and the centre code is found. The first failure
                            // rolls back and returns.
                            if (string.IsNullOrEmpty(_CreateOrder.payment.dbsReferansNumber.ToString()))
                            {
                                satrans.Rollback();
                                ObdeVia.ent_Basarili = false;
                                ObdeVia.ent_sonuc = Tools.Tamsayi(_CreateOrder.orderId) + "Siparis Ödeme Tipi DBS İse DbsReferansNumber  Dolu Olmalı. .";
                                ObdeVia.Update(cmd);
                                MSG.Sonuc = "Siparis Ödeme Tipi DBS İse DbsReferansNumber  Dolu Olmalı.";
                                MSG.Basarili = false;
                                return MSG;
                            }
                            // The reference number, converted with Tools.Tamsayi, must be found by
                            // the payment-plan model's ReadData.
                            if (mdlodm.ReadData(this, Tools.Tamsayi(_CreateOrder.payment.dbsReferansNumber)).Basarili == false)
                            {
                                satrans.Rollback();
                                ObdeVia.ent_Basarili = false;
                                ObdeVia.ent_sonuc = Tools.Tamsayi(_CreateOrder.orderId) + "Siparis Ödeme Tipi  Dbs ReferansNumber  Geçersiz Olmalı. .";
                                ObdeVia.Update(cmd);
                                MSG.Sonuc = "Siparis Ödeme Tipi  Dbs ReferansNumber  Geçersiz Olmalı.";
                                MSG.Basarili = false;
                                return MSG;
                            }
                            // A DBS payment also needs a responsibility centre code, checked for
                            // emptiness in the same way as the reference number.
                            if (string.IsNullOrEmpty(_CreateOrder.payment.dbsSorumlulukMerkeziKodu.ToString()))
                            {
                                satrans.Rollback();
                                ObdeVia.ent_Basarili = false;
                                ObdeVia.ent_sonuc = Tools.Tamsayi(_CreateOrder.orderId) + "Siparis Ödeme Tipi DBS İse DbsSorumlulukMerkeziKodu  Dolu Olmalı. .";
                                ObdeVia.Update(cmd);
                                MSG.Sonuc = "Siparis Ödeme Tipi DBS İse DbsSorumlulukMerkeziKodu  Dolu Olmalı.";
                                MSG.Basarili = false;
                                return MSG;
                            }
                            // The centre code is looked up as a string through the
                            // responsibility-centre model.
                            if (mdlssm.ReadData(this, Tools.getstring(_CreateOrder.payment.dbsSorumlulukMerkeziKodu)).Basarili == false)
                            {
                                satrans.Rollback();
                                ObdeVia.ent_Basarili = false;
                                ObdeVia.ent_sonuc = Tools.Tamsayi(_CreateOrder.orderId) + "Siparis Ödeme Tipi  Dbs Sorumluk Merkezi Kodu  Geçersiz Olmalı. .";
                                ObdeVia.Update(cmd);
                                MSG.Sonuc = "Siparis Ödeme Tipi  Dbs Sorumluk Merkezi Kodu  Geçersiz Olmalı.";
                                MSG.Basarili = false;
                                return MSG;
                            }
                            // For DBS the reference number itself becomes pro_opno, and the centre
                            // code fills both the customer and the stock centre fields.
                            MIKRO_PROFORMA_SIPARISLER.pro_opno = Tools.Tamsayi(_CreateOrder.payment.dbsReferansNumber);
                            MIKRO_PROFORMA_SIPARISLER.pro_cari_sormerk = Tools.getstring(_CreateOrder.payment.dbsSorumlulukMerkeziKodu);
                            MIKRO_PROFORMA_SIPARISLER.pro_stok_sormerk = Tools.getstring(_CreateOrder.payment.dbsSorumlulukMerkeziKodu);
                        }
                        // Resolves the ERP address number from the order's shippingAddressId,
                        // matched against adr_SpecRECno for this customer. A result of 0 is taken
                        // to mean no address.
                        cmd.CommandText = "SELECT  top 1 adr_adres_no FROM CARI_HESAP_ADRESLERI with (nolock) where adr_cari_kod=@Cari and adr_SpecRECno=@adr_SpecRECno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Cari", MIKRO_PROFORMA_SIPARISLER.pro_mustkodu);
                        cmd.Parameters.AddWithValue("@adr_SpecRECno", Tools.Tamsayi(_CreateOrder.shippingAddressId));
                        var adr_adres_no = Tools.Tamsayi(cmd.ExecuteScalar());
                        if (adr_adres_no == 0)
                        {
                            satrans.Rollback();
                            ObdeVia.ent_Basarili = false;
                            ObdeVia.ent_sonuc = Tools.Tamsayi(_CreateOrder.orderId) + "Siparis Adres No Tanımlı Değil .";
                            ObdeVia.Update(cmd);
                            MSG.Sonuc = "Siparis Adres No Tanımlı Değil.";
                            MSG.Basarili = false;
                            return MSG;
                        }
                        // The same address row is then read in full. Its adr_temsilci_kodu
                        // supplies the seller code when the order carries no representative.
                        cmd.CommandText = "select  top 1 * from CARI_HESAP_ADRESLERI with (nolock) where adr_cari_kod=@Cari and adr_SpecRECno=@adr_SpecRECno ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Cari", MIKRO_PROFORMA_SIPARISLER.pro_mustkodu);
                        cmd.Parameters.AddWithValue("@adr_SpecRECno", Tools.Tamsayi(_CreateOrder.shippingAddressId));
                        if (MIKRO_CARI_HESAP_ADRESLERI.ReadData(cmd, this.session.erp.erpversiyon).Basarili == false)
                        {
                            satrans.Rollback();
                            ObdeVia.ent_Basarili = false;
                            ObdeVia.ent_sonuc = Tools.Tamsayi(_CreateOrder.orderId) + "Adres Bulunamadı.";
                            ObdeVia.Update(cmd);
                            MSG.Sonuc = "Adres Bulunamadı.";
                            MSG.Basarili = false;
                            return MSG;
                        }
                        try
                        {
                            // A representative id above 0 selects the representative path, and any
                            // other id selects the address fallback. If Representative is null,
                            // reading its id throws, and the outer catch applies the same address
                            // fallback.
                            if (Tools.Tamsayi(_CreateOrder.Representative.id) > 0)
                            {
                                // Exceptions thrown inside this inner try are swallowed by its
                                // empty catch. In that case pro_saticikodu stays as it was, and
                                // the outer catch's address fallback is not applied.
                                try
                                {

                                    // Looks for a personnel record whose cari_per_SpecRECno equals
                                    // the representative id. When one exists, no personnel records
                                    // are created.
                                    cmd.CommandText = "SELECT top 1 * FROM CARI_PERSONEL_TANIMLARI WITH (NOLOCK) WHERE cari_per_SpecRECno=@Id";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@Id", Tools.Tamsayi(Tools.getstring(_CreateOrder.Representative.id)));
                                    // When the representative is unknown, two personnel records
                                    // are created from the same name and e-mail. Their personnel
                                    // codes come from reelfn_ObdeVia_CariPersonelKod.
                                    if (!mikro_cariper.ReadData(cmd, this.session.erp.erpversiyon).Basarili)
                                    {
                                        mikro_cariper.Temizle();
                                        mikro_cariper.cari_per_create_date = DateTime.Now;
                                        mikro_cariper.cari_per_lastup_date = DateTime.Now;
                                        mikro_cariper.cari_per_create_user = this.session.erp.erpuserno;
                                        mikro_cariper.cari_per_lastup_user = this.session.erp.erpuserno;
                                        mikro_cariper.cari_per_fileid = 104;
                                        mikro_cariper.cari_per_SpecRECno = Tools.Tamsayi(Tools.getstring(_CreateOrder.Representative.id));
                                        cmd.CommandText = "select  dbo.reelfn_ObdeVia_CariPersonelKod(@Id)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@Id", Tools.Tamsayi(Tools.getstring(_CreateOrder.Representative.id)));
                                        // Replace swaps every T in the code for P, not just a
                                        // leading one. For example, T01 becomes P01. This first
                                        // record has cari_per_tip 0.
                                        mikro_cariper.cari_per_kod = Tools.getstring(cmd.ExecuteScalar()).Replace("T", "P");
                                        mikro_cariper.cari_per_adi = Tools.getstringtrimupper(_CreateOrder.Representative.firstName);
                                        mikro_cariper.cari_per_soyadi = Tools.getstringtrimupper(_CreateOrder.Representative.lastName);
                                        mikro_cariper.cari_per_mail = Tools.getstring(_CreateOrder.Representative.email);
                                        mikro_cariper.cari_per_tip = 0;
                                        mikro_cariper.cari_per_Guid = Guid.NewGuid();
                                        MSG = mikro_cariper.Insert(cmd, this);
                                        if (MSG.Basarili == false)
                                        {
                                            satrans.Rollback();
                                            ObdeVia.ent_Basarili = false;
                                            ObdeVia.ent_sonuc = MSG.Sonuc + "Cari Personel  Kayıt Yapılamadı.";
                                            ObdeVia.Update(cmd);
                                            MSG.Sonuc = "Cari Personel  Kayıt Yapılamadı.";
                                            MSG.Basarili = false;
                                            return MSG;
                                        }

                                        // The second record is built from the same data, but it
                                        // takes the function's code unchanged and has cari_per_tip
                                        // 1.
                                        mikro_cariper.Temizle();
                                        mikro_cariper.cari_per_create_date = DateTime.Now;
                                        mikro_cariper.cari_per_lastup_date = DateTime.Now;
                                        mikro_cariper.cari_per_create_user = this.session.erp.erpuserno;
                                        mikro_cariper.cari_per_lastup_user = this.session.erp.erpuserno;
                                        mikro_cariper.cari_per_fileid = 104;
                                        mikro_cariper.cari_per_SpecRECno = Tools.Tamsayi(Tools.getstring(_CreateOrder.Representative.id));
                                        cmd.CommandText = "select  dbo.reelfn_ObdeVia_CariPersonelKod(@Id)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@Id", Tools.Tamsayi(Tools.getstring(_CreateOrder.Representative.id)));
                                        mikro_cariper.cari_per_kod = Tools.getstring(cmd.ExecuteScalar());
                                        mikro_cariper.cari_per_adi = Tools.getstringtrimupper(_CreateOrder.Representative.firstName);
                                        mikro_cariper.cari_per_soyadi = Tools.getstringtrimupper(_CreateOrder.Representative.lastName);
                                        mikro_cariper.cari_per_mail = Tools.getstring(_CreateOrder.Representative.email);
                                        mikro_cariper.cari_per_tip = 1;
                                        mikro_cariper.cari_per_Guid = Guid.NewGuid();
                                        MSG = mikro_cariper.Insert(cmd, this);
                                        if (MSG.Basarili == false)
                                        {
                                            satrans.Rollback();
                                            ObdeVia.ent_Basarili = false;
                                            ObdeVia.ent_sonuc = MSG.Sonuc + "Cari Personel  Kayıt Yapılamadı.";
                                            ObdeVia.Update(cmd);
                                            MSG.Sonuc = "Cari Personel  Kayıt Yapılamadı.";
                                            MSG.Basarili = false;
                                            return MSG;
                                        }


                                    }

                                    // The seller code on the order is the function's code with
                                    // every T replaced by P, the same form as the tip 0 personnel
                                    // code.
                                    cmd.CommandText = "select dbo.reelfn_ObdeVia_CariPersonelKod(@Id)";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@Id", Tools.Tamsayi(_CreateOrder.Representative.id));
                                    var sat = Tools.getstring(cmd.ExecuteScalar());
                                    MIKRO_PROFORMA_SIPARISLER.pro_saticikodu = sat.Replace("T", "P");


                                }
                                catch { }
                            }
                            else
                            {
                                // Without a representative id, the seller code is the address's
                                // adr_temsilci_kodu with every T turned into P.
                                MIKRO_PROFORMA_SIPARISLER.pro_saticikodu = Tools.getstring(MIKRO_CARI_HESAP_ADRESLERI.adr_temsilci_kodu).Replace("T", "P");
                            }

                        }
                        catch
                        {
                            // Reached when the representative check itself throws, for example
                            // when Representative is null. The seller code then falls back to the
                            // address value.
                            MIKRO_PROFORMA_SIPARISLER.pro_saticikodu = Tools.getstring(MIKRO_CARI_HESAP_ADRESLERI.adr_temsilci_kodu).Replace("T", "P");
                        }

                        List<ProformaTutar> ProformaTutarlar = new List<ProformaTutar>();
                        // Each order line is validated, its reference data created if needed, and
                        // one proforma row inserted. If orderDetail is empty, no rows are written
                        // and the transaction still commits.
                        foreach (var orderitem in _CreateOrder.orderDetail)
                        {
                            MIKRO_PROFORMA_SIPARISLER.pro_satirno = SatirNumara;
                            MIKRO_PROFORMA_SIPARISLER.pro_birim_pntr = 1;
                            MIKRO_PROFORMA_SIPARISLER.pro_aciklama = Tools.getstring(orderitem.plateNumber);
                            // Duplicate check: counts stored rows of this document whose
                            // pro_SpecRecNo equals the incoming orderLineId.
                            cmd.CommandText = "SELECT  COUNT(*) FROM PROFORMA_SIPARISLER WITH (NOLOCK) WHERE pro_evrakno_seri=@pro_evrakno_seri and pro_evrakno_sira=@pro_evrakno_sira and pro_cinsi=2 AND pro_tipi=0 and pro_SpecRecNo=@pro_SpecRecNo";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@pro_evrakno_seri", Tipi);
                            cmd.Parameters.AddWithValue("@pro_evrakno_sira", Tools.Tamsayi(_CreateOrder.orderId));
                            cmd.Parameters.AddWithValue("@pro_SpecRecNo", Tools.Tamsayi(orderitem.orderLineId));
                            var SayiKontrol = Tools.Tamsayi(cmd.ExecuteScalar());
                            if (SayiKontrol > 0)
                            {
                                // For a repeated line, the stored row's pro_Guid is fetched before
                                // the rollback, so it can be returned to the caller.
                                cmd.CommandText = "SELECT  top 1 pro_Guid FROM PROFORMA_SIPARISLER WITH (NOLOCK) WHERE pro_evrakno_seri=@pro_evrakno_seri and pro_evrakno_sira=@pro_evrakno_sira and pro_cinsi=2 AND pro_tipi=0 and pro_SpecRecNo=@pro_SpecRecNo";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@pro_evrakno_seri", Tipi);
                                cmd.Parameters.AddWithValue("@pro_evrakno_sira", Tools.Tamsayi(_CreateOrder.orderId));
                                cmd.Parameters.AddWithValue("@pro_SpecRecNo", Tools.Tamsayi(orderitem.orderLineId));
                                var stokkodur = Tools.getguid(cmd.ExecuteScalar()); ;
                                satrans.Rollback();
                                ObdeVia.ent_Basarili = false;
                                ObdeVia.ent_sonuc = Tools.Tamsayi(_CreateOrder.orderId) + " Order Id " + Tools.Tamsayi(orderitem.orderLineId) + " Line Id Siparis Daha Önce Kayıt Edilmiştir. ";
                                ObdeVia.Update(cmd);
                                // Sonuc carries the existing row's Guid text rather than a
                                // message. All lines written earlier in this call are undone by
                                // the rollback above.
                                MSG.Sonuc = Tools.getstring(stokkodur);
                                MSG.Basarili = false;
                                return MSG;
                            }
                            // The net amount is quantity times price divided by 1.20, rounded to 2
                            // decimals, and the remainder goes into pro_vergi. For example, a
                            // quantity of 4 at 150 gives a gross of 600, a pro_tutari of 500.00
                            // and a pro_vergi of 100.00.
                            MIKRO_PROFORMA_SIPARISLER.pro_tutari = (Math.Round(Tools.getdeci(orderitem.quantity) * Tools.getdeci(orderitem.price) / 1.20m, 2));
                            // The unit price is the net amount divided by quantity, for example
                            // 500 / 4 = 125. A quantity of 0 makes this decimal division throw,
                            // which the catch at the end of the transaction turns into a rollback.
                            MIKRO_PROFORMA_SIPARISLER.pro_bfiyati = (MIKRO_PROFORMA_SIPARISLER.pro_tutari / Tools.getdeci(orderitem.quantity));
                            MIKRO_PROFORMA_SIPARISLER.pro_miktar = Tools.getdeci(orderitem.quantity);
                            MIKRO_PROFORMA_SIPARISLER.pro_vergipntr = 6;
                            // pro_vergi is taken from the unrounded gross, so the rounding
                            // difference lands in pro_vergi and pro_tutari plus pro_vergi equals
                            // the gross.
                            MIKRO_PROFORMA_SIPARISLER.pro_vergi = Tools.getdeci(orderitem.quantity) * Tools.getdeci(orderitem.price) - MIKRO_PROFORMA_SIPARISLER.pro_tutari;
                            // The warehouse number is used when its text form is not empty.
                            // Otherwise depot 1 is used.
                            if (!string.IsNullOrEmpty(orderitem.warehouseNumber.ToString()))
                            {
                                MIKRO_PROFORMA_SIPARISLER.pro_depono = Tools.Tamsayi(orderitem.warehouseNumber);
                            }
                            else
                            {
                                MIKRO_PROFORMA_SIPARISLER.pro_depono = 1;
                            }
                            // Every line gets the address number resolved before the loop.
                            MIKRO_PROFORMA_SIPARISLER.pro_adresno = adr_adres_no;
                            MIKRO_PROFORMA_SIPARISLER.pro_cagrilabilir_fl = true;
                            // The incoming orderLineId is stored as pro_SpecRecNo, the key that
                            // the duplicate check above searches for.
                            MIKRO_PROFORMA_SIPARISLER.pro_SpecRecNo = Tools.Tamsayi(orderitem.orderLineId);

                            MIKRO_PROFORMA_SIPARISLER.pro_dovizkuru = 1;
                            MIKRO_PROFORMA_SIPARISLER.pro_altdovizkuru = 1;
                            // The counter is raised before the inserts that follow. A later
                            // failure therefore does not matter, because the whole transaction
                            // rolls back.
                            SatirNumara++;
                            // A positive service fee fills the pro_isk_mas_ flags, sets
                            // pro_masrafvergipntr to 6, and splits the fee into pro_masraf1 and
                            // pro_masrafvergi using the percentage that fn_VergiYuzde returns.
                            if (orderitem.serviceFeePrice > 0)
                            {
                                MIKRO_PROFORMA_SIPARISLER.pro_isk_mas_1 = 0;
                                MIKRO_PROFORMA_SIPARISLER.pro_isk_mas_2 = 1;
                                MIKRO_PROFORMA_SIPARISLER.pro_isk_mas_3 = 1;
                                MIKRO_PROFORMA_SIPARISLER.pro_isk_mas_4 = 1;
                                MIKRO_PROFORMA_SIPARISLER.pro_isk_mas_5 = 1;
                                MIKRO_PROFORMA_SIPARISLER.pro_isk_mas_6 = 1;
                                MIKRO_PROFORMA_SIPARISLER.pro_isk_mas_7 = 2;
                                MIKRO_PROFORMA_SIPARISLER.pro_isk_mas_8 = 1;
                                MIKRO_PROFORMA_SIPARISLER.pro_isk_mas_9 = 1;
                                MIKRO_PROFORMA_SIPARISLER.pro_isk_mas_10 = 1;
                                MIKRO_PROFORMA_SIPARISLER.pro_masrafvergipntr = 6;
                                cmd.CommandText = "SELECT dbo.fn_VergiYuzde(@vergi)";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@vergi", MIKRO_PROFORMA_SIPARISLER.pro_masrafvergipntr);
                                var VPesent = Tools.getdeci(cmd.ExecuteScalar());
                                // The net fee is the gross fee divided by (100 + percentage) and
                                // multiplied by 100, rounded to 2 decimals. For example, if
                                // fn_VergiYuzde returned 20, a fee of 120 gives 120 / 120 * 100 =
                                // 100.00, leaving 20.00 in pro_masrafvergi.
                                MIKRO_PROFORMA_SIPARISLER.pro_masraf1 = Math.Round(Tools.getdeci(orderitem.serviceFeePrice) / (100 + VPesent) * 100, 2);
                                MIKRO_PROFORMA_SIPARISLER.pro_masrafvergi = Tools.getdeci(orderitem.serviceFeePrice) - MIKRO_PROFORMA_SIPARISLER.pro_masraf1;
                            }
                            // The bank commission is split in the same way into pro_masraf2, and
                            // its tax part is added to pro_masrafvergi. The pointer passed to
                            // fn_VergiYuzde is whatever pro_masrafvergipntr currently holds, and
                            // this method sets it only in the service-fee branch.
                            if (orderitem.bankCommission > 0)
                            {

                                cmd.CommandText = "SELECT dbo.fn_VergiYuzde(@vergi)";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@vergi", MIKRO_PROFORMA_SIPARISLER.pro_masrafvergipntr);
                                var VPesent = Tools.getdeci(cmd.ExecuteScalar());
                                MIKRO_PROFORMA_SIPARISLER.pro_masraf2 = Math.Round(Tools.getdeci(orderitem.bankCommission) / (100 + VPesent) * 100, 2);
                                MIKRO_PROFORMA_SIPARISLER.pro_masrafvergi += Tools.getdeci(orderitem.bankCommission) - MIKRO_PROFORMA_SIPARISLER.pro_masraf2;
                                MIKRO_PROFORMA_SIPARISLER.pro_isk_mas_8 = 2; //Banka Ücreti internetten geliyor. 
                            }

                            // StokKodu is built from the brand below. It is then used as the lot
                            // key, the stock code and the line's pro_stokkodu.
                            var StokKodu = "";



                            // The brand is matched by name without regard to case. If several rows
                            // match, top 1 picks one.
                            cmd.CommandText = "SELECT top 1 * from STOK_MARKALARI WITH (NOLOCK) where  lower(mrk_ismi)=lower(@marka)";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@marka", Tools.getstring(orderitem.product.brandName));

                            if (!MIKRO_STOK_MARKALARI.ReadData(cmd, this.session.erp.erpversiyon).Basarili)
                            {
                                satrans.Rollback();
                                ObdeVia.ent_Basarili = false;
                                ObdeVia.ent_sonuc = Tools.Tamsayi(_CreateOrder.orderId) + "Siparisin Stok Id'sinin " + orderitem.product.productId + " Markası Tanımlı Değil.";
                                ObdeVia.Update(cmd);
                                MSG.Sonuc = "Stok'a Ait Marka Tanımlı Değil.";
                                MSG.Basarili = false;
                                return MSG;

                            }
                            else
                            {
                                // The brand's mrk_special1 must not be empty, because it is the
                                // prefix of the stock code.
                                if (MIKRO_STOK_MARKALARI.mrk_special1 != "")
                                {
                                    // The product code is trimmed and uppercased, then left-padded
                                    // with zeros to 8 characters. Longer codes are kept whole. For
                                    // example, a prefix X and code 1234 give X-00001234.
                                    var olustur = Tools.getstringtrimupper(orderitem.product.code);
                                    while (Tools.Tamsayi(olustur.Length) < 8)
                                    {
                                        olustur = "0" + olustur;
                                    }
                                    StokKodu = MIKRO_STOK_MARKALARI.mrk_special1 + "-" + olustur;
                                }
                                else
                                {
                                    satrans.Rollback();
                                    ObdeVia.ent_Basarili = false;
                                    ObdeVia.ent_sonuc = Tools.Tamsayi(_CreateOrder.orderId) + "Siparisin Stok Id'sinin " + orderitem.product.productId + " Markası Kısaltması Tanımlı Değil.";
                                    ObdeVia.Update(cmd);
                                    MSG.Sonuc = "Stok'a Ait Marka Detayı Tanımlı Değil.";
                                    MSG.Basarili = false;
                                    return MSG;
                                }
                            }
                            // The main group is matched by name without regard to case. Its
                            // san_kod goes onto new stock records, and its san_special1 decides
                            // lot tracking.
                            cmd.CommandText = "SELECT TOP 1 * from STOK_ANA_GRUPLARI WITH(NOLOCK)  where  lower(san_isim)=lower(@anagrup)";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@anagrup", Tools.getstring(orderitem.product.mainCategory));
                            if (!MIKRO_STOK_ANA_GRUPLARI.ReadData(cmd, this.session.erp.erpversiyon).Basarili)
                            {
                                satrans.Rollback();
                                ObdeVia.ent_Basarili = false;
                                ObdeVia.ent_sonuc = Tools.Tamsayi(_CreateOrder.orderId) + "Siparisin Stok Id'sinin " + orderitem.product.productId + " AnaGrup Tanımlı Değil.";
                                ObdeVia.Update(cmd);
                                MSG.Sonuc = "Stok'a Ait AnaGrup Tanımlı Değil.";
                                MSG.Basarili = false;
                                return MSG;
                            }
                            // The sub group is matched the same way. Its sta_kod is copied onto
                            // new stock records.
                            cmd.CommandText = "SELECT TOP 1 * from STOK_ALT_GRUPLARI WITH(NOLOCK)  where  lower(sta_isim)=lower(@altgrup)";

                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@altgrup", Tools.getstring(orderitem.product.subCategory));
                            if (!MIKRO_STOK_ALT_GRUPLARI.ReadData(cmd, this.session.erp.erpversiyon).Basarili)
                            {
                                satrans.Rollback();
                                ObdeVia.ent_Basarili = false;
                                ObdeVia.ent_sonuc = Tools.Tamsayi(_CreateOrder.orderId) + "Siparisin Stok Id'sinin " + orderitem.product.productId + " Alt Tanımlı Değil.";
                                ObdeVia.Update(cmd);
                                MSG.Sonuc = "Stok'a Ait Alt Grup Tanımlı Değil.";
                                MSG.Basarili = false;
                                return MSG;
                            }
                            // A main group whose san_special1 is PLOT marks the product as
                            // lot-tracked. The product's dot value then serves as the lot code,
                            // and lot number 1 is used throughout.
                            if (MIKRO_STOK_ANA_GRUPLARI.san_special1 == "PLOT")
                            {
                                // The dot value, converted with Tools.Tamsayi, must be between
                                // 2000 and 9999 inclusive. For example, 1999 or 10000 rolls the
                                // order back.
                                if (Tools.Tamsayi(orderitem.product.dot) < 2000 || Tools.Tamsayi(orderitem.product.dot) > 9999)
                                {
                                    satrans.Rollback();
                                    ObdeVia.ent_Basarili = false;
                                    ObdeVia.ent_sonuc = Tools.Tamsayi(_CreateOrder.orderId) + "Siparisin Stok'un Dot Bilgisi " + orderitem.product.productId + " Yanlış.";
                                    ObdeVia.Update(cmd);
                                    MSG.Sonuc = "Stok'a Ait Dot Hatalı.";
                                    MSG.Basarili = false;
                                    return MSG;
                                }
                                if (Tools.Tamsayi(orderitem.product.dot) < 2000 || Tools.Tamsayi(orderitem.product.dot) > 9999)
                                {
                                    satrans.Rollback();
                                    ObdeVia.ent_Basarili = false;
                                    ObdeVia.ent_sonuc = Tools.Tamsayi(_CreateOrder.orderId) + "Siparisin Stok'un Dot Bilgisi " + orderitem.product.productId + " Yanlış.";
                                    ObdeVia.Update(cmd);
                                    MSG.Sonuc = "Stok'a Ait Dot Hatalı.";
                                    MSG.Basarili = false;
                                    return MSG;
                                }
                                // Looks up the lot row for this stock code, dot and lot number 1.
                                // If it is missing, one is inserted, which happens before the
                                // stock record itself is checked.
                                cmd.CommandText = "select * from PARTILOT WITH (NOLOCK) WHERE pl_stokkodu=@pl_stokkodu  and pl_partikodu=@pl_partikodu and pl_lotno=@pl_lotno";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@pl_stokkodu", Tools.getstring(StokKodu));
                                cmd.Parameters.AddWithValue("@pl_partikodu", Tools.Tamsayi(orderitem.product.dot));
                                cmd.Parameters.AddWithValue("@pl_lotno", 1);
                                if (MIKRO_PARTILOT.ReadData(cmd, this.session.erp.erpversiyon).Basarili == false)
                                {
                                    // The new lot row uses the dot's text form as pl_partikodu,
                                    // the same text later written to pro_parti_kodu.
                                    MIKRO_PARTILOT.Temizle();
                                    MIKRO_PARTILOT.pl_create_date = DateTime.Now;
                                    MIKRO_PARTILOT.pl_lastup_date = DateTime.Now;
                                    MIKRO_PARTILOT.pl_create_user = this.session.erp.erpuserno;
                                    MIKRO_PARTILOT.pl_lastup_user = this.session.erp.erpuserno;
                                    MIKRO_PARTILOT.pl_fileid = 153;
                                    MIKRO_PARTILOT.pl_partikodu = orderitem.product.dot.ToString();
                                    MIKRO_PARTILOT.pl_lotno = 1;
                                    MIKRO_PARTILOT.pl_stokkodu = StokKodu;
                                    MIKRO_PARTILOT.pl_Guid = Guid.NewGuid();

                                    MSG = MIKRO_PARTILOT.Insert(cmd, this);
                                    if (MSG.Basarili == false)
                                    {
                                        satrans.Rollback();
                                        ObdeVia.ent_Basarili = false;
                                        ObdeVia.ent_sonuc = MSG.Sonuc + "Parti Lot Kayıdı Yapılamadı.";
                                        ObdeVia.Update(cmd);
                                        MSG.Sonuc = "Parti Lot Kayıdı Yapılamadı.";
                                        MSG.Basarili = false;
                                        return MSG;
                                    }
                                }
                            }
                            // An existing stock record with this code is used as is. Otherwise a
                            // new one is built from the product, brand, groups and the Lastik
                            // accounting group.
                            if (MIKRO_STOKLAR.ReadData(cmd, StokKodu, this.session.erp.erpversiyon).Basarili == false)
                            {
                                // A new stock record takes the product's productId as
                                // sto_SpecRECno, and its trimmed, uppercased name and code.
                                MIKRO_STOKLAR.Temizle();
                                MIKRO_STOKLAR.sto_create_date = DateTime.Now;
                                MIKRO_STOKLAR.sto_lastup_date = DateTime.Now;
                                MIKRO_STOKLAR.sto_create_user = this.session.erp.erpuserno;
                                MIKRO_STOKLAR.sto_lastup_user = this.session.erp.erpuserno;
                                MIKRO_STOKLAR.sto_SpecRECno = orderitem.product.productId;
                                MIKRO_STOKLAR.sto_fileid = 13;
                                MIKRO_STOKLAR.sto_kod = StokKodu;
                                MIKRO_STOKLAR.sto_isim = Tools.getstringtrimupper(orderitem.product.name);
                                MIKRO_STOKLAR.sto_kisa_ismi = Tools.getstringtrimupper(orderitem.product.code);
                                MIKRO_STOKLAR.sto_perakende_vergi = 6;
                                MIKRO_STOKLAR.sto_toptan_vergi = 6;
                                // PLOT stock is created with sto_detay_takip 2, and all other
                                // stock with 0.
                                if (MIKRO_STOK_ANA_GRUPLARI.san_special1 == "PLOT")
                                {
                                    MIKRO_STOKLAR.sto_detay_takip = 2;
                                }
                                else
                                {
                                    MIKRO_STOKLAR.sto_detay_takip = 0;
                                }
                                MIKRO_STOKLAR.sto_birim1_ad = "ADET";
                                MIKRO_STOKLAR.sto_birim1_katsayi = 1;
                                MIKRO_STOKLAR.sto_marka_kodu = Tools.getstring(MIKRO_STOK_MARKALARI.mrk_kod);
                                MIKRO_STOKLAR.sto_anagrup_kod = Tools.getstring(MIKRO_STOK_ANA_GRUPLARI.san_kod);
                                MIKRO_STOKLAR.sto_altgrup_kod = Tools.getstring(MIKRO_STOK_ALT_GRUPLARI.sta_kod);
                                MIKRO_STOKLAR.sto_sezon_kodu = Tools.getstring(orderitem.product.season);
                                // Every new stock record is placed in the accounting group Lastik.
                                // The group's row must exist, or the whole order rolls back.
                                MIKRO_STOKLAR.sto_muhgrup_kodu = "Lastik";
                                cmd.CommandText = "select top 1 * from STOK_MUHASEBE_GRUPLARI WITH (NOLOCK) where stmuh_kod='Lastik' ";
                                cmd.Parameters.Clear();
                                if (MIKRO_STOK_MUHASEBE_GRUPLARI.ReadData(cmd, this.session.erp.erpversiyon).Basarili == false)
                                {
                                    satrans.Rollback();
                                    ObdeVia.ent_Basarili = false;
                                    ObdeVia.ent_sonuc = MSG.Sonuc + "Muhasebe Grup Okunamadı.";
                                    ObdeVia.Update(cmd);
                                    MSG.Sonuc = "Stok Muhasebe Grup  Okunamadı.";
                                    MSG.Basarili = false;
                                    return MSG;
                                }
                                // Each accounting code of the new stock is copied one to one from
                                // the matching stmuh_ field of the Lastik group row.
                                MIKRO_STOKLAR.sto_muh_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_muh_kod);
                                MIKRO_STOKLAR.sto_muh_Iade_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_iade_muh_kod);
                                MIKRO_STOKLAR.sto_muh_sat_muh_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_YurtIciSatMuhK);
                                MIKRO_STOKLAR.sto_muh_satIadmuhkod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_SatIadeMuhKod);
                                MIKRO_STOKLAR.sto_muh_sat_isk_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_SatIskMuhKod);
                                MIKRO_STOKLAR.sto_muh_aIiskmuhkod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_Al_IskMKod);
                                MIKRO_STOKLAR.sto_muh_satmalmuhkod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_SatMalMuhKod);
                                MIKRO_STOKLAR.sto_yurtdisi_satmuhk = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_YurtDisiSatMuh);
                                MIKRO_STOKLAR.sto_ilavemasmuhkod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_ilavemasmuhkod);
                                MIKRO_STOKLAR.sto_yatirimtesmuhkod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_yatirimtesmuhkod);
                                MIKRO_STOKLAR.sto_depsatmuhkod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_depsatmuhkod);
                                MIKRO_STOKLAR.sto_depsatmalmuhkod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_depsatmalmuhkod);
                                MIKRO_STOKLAR.sto_bagortsatmuhkod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_bagortsatmuhkod);
                                MIKRO_STOKLAR.sto_bagortsatIadmuhkod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_bagortsatIadmuhkod);
                                MIKRO_STOKLAR.sto_bagortsatIskmuhkod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_bagortsatIskmuhkod);
                                MIKRO_STOKLAR.sto_satfiyfarkmuhkod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_satfiyfarkmuhkod);
                                MIKRO_STOKLAR.sto_yurtdisisatmalmuhkod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_yurtdisisatmalmuhkod);
                                MIKRO_STOKLAR.sto_bagortsatmalmuhkod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_bagortsatmalmuhkod);
                                MIKRO_STOKLAR.sto_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_iade_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_iade_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_yurticisat_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_yurticisat_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_satiade_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_satiade_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_satisk_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_satisk_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_alisk_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_alisk_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_satmal_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_satmal_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_yurtdisisat_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_yurtdisisat_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_ilavemas_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_ilavemas_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_yatirimtes_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_yatirimtes_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_depsat_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_depsat_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_depsatmal_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_depsatmal_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_bagortsat_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_bagortsat_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_bagortsatiade_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_bagortsatiade_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_bagortsatisk_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_bagortsatisk_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_satfiyfark_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_satfiyfark_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_yurtdisisatmal_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_yurtdisisatmal_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_bagortsatmal_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_bagortsatmal_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_uretimmaliyet_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_uretimmaliyet_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_uretimkapasite_ufrsfark_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_uretimkapasite_ufrsfark_kod);
                                MIKRO_STOKLAR.sto_degerdusuklugu_ufrs_kod = Tools.getstring(MIKRO_STOK_MUHASEBE_GRUPLARI.stmuh_degerdusuklugu_ufrs_kod);
                                MIKRO_STOKLAR.sto_Guid = Guid.NewGuid();

                                // The stock insert runs inside the transaction, so a later failure
                                // in this order also removes the stock created here.
                                MSG = MIKRO_STOKLAR.Insert(cmd, this);
                                if (MSG.Basarili == false)
                                {
                                    satrans.Rollback();
                                    ObdeVia.ent_Basarili = false;
                                    ObdeVia.ent_sonuc = MSG.Sonuc + "Stok Kayıdı Yapılamadı.";
                                    ObdeVia.Update(cmd);
                                    MSG.Sonuc = "Stok Kayıdı Yapılamadı.";
                                    MSG.Basarili = false;
                                    return MSG;
                                }
                            }

                            // The line points at the resolved stock code. PLOT lines also carry
                            // the dot as the lot code, with lot number 1.
                            MIKRO_PROFORMA_SIPARISLER.pro_stokkodu = StokKodu;
                            if (MIKRO_STOK_ANA_GRUPLARI.san_special1 == "PLOT")
                            {
                                MIKRO_PROFORMA_SIPARISLER.pro_parti_kodu = orderitem.product.dot.ToString();
                                MIKRO_PROFORMA_SIPARISLER.pro_lot_no = 1;
                            }
                            // The proforma object is reused for every line, so a fresh Guid is
                            // assigned before each insert.
                            MIKRO_PROFORMA_SIPARISLER.pro_Guid = Guid.NewGuid();
                            // Inserts one row per order line. Fields not assigned in this
                            // iteration carry the values they held for the previous line.
                            MSG = MIKRO_PROFORMA_SIPARISLER.Insert(cmd, this);
                            if (MSG.Basarili == false)
                            {
                                satrans.Rollback();
                                ObdeVia.ent_Basarili = false;
                                ObdeVia.ent_sonuc = MSG.Sonuc + "Siparis Kayıdı Yapılamadı.";
                                ObdeVia.Update(cmd);
                                MSG.Sonuc = "Siparis Kayıdı Yapılamadı.";
                                MSG.Basarili = false;
                                return MSG;
                            }
                            ProformaTutar ProformaTutar = new ProformaTutar();
                            ProformaTutar.ProGuid = MIKRO_PROFORMA_SIPARISLER.pro_Guid;
                            ProformaTutar.ProTutar = (MIKRO_PROFORMA_SIPARISLER.pro_tutari + MIKRO_PROFORMA_SIPARISLER.pro_tutari);
                            ProformaTutarlar.Add(ProformaTutar);
                        }
                        // On success, Sonuc holds the pro_Guid of the last line inserted, or the
                        // object's current pro_Guid when there were no lines.
                        MSG.Sonuc = Tools.getstring(MIKRO_PROFORMA_SIPARISLER.pro_Guid);
                        // Commit makes every customer, personnel, lot, stock and proforma insert
                        // from this call permanent at once. The audit row is then marked
                        // successful.
                        satrans.Commit();
                        ObdeVia.ent_Basarili = true;
                        ObdeVia.Update(cmd);
                    }
                    catch (Exception err)
                    {
                        // Any exception inside the transaction rolls back every insert from this
                        // call. The exception text goes to the audit row and to the caller.
                        satrans.Rollback();
                        ObdeVia.ent_Basarili = false;
                        ObdeVia.ent_sonuc = Tools.getstring(err) + "Genel";
                        ObdeVia.Update(cmd);
                        MSG.Sonuc = Tools.getstring(err);
                        MSG.Basarili = false;
                        return MSG;
                    }
                    // Reached only after a commit. It overrides any Basarili value left on MSG by
                    // the last Insert.
                    MSG.Basarili = true;
                }
            }
            catch (Exception err)
            {
                // Catches failures from outside the transaction, such as opening the connection or
                // inserting the audit row, and returns the full exception text.
                MSG.Basarili = false;
                MSG.Sonuc = err.ToString();
            }
            // Single exit for the success path and the outer catch. All validation failures have
            // already returned from inside the transaction block.
            return MSG;
        }
    }
}
