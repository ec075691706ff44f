/*
 * Turns open orders that match despatch invoices in a source database into purchase invoice
 * movements, journal vouchers and tax detail records in the target database. Matching order rows
 * are read first. They are then grouped by customer code and document number, and each group
 * becomes one invoice with its own sequence number. For each group, one current-account movement
 * is written per order, optional withholding extension rows are added, and the order is updated.
 * Balanced journal lines are built from those movements, checked, and written, together with a
 * single detail row. Every write shares one transaction, which is committed only after all groups
 * succeed. The session's ERP version is switched for the run and set back on each exit from the
 * try block.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static TeldaRia.enumarations;

namespace ZallaNix.TMS.Operasyonlar
{
    public partial class mdl_274_SiparisAktarim : BaseModel
    {
        /// <summary>
        /// The session, under the name these methods read it by.
        /// </summary>
        private TeldaRia.Utilities.Oturum sess => o;
        /// <summary>
        /// Reads matching orders from the database named by valtavoVeritabani and the despatch
        /// invoices from the database named by kaynakVeritabani. It writes invoices under the
        /// series fatEvrakSeri. The returned DefaultReturn reports success, or carries the failure
        /// message of the step that stopped the run.
        /// </summary>
        public DefaultReturn SatinAlmaSiparisiniFaturaOlustur26(string kaynakVeritabani, string valtavoVeritabani, string fatEvrakSeri)
        {
            // ret is reassigned by each Insert and Update call, so it holds the latest step's
            // outcome, and failure messages are built on top of its Sonuc.
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(sess.connectionstring))
                {
                    cnn.Open();
                    // Switching the database makes every later unqualified table name, such as
                    // SIPARISLER or CARI_HESAP_HAREKETLERI, resolve in the target database.
                    cnn.ChangeDatabase(valtavoVeritabani);
                    SqlCommand cmd = cnn.CreateCommand();
                    // A CommandTimeout of 0 removes the ADO.NET time limit for every command run
                    // through cmd, including the long batch of inserts.
                    cmd.CommandTimeout = 0;
                    // These record objects are reused. sipStruct is refilled for each order, and
                    // cariStruct and eCaristruct are cleared once per group and then overwritten
                    // field by field.
                    SIPARISLER sipStruct = new SIPARISLER();
                    List<CARI_HESAP_HAREKETLERI> cariStructList = new List<CARI_HESAP_HAREKETLERI>();
                    CARI_HESAP_HAREKETLERI cariStruct = new CARI_HESAP_HAREKETLERI();
                    CARI_HESAP_HAREKETLERI_EK eCaristruct = new CARI_HESAP_HAREKETLERI_EK();
                    // Each closing bracket is doubled so the name can sit inside [ ] in the
                    // interpolated SQL below. A null name becomes an empty string.
                    string valtavoDb = (valtavoVeritabani ?? string.Empty).Replace("]", "]]");
                    string kaynakDb = (kaynakVeritabani ?? string.Empty).Replace("]", "]]");
                    // Selects orders with sip_tip 1 and sip_special1 'RCBT' that
                    // fn_SiparisAcikKapali reports as 'Açık'. Each order is joined to despatch
                    // invoice rows by tax number, document number and document date. The aliases
                    // must match the ERPSiparis property names, because the rows are mapped by
                    // name through JSON.
                    cmd.CommandText = $@"SELECT 
sip_Guid as SipGuid
,sip_tarih as SipTarih
,sip_Tevkifat_turu AS SipTevkifatTuru
,sip_musteri_kod as ChaKod
,TMSDespatchInvoices.DocumentDate as ChaTarihi
,TMSDespatchInvoices.DocumentNo as ChaBelgeNo
,TMSDespatchInvoices.TotalPrice AS  AraToplam
,TMSDespatchInvoices.VatPrice  AS KDV
,TMSDespatchInvoices.NetPrice AS OdenecekTutar
,sip_tarih as SipTarih
FROM [{valtavoDb}].dbo.SIPARISLER with(NOLOCK)
INNER JOIN [{valtavoDb}].dbo.CARI_HESAPLAR with(NOLOCK) ON cari_kod = sip_musteri_kod
INNER JOIN [{kaynakDb}].dbo.CurrentAccounts with(NOLOCK) ON cari_vdaire_no=CurrentAccounts.TaxNumber
INNER JOIN [{kaynakDb}].dbo.TMSDespatchInvoices with(NOLOCK) ON TMSDespatchInvoices.DocumentNo = sip_belgeno  and TMSDespatchInvoices.CurrentAccountId = CurrentAccounts.Id and TMSDespatchInvoices.DocumentDate=sip_belge_tarih
where sip_tip = 1 and dbo.fn_SiparisAcikKapali(sip_kapat_fl, sip_miktar, sip_teslim_miktar) = 'Açık' and sip_special1='RCBT'";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // The DataTable is turned into JSON and back into ERPSiparis objects, so only
                    // columns whose aliases match a property are carried over.
                    List<ERPSiparis> items = JsonConvert.DeserializeObject<List<ERPSiparis>>(Tools.tojson(dt));
                    // The transaction starts after the read and covers every write for every
                    // group. Any later failure rolls back the invoices of groups that had already
                    // been finished, too.
                    SqlTransaction tran = cmd.Connection.BeginTransaction();
                    cmd.Transaction = tran;
                    // This value is read once and written as cha_VersionNo on every movement. The
                    // query names its database explicitly, so it does not depend on the
                    // ChangeDatabase call above.
                    cmd.CommandText = @"SELECT TOP 1 [Resource] FROM [MikroDesktop].[dbo].[mye_LANGUAGE_RESOURCES_A] WHERE ResID=0";
                    cmd.Parameters.Clear();
                    string stokID = Tools.getstring(cmd.ExecuteScalar());
                    // The version is set here for all ReadData, Insert and Update calls in this
                    // run. Each return inside the loop resets it to Mikro_16_06 before leaving,
                    // and so does the commit path.
                    sess.session.erp.erpversiyon = ErpVersions.Mikro_16_10;
                    // Each distinct pair of customer code and document number becomes one invoice.
                    // For example, three order rows sharing customer C1 and document D1 produce
                    // one invoice with three movement rows.
                    foreach (var fat in from x in items
                                        group x by new { x.ChaKod, x.ChaBelgeNo } into g
                                        select g)
                    {
                        // This counter numbers the movement rows within one invoice as 0, 1, 2 and
                        // so on. It is stored as cha_satir_no, and the journal loop later sorts by
                        // it.
                        int cariEvrakSira = 0;
                        // Clearing at the start of each group stops fields from the previous
                        // invoice leaking into this one. A fresh list collects only this group's
                        // rows.
                        cariStruct.Temizle();
                        eCaristruct.Temizle();
                        cariStructList = new List<CARI_HESAP_HAREKETLERI>();
                        // The header values set here stay the same for every row of this invoice.
                        // The inner loop only overwrites the fields that change per order.
                        cariStruct.cha_fileid = 51;
                        cariStruct.cha_create_user = sess.session.erp.erpuserno;
                        cariStruct.cha_create_date = DateTime.Now;
                        cariStruct.cha_lastup_user = sess.session.erp.erpuserno;
                        cariStruct.cha_lastup_date = DateTime.Now;
                        cariStruct.cha_special1 = "RCBT";
                        cariStruct.cha_MikroSpecial1 = cariStruct.cha_special1;
                        cariStruct.cha_VersionNo = stokID;
                        cariStruct.cha_MainProgramNo = 21;
                        cariStruct.cha_MenuNo = "62205";
                        cariStruct.cha_special2 = string.Empty;
                        cariStruct.cha_special3 = string.Empty;
                        cariStruct.cha_firmano = sess.session.erp.erpfirmano;
                        cariStruct.cha_evrak_tip = 0;
                        cariStruct.cha_evrakno_seri = fatEvrakSeri;
                        // The next sequence number is the highest existing one for evrak_tip 0 in
                        // this series, plus 1, or 1 when the series has no rows yet. The query
                        // runs inside the transaction, so rows inserted for earlier groups count.
                        // For example, a highest value of 41 yields 42 for this group and 43 for
                        // the next.
                        cmd.CommandText = "select ISNULL(max(cha_evrakno_sira),0) + 1 from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=0 and cha_evrakno_seri=@evrakSeri";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@evrakSeri", cariStruct.cha_evrakno_seri);
                        cariStruct.cha_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());
                        cariStruct.cha_tip = 1;
                        cariStruct.cha_cinsi = 8;
                        // Rows are taken with the highest OdenecekTutar first and, on ties, the
                        // earliest order date. That order fixes which row gets cha_satir_no 0 and
                        // which one supplies the header values read later from cariStructList[0].
                        foreach (var siparisLine in items.Where(x => x.ChaKod == fat.Key.ChaKod && x.ChaBelgeNo == fat.Key.ChaBelgeNo).OrderByDescending(x => x.OdenecekTutar).ThenBy(x => x.SipTarih))
                        {
                            cmd.CommandText = @"select * from SIPARISLER with(NOLOCK) where sip_Guid=@sipGuid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sipGuid", siparisLine.SipGuid);
                            // The order's full record is reloaded by Guid. If the read fails, the
                            // whole run is rolled back, not just this group.
                            if (!sipStruct.ReadData(cmd, sess.session.erp.erpversiyon).Basarili)
                            {
                                sess.session.erp.erpversiyon = ErpVersions.Mikro_16_06;
                                tran.Rollback();
                                ret.Basarili = false;
                                ret.Sonuc = $"Sipariş Kaydı  Okunamadı!";
                                return ret;
                            }
                            cariStruct.cha_subeno = sipStruct.sip_subeno;
                            cariStruct.cha_satir_no = cariEvrakSira;
                            cariStruct.cha_tarihi = siparisLine.ChaTarihi;
                            cariStruct.cha_belge_tarih = cariStruct.cha_tarihi;
                            cariStruct.cha_belge_no = Tools.getstring(siparisLine.ChaBelgeNo);
                            cariStruct.cha_aciklama = Tools.getstring(sipStruct.sip_aciklama);
                            cariStruct.cha_satici_kodu = string.Empty;
                            cariStruct.cha_EXIMkodu = string.Empty;
                            cariStruct.cha_projekodu = Tools.getstring(sipStruct.sip_projekodu);
                            cariStruct.cha_kod = sipStruct.sip_musteri_kod;
                            cariStruct.cha_ciro_cari_kodu = cariStruct.cha_kod;
                            cariStruct.cha_d_cins = 0;
                            cariStruct.cha_d_kur = 1;
                            // The alternate-currency rate is looked up for the movement date,
                            // using the session's alternate currency and its rate method.
                            cariStruct.cha_altd_kur = Tools.KurBul(cmd, sess.session.erp.alternatifdoviz, cariStruct.cha_tarihi, Tools.Tamsayi(sess.session.erp.kurhesapsekli));
                            cariStruct.cha_srmrkkodu = sipStruct.sip_cari_sormerk;
                            cariStruct.cha_kasa_hizmet = 5;
                            cariStruct.cha_kasa_hizkod = sipStruct.sip_stok_kod;
                            cariStruct.cha_karsid_kur = 1;
                            cariStruct.cha_karsisrmrkkodu = sipStruct.sip_stok_sormerk;
                            cariStruct.cha_miktari = sipStruct.sip_miktar;
                            cariStruct.cha_aratoplam = sipStruct.sip_tutar;
                            cariStruct.cha_birimfiyat = sipStruct.sip_b_fiyat;
                            cariStruct.cha_vade = sipStruct.sip_opno;
                            cariStruct.cha_isk_mas2 = 1;
                            cariStruct.cha_isk_mas3 = 1;
                            cariStruct.cha_isk_mas4 = 1;
                            cariStruct.cha_isk_mas5 = 1;
                            cariStruct.cha_isk_mas6 = 1;
                            cariStruct.cha_isk_mas7 = 1;
                            cariStruct.cha_isk_mas8 = 1;
                            cariStruct.cha_isk_mas9 = 1;
                            cariStruct.cha_isk_mas10 = 1;
                            cariStruct.cha_vergipntr = sipStruct.sip_vergi_pntr;
                            cariStruct.cha_vergi1 = 0;
                            cariStruct.cha_vergi2 = 0;
                            cariStruct.cha_vergi3 = 0;
                            cariStruct.cha_vergi4 = 0;
                            cariStruct.cha_vergi5 = 0;
                            cariStruct.cha_vergi6 = 0;
                            cariStruct.cha_vergi7 = 0;
                            cariStruct.cha_vergi8 = 0;
                            cariStruct.cha_vergi9 = 0;
                            cariStruct.cha_vergi10 = 0;
                            cariStruct.cha_vergi11 = 0;
                            cariStruct.cha_vergi12 = 0;
                            cariStruct.cha_vergi13 = 0;
                            cariStruct.cha_vergi14 = 0;
                            cariStruct.cha_vergi15 = 0;
                            cariStruct.cha_vergi16 = 0;
                            cariStruct.cha_vergi17 = 0;
                            cariStruct.cha_vergi18 = 0;
                            cariStruct.cha_vergi19 = 0;
                            cariStruct.cha_vergi20 = 0;
                            cariStruct.cha_uuid = System.Guid.NewGuid().ToString().ToUpper();
                            cariStruct.cha_adres_no = 1;
                            cariStruct.cha_HareketGrupKodu2 = Tools.getstring(sipStruct.sip_HareketGrupKodu2);
                            cariStruct.cha_tevkifat_toplam = 0;
                            // The order's tax amount goes into the cha_vergi column chosen by its
                            // tax pointer. Pointers 0 and 1 both use cha_vergi1, and pointers 2 to
                            // 10 use the matching column. Any other pointer aborts the whole run
                            // with "KDV Oranı Bulunamadı!".
                            switch (cariStruct.cha_vergipntr)
                            {
                                case 0:
                                    cariStruct.cha_vergi1 = sipStruct.sip_vergi;
                                    break;
                                case 1:
                                    cariStruct.cha_vergi1 = sipStruct.sip_vergi;
                                    break;
                                case 2:
                                    cariStruct.cha_vergi2 = sipStruct.sip_vergi;
                                    break;
                                case 3:
                                    cariStruct.cha_vergi3 = sipStruct.sip_vergi;
                                    break;
                                case 4:
                                    cariStruct.cha_vergi4 = sipStruct.sip_vergi;
                                    break;
                                case 5:
                                    cariStruct.cha_vergi5 = sipStruct.sip_vergi;
                                    break;
                                case 6:
                                    cariStruct.cha_vergi6 = sipStruct.sip_vergi;
                                    break;
                                case 7:
                                    cariStruct.cha_vergi7 = sipStruct.sip_vergi;
                                    break;
                                case 8:
                                    cariStruct.cha_vergi8 = sipStruct.sip_vergi;
                                    break;
                                case 9:
                                    cariStruct.cha_vergi9 = sipStruct.sip_vergi;
                                    break;
                                case 10:
                                    cariStruct.cha_vergi10 = sipStruct.sip_vergi;
                                    break;
                                default:
                                    sess.session.erp.erpversiyon = ErpVersions.Mikro_16_06;
                                    tran.Rollback();
                                    ret.Basarili = false;
                                    ret.Sonuc = "KDV Oranı Bulunamadı!";
                                    return ret;
                            }
                            cariStruct.cha_sip_uid = sipStruct.sip_Guid;
                            // The withheld amount is the order's tax times the line's withholding
                            // rate. For example, a tax of 20 at a rate of 0.2 gives 4, and a rate
                            // of 0 gives 0, which skips the extension record below.
                            cariStruct.cha_tevkifat_toplam = (sipStruct.sip_vergi * siparisLine.TevkifatOrani);
                            // The order's withholding type is stored as text here. The journal
                            // loop compares it with "2" and "8" to choose the withholding credit
                            // account.
                            cariStruct.cha_disyazilimid = sipStruct.sip_Tevkifat_turu.ToString();
                            decimal kdvToplam = (cariStruct.cha_vergi1 + cariStruct.cha_vergi2 + cariStruct.cha_vergi3 + cariStruct.cha_vergi4 + cariStruct.cha_vergi5 + cariStruct.cha_vergi6 + cariStruct.cha_vergi7 + cariStruct.cha_vergi8 + cariStruct.cha_vergi9 + cariStruct.cha_vergi10);
                            // The amount owed is the subtotal plus all tax, minus the withheld
                            // part. With a subtotal of 100, tax of 20 and withholding of 4,
                            // cha_meblag is 116.
                            cariStruct.cha_meblag = (cariStruct.cha_aratoplam + kdvToplam) - cariStruct.cha_tevkifat_toplam;
                            // Each row gets a new record id and a new Guid. The Guid links it to
                            // its extension row and to its journal lines through ChaGuid.
                            cariStruct.cha_RECid_RECno = sess.GetRandomRECidRECno();
                            cariStruct.cha_Guid = Guid.NewGuid();
                            ret = cariStruct.Insert(cmd, sess);
                            if (!ret.Basarili)
                            {
                                sess.session.erp.erpversiyon = ErpVersions.Mikro_16_06;
                                tran.Rollback();
                                ret.Sonuc = $"Cari Hareket Kaydedilemedi!{Environment.NewLine}Hata Mesajı: {ret.Sonuc}";
                                return ret;
                            }
                            // A separate copy is built from cariStruct's JSON, so the stored entry
                            // keeps this row's values while cariStruct is overwritten for the next
                            // order.
                            CARI_HESAP_HAREKETLERI cariline = JsonConvert.DeserializeObject<CARI_HESAP_HAREKETLERI>(Tools.tojson(cariStruct));
                            cariStructList.Add(cariline);
                            // Setting the delivered quantity to the ordered quantity and saving it
                            // updates the order inside the same transaction.
                            sipStruct.sip_teslim_miktar = sipStruct.sip_miktar;
                            ret = sipStruct.Update(cmd, sess);
                            if (!ret.Basarili)
                            {
                                sess.session.erp.erpversiyon = ErpVersions.Mikro_16_06;
                                tran.Rollback();
                                ret.Sonuc = $"Sipariş  Güncellenemedi!{Environment.NewLine}Hata Mesajı: {ret.Sonuc}";
                                return ret;
                            }
                            // An extension row is written only when something is withheld. It
                            // points to the movement through chaek_related_uid.
                            if (cariStruct.cha_tevkifat_toplam > 0)
                            {
                                eCaristruct.chaek_fileid = 575;
                                eCaristruct.chaek_create_user = sess.session.erp.erpuserno;
                                eCaristruct.chaek_create_date = DateTime.Now;
                                eCaristruct.chaek_lastup_user = sess.session.erp.erpuserno;
                                eCaristruct.chaek_lastup_date = DateTime.Now;
                                eCaristruct.chaek_special1 = "RCBT";
                                eCaristruct.chaek_special2 = string.Empty;
                                eCaristruct.chaek_special3 = string.Empty;
                                eCaristruct.chaek_related_uid = cariStruct.cha_Guid;
                                // Only two withholding rates are accepted. At 0.2, type 8 is used
                                // and the amount goes into the 2102 to 5102 column that matches
                                // tax pointers 2 to 5. At 0.9, type 2 is used and the amount goes
                                // into cha_tevkifat491 for pointers 2 to 5. Any other rate or
                                // pointer rolls back the whole run.
                                if (siparisLine.TevkifatOrani == 0.2M)
                                {
                                    eCaristruct.cha_Tevkifat_turu = 8;
                                    switch (cariStruct.cha_vergipntr)
                                    {
                                        case 2:
                                            eCaristruct.cha_tevkifat2102 = sipStruct.sip_vergi * siparisLine.TevkifatOrani;
                                            break;

                                        case 3:
                                            eCaristruct.cha_tevkifat3102 = sipStruct.sip_vergi * siparisLine.TevkifatOrani;
                                            break;

                                        case 4:
                                            eCaristruct.cha_tevkifat4102 = sipStruct.sip_vergi * siparisLine.TevkifatOrani;
                                            break;

                                        case 5:
                                            eCaristruct.cha_tevkifat5102 = sipStruct.sip_vergi * siparisLine.TevkifatOrani;
                                            break;

                                        default:
                                            sess.session.erp.erpversiyon = ErpVersions.Mikro_16_06;
                                            tran.Rollback();
                                            ret.Basarili = false;
                                            ret.Sonuc = $"{cariStruct.cha_vergipntr} Vergi Pointerına Ait Tevkifat 2/10 Bulunamadı!";
                                            return ret;
                                    }
                                }
                                else if (siparisLine.TevkifatOrani == 0.9M)
                                {
                                    eCaristruct.cha_Tevkifat_turu = 2;
                                    switch (cariStruct.cha_vergipntr)
                                    {
                                        case 2:
                                            eCaristruct.cha_tevkifat491 = sipStruct.sip_vergi * siparisLine.TevkifatOrani;
                                            break;

                                        case 3:
                                            eCaristruct.cha_tevkifat491 = sipStruct.sip_vergi * siparisLine.TevkifatOrani;
                                            break;

                                        case 4:
                                            eCaristruct.cha_tevkifat491 = sipStruct.sip_vergi * siparisLine.TevkifatOrani;
                                            break;

                                        case 5:
                                            eCaristruct.cha_tevkifat491 = sipStruct.sip_vergi * siparisLine.TevkifatOrani;
                                            break;

                                        default:
                                            sess.session.erp.erpversiyon = ErpVersions.Mikro_16_06;
                                            tran.Rollback();
                                            ret.Basarili = false;
                                            ret.Sonuc = $"{cariStruct.cha_vergipntr} Vergi Pointerına Ait Tevkifat 9/10 Bulunamadı!";
                                            return ret;
                                    }
                                }
                                else
                                {
                                    sess.session.erp.erpversiyon = ErpVersions.Mikro_16_06;
                                    tran.Rollback();
                                    ret.Basarili = false;
                                    ret.Sonuc = $"Tevkifat Oranı Bulunamadı!";
                                    return ret;
                                }
                                // The extension row gets its own record id and Guid, independent
                                // of the movement's.
                                eCaristruct.chaek_RECid_RECno = sess.GetRandomRECidRECno();
                                eCaristruct.chaek_Guid = Guid.NewGuid();
                                ret = eCaristruct.Insert(cmd, sess);
                                if (!ret.Basarili)
                                {
                                    sess.session.erp.erpversiyon = ErpVersions.Mikro_16_06;
                                    tran.Rollback();
                                    ret.Sonuc = $"Cari Ek Hareket Kaydedilemedi!{Environment.NewLine}Hata Mesajı: {ret.Sonuc}";
                                    return ret;
                                }
                            }
                            // The counter advances only after every write for this order has
                            // succeeded.
                            cariEvrakSira++;
                        }
                        // From here on, the journal lines for this invoice are built from the
                        // stored movement copies, not from cariStruct.
                        List<mdl_277_OdemeListesi.Fisler> muhasebeFis = new List<mdl_277_OdemeListesi.Fisler>();
                        VERGI_MUHASEBE_KODLARI vergiMuhKod = new VERGI_MUHASEBE_KODLARI();
                        CARI_HESAPLAR car = new CARI_HESAPLAR();
                        decimal tur = 0;
                        // The current account is read by the first row's code. All rows in a group
                        // share one customer code, and the list always has at least one row here,
                        // because each group holds at least one order and every order either adds
                        // a row or returns.
                        car.ReadData(cmd, cariStructList[0].cha_ciro_cari_kodu, sess.session.erp.erpversiyon, okumaTipi.Data);
                        // The "#CMA#" marker in the account's ledger code is replaced with the
                        // account's own cari_muhartikeli value.
                        car.cari_muh_kod = car.cari_muh_kod.Replace("#CMA#", car.cari_muhartikeli);
                        // The journal line number starts at -1 and is increased before each line,
                        // so the first line gets 0. Each movement adds three lines, or five when
                        // something is withheld.
                        int qn = -1;
                        foreach (var chaLine in cariStructList.OrderBy(x => x.cha_satir_no))
                        {
                            // For cha_ticaret_turu 2, only the subtotal is posted to the current
                            // account. Otherwise the full cha_meblag is posted. In both cases the
                            // amount is converted by cha_d_kur, which is 1 for these rows.
                            if (chaLine.cha_ticaret_turu == 2)
                            {
                                tur = chaLine.cha_aratoplam * chaLine.cha_d_kur;
                            }
                            else
                            {
                                tur = chaLine.cha_meblag * chaLine.cha_d_kur;
                            }
                            qn++;
                            mdl_277_OdemeListesi.Fisler Plis = new mdl_277_OdemeListesi.Fisler();
                            Plis.HesapKodu = car.cari_muh_kod;
                            Plis.SatirNo = qn;
                            Plis.Aciklama = "Al.fat. : " + chaLine.cha_belge_no + "/" + chaLine.cha_belge_tarih.ToString("dd.MM.yyyy") + "/" + chaLine.cha_ciro_cari_kodu + "/" + chaLine.cha_aciklama;
                            // This test reads cariStruct, whose cha_tip is set to 1 for every row,
                            // so the current-account line is always marked as a credit.
                            if (cariStruct.cha_tip == 1)
                            {
                                Plis.Alacak = true;
                            }
                            else
                            {
                                Plis.Alacak = false;
                            }
                            Plis.Meblag = Tools.Yuvarla(tur, 2);
                            Plis.AlternatifDovizKur = chaLine.cha_altd_kur;
                            Plis.Meblag4 = 0;
                            Plis.ChaGuid = chaLine.cha_Guid;
                            Plis.ChaEvrakSeri = chaLine.cha_evrakno_seri;
                            Plis.ChaEvrakSira = chaLine.cha_evrakno_sira;
                            Plis.ChaBelgeno = chaLine.cha_belge_no;
                            Plis.ChaBelgeTarihi = chaLine.cha_belge_tarih;
                            Plis.ChaProjeKodu = chaLine.cha_projekodu;
                            Plis.ChaSorumlulukMerkezi = chaLine.cha_karsisrmrkkodu;
                            Plis.ChaHareketGrubu2 = chaLine.cha_HareketGrupKodu2;
                            muhasebeFis.Add(Plis);

                            qn++;

                            Plis = new mdl_277_OdemeListesi.Fisler();

                            MASRAF_HESAPLARI mCode = new MASRAF_HESAPLARI();
                            // The debit account for the goods or service comes from
                            // MASRAF_HESAPLARI, looked up by the order's stock code, which was
                            // stored in cha_kasa_hizkod.
                            mCode.ReadData(cmd, chaLine.cha_kasa_hizkod, sess.session.erp.erpversiyon, okumaTipi.Data);

                            Plis.HesapKodu = mCode.his_muhkod;
                            Plis.SatirNo = qn;
                            Plis.Aciklama = "Al.fat. : " + chaLine.cha_belge_no + "/" + chaLine.cha_belge_tarih.ToString("dd.MM.yyyy") + "/" + chaLine.cha_ciro_cari_kodu + "/" + chaLine.cha_aciklama;
                            Plis.Alacak = false;

                            decimal tutarKdv = chaLine.cha_vergi1 + chaLine.cha_vergi2 + chaLine.cha_vergi3 + chaLine.cha_vergi4 + chaLine.cha_vergi5 + chaLine.cha_vergi6 + chaLine.cha_vergi7 + chaLine.cha_vergi8 + chaLine.cha_vergi9 + chaLine.cha_vergi10;

                            // The expense amount is cha_meblag minus tax plus withholding, which
                            // gives back the subtotal. In the example, 116 − 20 + 4 = 100.
                            Plis.Meblag = Math.Round((chaLine.cha_meblag - tutarKdv + chaLine.cha_tevkifat_toplam) * chaLine.cha_d_kur, 2);
                            Plis.AlternatifDovizKur = chaLine.cha_altd_kur;
                            Plis.Meblag4 = 0;
                            Plis.ChaGuid = chaLine.cha_Guid;
                            Plis.ChaEvrakSeri = chaLine.cha_evrakno_seri;
                            Plis.ChaEvrakSira = chaLine.cha_evrakno_sira;
                            Plis.ChaBelgeno = chaLine.cha_belge_no;

                            Plis.ChaBelgeTarihi = chaLine.cha_belge_tarih;
                            Plis.ChaProjeKodu = chaLine.cha_projekodu;
                            Plis.ChaSorumlulukMerkezi = chaLine.cha_karsisrmrkkodu;
                            Plis.ChaHareketGrubu2 = chaLine.cha_HareketGrupKodu2;

                            muhasebeFis.Add(Plis);

                            // The tax ledger codes are read for the movement's tax pointer, the
                            // fiscal year of its date and its firm. vergiMuhKod is reused, so each
                            // read refills it.
                            cmd.CommandText = cmd.CommandText = "Select * from VERGI_MUHASEBE_KODLARI with (NOLOCK) where vmk_kayitID =@vergipointer and vmk_maliyil = @maliyil  and vmk_firmano = @firmano";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@vergipointer", chaLine.cha_vergipntr);
                            cmd.Parameters.AddWithValue("@maliyil", chaLine.cha_tarihi.Year);
                            cmd.Parameters.AddWithValue("@firmano", chaLine.cha_firmano);
                            vergiMuhKod.ReadData(cmd, sess.session.erp.erpversiyon);
                            qn++;
                            Plis = new mdl_277_OdemeListesi.Fisler();
                            Plis.HesapKodu = vergiMuhKod.vmk_indirilenkdvmuhkodu;
                            Plis.SatirNo = qn;
                            Plis.Aciklama = "Al.fat. : " + chaLine.cha_belge_no + "/" + chaLine.cha_belge_tarih.ToString("dd.MM.yyyy") + "/" + chaLine.cha_ciro_cari_kodu + "/" + chaLine.cha_aciklama;
                            Plis.Alacak = false;
                            // With withholding, the deductible VAT line carries only the part not
                            // withheld. In the example, 20 − 4 = 16. Without withholding, it
                            // carries the full tax.
                            if (chaLine.cha_tevkifat_toplam > 0)
                            {
                                Plis.Meblag = Tools.Yuvarla((tutarKdv - chaLine.cha_tevkifat_toplam) * chaLine.cha_d_kur, 2);
                            }
                            else
                            {
                                Plis.Meblag = tutarKdv * Tools.Yuvarla(chaLine.cha_d_kur, 2);
                            }

                            Plis.AlternatifDovizKur = chaLine.cha_altd_kur;
                            // Meblag4 on the VAT line holds the base amount, 100 in the example,
                            // next to the tax amount.
                            Plis.Meblag4 = (chaLine.cha_meblag - tutarKdv + chaLine.cha_tevkifat_toplam) * chaLine.cha_d_kur;
                            Plis.ChaGuid = chaLine.cha_Guid;
                            Plis.ChaEvrakSeri = chaLine.cha_evrakno_seri;
                            Plis.ChaEvrakSira = chaLine.cha_evrakno_sira;
                            Plis.ChaBelgeno = chaLine.cha_belge_no;

                            Plis.ChaBelgeTarihi = chaLine.cha_belge_tarih;
                            Plis.ChaProjeKodu = chaLine.cha_projekodu;
                            Plis.ChaSorumlulukMerkezi = chaLine.cha_karsisrmrkkodu;
                            Plis.ChaHareketGrubu2 = chaLine.cha_HareketGrupKodu2;

                            muhasebeFis.Add(Plis);

                            // Withholding adds a pair of lines for the same amount. The first is a
                            // debit to the withheld-VAT account. The second is a copy that is
                            // turned into a credit, and its account is swapped for the type "2" or
                            // "8" purchase withholding account. With any other type, the copy
                            // keeps the debit line's account.
                            if (chaLine.cha_tevkifat_toplam > 0)
                            {
                                qn++;
                                Plis = new mdl_277_OdemeListesi.Fisler();
                                Plis.HesapKodu = vergiMuhKod.vmk_indirilenkdvtevmuhkodu;
                                Plis.SatirNo = qn;
                                Plis.Aciklama = "Al.fat. : " + chaLine.cha_belge_no + "/" + chaLine.cha_belge_tarih.ToString("dd.MM.yyyy") + "/" + chaLine.cha_ciro_cari_kodu + "/" + chaLine.cha_aciklama;
                                Plis.Alacak = false;
                                Plis.Meblag = Tools.Yuvarla(chaLine.cha_tevkifat_toplam, 2);
                                Plis.AlternatifDovizKur = chaLine.cha_altd_kur;
                                Plis.Meblag4 = 0;
                                Plis.ChaGuid = chaLine.cha_Guid;
                                Plis.ChaEvrakSeri = chaLine.cha_evrakno_seri;
                                Plis.ChaEvrakSira = chaLine.cha_evrakno_sira;
                                Plis.ChaBelgeno = chaLine.cha_belge_no;
                                Plis.ChaBelgeTarihi = chaLine.cha_belge_tarih;
                                Plis.ChaProjeKodu = chaLine.cha_projekodu;
                                Plis.ChaSorumlulukMerkezi = chaLine.cha_karsisrmrkkodu;
                                Plis.ChaHareketGrubu2 = chaLine.cha_HareketGrupKodu2;
                                Plis.Tevkifat = true;
                                muhasebeFis.Add(Plis);

                                qn++;
                                mdl_277_OdemeListesi.Fisler Plis3 = JsonConvert.DeserializeObject<mdl_277_OdemeListesi.Fisler>(Tools.tojson(Plis));
                                if (chaLine.cha_disyazilimid == "2")
                                {
                                    Plis3.HesapKodu = vergiMuhKod.vmk_alistevmuhkodut91;
                                }
                                else if (chaLine.cha_disyazilimid == "8")
                                {
                                    Plis3.HesapKodu = vergiMuhKod.vmk_alistevmuhkodut102;
                                }
                                Plis3.SatirNo = qn;
                                Plis3.Alacak = true;
                                Plis3.Meblag4 = (chaLine.cha_meblag - tutarKdv + chaLine.cha_tevkifat_toplam) * chaLine.cha_d_kur;
                                Plis.Tevkifat = true;
                                muhasebeFis.Add(Plis3);
                            }
                            // The FisMeblag0 values of this movement's lines are added up. When
                            // the total is not zero, the difference is moved onto the movement's
                            // one non-withholding credit line. This happens only when exactly one
                            // such line exists, which covers small rounding gaps between lines
                            // that were rounded separately.
                            decimal kayavrFark = muhasebeFis.Where(x => x.ChaGuid == chaLine.cha_Guid).Sum(x => x.FisMeblag0);
                            if (kayavrFark != 0)
                            {
                                List<mdl_277_OdemeListesi.Fisler> gn = muhasebeFis.FindAll(x => x.Tevkifat == false && x.Alacak == true && x.ChaGuid == chaLine.cha_Guid);
                                if (gn.Count == 1)
                                {
                                    gn[0].Meblag += kayavrFark;
                                }
                            }
                        }
                        // After all movements are processed, the FisMeblag0 values of all lines
                        // must add up to exactly zero. Otherwise the whole run is rolled back and
                        // the message names the document, the customer and the difference.
                        decimal farkCheck = muhasebeFis.Sum(x => x.FisMeblag0);
                        if (farkCheck != 0)
                        {
                            sess.session.erp.erpversiyon = ErpVersions.Mikro_16_06;
                            tran.Rollback();
                            ret.Basarili = false;
                            ret.Sonuc = $"{fat.Key.ChaBelgeNo} {cariStructList[0].cha_kod} {farkCheck.ToString("N2")}Muhasebe Hareketi Bakiye Vermektedir!";
                            return ret;
                        }
                        // This cross-check compares the movements with the journal. The credit
                        // side is every cha_meblag plus every withheld amount, and the debit side
                        // is the absolute FisMeblag0 of the debit lines. In the example, 116 + 4 =
                        // 120 against debit Meblag values of 100 + 16 + 4 = 120. A gap above 2
                        // after rounding aborts the run.
                        decimal borc = muhasebeFis.Where(x => x.Alacak == false).Sum(x => Math.Abs(x.FisMeblag0));
                        decimal alacak = cariStructList.Sum(x => x.cha_meblag) + cariStructList.Sum(x => x.cha_tevkifat_toplam);
                        decimal bakiye = alacak - borc;
                        if (Math.Round(Math.Abs(bakiye), 2) > 2)
                        {
                            sess.session.erp.erpversiyon = ErpVersions.Mikro_16_06;
                            tran.Rollback();
                            ret.Basarili = false;
                            ret.Sonuc = $"{fat.Key.ChaBelgeNo} {cariStructList[0].cha_kod} {bakiye.ToString("n2")} Ticari Muhasebe Bakiye Uyuşmamaktadır!";
                            return ret;
                        }
                        MUHASEBE_FISLERI_MDL M_Fis = new MUHASEBE_FISLERI_MDL();
                        MUHASEBE_FISLERI muhFis = new MUHASEBE_FISLERI();
                        // The voucher sequence number is the highest one for the invoice date and
                        // fiscal year, plus 1, or 1 when there are none yet. The journal number
                        // comes from Yevmiyeno, using that sequence number, the date, the year and
                        // the firm.
                        cmd.CommandText = "SELECT ISNULL(MAX(fis_sira_no),0) + 1 from MUHASEBE_FISLERI with(nolock) where fis_tarih=@fis_tarih and fis_maliyil=@fis_maliyil";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@fis_tarih", cariStructList[0].cha_belge_tarih);
                        cmd.Parameters.AddWithValue("@fis_maliyil", cariStructList[0].cha_belge_tarih.Year);
                        int fisSiraNo = Tools.Tamsayi(cmd.ExecuteScalar());
                        int yevNo = M_Fis.Yevmiyeno(cmd, fisSiraNo, cariStructList[0].cha_belge_tarih, cariStructList[0].cha_belge_tarih.Year, cariStructList[0].cha_firmano);
                        // One voucher object carries the shared header. Each journal line
                        // overwrites the per-line fields and gets a new Guid before its own
                        // Insert.
                        muhFis.Temizle();
                        muhFis.fis_fileid = 2;
                        muhFis.fis_create_user = sess.session.erp.erpuserno;
                        muhFis.fis_create_date = DateTime.Now;
                        muhFis.fis_lastup_user = sess.session.erp.erpuserno;
                        muhFis.fis_lastup_date = DateTime.Now;
                        muhFis.fis_maliyil = cariStructList[0].cha_belge_tarih.Year;
                        muhFis.fis_tarih = cariStructList[0].cha_belge_tarih;
                        muhFis.fis_sira_no = fisSiraNo;
                        muhFis.fis_yevmiye_no = yevNo;
                        muhFis.fis_ticari_tip = 2;
                        // Lines whose account code is empty are left out of the voucher, even
                        // though they were counted in the balance checks above. The remaining
                        // lines are written in line-number order.
                        foreach (var jj in muhasebeFis.Where(x => Tools.getstring(x.HesapKodu) != string.Empty).OrderBy(x => x.SatirNo))
                        {
                            muhFis.fis_hesap_kod = jj.HesapKodu;
                            muhFis.fis_satir_no = jj.SatirNo;
                            muhFis.fis_aciklama1 = jj.Aciklama;
                            muhFis.fis_meblag0 = jj.FisMeblag0;
                            muhFis.fis_meblag1 = jj.FisMeblag1;
                            muhFis.fis_meblag2 = jj.FisMeblag2;
                            muhFis.fis_meblag4 = jj.FisMeblag4;
                            muhFis.fis_ticari_uid = jj.ChaGuid;
                            muhFis.fis_ticari_evraktip = 0;
                            muhFis.fis_tic_evrak_seri = jj.ChaEvrakSeri;
                            muhFis.fis_tic_evrak_sira = jj.ChaEvrakSira;
                            muhFis.fis_tic_belgeno = jj.ChaBelgeno;
                            muhFis.fis_tic_belgetarihi = jj.ChaBelgeTarihi;
                            muhFis.fis_sorumluluk_kodu = jj.ChaSorumlulukMerkezi;
                            muhFis.fis_proje_kodu = jj.ChaProjeKodu;
                            muhFis.fis_HareketGrupKodu2 = jj.ChaHareketGrubu2;
                            muhFis.fis_Guid = System.Guid.NewGuid();
                            ret = muhFis.Insert(cmd, sess);
                            if (!ret.Basarili)
                            {
                                sess.session.erp.erpversiyon = ErpVersions.Mikro_16_06;
                                tran.Rollback();
                                ret.Sonuc = $"Muhasebe Hareketi Kaydedilemedi!{Environment.NewLine}Hata Mesajı: {ret.Sonuc}";
                                return ret;
                            }
                        }
                        // Every movement row of this invoice, matched by series, sequence number
                        // and document type 0, is stamped with the voucher's date and sequence
                        // number. A failure here rolls back the whole run and returns the full
                        // exception text.
                        cmd.CommandText = "Update CARI_HESAP_HAREKETLERI set cha_fis_tarih = @tarih, cha_fis_sirano = @fisno where cha_evrakno_seri=@seri and cha_evrakno_sira=@sira and cha_evrak_tip=@tip";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tarih", cariStructList[0].cha_belge_tarih);
                        cmd.Parameters.AddWithValue("@fisno", fisSiraNo);
                        cmd.Parameters.AddWithValue("@seri", cariStructList[0].cha_evrakno_seri);
                        cmd.Parameters.AddWithValue("@sira", cariStructList[0].cha_evrakno_sira);
                        cmd.Parameters.AddWithValue("@tip", 0);
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            sess.session.erp.erpversiyon = ErpVersions.Mikro_16_06;
                            tran.Rollback();
                            ret.Basarili = false;
                            ret.Sonuc = ex.ToString();
                            return ret;
                        }
                        MUHASEBE_FIS_DETAYLARI fis = new MUHASEBE_FIS_DETAYLARI();
                        // Any existing detail rows for this document are deleted first, so only
                        // the row inserted below remains for it.
                        cmd.CommandText = "DELETE FROM MUHASEBE_FIS_DETAYLARI where mfd_evraktip = @tip and mfd_ticari_tip = 2 and mfd_evrak_seri = @seri and mfd_evrak_sira = @sira ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tip", 0);
                        cmd.Parameters.AddWithValue("@seri", cariStructList[0].cha_evrakno_seri);
                        cmd.Parameters.AddWithValue("@sira", cariStructList[0].cha_evrakno_sira);
                        cmd.ExecuteNonQuery();
                        fis.Temizle();
                        fis.mfd_create_date = DateTime.Now;
                        fis.mfd_create_user = sess.session.erp.erpuserno;
                        fis.mfd_lastup_date = DateTime.Now;
                        fis.mfd_lastup_user = sess.session.erp.erpuserno;
                        fis.mfd_fileid = 243;
                        fis.mfd_ticari_tip = 2;
                        fis.mfd_evraktip = 0;
                        fis.mfd_evrak_seri = cariStructList[0].cha_evrakno_seri;
                        fis.mfd_evrak_sira = cariStructList[0].cha_evrakno_sira;
                        fis.mfd_cariunvan = car.cari_unvan1;
                        fis.mfd_carivergidaireadi = car.cari_vdaire_adi;
                        fis.mfd_carivergidaireno = car.cari_vdaire_no;
                        // The detail totals are built from all of the invoice's rows. The base is
                        // the sum of the subtotals, and the VAT is the sum of the taxes minus the
                        // withheld amounts. The current-account total is their sum. In the
                        // example, 100 + 16 = 116, which matches cha_meblag.
                        fis.mfd_bsbakonututar = cariStructList.Sum(x => x.cha_aratoplam);
                        fis.mfd_bsbatabii = 1;
                        fis.mfd_cariulkekodno = "052";
                        fis.mfd_belgetarihi = cariStructList[0].cha_belge_tarih;
                        fis.mfd_tutarnereden = 5;
                        fis.mfd_caritipi = 2;
                        fis.mfd_carikodu = car.cari_kod;
                        fis.mfd_carimuhkodu = car.cari_muh_kod;
                        fis.mfd_belgeno = cariStructList[0].cha_belge_no;
                        decimal kdvTutarr = cariStructList.Sum(x => x.cha_vergi1 + x.cha_vergi2 + x.cha_vergi3 + x.cha_vergi4 + x.cha_vergi5 + x.cha_vergi6 + x.cha_vergi7 + x.cha_vergi8 + x.cha_vergi9 + x.cha_vergi10) - cariStructList.Sum(x => x.cha_tevkifat_toplam);
                        fis.mfd_kdvtutar = kdvTutarr;
                        fis.mfd_aciklama = cariStructList[0].cha_aciklama;
                        fis.mfd_caritutar = fis.mfd_bsbakonututar + kdvTutarr;
                        fis.mfd_digerevrakadi = "Alış faturası";
                        fis.mfd_kisaevraktipi = 2;
                        fis.mfd_e_belgemi = true;
                        fis.mfd_evrak_baglantisi = 1;
                        fis.mfd_RECid_RECno = sess.GetRandomRECidRECno();
                        fis.mfd_Guid = System.Guid.NewGuid();
                        // When this insert fails, ret keeps Sonuc from the Insert call unchanged,
                        // with no extra prefix.
                        ret = fis.Insert(cmd, sess);
                        if (!ret.Basarili)
                        {
                            sess.session.erp.erpversiyon = ErpVersions.Mikro_16_06;
                            tran.Rollback();
                            ret.Basarili = false;
                            return ret;
                        }
                    }
                    // The commit runs only after every group has written its movements, voucher
                    // and detail row. The version is reset after the commit.
                    tran.Commit();
                    sess.session.erp.erpversiyon = ErpVersions.Mikro_16_06;
                    ret.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Errors thrown anywhere in the block end up here, and the full exception text is
                // returned as the message. The transaction is not rolled back explicitly in this
                // branch and is left to end when the connection is disposed.
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
    }
}
