/*
 * Saves a REEL_OSR_YUKLEME_EVRAK header with its detail lines in one SQL transaction on the ERP
 * database, inserting each row or updating it depending on whether its GUID is already stored.
 * YuklemeEvrakKaydet first checks SaticiCariKodu, and for Tip 1 also AcentaCariKodu and a
 * non-empty Detay list, then upserts the header. With Tip 0, each detail line becomes a SIPARISLER
 * row whose sip_b_fiyat, sip_tutar and sip_vergi are computed with GetStokOtv and VergiOrani. Any
 * other Tip instead writes a REEL_OSR_YUKLEME_KARA or _DENIZ row, LANVEVIK_BIRIMLERI BOX rows,
 * SIPARISLER rows with sip_vergisiz_fl set, and the Konteyner rows with their stock distribution.
 * Every line adds its Miktar, or on update its change in Miktar, to pro_tesmiktari and
 * dty_teslimmiktari. After the commit a MailKuyruk entry for the header is written, and any
 * exception comes back as a failed DefaultReturn.
 */
using System;
using System.Data.SqlClient;
using ReelClassLibrary.MIKRO.ORTAK;
using TeldaRia;
using TeldaRia.Utilities;
using WelmeVia.MIKRO.Ortak;
using ReelClassLibrary.PririLia.DisTicaret;
using ReelClassLibrary.Sistem.MailKuyruklari;
using ZallaNix.DataAccess;
using Reel.Core.Utilities.Results;
using static TeldaRia.enumarations;

namespace ZallaNix.MIKRO.MDL
{
    public partial class REEL_OSR_MDL
    {
        /// <summary>
        /// Returns Basarili true after a full save; otherwise it returns false with Sonuc holding a
        /// message or the exception text. Every failure after the transaction starts calls Rollback
        /// before returning, so the header, the lines and the Konteyner rows are written together
        /// or not at all. Neither argument is null-checked: a null yukleme or session throws, and
        /// the catch block handles it.
        /// </summary>
        public DefaultReturn YuklemeEvrakKaydet(Oturum o, REEL_OSR_YUKLEME yukleme)
        {
            // This single result object is reassigned by the calls below, so after each call it
            // reflects that step. The error branches then overwrite its Sonuc with their own
            // message.
            DefaultReturn gonder = new DefaultReturn();

            try
            {
                // Header values are read from evrak throughout. Lines and Konteyner entries come
                // from yukleme.Detay and yukleme.Konteyner.
                REEL_OSR_YUKLEME_EVRAK evrak = yukleme.Evrak;

                // The using block disposes the connection on every exit, including the early
                // returns. A transaction that was never committed is rolled back by SQL Server
                // when the connection closes.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    // Switches the open connection to the ERP database named in the session, so
                    // every unqualified table name below resolves there.
                    comm.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    // All these wrappers share comm, so each ReadData depends on CommandText and
                    // Parameters being set just before the call. Once comm.Transaction is set,
                    // every read and write they make runs inside that transaction. Each wrapper
                    // holds the values of the row it last read, and its Update call writes them
                    // back with the fields changed in between.
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_EVRAK rOSRYuklemeEvrak = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_EVRAK(comm);
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_KARA rOSRYuklemeKara = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_KARA(comm);
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_DENIZ rOSRYuklemeDeniz = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_DENIZ(comm);
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_DETAY rOSRYuklemeDetay = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_DETAY(comm);
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_KONTEYNER rOSRYuklemeKonteyner = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_KONTEYNER(comm);
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI rOSRYuklemeKonteynerDagilimi = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI(comm);
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_DETAY rOSRDetay = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_DETAY(comm);

                    // sip is reused for every SIPARISLER row inserted in a loop. Its header fields
                    // are set once before the loop, its line fields are overwritten per line, and
                    // it gets a new sip_Guid each time.
                    SIPARISLER sip = new SIPARISLER();
                    SIPARISLER_MDL siparislermdl = new SIPARISLER_MDL();
                    STOKLAR_MDL stkmdl = new STOKLAR_MDL();
                    PROFORMA_SIPARISLER proSip = new PROFORMA_SIPARISLER();
                    WelmeVia.MIKRO.Ortak.STOKLAR stk = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    // Used only in the branch for Tip values other than 0, to upsert one BOX unit
                    // row per stock code.
                    DalleDex.StokYonetimi.Kartlar.LANVEVIK_BIRIMLERI rStokBirimleri = new DalleDex.StokYonetimi.Kartlar.LANVEVIK_BIRIMLERI(comm);

                    CARI_HESAPLAR_MDL chmdl = new CARI_HESAPLAR_MDL();
                    // This check runs before the transaction begins, and the read goes through the
                    // session, not through comm. On failure, the Basarili from the read is
                    // returned with Sonuc replaced by the message.
                    gonder = chmdl.ReadData(o, evrak.SaticiCariKodu);
                    if (!gonder.Basarili)
                    {
                        gonder.Sonuc = "Geçersiz Satıcı Carisi!";
                        return gonder;
                    }

                    // Only Tip 1 gets the AcentaCariKodu and Onay checks. The save itself branches
                    // on Tip 0 versus every other value.
                    if (evrak.Tip.Tamsayi() == 1)
                    {
                        gonder = chmdl.ReadData(o, evrak.AcentaCariKodu);
                        if (!gonder.Basarili)
                        {
                            gonder.Sonuc = "Geçersiz Acenta Carisi!";
                            return gonder;
                        }

                        // An approved Tip 1 document needs at least one detail line. An unapproved
                        // one may be saved with an empty Detay, and the line loop below then does
                        // nothing.
                        if (evrak.Onay)
                        {
                            if (yukleme.Detay.Count == 0)
                            {
                                // Basarili must be set explicitly here, because gonder still holds
                                // the successful AcentaCariKodu read.
                                gonder.Basarili = false;
                                gonder.Sonuc = "Stok Bilgisi Bulunamadı!";
                                return gonder;
                            }
                        }
                    }

                    //Yükleme Evarak Kaydet
                    comm.CommandText = "select * from REEL_OSR_YUKLEME_EVRAK with(nolock) where oy_guid=@Guid";
                    // The lookup is prepared before the transaction opens but runs inside it,
                    // through rOSRYuklemeEvrak.ReadData.
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@Guid", evrak.KayitGuid);
                    // Once a local transaction is open on the connection, SqlClient refuses to run
                    // a command whose Transaction property is not set to it. That is why the next
                    // assignment must come before every command below.
                    SqlTransaction trans = conn.BeginTransaction();
                    comm.Transaction = trans;
                    // A row found by KayitGuid is updated; otherwise a new one is inserted. The
                    // update path leaves oy_tip, oy_tasimasekli, oy_evrakseri, oy_evraksira and
                    // oy_guid as stored. The branches further down still follow the incoming
                    // evrak.Tip and evrak.TasimaSekli.
                    if (rOSRYuklemeEvrak.ReadData(comm))
                    {
                        // Only dates, cari codes, weights, oy_kapsayisi and oy_onay are refreshed.
                        // .Date drops the time part of each date.
                        rOSRYuklemeEvrak.oy_lastupdate = DateTime.Now;
                        rOSRYuklemeEvrak.oy_lastupuser = o.session.userid;
                        rOSRYuklemeEvrak.oy_tarih = evrak.EvrakTarihi.getdate().Date;
                        rOSRYuklemeEvrak.oy_acenta = evrak.AcentaCariKodu.getstring();
                        rOSRYuklemeEvrak.oy_satici = evrak.SaticiCariKodu.getstring();
                        rOSRYuklemeEvrak.oy_etd = evrak.ETD.getdate().Date;
                        rOSRYuklemeEvrak.oy_eta = evrak.ETA.getdate().Date;
                        rOSRYuklemeEvrak.oy_brutagirlik = evrak.BrutAgirlik.getdeci();
                        rOSRYuklemeEvrak.oy_netagirlik = evrak.NetAgirlik.getdeci();
                        rOSRYuklemeEvrak.oy_kapsayisi = evrak.KapSayisi.Tamsayi();
                        rOSRYuklemeEvrak.oy_onay = evrak.Onay.getbool();

                        // Update writes back the row read above, so the header keeps its stored
                        // GUID and number.
                        gonder = rOSRYuklemeEvrak.Update(comm);
                        if (!gonder.Basarili) { trans.Rollback(); return gonder; }
                    }
                    else
                    {
                        // On a new header, the create and last-update audit fields get the same
                        // user and DateTime.Now.
                        rOSRYuklemeEvrak.oy_createdate = DateTime.Now;
                        rOSRYuklemeEvrak.oy_createuser = o.session.userid;
                        rOSRYuklemeEvrak.oy_lastupdate = DateTime.Now;
                        rOSRYuklemeEvrak.oy_lastupuser = o.session.userid;
                        rOSRYuklemeEvrak.oy_tarih = evrak.EvrakTarihi.getdate().Date;
                        rOSRYuklemeEvrak.oy_evrakseri = evrak.EvrakSeri.getstring();
                        // The next number for the series is the highest stored oy_evraksira plus
                        // one, or 1 when the series has no rows yet. With 1, 2 and 4 stored, the
                        // new header gets 5. The query reuses comm, so it runs inside the open
                        // transaction.
                        comm.CommandText = "select ISNULL(max(oy_evraksira),0) + 1 from REEL_OSR_YUKLEME_EVRAK with(nolock) where oy_evrakseri=@seri";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@seri", evrak.EvrakSeri.getstring());
                        // ExecuteScalar returns the single computed value, and Tamsayi converts
                        // it.
                        rOSRYuklemeEvrak.oy_evraksira = comm.ExecuteScalar().Tamsayi();
                        rOSRYuklemeEvrak.oy_tip = evrak.Tip.Tamsayi();
                        rOSRYuklemeEvrak.oy_acenta = evrak.AcentaCariKodu.getstring();
                        rOSRYuklemeEvrak.oy_tasimasekli = evrak.TasimaSekli.Tamsayi();
                        rOSRYuklemeEvrak.oy_satici = evrak.SaticiCariKodu.getstring();
                        rOSRYuklemeEvrak.oy_etd = evrak.ETD.getdate().Date;
                        rOSRYuklemeEvrak.oy_eta = evrak.ETA.getdate().Date;
                        rOSRYuklemeEvrak.oy_brutagirlik = evrak.BrutAgirlik.getdeci();
                        rOSRYuklemeEvrak.oy_netagirlik = evrak.NetAgirlik.getdeci();
                        rOSRYuklemeEvrak.oy_kapsayisi = evrak.KapSayisi.Tamsayi();
                        rOSRYuklemeEvrak.oy_onay = evrak.Onay.getbool();
                        // The caller's KayitGuid becomes the row key, so saving the same document
                        // again takes the update path above.
                        rOSRYuklemeEvrak.oy_guid = evrak.KayitGuid;

                        // If Insert fails, the transaction is rolled back and the wrapper's result
                        // is returned unchanged.
                        gonder = rOSRYuklemeEvrak.Insert(comm);
                        if (!gonder.Basarili) { trans.Rollback(); return gonder; }
                    }

                    // Tip 0 runs the SIPARISLER branch with GetStokOtv pricing. Every other Tip, 1
                    // included, runs the KARA/DENIZ, BOX unit, SIPARISLER and Konteyner branch
                    // below.
                    if (evrak.Tip.Tamsayi() == 0)
                    {
                        // Temizle is called on sip before the header fields for inserted lines are
                        // filled.
                        sip.Temizle();
                        sip.sip_fileid = 21;
                        sip.sip_create_user = o.session.erp.erpuserno;
                        sip.sip_create_date = DateTime.Now;
                        sip.sip_lastup_user = o.session.erp.erpuserno;
                        sip.sip_lastup_date = DateTime.Now;
                        // Both branches set sip_special1 to the same fixed string RCBT on the
                        // header held in sip.
                        sip.sip_special1 = "RCBT";
                        sip.sip_tarih = evrak.EvrakTarihi.getdate().Date;
                        sip.sip_teslim_tarih = evrak.EvrakTarihi.getdate().Date;
                        // Here the kind is SATISFATURASIGIRIS; the other branch uses IHRACATSATIS.
                        sip.sip_tip = (byte)ReelClassLibrary.ORTAK.ENUM.SIPARISTIPI.SATIS;
                        sip.sip_cins = (byte)ReelClassLibrary.ORTAK.ENUM.SIPARISCINS.SATISFATURASIGIRIS;
                        
                        // SiparisEvrakNoSeri is called with 0 and the document date to get the
                        // series. EvrakSiraAl then returns the next number in that series through
                        // Sonuc, which Tamsayi converts. Every row inserted in this loop shares
                        // that series and number and differs only by sip_satirno.
                        string evrakno = SiparisEvrakNoSeri(0, sip.sip_tarih);
                        sip.sip_evrakno_seri = evrakno;
                        gonder = siparislermdl.EvrakSiraAl(o, evrakno, ReelClassLibrary.ORTAK.ENUM.SIPARISTIPI.SATIS, ReelClassLibrary.ORTAK.ENUM.SIPARISCINS.SATISFATURASIGIRIS);
                        if (!gonder.Basarili) { trans.Rollback(); return gonder; }
                        int sira = 0;
                        sira = gonder.Sonuc.Tamsayi();
                        sip.sip_evrakno_sira = sira;
                        sip.sip_musteri_kod = evrak.SaticiCariKodu.getstring();
                        // sip_adresno 1 and an empty sip_teslimturu are fixed in this branch; the
                        // other branch sets FOB.
                        sip.sip_adresno = 1;
                        sip.sip_teslimturu = string.Empty;
                        sip.sip_cagrilabilir_fl = true;

                        // satirno counts every detail line, updated ones included, so a new row
                        // gets its position in yukleme.Detay. If the first line already exists and
                        // the second is new, the new row gets satirno 1.
                        int satirno = 0;

                        foreach (REEL_OSR_YUKLEME_SATIR item in yukleme.Detay)
                        {
                            // Each line's StokKodu must be readable by code with the session's ERP
                            // version. One bad code rolls back the whole save, header included.
                            if (!stk.ReadData(comm, item.StokKodu.getstring(), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                            {
                                trans.Rollback();
                                gonder.Basarili = false;
                                // Environment.NewLine splits the message into two lines.
                                gonder.Sonuc = "Geçersiz Stok!" + Environment.NewLine + "Stok Seçiniz!";
                                return gonder;
                            }

                            // proSip is loaded from the line's ProformaID. The insert path copies
                            // pro_vergipntr, pro_opno, the cost-centre fields, pro_dovizcinsi and
                            // pro_projekodu from it, and adds to its pro_tesmiktari.
                            comm.CommandText = "select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@pro_Guid";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@pro_Guid", item.ProformaID.getguid());

                            if (!proSip.ReadData(comm, o.session.erp.erpversiyon).Basarili)
                            {
                                trans.Rollback();
                                gonder.Basarili = false;
                                gonder.Sonuc = "Proforma Bilgisi Okunamadı!";
                                return gonder;
                            }

                            // The REEL_OSR_DETAY row is read before the branch, so both paths add
                            // to the dty_teslimmiktari loaded here.
                            comm.CommandText = "select * from REEL_OSR_DETAY with(nolock) where dty_guid=@dty_guid";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@dty_guid", item.OSRDetayID.getguid());

                            if (!rOSRDetay.ReadData(comm))
                            {
                                trans.Rollback();
                                gonder.Basarili = false;
                                gonder.Sonuc = "OSR Detay Bilgisi Okunamadı!";
                                return gonder;
                            }


                            // An existing REEL_OSR_YUKLEME_DETAY row, found by YuklemeSatirID, is
                            // edited in place together with the SIPARISLER row it points to. If
                            // none is found, a new SIPARISLER row and a new detail row are
                            // inserted.
                            comm.CommandText = "select * from REEL_OSR_YUKLEME_DETAY with(nolock) where oyd_guid=@Guid";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@Guid", item.YuklemeSatirID);
                            if (rOSRYuklemeDetay.ReadData(comm))
                            {
                                // Miktar, BirimFiyat, DepoNo and FaturaNo come from the item.
                                // oyd_birimfiyat is replaced again after the OTV step.
                                rOSRYuklemeDetay.oyd_lastupdate = DateTime.Now;
                                rOSRYuklemeDetay.oyd_lastupuser = o.session.userid;
                                rOSRYuklemeDetay.oyd_miktar = item.Miktar;
                                rOSRYuklemeDetay.oyd_birimfiyat = item.BirimFiyat;
                                rOSRYuklemeDetay.oyd_depono = item.DepoNo;
                                rOSRYuklemeDetay.oyd_faturano = item.FaturaNo;

                                // A separate SIPARISLER instance keeps the stored row from
                                // overwriting the header fields held in sip for later inserted
                                // lines.
                                SIPARISLER sipGldr = new SIPARISLER();
                                comm.CommandText = "SELECT * FROM SIPARISLER where sip_Guid=@sipGuid";
                                comm.Parameters.Clear();
                                comm.Parameters.AddWithValue("@sipGuid", rOSRYuklemeDetay.oyd_siparisguid);

                                // If the linked SIPARISLER row cannot be read, the whole save is
                                // rolled back.
                                if (!sipGldr.ReadData(comm, o.session.erp.erpversiyon).Basarili)
                                {
                                    trans.Rollback();
                                    gonder.Basarili = false;
                                    gonder.Sonuc = "Güncelleme Yapılamadı!";
                                    return gonder;
                                }

                                // kalanFark holds the stored sip_miktar and kalanFark2 the change.
                                // Stored 10 with new 12 gives +2; new 7 gives -3. Only this change
                                // is added to pro_tesmiktari and dty_teslimmiktari below, so
                                // re-saving the same Miktar adds 0.
                                decimal kalanFark = sipGldr.sip_miktar;

                                decimal kalanFark2 = item.Miktar.getdeci() - kalanFark;

                                // Price, quantity, amount and DepoNo are overwritten. The stored
                                // row's other fields, such as sip_vergi_pntr, are kept and used
                                // below.
                                sipGldr.sip_b_fiyat = item.BirimFiyat.getdeci();
                                sipGldr.sip_miktar = item.Miktar.getdeci();
                                sipGldr.sip_tutar = item.BirimFiyat.getdeci() * item.Miktar.getdeci();
                                sipGldr.sip_depono = item.DepoNo.Tamsayi();
                                // sip_vergi is sip_tutar times VergiOrani for the stored pointer,
                                // divided by 100. A tutar of 1000 with a rate of 18 gives 180.
                                sipGldr.sip_vergi = sipGldr.sip_tutar * TeldaRia.Tools.VergiOrani(comm, sipGldr.sip_vergi_pntr.Tamsayi()) / 100;

                                // GetStokOtv receives the updated quantity and amount. If it does
                                // not succeed, the figures above stand and the OTV fields keep
                                // their stored values.
                                var otvHesapla = stkmdl.GetStokOtv(o, ReelClassLibrary.ORTAK.ENUM.AlisSatis.SATIS, item.StokKodu.getstring(), sipGldr.sip_vergi_pntr, sipGldr.sip_miktar, sipGldr.sip_tutar);
                                if (otvHesapla.Success)
                                {
                                    // For MENUKARTI, the OTV amount, pointer and vergi stay in
                                    // their own fields on the SIPARISLER row.
                                    if (otvHesapla.Data.OTVListeNo == ReelClassLibrary.ORTAK.ENUM.OTVListeNo.MENUKARTI)
                                    {
                                        sipGldr.sip_otvtutari = otvHesapla.Data.Tutar;
                                        sipGldr.sip_Otv_Pntr = otvHesapla.Data.VergiPointer;
                                        sipGldr.sip_Otv_Vergi = otvHesapla.Data.Vergi;
                                    }
                                    else
                                    {
                                        // For other lists, the OTV amount is spread per unit and
                                        // added to the unit price, then sip_tutar and sip_vergi
                                        // are recomputed and the OTV fields are zeroed. Price 50,
                                        // quantity 10 and OTV Tutar 100 give 10 per unit, price
                                        // 60, tutar 600 and vergi on 600. A zero sip_miktar makes
                                        // the decimal division throw, which ends in the catch
                                        // block with no commit.
                                        decimal sipB_Fiyat = item.BirimFiyat.getdeci();
                                        decimal otvB_Fiyat = otvHesapla.Data.Tutar / sipGldr.sip_miktar;
                                        sipB_Fiyat = sipB_Fiyat + otvB_Fiyat;
                                        sipGldr.sip_b_fiyat = sipB_Fiyat;
                                        sipGldr.sip_tutar = sipB_Fiyat * sipGldr.sip_miktar.getdeci();
                                        sipGldr.sip_vergi = sipGldr.sip_tutar * TeldaRia.Tools.VergiOrani(comm, sipGldr.sip_vergi_pntr.Tamsayi()) / 100;
                                        sipGldr.sip_Otv_Vergi = 0;
                                        sipGldr.sip_Otv_Pntr = 0;
                                        sipGldr.sip_otvtutari = 0;
                                    }
                                }

                                // Saves the edited row through comm, inside the transaction.
                                gonder = sipGldr.Update(comm, o);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }

                                // The PROFORMA_SIPARISLER row is read from the GUID stored on the
                                // detail row, not from the item. The change therefore goes to the
                                // row the line was first saved against.
                                comm.CommandText = "select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@pro_Guid";
                                comm.Parameters.Clear();
                                comm.Parameters.AddWithValue("@pro_Guid", rOSRYuklemeDetay.oyd_proformaguid);

                                if (!proSip.ReadData(comm, o.session.erp.erpversiyon).Basarili)
                                {
                                    trans.Rollback();
                                    gonder.Basarili = false;
                                    gonder.Sonuc = "Proforma Bilgisi Okunamadı!";
                                    return gonder;
                                }

                                // The change may be negative, which lowers pro_tesmiktari.
                                proSip.pro_tesmiktari = proSip.pro_tesmiktari + kalanFark2;

                                gonder = proSip.Update(comm, o);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }


                                // The same change is applied to the REEL_OSR_DETAY row read from
                                // the item's OSRDetayID.
                                rOSRDetay.dty_teslimmiktari = rOSRDetay.dty_teslimmiktari + kalanFark2;

                                gonder = rOSRDetay.Update(comm);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }

                                // The detail row stores the final sip_b_fiyat, which includes any
                                // OTV folded in above.
                                rOSRYuklemeDetay.oyd_birimfiyat = sipGldr.sip_b_fiyat;
                                gonder = rOSRYuklemeDetay.Update(comm);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }
                            }
                            else
                            {
                                // For a new line, only the line fields of the shared sip are
                                // overwritten; the header fields set before the loop stay.
                                sip.sip_satirno = satirno;
                                sip.sip_belgeno = item.FaturaNo.getstring();
                                sip.sip_stok_kod = item.StokKodu.getstring();
                                sip.sip_b_fiyat = item.BirimFiyat.getdeci();
                                sip.sip_miktar = item.Miktar.getdeci();
                                // Quantity is recorded in the main unit, and sip_teslim_miktar
                                // starts at 0.
                                sip.sip_birim_pntr = (byte)ReelClassLibrary.ORTAK.ENUM.STOKBIRIMSECIM.ANABIRIM;
                                sip.sip_teslim_miktar = 0;
                                sip.sip_tutar = item.BirimFiyat.getdeci() * item.Miktar.getdeci();
                                sip.sip_vergi_pntr = proSip.pro_vergipntr;
                                // sip_vergi is computed the same way as in the update path, using
                                // the pointer from proSip: tutar 1000 at rate 18 gives 180.
                                sip.sip_vergi = sip.sip_tutar * TeldaRia.Tools.VergiOrani(comm, sip.sip_vergi_pntr.Tamsayi()) / 100;
                                sip.sip_opno = proSip.pro_opno;
                                sip.sip_depono = item.DepoNo.Tamsayi();
                                sip.sip_cari_sormerk = proSip.pro_cari_sormerk;
                                sip.sip_stok_sormerk = proSip.pro_stok_sormerk;
                                sip.sip_doviz_cinsi = proSip.pro_dovizcinsi;
                                // KurBul looks up both rates for sip_tarih using the session's
                                // kurhesapsekli. One rate is for the proforma's currency, the
                                // other for the session's alternatifdoviz.
                                sip.sip_doviz_kuru = TeldaRia.Tools.KurBul(comm, sip.sip_doviz_cinsi.Tamsayi(), sip.sip_tarih, o.session.erp.kurhesapsekli.Tamsayi());
                                sip.sip_alt_doviz_kuru = TeldaRia.Tools.KurBul(comm, o.session.erp.alternatifdoviz, sip.sip_tarih, o.session.erp.kurhesapsekli.Tamsayi());
                                sip.sip_prosip_uid = proSip.pro_Guid;
                                sip.sip_Exp_Imp_Kodu = string.Empty;
                                sip.sip_projekodu = proSip.pro_projekodu;

                                // OTV is handled as in the update path. MENUKARTI keeps the OTV
                                // fields; any other list folds OTV into sip_b_fiyat and zeroes
                                // them. A zero quantity throws in the division.
                                var otvHesapla = stkmdl.GetStokOtv(o, ReelClassLibrary.ORTAK.ENUM.AlisSatis.SATIS, item.StokKodu.getstring(), sip.sip_vergi_pntr, sip.sip_miktar, sip.sip_tutar);
                                if (otvHesapla.Success)
                                {
                                    if (otvHesapla.Data.OTVListeNo == ReelClassLibrary.ORTAK.ENUM.OTVListeNo.MENUKARTI)
                                    {
                                        sip.sip_otvtutari = otvHesapla.Data.Tutar;
                                        sip.sip_Otv_Pntr = otvHesapla.Data.VergiPointer;
                                        sip.sip_Otv_Vergi = otvHesapla.Data.Vergi;
                                    }
                                    else
                                    {
                                        decimal sipB_Fiyat = item.BirimFiyat.getdeci();
                                        decimal otvB_Fiyat = otvHesapla.Data.Tutar / sip.sip_miktar;
                                        sipB_Fiyat = sipB_Fiyat + otvB_Fiyat;
                                        sip.sip_b_fiyat = sipB_Fiyat;
                                        sip.sip_tutar = sipB_Fiyat * sip.sip_miktar.getdeci();
                                        sip.sip_vergi = sip.sip_tutar * TeldaRia.Tools.VergiOrani(comm, sip.sip_vergi_pntr.Tamsayi()) / 100;
                                        sip.sip_Otv_Vergi = 0;
                                        sip.sip_Otv_Pntr = 0;
                                        sip.sip_otvtutari = 0;
                                    }
                                }

                                // Each line gets a fresh GUID, stored as oyd_siparisguid so that a
                                // later save can find and edit this SIPARISLER row.
                                sip.sip_Guid = Guid.NewGuid();

                                gonder = sip.Insert(comm, o);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }

                                // A new line adds its whole Miktar to pro_tesmiktari, and below to
                                // dty_teslimmiktari.
                                proSip.pro_tesmiktari = proSip.pro_tesmiktari + item.Miktar.getdeci();

                                gonder = proSip.Update(comm, o);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }
 
                                rOSRDetay.dty_teslimmiktari = rOSRDetay.dty_teslimmiktari + item.Miktar.getdeci();

                                gonder = rOSRDetay.Update(comm);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }


                                // The shared detail wrapper is filled completely before Insert. It
                                // links to the header through oy_guid and to the SIPARISLER,
                                // PROFORMA_SIPARISLER and REEL_OSR_DETAY rows through their GUIDs.
                                rOSRYuklemeDetay.oyd_createdate = DateTime.Now;
                                rOSRYuklemeDetay.oyd_createuser = o.session.userid;
                                rOSRYuklemeDetay.oyd_lastupdate = DateTime.Now;
                                rOSRYuklemeDetay.oyd_lastupuser = o.session.userid;
                                rOSRYuklemeDetay.oyd_yuklemeguid = rOSRYuklemeEvrak.oy_guid;
                                rOSRYuklemeDetay.oyd_osrdtyguid = item.OSRDetayID;
                                rOSRYuklemeDetay.oyd_stokkodu = item.StokKodu;
                                rOSRYuklemeDetay.oyd_miktar = item.Miktar;
                                rOSRYuklemeDetay.oyd_birimfiyat = item.BirimFiyat;
                                rOSRYuklemeDetay.oyd_depono = item.DepoNo;
                                rOSRYuklemeDetay.oyd_faturano = item.FaturaNo.getstring();
                                rOSRYuklemeDetay.oyd_satirno = satirno;
                                rOSRYuklemeDetay.oyd_proformaguid = item.ProformaID;
                                rOSRYuklemeDetay.oyd_siparisguid = sip.sip_Guid;
                                rOSRYuklemeDetay.oyd_kapatfl = false;
                                // oyd_kapatfl is true only when SiparisKapat is Evet, and in this
                                // branch it is set only on insert.
                                if (item.SiparisKapat == ReelClassLibrary.ORTAK.ENUM.EvetHayir.Evet)
                                {
                                    rOSRYuklemeDetay.oyd_kapatfl = true;
                                }
                                // The caller's YuklemeSatirID becomes the key, so the same line
                                // saved again takes the update path.
                                rOSRYuklemeDetay.oyd_guid = item.YuklemeSatirID;

                                gonder = rOSRYuklemeDetay.Insert(comm);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }
                            }

                            // Advances for every line, whether updated or new.
                            satirno++;
                        }

                    }
                    else
                    {
                        // One row per header is kept in REEL_OSR_YUKLEME_KARA for KARAYOLU or in
                        // REEL_OSR_YUKLEME_DENIZ for DENIZYOLU, found by the header GUID. Any
                        // other TasimaSekli rolls back the save, header included.
                        if (evrak.TasimaSekli.Tamsayi() == (int)ReelClassLibrary.ORTAK.ENUM.TasimaSekli.KARAYOLU)
                        {
                            comm.CommandText = "select * from REEL_OSR_YUKLEME_KARA with(nolock) where yk_yuklemeevrakguid=@evrakGuid";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@evrakGuid", rOSRYuklemeEvrak.oy_guid);

                            // An existing row gets UlkeKodu, PostaKodu, AracPlaka and GumrukKodu
                            // refreshed.
                            if (rOSRYuklemeKara.ReadData(comm))
                            {
                                rOSRYuklemeKara.yk_cikisulkekodu = evrak.UlkeKodu.getstring();
                                rOSRYuklemeKara.yk_postakodu = evrak.PostaKodu.getstring();
                                rOSRYuklemeKara.yk_aracplaka = evrak.AracPlaka.getstring();
                                rOSRYuklemeKara.yk_gumrukkodu = evrak.GumrukKodu.getstring();

                                gonder = rOSRYuklemeKara.Update(comm);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }
                            }
                            else
                            {
                                rOSRYuklemeKara.yk_yuklemeevrakguid = rOSRYuklemeEvrak.oy_guid;
                                rOSRYuklemeKara.yk_cikisulkekodu = evrak.UlkeKodu.getstring();
                                rOSRYuklemeKara.yk_postakodu = evrak.PostaKodu.getstring();
                                rOSRYuklemeKara.yk_aracplaka = evrak.AracPlaka.getstring();
                                rOSRYuklemeKara.yk_gumrukkodu = evrak.GumrukKodu.getstring();
                                // The row gets its own new GUID; yk_yuklemeevrakguid links it to
                                // the header.
                                rOSRYuklemeKara.yk_guid = Guid.NewGuid();

                                gonder = rOSRYuklemeKara.Insert(comm);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }
                            }
                        }
                        else if (evrak.TasimaSekli.Tamsayi() == (int)ReelClassLibrary.ORTAK.ENUM.TasimaSekli.DENIZYOLU)
                        {
                            comm.CommandText = "select * from REEL_OSR_YUKLEME_DENIZ with(nolock) where yd_yuklemeevrakguid=@evrakGuid";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@evrakGuid", rOSRYuklemeEvrak.oy_guid);

                            // yd_kesinvaristarihi is cut to its date part, but yd_ozetbeyantarihi
                            // keeps its time.
                            if (rOSRYuklemeDeniz.ReadData(comm))
                            {
                                rOSRYuklemeDeniz.yd_gemiadi = evrak.GemiAdi.getstring();
                                rOSRYuklemeDeniz.yd_yuklemelimaniID = evrak.YuklemeLimaniID.Tamsayi();
                                rOSRYuklemeDeniz.yd_varislimaniID = evrak.VarisLimaniID.Tamsayi();
                                rOSRYuklemeDeniz.yd_kesinvaristarihi = evrak.VarisTarihi.getdate().Date;
                                rOSRYuklemeDeniz.yd_hatadi = evrak.HatAdi.getstring();
                                rOSRYuklemeDeniz.yd_cbm = evrak.CBM.getdeci();
                                rOSRYuklemeDeniz.yd_ozetbeyanno = evrak.OzetBeyanNo.getstring();
                                rOSRYuklemeDeniz.yd_ozetbeyantarihi = evrak.OzetBeyanTarihi.getdate();

                                gonder = rOSRYuklemeDeniz.Update(comm);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }
                            }
                            else
                            {
                                rOSRYuklemeDeniz.yd_yuklemeevrakguid = rOSRYuklemeEvrak.oy_guid;
                                rOSRYuklemeDeniz.yd_gemiadi = evrak.GemiAdi.getstring();
                                rOSRYuklemeDeniz.yd_yuklemelimaniID = evrak.YuklemeLimaniID.Tamsayi();
                                rOSRYuklemeDeniz.yd_varislimaniID = evrak.VarisLimaniID.Tamsayi();
                                rOSRYuklemeDeniz.yd_kesinvaristarihi = evrak.VarisTarihi.getdate().Date;
                                rOSRYuklemeDeniz.yd_hatadi = evrak.HatAdi.getstring();
                                rOSRYuklemeDeniz.yd_cbm = evrak.CBM.getdeci();
                                rOSRYuklemeDeniz.yd_ozetbeyanno = evrak.OzetBeyanNo.getstring();
                                rOSRYuklemeDeniz.yd_ozetbeyantarihi = evrak.OzetBeyanTarihi.getdate();
                                // The new row is linked to the header through yd_yuklemeevrakguid
                                // and keyed by a fresh GUID.
                                rOSRYuklemeDeniz.yd_guid = Guid.NewGuid();

                                gonder = rOSRYuklemeDeniz.Insert(comm);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }
                            }
                        }
                        else
                        {
                            trans.Rollback();
                            gonder.Basarili = false;
                            gonder.Sonuc = "Geçersiz Taşıma Şekli!";
                            return gonder;
                        }

                        // Same fixed header fields as Tip 0, but with kind IHRACATSATIS, the
                        // series from SiparisEvrakNoSeri with 1, and sip_teslimturu FOB.
                        sip.Temizle();
                        sip.sip_fileid = 21;
                        sip.sip_create_user = o.session.erp.erpuserno;
                        sip.sip_create_date = DateTime.Now;
                        sip.sip_lastup_user = o.session.erp.erpuserno;
                        sip.sip_lastup_date = DateTime.Now;
                        sip.sip_special1 = "RCBT";
                        sip.sip_tarih = evrak.EvrakTarihi.getdate().Date;
                        sip.sip_teslim_tarih = evrak.EvrakTarihi.getdate().Date;
                        sip.sip_tip = (byte)ReelClassLibrary.ORTAK.ENUM.SIPARISTIPI.SATIS;
                        sip.sip_cins = (byte)ReelClassLibrary.ORTAK.ENUM.SIPARISCINS.IHRACATSATIS;
                        string evrakno = SiparisEvrakNoSeri(1, sip.sip_tarih);
                        sip.sip_evrakno_seri = evrakno;
                        gonder = siparislermdl.EvrakSiraAl(o, evrakno, ReelClassLibrary.ORTAK.ENUM.SIPARISTIPI.SATIS, ReelClassLibrary.ORTAK.ENUM.SIPARISCINS.IHRACATSATIS);
                        if (!gonder.Basarili) { trans.Rollback(); return gonder; }
                        int sira = 0;
                        sira = gonder.Sonuc.Tamsayi();
                        sip.sip_evrakno_sira = sira;
                        sip.sip_musteri_kod = evrak.SaticiCariKodu.getstring();
                        sip.sip_adresno = 1;
                        sip.sip_teslimturu = "FOB";
                        sip.sip_cagrilabilir_fl = true;

                        // satirno counts every detail line, as in the Tip 0 loop.
                        int satirno = 0;

                        foreach (REEL_OSR_YUKLEME_SATIR item in yukleme.Detay)
                        {
                            // Here the GUIDs go through TeldaRia.Tools.getguid. A
                            // PROFORMA_SIPARISLER or REEL_OSR_DETAY row that cannot be read rolls
                            // back the save.
                            comm.CommandText = "select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@pro_Guid";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@pro_Guid", TeldaRia.Tools.getguid(item.ProformaID));

                            if (!proSip.ReadData(comm, o.session.erp.erpversiyon).Basarili)
                            {
                                trans.Rollback();
                                gonder.Basarili = false;
                                gonder.Sonuc = "Proforma Bilgisi Okunamadı!";
                                return gonder;
                            }

                            comm.CommandText = "select * from REEL_OSR_DETAY with(nolock) where dty_guid=@dty_guid";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@dty_guid", TeldaRia.Tools.getguid(item.OSRDetayID));

                            if (!rOSRDetay.ReadData(comm))
                            {
                                trans.Rollback();
                                gonder.Basarili = false;
                                gonder.Sonuc = "OSR Detay Bilgisi Okunamadı!";
                                return gonder;
                            }


                            // For each line, the stock's BOX row is upserted with the StokBox
                            // values sent with the item. When several lines share a stock code,
                            // the same row is written again and the last line's values remain.
                            comm.CommandText = "select * from LANVEVIK_BIRIMLERI with(nolock) where br_stokkodu=@StokKodu and br_birimno=@BirimNo";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@StokKodu", item.StokKodu);
                            comm.Parameters.AddWithValue("@BirimNo", (int)ReelClassLibrary.ORTAK.ENUM.STOKBIRIMLERI.BOX);
                            if (rStokBirimleri.ReadData(comm))
                            {
                                rStokBirimleri.br_en = item.StokBoxEn.getdeci();
                                rStokBirimleri.br_boy = item.StokBoxBoy.getdeci();
                                rStokBirimleri.br_yukseklik = item.StokBoxYukseklik.getdeci();
                                rStokBirimleri.br_katsayi = item.StokBoxkatsayi.Tamsayi();
                                rStokBirimleri.br_agirlik = item.StokBoxAgirlik.getdeci();
                                rStokBirimleri.br_dara = item.StokBoxDara.getdeci();

                                gonder = rStokBirimleri.Update(comm);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }
                            }
                            else
                            {
                                rStokBirimleri.br_createdate = DateTime.Now;
                                rStokBirimleri.br_createuser = o.session.userid;
                                rStokBirimleri.br_lastupdate = DateTime.Now;
                                rStokBirimleri.br_lastupuser = o.session.userid;
                                rStokBirimleri.br_stokkodu = item.StokKodu.getstring();
                                // A new BOX row gets the BOX unit number, the fixed name BOX,
                                // audit fields and a new GUID.
                                rStokBirimleri.br_birimno = (byte)ReelClassLibrary.ORTAK.ENUM.STOKBIRIMLERI.BOX;
                                rStokBirimleri.br_birimadi = "BOX";
                                rStokBirimleri.br_en = item.StokBoxEn.getdeci();
                                rStokBirimleri.br_boy = item.StokBoxBoy.getdeci();
                                rStokBirimleri.br_yukseklik = item.StokBoxYukseklik.getdeci();
                                rStokBirimleri.br_katsayi = item.StokBoxkatsayi.Tamsayi();
                                rStokBirimleri.br_agirlik = item.StokBoxAgirlik.getdeci();
                                rStokBirimleri.br_dara = item.StokBoxDara.getdeci();
                                rStokBirimleri.br_guid = Guid.NewGuid();

                                gonder = rStokBirimleri.Insert(comm);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }
                            }

                            // For an existing detail row, the row is saved first; then the linked
                            // SIPARISLER row, PROFORMA_SIPARISLER row and REEL_OSR_DETAY row are
                            // adjusted.
                            comm.CommandText = "select * from REEL_OSR_YUKLEME_DETAY with(nolock) where oyd_guid=@Guid";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@Guid", item.YuklemeSatirID);
                            if (rOSRYuklemeDetay.ReadData(comm))
                            {
                                rOSRYuklemeDetay.oyd_lastupdate = DateTime.Now;
                                rOSRYuklemeDetay.oyd_lastupuser = o.session.userid;
                                rOSRYuklemeDetay.oyd_miktar = item.Miktar;
                                rOSRYuklemeDetay.oyd_birimfiyat = item.BirimFiyat;
                                rOSRYuklemeDetay.oyd_depono = item.DepoNo;
                                rOSRYuklemeDetay.oyd_faturano = item.FaturaNo;

                                gonder = rOSRYuklemeDetay.Update(comm);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }

                                // The stored SIPARISLER row is read into sip itself, replacing the
                                // values held there, including those set before the loop.
                                comm.CommandText = "select * from SIPARISLER with(nolock) where sip_Guid=@sip_Guid";
                                comm.Parameters.Clear();
                                comm.Parameters.AddWithValue("@sip_Guid", rOSRYuklemeDetay.oyd_siparisguid);

                                // If the stored SIPARISLER row cannot be read, the save is rolled
                                // back.
                                if (!sip.ReadData(comm, o.session.erp.erpversiyon).Basarili)
                                {
                                    trans.Rollback();
                                    gonder.Basarili = false;
                                    gonder.Sonuc = "Sipariş Bilgisi Okunamadı!";
                                    return gonder;
                                }

                                // Same change rule as Tip 0: stored 10 with new 12 adds +2 to
                                // pro_tesmiktari and dty_teslimmiktari.
                                decimal kalanFark = sip.sip_miktar;

                                decimal kalanFark2 = item.Miktar.getdeci() - kalanFark;

                                // Only price, quantity, amount and DepoNo change. Unlike Tip 0, no
                                // sip_vergi or OTV is recomputed, and oyd_birimfiyat stays the
                                // item's BirimFiyat.
                                sip.sip_b_fiyat = item.BirimFiyat.getdeci();
                                sip.sip_miktar = item.Miktar.getdeci();
                                sip.sip_tutar = item.BirimFiyat.getdeci() * item.Miktar.getdeci();
                                sip.sip_depono = item.DepoNo.Tamsayi();

                                gonder = sip.Update(comm, o);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }

                                // The PROFORMA_SIPARISLER row is again read from the GUID stored
                                // on the detail row.
                                comm.CommandText = "select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@pro_Guid";
                                comm.Parameters.Clear();
                                comm.Parameters.AddWithValue("@pro_Guid", rOSRYuklemeDetay.oyd_proformaguid);

                                if (!proSip.ReadData(comm, o.session.erp.erpversiyon).Basarili)
                                {
                                    trans.Rollback();
                                    gonder.Basarili = false;
                                    gonder.Sonuc = "Proforma Bilgisi Okunamadı!";
                                    return gonder;
                                }

                                proSip.pro_tesmiktari = proSip.pro_tesmiktari + kalanFark2;

                                gonder = proSip.Update(comm, o);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }

                                rOSRDetay.dty_teslimmiktari = rOSRDetay.dty_teslimmiktari + kalanFark2;

                                gonder = rOSRDetay.Update(comm);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }
                            }
                            else
                            {
                                // New rows in this branch set sip_vergisiz_fl, sip_OtvVergisiz_Fl
                                // 1, sip_opno 0 and empty cost-centre fields, and no sip_vergi or
                                // OTV amounts are computed.
                                sip.sip_satirno = satirno;
                                sip.sip_belgeno = item.FaturaNo.getstring();
                                sip.sip_stok_kod = item.StokKodu.getstring();
                                sip.sip_b_fiyat = item.BirimFiyat.getdeci();
                                sip.sip_miktar = item.Miktar.getdeci();
                                sip.sip_birim_pntr = (byte)ReelClassLibrary.ORTAK.ENUM.STOKBIRIMSECIM.ANABIRIM;
                                sip.sip_teslim_miktar = 0;
                                sip.sip_tutar = item.BirimFiyat.getdeci() * item.Miktar.getdeci();
                                sip.sip_opno = 0;
                                sip.sip_depono = item.DepoNo.Tamsayi();
                                sip.sip_vergisiz_fl = true;
                                sip.sip_cari_sormerk = string.Empty;
                                sip.sip_stok_sormerk = string.Empty;
                                sip.sip_doviz_cinsi = proSip.pro_dovizcinsi;
                                sip.sip_doviz_kuru = TeldaRia.Tools.KurBul(comm, sip.sip_doviz_cinsi.Tamsayi(), sip.sip_tarih, o.session.erp.kurhesapsekli.Tamsayi());
                                sip.sip_alt_doviz_kuru = TeldaRia.Tools.KurBul(comm, o.session.erp.alternatifdoviz, sip.sip_tarih, o.session.erp.kurhesapsekli.Tamsayi());
                                sip.sip_prosip_uid = proSip.pro_Guid;
                                // Both sip_Exp_Imp_Kodu and sip_projekodu take pro_projekodu.
                                sip.sip_Exp_Imp_Kodu = proSip.pro_projekodu;
                                sip.sip_projekodu = proSip.pro_projekodu;
                                sip.sip_OtvVergisiz_Fl = 1;
                                
                                // A fresh GUID, stored on the detail row so later saves can find
                                // this SIPARISLER row.
                                sip.sip_Guid = Guid.NewGuid();

                                gonder = sip.Insert(comm, o);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }

                                // The whole Miktar is added to pro_tesmiktari and
                                // dty_teslimmiktari, as for new Tip 0 lines.
                                proSip.pro_tesmiktari = proSip.pro_tesmiktari + item.Miktar.getdeci();

                                gonder = proSip.Update(comm, o);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }

                                rOSRDetay.dty_teslimmiktari = rOSRDetay.dty_teslimmiktari + item.Miktar.getdeci();

                                gonder = rOSRDetay.Update(comm);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }


                                rOSRYuklemeDetay.oyd_createdate = DateTime.Now;
                                rOSRYuklemeDetay.oyd_createuser = o.session.userid;
                                rOSRYuklemeDetay.oyd_lastupdate = DateTime.Now;
                                rOSRYuklemeDetay.oyd_lastupuser = o.session.userid;
                                rOSRYuklemeDetay.oyd_yuklemeguid = rOSRYuklemeEvrak.oy_guid;
                                rOSRYuklemeDetay.oyd_osrdtyguid = item.OSRDetayID;
                                rOSRYuklemeDetay.oyd_stokkodu = item.StokKodu;
                                rOSRYuklemeDetay.oyd_miktar = item.Miktar;
                                rOSRYuklemeDetay.oyd_birimfiyat = item.BirimFiyat;
                                rOSRYuklemeDetay.oyd_depono = item.DepoNo;
                                rOSRYuklemeDetay.oyd_faturano = item.FaturaNo;
                                rOSRYuklemeDetay.oyd_satirno = satirno;
                                rOSRYuklemeDetay.oyd_proformaguid = item.ProformaID;
                                rOSRYuklemeDetay.oyd_siparisguid = sip.sip_Guid;
                                // In this branch the detail row gets a new GUID instead of the
                                // item's YuklemeSatirID. The update path above therefore finds it
                                // only when the caller sends back this generated GUID.
                                rOSRYuklemeDetay.oyd_guid = Guid.NewGuid();

                                gonder = rOSRYuklemeDetay.Insert(comm);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }
                            }

                            satirno++;
                        }

                        // satirno2 numbers the Konteyner rows in list order. satirno3 numbers the
                        // distribution rows inside each one and restarts at 0 for every Konteyner.
                        // Konteyner rows are saved only in this branch, for both KARAYOLU and
                        // DENIZYOLU.
                        int satirno2 = 0;

                        foreach (REEL_OSR_YUKLEME_KONTEYNER konteynerItem in yukleme.Konteyner)
                        {
                            int satirno3 = 0;

                            comm.CommandText = "select * from REEL_OSR_YUKLEME_KONTEYNER with(nolock) where oyk_guid=@Guid";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@Guid", konteynerItem.YuklemeKonteynerID);
                            // An existing row, found by YuklemeKonteynerID, is updated and
                            // relinked to this header; otherwise one is inserted with a new GUID.
                            if (rOSRYuklemeKonteyner.ReadData(comm))
                            {
                                rOSRYuklemeKonteyner.oyk_lastupdate = DateTime.Now;
                                rOSRYuklemeKonteyner.oyk_lastupuser = o.session.userid;
                                rOSRYuklemeKonteyner.oyk_yuklemeguid = rOSRYuklemeEvrak.oy_guid;
                                // Ebat is cast to int; KonteynerNo, KonsimentoNo and BirimFiyat
                                // are copied as given, and Doviz is converted with Tamsayi.
                                rOSRYuklemeKonteyner.oyk_konteynerebati = (int)konteynerItem.Ebat;
                                rOSRYuklemeKonteyner.oyk_konteynerno = konteynerItem.KonteynerNo;
                                rOSRYuklemeKonteyner.oyk_konsimentono = konteynerItem.KonsimentoNo;
                                rOSRYuklemeKonteyner.oyk_birimfiyat = konteynerItem.BirimFiyat;
                                rOSRYuklemeKonteyner.oyk_satirno = satirno2;
                                rOSRYuklemeKonteyner.oyk_dovizno = konteynerItem.Doviz.Tamsayi();

                                gonder = rOSRYuklemeKonteyner.Update(comm);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }

                                // Each distribution row is upserted by its KayitID and linked
                                // through oyd_oykguid to the Konteyner row just read or inserted.
                                foreach (REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI stokDagilimiItem in konteynerItem.StokDagilimi)
                                {
                                    comm.CommandText = "select * from REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI with(nolock) where oyd_guid=@Guid";
                                    comm.Parameters.Clear();
                                    comm.Parameters.AddWithValue("@Guid", stokDagilimiItem.KayitID);
                                    if (rOSRYuklemeKonteynerDagilimi.ReadData(comm))
                                    {
                                        rOSRYuklemeKonteynerDagilimi.oyd_lastupdate = DateTime.Now;
                                        rOSRYuklemeKonteynerDagilimi.oyd_lastupuser = o.session.userid;
                                        rOSRYuklemeKonteynerDagilimi.oyd_oykguid = rOSRYuklemeKonteyner.oyk_guid;
                                        // The distribution's StokKodu must be readable before its
                                        // row is written; a bad code rolls back everything.
                                        if (!stk.ReadData(comm, stokDagilimiItem.StokKodu.getstring(), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                                        {
                                            trans.Rollback();
                                            gonder.Basarili = false;
                                            gonder.Sonuc = "Stok Dagılımı Geçersiz Stok!" + Environment.NewLine + "Stok Seçiniz!";
                                            return gonder;
                                        }
                                        rOSRYuklemeKonteynerDagilimi.oyd_stokkodu = stokDagilimiItem.StokKodu;
                                        rOSRYuklemeKonteynerDagilimi.oyd_miktar = stokDagilimiItem.Miktar;
                                        rOSRYuklemeKonteynerDagilimi.oyd_satirno = satirno3;

                                        gonder = rOSRYuklemeKonteynerDagilimi.Update(comm);
                                        if (!gonder.Basarili) { trans.Rollback(); return gonder; }
                                    }
                                    else
                                    {
                                        rOSRYuklemeKonteynerDagilimi.oyd_createdate = DateTime.Now;
                                        rOSRYuklemeKonteynerDagilimi.oyd_createuser = o.session.userid;
                                        rOSRYuklemeKonteynerDagilimi.oyd_lastupdate = DateTime.Now;
                                        rOSRYuklemeKonteynerDagilimi.oyd_lastupuser = o.session.userid;
                                        rOSRYuklemeKonteynerDagilimi.oyd_oykguid = rOSRYuklemeKonteyner.oyk_guid;
                                        if (!stk.ReadData(comm, stokDagilimiItem.StokKodu.getstring(), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                                        {
                                            trans.Rollback();
                                            gonder.Basarili = false;
                                            gonder.Sonuc = "Stok Dagılımı Geçersiz Stok!" + Environment.NewLine + "Stok Seçiniz!";
                                            return gonder;
                                        }
                                        rOSRYuklemeKonteynerDagilimi.oyd_stokkodu = stokDagilimiItem.StokKodu;
                                        rOSRYuklemeKonteynerDagilimi.oyd_miktar = stokDagilimiItem.Miktar;
                                        rOSRYuklemeKonteynerDagilimi.oyd_satirno = satirno3;
                                        rOSRYuklemeKonteynerDagilimi.oyd_guid = Guid.NewGuid();

                                        gonder = rOSRYuklemeKonteynerDagilimi.Insert(comm);
                                        if (!gonder.Basarili) { trans.Rollback(); return gonder; }
                                    }

                                    satirno3++;
                                }
                            }
                            else
                            {
                                rOSRYuklemeKonteyner.oyk_createdate = DateTime.Now;
                                rOSRYuklemeKonteyner.oyk_createuser = o.session.userid;
                                rOSRYuklemeKonteyner.oyk_lastupdate = DateTime.Now;
                                rOSRYuklemeKonteyner.oyk_lastupuser = o.session.userid;
                                rOSRYuklemeKonteyner.oyk_yuklemeguid = rOSRYuklemeEvrak.oy_guid;
                                rOSRYuklemeKonteyner.oyk_konteynerebati = (int)konteynerItem.Ebat;
                                rOSRYuklemeKonteyner.oyk_konteynerno = konteynerItem.KonteynerNo;
                                rOSRYuklemeKonteyner.oyk_konsimentono = konteynerItem.KonsimentoNo;
                                rOSRYuklemeKonteyner.oyk_birimfiyat = konteynerItem.BirimFiyat;
                                rOSRYuklemeKonteyner.oyk_dovizno = konteynerItem.Doviz.Tamsayi();
                                rOSRYuklemeKonteyner.oyk_satirno = satirno2;
                                // The GUID is set before Insert so the distribution rows below can
                                // reference it.
                                rOSRYuklemeKonteyner.oyk_guid = Guid.NewGuid();

                                gonder = rOSRYuklemeKonteyner.Insert(comm);
                                if (!gonder.Basarili) { trans.Rollback(); return gonder; }

                                // This is the same distribution upsert as for an existing
                                // Konteyner row; both blocks are identical.
                                foreach (REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI stokDagilimiItem in konteynerItem.StokDagilimi)
                                {
                                    comm.CommandText = "select * from REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI with(nolock) where oyd_guid=@Guid";
                                    comm.Parameters.Clear();
                                    comm.Parameters.AddWithValue("@Guid", stokDagilimiItem.KayitID);
                                    if (rOSRYuklemeKonteynerDagilimi.ReadData(comm))
                                    {
                                        rOSRYuklemeKonteynerDagilimi.oyd_lastupdate = DateTime.Now;
                                        rOSRYuklemeKonteynerDagilimi.oyd_lastupuser = o.session.userid;
                                        rOSRYuklemeKonteynerDagilimi.oyd_oykguid = rOSRYuklemeKonteyner.oyk_guid;
                                        if (!stk.ReadData(comm, stokDagilimiItem.StokKodu.getstring(), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                                        {
                                            trans.Rollback();
                                            gonder.Basarili = false;
                                            gonder.Sonuc = "Stok Dagılımı Geçersiz Stok!" + Environment.NewLine + "Stok Seçiniz!";
                                            return gonder;
                                        }
                                        rOSRYuklemeKonteynerDagilimi.oyd_stokkodu = stokDagilimiItem.StokKodu;
                                        rOSRYuklemeKonteynerDagilimi.oyd_miktar = stokDagilimiItem.Miktar;
                                        rOSRYuklemeKonteynerDagilimi.oyd_satirno = satirno3;

                                        gonder = rOSRYuklemeKonteynerDagilimi.Update(comm);
                                        if (!gonder.Basarili) { trans.Rollback(); return gonder; }
                                    }
                                    else
                                    {
                                        rOSRYuklemeKonteynerDagilimi.oyd_createdate = DateTime.Now;
                                        rOSRYuklemeKonteynerDagilimi.oyd_createuser = o.session.userid;
                                        rOSRYuklemeKonteynerDagilimi.oyd_lastupdate = DateTime.Now;
                                        rOSRYuklemeKonteynerDagilimi.oyd_lastupuser = o.session.userid;
                                        rOSRYuklemeKonteynerDagilimi.oyd_oykguid = rOSRYuklemeKonteyner.oyk_guid;
                                        if (!stk.ReadData(comm, stokDagilimiItem.StokKodu.getstring(), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                                        {
                                            trans.Rollback();
                                            gonder.Basarili = false;
                                            gonder.Sonuc = "Stok Dagılımı Geçersiz Stok!" + Environment.NewLine + "Stok Seçiniz!";
                                            return gonder;
                                        }
                                        rOSRYuklemeKonteynerDagilimi.oyd_stokkodu = stokDagilimiItem.StokKodu;
                                        rOSRYuklemeKonteynerDagilimi.oyd_miktar = stokDagilimiItem.Miktar;
                                        rOSRYuklemeKonteynerDagilimi.oyd_satirno = satirno3;
                                        rOSRYuklemeKonteynerDagilimi.oyd_guid = Guid.NewGuid();

                                        gonder = rOSRYuklemeKonteynerDagilimi.Insert(comm);
                                        if (!gonder.Basarili) { trans.Rollback(); return gonder; }
                                    }

                                    satirno3++;
                                }
                            }

                            // Advances for every Konteyner entry, whether updated or new.
                            satirno2++;
                        }
                    }

                    // Every header, line, KARA/DENIZ, BOX unit and Konteyner write becomes
                    // permanent together here.
                    trans.Commit();

                    // The MailKuyruk entry is written after the commit, through MailKuyruklariDAL
                    // with the session rather than this transaction. An exception here still makes
                    // the method report failure through the catch block, even though the data is
                    // already committed.
                    MailKuyruklariDAL dalMail = new MailKuyruklariDAL();
                    MailKuyruk MailKuyruk = new MailKuyruk();
                    MailKuyruk.CreatedBy = o.session.userid;
                    // TableName is the runtime type name of the header wrapper, and TableGuid is
                    // its oy_guid as a string.
                    MailKuyruk.TableName = rOSRYuklemeEvrak.GetType().Name;
                    MailKuyruk.TableGuid = rOSRYuklemeEvrak.oy_guid.getstring();
                    dalMail.Insert(o, MailKuyruk);

                    // Sonuc is not reset here, so on success it holds whatever the last call left
                    // in it.
                    gonder.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception from a read, a write, KurBul, VergiOrani or a zero-quantity
                // division ends up here. If it happens before the commit, the transaction stays
                // uncommitted. Sonuc gets the full exception text, including the stack trace.
                gonder.Basarili = false;
                gonder.Sonuc = ex.ToString();
            }

            return gonder;
        }
}
}
