/*
 * Methods of the partial REEL_OSR_MDL class that save a domestic loading document into the ERP
 * database, list a seller's OSR documents, return stock detail lines and a customs payment project
 * list, build document series strings, and decide whether an OSR document may still be edited.
 * Each database method opens its own SqlConnection from o.connectionstring and switches it to the
 * ERP database named in the session. Each reports through a DefaultReturn, with Basarili as the
 * outcome and Sonuc as either a message, a JSON text or the text of a caught exception. The save
 * method runs all its writes in one transaction and calls SiparisEvrakNoSeri to build the sales
 * order series. The quantities that the save method adds to OSR detail rows are the same totals
 * that SiparisDuzenlemeYapilabilirMi later checks.
 */
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.DisTicaret;
using ReelClassLibrary.Sistem.MailKuyruklari;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.DataAccess;
using DalleDex.SatisYonetimi.Operasyonlar;
using DalleDex.StokYonetimi.Kartlar;
using DalleDex.Structure;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using static TeldaRia.Tools;
using REEL_OSR_YUKLEME_KONTEYNER = DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_KONTEYNER;

namespace ZallaNix.MIKRO.MDL
{
    public partial class REEL_OSR_MDL
    {
        /// <summary>
        /// Saves the loading header and, for type 0 documents, turns each line into a sales order
        /// row. It keeps the proforma and OSR detail delivered totals in step with those rows.
        /// Lines already saved are updated by the change in quantity, and new lines are inserted
        /// with their full quantity. On any failure the transaction is rolled back and Sonuc
        /// carries the message or the exception text.
        /// </summary>
        public DefaultReturn YurtIciYuklemeEvrakKaydet(Oturum o, REEL_OSR_YUKLEME yukleme)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                var evrak = yukleme.Evrak;
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();

                    SqlCommand cmd = cnn.CreateCommand();

                    // From here on, every table object built on cmd reads and writes in the ERP
                    // database. They all share this one command, so each query below resets
                    // CommandText and Parameters before it runs.
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));

                    var tblReelOsrYuklemeEvrak = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_EVRAK(cmd);
                    var tblReelOsrYuklemeKara = new REEL_OSR_YUKLEME_KARA(cmd);
                    var tblReelOsrYuklemeDeniz = new REEL_OSR_YUKLEME_DENIZ(cmd);
                    var tblReelOsrYuklemeDetay = new REEL_OSR_YUKLEME_DETAY(cmd);
                    var tblReelOsrYuklemeKonteyner = new REEL_OSR_YUKLEME_KONTEYNER(cmd);
                    var tblReelOsrYuklemeKonteynerDagilimi = new REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI(cmd);
                    var tblReelOsrDetay = new REEL_OSR_DETAY(cmd);

                    // SIPARISLER and PROFORMA_SIPARISLER are built without cmd; their ReadData,
                    // Insert and Update calls take cmd (and the session) on each call instead.
                    var tblSiparisler = new SIPARISLER();
                    SIPARISLER_MDL mdlSiparisler = new SIPARISLER_MDL();
                    STOKLAR_MDL mdlStoklar = new STOKLAR_MDL();

                    var tblProformaSiparisler = new PROFORMA_SIPARISLER();
                    var tblStoklar = new STOKLAR();
                    var tblLanveVikBirimleri = new LANVEVIK_BIRIMLERI(cmd);

                    CARI_HESAPLAR_MDL mdlCariKart = new CARI_HESAPLAR_MDL();
                    // The seller is checked before the transaction starts. On failure, the
                    // ReadData result is returned with only Sonuc replaced, so Basarili stays as
                    // that call left it.
                    result = mdlCariKart.ReadData(o, evrak.SaticiCariKodu);
                    if (!result.Basarili)
                    {
                        result.Sonuc = "Geçersiz Satıcı Carisi!";
                        return result;
                    }
                    // The client-supplied KayitGuid decides below whether the header is updated or
                    // inserted.
                    cmd.CommandText = "select * from REEL_OSR_YUKLEME_EVRAK with(nolock) where oy_guid=@Guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Guid", evrak.KayitGuid);
                    // The transaction is attached to cmd, so every command from here until the
                    // commit runs inside it. Each failure branch below rolls back before
                    // returning, which also undoes the header written just after this.
                    SqlTransaction transaction = cnn.BeginTransaction();
                    cmd.Transaction = transaction;
                    // For an existing header, only the date, agent, seller, ETD/ETA, weights,
                    // package count and approval are refreshed. Series, sequence, type, transport
                    // mode and guid keep their stored values.
                    if (tblReelOsrYuklemeEvrak.ReadData(cmd))
                    {
                        tblReelOsrYuklemeEvrak.oy_lastupdate = DateTime.Now;
                        tblReelOsrYuklemeEvrak.oy_lastupuser = o.session.userid;
                        tblReelOsrYuklemeEvrak.oy_tarih = getdate(evrak.EvrakTarihi).Date;
                        tblReelOsrYuklemeEvrak.oy_acenta = getstring(evrak.AcentaCariKodu);
                        tblReelOsrYuklemeEvrak.oy_satici = getstring(evrak.SaticiCariKodu);
                        tblReelOsrYuklemeEvrak.oy_etd = getdate(evrak.ETD).Date;
                        tblReelOsrYuklemeEvrak.oy_eta = getdate(evrak.ETA).Date;
                        tblReelOsrYuklemeEvrak.oy_brutagirlik = getdeci(evrak.BrutAgirlik);
                        tblReelOsrYuklemeEvrak.oy_netagirlik = getdeci(evrak.NetAgirlik);
                        tblReelOsrYuklemeEvrak.oy_kapsayisi = Tamsayi(evrak.KapSayisi);
                        tblReelOsrYuklemeEvrak.oy_onay = getbool(evrak.Onay);

                        result = tblReelOsrYuklemeEvrak.Update(cmd);
                        if (!result.Basarili)
                        {
                            transaction.Rollback();
                            return result;
                        }
                    }
                    else
                    {
                        tblReelOsrYuklemeEvrak.oy_createdate = DateTime.Now;
                        tblReelOsrYuklemeEvrak.oy_createuser = o.session.userid;
                        tblReelOsrYuklemeEvrak.oy_lastupdate = DateTime.Now;
                        tblReelOsrYuklemeEvrak.oy_lastupuser = o.session.userid;
                        tblReelOsrYuklemeEvrak.oy_tarih = getdate(evrak.EvrakTarihi).Date;
                        tblReelOsrYuklemeEvrak.oy_evrakseri = getstring(evrak.EvrakSeri);
                        // The next sequence number within the series is the highest existing value
                        // plus one, or 1 when the series has no documents yet, because ISNULL
                        // turns the empty MAX into 0. For example, a series holding 1 to 7 gets 8.
                        cmd.CommandText = "select ISNULL(max(oy_evraksira),0) + 1 from REEL_OSR_YUKLEME_EVRAK with(nolock) where oy_evrakseri=@seri";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", getstring(evrak.EvrakSeri));
                        tblReelOsrYuklemeEvrak.oy_evraksira = Tamsayi(cmd.ExecuteScalar());
                        tblReelOsrYuklemeEvrak.oy_tip = Tamsayi(evrak.Tip);
                        tblReelOsrYuklemeEvrak.oy_acenta = getstring(evrak.AcentaCariKodu);
                        tblReelOsrYuklemeEvrak.oy_tasimasekli = Tamsayi(evrak.TasimaSekli);
                        tblReelOsrYuklemeEvrak.oy_satici = getstring(evrak.SaticiCariKodu);
                        tblReelOsrYuklemeEvrak.oy_etd = getdate(evrak.ETD).Date;
                        tblReelOsrYuklemeEvrak.oy_eta = getdate(evrak.ETA).Date;
                        tblReelOsrYuklemeEvrak.oy_brutagirlik = getdeci(evrak.BrutAgirlik);
                        tblReelOsrYuklemeEvrak.oy_netagirlik = getdeci(evrak.NetAgirlik);
                        tblReelOsrYuklemeEvrak.oy_kapsayisi = Tamsayi(evrak.KapSayisi);
                        tblReelOsrYuklemeEvrak.oy_onay = getbool(evrak.Onay);
                        tblReelOsrYuklemeEvrak.oy_guid = evrak.KayitGuid;

                        result = tblReelOsrYuklemeEvrak.Insert(cmd);
                        if (!result.Basarili)
                        {
                            transaction.Rollback();
                            return result;
                        }
                    }

                    // Only type 0 documents produce order rows. Other types save just the header,
                    // and their Detay list is not read.
                    if (evrak.Tip == 0)
                    {
                        // The order header fields are set once on tblSiparisler. The same object
                        // is reused for every new line in the loop, so all inserted rows share
                        // this series, sequence number, customer and dates, and only the
                        // line-level fields change per item.
                        tblSiparisler.Temizle();
                        tblSiparisler.sip_fileid = 21;
                        tblSiparisler.sip_create_user = o.session.erp.erpuserno;
                        tblSiparisler.sip_create_date = DateTime.Now;
                        tblSiparisler.sip_lastup_user = o.session.erp.erpuserno;
                        tblSiparisler.sip_lastup_date = DateTime.Now;
                        tblSiparisler.sip_special1 = "RCBT";
                        tblSiparisler.sip_tarih = getdate(evrak.EvrakTarihi).Date;
                        tblSiparisler.sip_teslim_tarih = getdate(evrak.EvrakTarihi).Date;
                        tblSiparisler.sip_belge_tarih = getdate(evrak.EvrakTarihi).Date;
                        tblSiparisler.sip_tip = (byte)ReelClassLibrary.ORTAK.ENUM.SIPARISTIPI.SIPARIS;
                        tblSiparisler.sip_cins = (byte)ReelClassLibrary.ORTAK.ENUM.SIPARISCINS.SATIS;
                        // For type 0 the series is "SIP" followed by the two-digit year of the
                        // document date; for example, year digits 09 give "SIP09".
                        string evrakNoSeri = SiparisEvrakNoSeri(0, tblSiparisler.sip_tarih);
                        tblSiparisler.sip_evrakno_seri = evrakNoSeri;

                        // EvrakSiraAl returns the next order sequence number as text in Sonuc,
                        // which Tamsayi parses. It is fetched once per save, not once per line.
                        result = mdlSiparisler.EvrakSiraAl(o, evrakNoSeri, SIPARISTIPI.SIPARIS, SIPARISCINS.SATIS);
                        if (!result.Basarili)
                        {
                            transaction.Rollback();
                            return result;
                        }
                        int _evrakSira = 0;
                        _evrakSira = Tamsayi(result.Sonuc);
                        tblSiparisler.sip_evrakno_sira = _evrakSira;
                        tblSiparisler.sip_musteri_kod = getstring(evrak.SaticiCariKodu);
                        tblSiparisler.sip_adresno = 1;
                        tblSiparisler.sip_teslimturu = string.Empty;
                        tblSiparisler.sip_cagrilabilir_fl = true;

                        // satirNo advances for every item in Detay, including items that update an
                        // existing line. New lines therefore get their position in the list: for
                        // [existing, new, new], the new rows get 1 and 2.
                        int satirNo = 0;

                        foreach (var item in yukleme.Detay)
                        {
                            // Every item, whether new or existing, must pass three checks: a valid
                            // stock card, the proforma at item.ProformaID and the OSR detail at
                            // item.OSRDetayID. Any failure rolls back the whole save, including
                            // the header.
                            if (!tblStoklar.ReadData(cmd, getstring(item.StokKodu), o.session.erp.erpversiyon, okumaTipi.getir).Basarili)
                            {
                                transaction.Rollback();
                                result.Basarili = false;
                                result.Sonuc = "Geçersiz Stok!" + Environment.NewLine + "Stok Seçiniz!";
                                return result;
                            }

                            cmd.CommandText = "select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@pro_Guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@pro_Guid", getguid(item.ProformaID));
                            if (!tblProformaSiparisler.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                transaction.Rollback();
                                result.Basarili = false;
                                result.Sonuc = "Proforma Bilgisi Okunamadı!";
                                return result;
                            }

                            // This OSR detail row is the one whose dty_teslimmiktari is raised or
                            // adjusted further down in this iteration.
                            cmd.CommandText = "select * from REEL_OSR_DETAY with(nolock) where dty_guid=@dty_guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@dty_guid", getguid(item.OSRDetayID));
                            if (!tblReelOsrDetay.ReadData(cmd))
                            {
                                transaction.Rollback();
                                result.Basarili = false;
                                result.Sonuc = "OSR Detay Bilgisi Okunamadı!";
                                return result;
                            }

                            // Finding the loading line by item.YuklemeSatirID selects the update
                            // path; not finding it selects the insert path in the else branch.
                            cmd.CommandText = "select * from REEL_OSR_YUKLEME_DETAY with(nolock) where oyd_guid=@Guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Guid", item.YuklemeSatirID);
                            if (tblReelOsrYuklemeDetay.ReadData(cmd))
                            {
                                tblReelOsrYuklemeDetay.oyd_lastupdate = DateTime.Now;
                                tblReelOsrYuklemeDetay.oyd_lastupuser = o.session.userid;
                                tblReelOsrYuklemeDetay.oyd_miktar = item.Miktar;
                                tblReelOsrYuklemeDetay.oyd_birimfiyat = item.BirimFiyat;
                                tblReelOsrYuklemeDetay.oyd_depono = item.DepoNo;
                                tblReelOsrYuklemeDetay.oyd_faturano = item.FaturaNo;

                                // A fresh SIPARISLER object is used so the shared header object
                                // for new lines stays untouched. The linked order row is found
                                // through the oyd_siparisguid already stored on the loading line.
                                var tempTblSiparisler = new SIPARISLER();
                                cmd.CommandText = "SELECT * FROM SIPARISLER where sip_Guid=@sipGuid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sipGuid", tblReelOsrYuklemeDetay.oyd_siparisguid);
                                if (!tempTblSiparisler.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                {
                                    transaction.Rollback();
                                    result.Basarili = false;
                                    result.Sonuc = "Güncelleme Yapılamadı!";
                                    return result;
                                }
                                // The change is the new quantity minus the quantity on the order
                                // row before this update. Proforma and OSR totals move by the
                                // change, not by the full amount. For example, an order row at 10
                                // and an item at 12 add 2; an item at 7 subtracts 3.
                                decimal _miktar = tempTblSiparisler.sip_miktar;
                                decimal _guncelMiktar = getdeci(item.Miktar) - _miktar;

                                tempTblSiparisler.sip_b_fiyat = getdeci(item.BirimFiyat);
                                tempTblSiparisler.sip_miktar = getdeci(item.Miktar);
                                tempTblSiparisler.sip_tutar = getdeci(item.BirimFiyat) * getdeci(item.Miktar);
                                tempTblSiparisler.sip_depono = Tamsayi(item.DepoNo);
                                // VAT is the amount times the rate from VergiOrani for the row's
                                // VAT pointer, divided by 100. For example, an amount of 200 at
                                // rate 18 gives 36.
                                tempTblSiparisler.sip_vergi = tempTblSiparisler.sip_tutar * VergiOrani(cmd, tempTblSiparisler.sip_vergi_pntr) / 100;

                                #region OTV
                                // When the OTV lookup succeeds and the stock is on the OTV list,
                                // the amount, pointer and rate go to the separate OTV fields. For
                                // any other list, the OTV is folded into the price: Tutar /
                                // quantity is added to the unit price, and amount and VAT are
                                // recomputed. Example: price 10, quantity 4, OTV 8 give price 12
                                // and amount 48. If the lookup fails, price and tax stay as set
                                // above.
                                IDataResult<STOKOTV> _stokOTV = mdlStoklar.GetStokOtv(o, ReelClassLibrary.ORTAK.ENUM.AlisSatis.Satis, getstring(item.StokKodu), tempTblSiparisler.sip_vergi_pntr, tempTblSiparisler.sip_miktar, tempTblSiparisler.sip_tutar);
                                if (_stokOTV.Success)
                                {
                                    if (_stokOTV.Data.OTVListeNo == OTVListeNo.OTV)
                                    {
                                        tempTblSiparisler.sip_otvtutari = _stokOTV.Data.Tutar;
                                        tempTblSiparisler.sip_Otv_Pntr = _stokOTV.Data.VergiPointer;
                                        tempTblSiparisler.sip_Otv_Vergi = _stokOTV.Data.Vergi;
                                    }
                                    else
                                    {
                                        decimal yeniBirimFiyat = getdeci(item.BirimFiyat);
                                        decimal otvBirimFiyat = _stokOTV.Data.Tutar / tempTblSiparisler.sip_miktar;
                                        yeniBirimFiyat = yeniBirimFiyat + otvBirimFiyat;
                                        tempTblSiparisler.sip_b_fiyat = yeniBirimFiyat;
                                        tempTblSiparisler.sip_tutar = yeniBirimFiyat * getdeci(tempTblSiparisler.sip_miktar);
                                        tempTblSiparisler.sip_vergi = tempTblSiparisler.sip_tutar * VergiOrani(cmd, tempTblSiparisler.sip_vergi_pntr) / 100;
                                        tempTblSiparisler.sip_Otv_Vergi = 0;
                                        tempTblSiparisler.sip_Otv_Pntr = 0;
                                        tempTblSiparisler.sip_otvtutari = 0;
                                    }
                                }
                                #endregion OTV

                                result = tempTblSiparisler.Update(cmd, o);
                                if (!result.Basarili)
                                {
                                    transaction.Rollback();
                                    return result;
                                }

                                // The proforma is re-read through the guid stored on the loading
                                // line, replacing the row read by item.ProformaID at the start of
                                // this iteration. The change is applied to this stored one.
                                cmd.CommandText = "select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@pro_Guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@pro_Guid", tblReelOsrYuklemeDetay.oyd_proformaguid);
                                if (!tblProformaSiparisler.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                {
                                    transaction.Rollback();
                                    result.Basarili = false;
                                    result.Sonuc = "Proforma Bilgisi Okunamadı!";
                                    return result;
                                }

                                // For example, a proforma delivered quantity of 30 with a change
                                // of -3 becomes 27.
                                tblProformaSiparisler.pro_tesmiktari = tblProformaSiparisler.pro_tesmiktari + _guncelMiktar;
                                result = tblProformaSiparisler.Update(cmd, o);
                                if (!result.Basarili)
                                {
                                    transaction.Rollback();
                                    return result;
                                }

                                // The OSR detail read by item.OSRDetayID at the start of the
                                // iteration receives the same change as the proforma.
                                tblReelOsrDetay.dty_teslimmiktari = tblReelOsrDetay.dty_teslimmiktari + _guncelMiktar;
                                result = tblReelOsrDetay.Update(cmd);
                                if (!result.Basarili)
                                {
                                    transaction.Rollback();
                                    return result;
                                }
                                // The loading line takes the order's final unit price, which
                                // includes folded OTV when the stock is not on the OTV list.
                                tblReelOsrYuklemeDetay.oyd_birimfiyat = tempTblSiparisler.sip_b_fiyat;
                                result = tblReelOsrYuklemeDetay.Update(cmd);
                                if (!result.Basarili)
                                {
                                    transaction.Rollback();
                                    return result;
                                }
                            }
                            else
                            {
                                // In the new-line path, the line fields come from the item. The
                                // VAT pointer, operation, cost centres, currency and project come
                                // from the proforma read by item.ProformaID above.
                                tblSiparisler.sip_satirno = satirNo;
                                tblSiparisler.sip_belgeno = getstring(item.FaturaNo);
                                tblSiparisler.sip_stok_kod = getstring(item.StokKodu);
                                tblSiparisler.sip_b_fiyat = getdeci(item.BirimFiyat);
                                tblSiparisler.sip_miktar = getdeci(item.Miktar);
                                tblSiparisler.sip_birim_pntr = (byte)ReelClassLibrary.Sistem.ORTAK.ENUM.StokBirim.BirinciBirim;
                                tblSiparisler.sip_teslim_miktar = 0;
                                tblSiparisler.sip_tutar = getdeci(item.BirimFiyat) * getdeci(item.Miktar);
                                tblSiparisler.sip_vergi_pntr = tblProformaSiparisler.pro_vergipntr;
                                tblSiparisler.sip_vergi = tblSiparisler.sip_tutar * VergiOrani(cmd, tblSiparisler.sip_vergi_pntr) / 100;
                                tblSiparisler.sip_opno = tblProformaSiparisler.pro_opno;
                                tblSiparisler.sip_depono = Tamsayi(item.DepoNo);
                                tblSiparisler.sip_cari_sormerk = tblProformaSiparisler.pro_cari_sormerk;
                                tblSiparisler.sip_stok_sormerk = tblProformaSiparisler.pro_stok_sormerk;
                                tblSiparisler.sip_doviz_cinsi = tblProformaSiparisler.pro_dovizcinsi;
                                // Rates for the order currency and the session's alternative
                                // currency are looked up for the order date, using the session's
                                // rate calculation mode.
                                tblSiparisler.sip_doviz_kuru = KurBul(cmd, tblSiparisler.sip_doviz_cinsi, tblSiparisler.sip_tarih, Tamsayi(o.session.erp.kurhesapsekli));
                                tblSiparisler.sip_alt_doviz_kuru = KurBul(cmd, o.session.erp.alternatifdoviz, tblSiparisler.sip_tarih, Tamsayi(o.session.erp.kurhesapsekli));
                                tblSiparisler.sip_prosip_uid = tblProformaSiparisler.pro_Guid;
                                tblSiparisler.sip_Exp_Imp_Kodu = string.Empty;
                                tblSiparisler.sip_projekodu = tblProformaSiparisler.pro_projekodu;

                                #region OTV
                                IDataResult<STOKOTV> stokOTV = mdlStoklar.GetStokOtv(o, ReelClassLibrary.ORTAK.ENUM.AlisSatis.Satis, getstring(item.StokKodu), tblSiparisler.sip_vergi_pntr, tblSiparisler.sip_miktar, tblSiparisler.sip_tutar);
                                if (stokOTV.Success)
                                {
                                    if (stokOTV.Data.OTVListeNo == OTVListeNo.OTV)
                                    {
                                        tblSiparisler.sip_otvtutari = stokOTV.Data.Tutar;
                                        tblSiparisler.sip_Otv_Pntr = stokOTV.Data.VergiPointer;
                                        tblSiparisler.sip_Otv_Vergi = stokOTV.Data.Vergi;
                                    }
                                    else
                                    {
                                        decimal yeniBirimFiyat = getdeci(item.BirimFiyat);
                                        decimal otvBirimFiyat = stokOTV.Data.Tutar / tblSiparisler.sip_miktar;
                                        yeniBirimFiyat = yeniBirimFiyat + otvBirimFiyat;
                                        tblSiparisler.sip_b_fiyat = yeniBirimFiyat;
                                        tblSiparisler.sip_tutar = yeniBirimFiyat * getdeci(tblSiparisler.sip_miktar);
                                        tblSiparisler.sip_vergi = tblSiparisler.sip_tutar * VergiOrani(cmd, tblSiparisler.sip_vergi_pntr) / 100;
                                        tblSiparisler.sip_Otv_Vergi = 0;
                                        tblSiparisler.sip_Otv_Pntr = 0;
                                        tblSiparisler.sip_otvtutari = 0;
                                        // The folded price is written back to the item so that the
                                        // loading line inserted below stores the same unit price
                                        // as the order row.
                                        item.BirimFiyat = yeniBirimFiyat;
                                    }
                                }
                                #endregion OTV
                                // The order row's guid is taken from the item, so the loading line
                                // can reference it through oyd_siparisguid without reading the row
                                // back.
                                tblSiparisler.sip_Guid = item.SipGuid;

                                result = tblSiparisler.Insert(cmd, o);
                                if (!result.Basarili)
                                {
                                    transaction.Rollback();
                                    return result;
                                }

                                // New lines add their full quantity to the proforma and OSR detail
                                // delivered totals; for example, 30 plus an item of 5 gives 35.
                                tblProformaSiparisler.pro_tesmiktari = tblProformaSiparisler.pro_tesmiktari + getdeci(item.Miktar);
                                result = tblProformaSiparisler.Update(cmd, o);
                                if (!result.Basarili)
                                {
                                    transaction.Rollback();
                                    return result;
                                }

                                tblReelOsrDetay.dty_teslimmiktari = tblReelOsrDetay.dty_teslimmiktari + getdeci(item.Miktar);
                                result = tblReelOsrDetay.Update(cmd);
                                if (!result.Basarili)
                                {
                                    transaction.Rollback();
                                    return result;
                                }
                                // tblReelOsrYuklemeDetay is reused across iterations. Here it
                                // links the loading line to the header guid, the OSR detail, the
                                // proforma and the order row just inserted, and stores the same
                                // satirNo as that order row.
                                tblReelOsrYuklemeDetay.oyd_createdate = DateTime.Now;
                                tblReelOsrYuklemeDetay.oyd_createuser = o.session.userid;
                                tblReelOsrYuklemeDetay.oyd_lastupdate = DateTime.Now;
                                tblReelOsrYuklemeDetay.oyd_lastupuser = o.session.userid;
                                tblReelOsrYuklemeDetay.oyd_yuklemeguid = tblReelOsrYuklemeEvrak.oy_guid;
                                tblReelOsrYuklemeDetay.oyd_osrdtyguid = item.OSRDetayID;
                                tblReelOsrYuklemeDetay.oyd_stokkodu = item.StokKodu;
                                tblReelOsrYuklemeDetay.oyd_miktar = item.Miktar;
                                tblReelOsrYuklemeDetay.oyd_birimfiyat = item.BirimFiyat;
                                tblReelOsrYuklemeDetay.oyd_depono = item.DepoNo;
                                tblReelOsrYuklemeDetay.oyd_faturano = getstring(item.FaturaNo);
                                tblReelOsrYuklemeDetay.oyd_satirno = satirNo;
                                tblReelOsrYuklemeDetay.oyd_proformaguid = item.ProformaID;
                                tblReelOsrYuklemeDetay.oyd_siparisguid = tblSiparisler.sip_Guid;
                                tblReelOsrYuklemeDetay.oyd_kapatfl = false;

                                // The close flag is set only when SiparisKapat is Evet; any other
                                // value leaves it false.
                                if (item.SiparisKapat == ReelClassLibrary.ORTAK.ENUM.EvetHayir.Evet)
                                {
                                    tblReelOsrYuklemeDetay.oyd_kapatfl = true;
                                }

                                tblReelOsrYuklemeDetay.oyd_guid = item.YuklemeSatirID;
                                result = tblReelOsrYuklemeDetay.Insert(cmd);
                                if (!result.Basarili)
                                {
                                    transaction.Rollback();
                                    return result;
                                }
                            }
                            satirNo++;
                        }
                    }
                    // The commit happens only after the header and every line have succeeded. The
                    // mail queue entry is written after the commit, outside the transaction, keyed
                    // by the header's type name and guid, and its outcome does not change the
                    // result.
                    transaction.Commit();
                    var mailQueueDAL = new MailKuyruklariDAL();
                    var mail = new MailKuyruk();
                    mail.CreatedBy = o.session.userid;
                    mail.TableName = tblReelOsrYuklemeEvrak.GetType().Name;
                    mail.TableGuid = getstring(tblReelOsrYuklemeEvrak.oy_guid);
                    mailQueueDAL.Insert(o, mail);
                    // Sonuc keeps whatever the last call in the save returned.
                    result.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one raised while the transaction is open, is reported
                // as a failure with the full exception text.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }

        /// <summary>
        /// Returns, as JSON, the OSR documents of the given seller, one row per document, with
        /// display column names. The seller is validated first.
        /// </summary>
        public DefaultReturn AcikSiparisEvrakListesi(Oturum o, string saticiKodu)
        {
            DefaultReturn result = new DefaultReturn();
            CARI_HESAPLAR_MDL mdlCariKart = new CARI_HESAPLAR_MDL();
            // This check runs before the try block, so an exception thrown inside it reaches the
            // caller instead of becoming a failed result.
            result = mdlCariKart.ReadData(o, saticiKodu);
            if (!result.Basarili)
            {
                result.Sonuc = "Geçersiz Satıcı Carisi!";
                return result;
            }
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();

                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // A CommandTimeout of 0 lets the query run without a time limit.
                    cmd.CommandTimeout = 0;
                    // The inner join drops documents that have no detail lines, and the GROUP BY
                    // collapses the joined detail rows back to one row per document. The
                    // open/closed condition starts with "--", so SQL treats it as a comment and
                    // every document of the seller is listed whatever its delivered state.
                    cmd.CommandText = "SELECT\r\n" +
                                      "osr_guid as ID\r\n" +
                                      ",osr_projekodu as [Proje Kodu]\r\n" +
                                      ",dbo.fn_ProjeIsmi(osr_projekodu) as [Proje Adı]\r\n" +
                                      ",dbo.fn_DovizSembolu(osr_dovizno) as [Döviz]\r\n" +
                                      ",osr_tarih as [Sipariş Tarihi]\r\n" +
                                      ",osr_belgeno as [Proforma No]\r\n" +
                                      ",osr_teslimtarihi as [Teslim Tarihi]\r\n" +
                                      "FROM REEL_OSR_EVRAK with(nolock)\r\n" +
                                      "INNER JOIN REEL_OSR_DETAY with(nolock) on dty_osrguid = osr_guid\r\n" +
                                      "where \r\n" +
                                      "--dbo.fn_SiparisAcikKapali(dty_kapatildi, dty_miktar, dty_teslimmiktari) = 'Açık' and \r\n" +
                                      "osr_carikod=@carikod\r\n" +
                                      "group by osr_guid,osr_projekodu,osr_dovizno,osr_tarih,osr_belgeno,osr_teslimtarihi\r\n" +
                                      "order by osr_projekodu";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@carikod", saticiKodu);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    result.Basarili = true;
                    // The tojson helper turns the filled table into the JSON text returned in
                    // Sonuc.
                    result.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }

        /// <summary>
        /// Runs the stock detail procedure for one OSR document and returns its rows as a JSON list
        /// shaped as REEL_OSR_YUKLEME_SATIR.
        /// </summary>
        public DefaultReturn StokDetayBilgisi(Oturum o, Guid osrGuid)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();

                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_117_stokdetay @osrguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrguid", osrGuid);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // The round trip through REEL_OSR_YUKLEME_SATIR reshapes the output. With
                    // default settings, Json.NET ignores columns that have no matching property
                    // and leaves unmatched properties at their defaults, so the JSON follows the
                    // class rather than the procedure's columns.
                    List<REEL_OSR_YUKLEME_SATIR> kayit = JsonConvert.DeserializeObject<List<REEL_OSR_YUKLEME_SATIR>>(dt.tojson());
                    result.Basarili = true;
                    result.Sonuc = kayit.tojson();
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }

        /// <summary>
        /// Runs the customs payment project procedure with no parameters and returns every row it
        /// produces as JSON.
        /// </summary>
        public DefaultReturn GumrukOdemeTalepProjeListesi(Oturum o)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();

                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_107_GumrukOdemeProjeListesi";
                    cmd.Parameters.Clear();

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    result.Basarili = true;
                    result.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }

        /// <summary>
        /// Builds a series code from the type and date: 0 gives SIP, 1 gives OSR, 2 gives TRN, each
        /// followed by the two-digit year. For example, type 2 with year digits 11 gives "TRN11".
        /// Any other type is a failure with a message.
        /// </summary>
        public DefaultReturn ProformaEvrakNoSeri(int siparisTipi, DateTime evrakTarihi)
        {
            DefaultReturn result = new DefaultReturn();
            string yil = evrakTarihi.ToString("yy");
            string sipTip = string.Empty;
            string evrakSeri = string.Empty;

            if (siparisTipi == 0)
            {
                sipTip = "SIP";
            }
            else if (siparisTipi == 1)
            {
                sipTip = "OSR";
            }
            else if (siparisTipi == 2)
            {
                sipTip = "TRN";
            }
            else
            {
                result.Basarili = false;
                result.Sonuc = "Sipariş Tipini Kontrol Ediniz!";
                return result;
            }

            evrakSeri = sipTip + yil;
            result.Basarili = true;
            result.Sonuc = evrakSeri;
            return result;
        }

        /// <summary>
        /// Uses the same mapping as ProformaEvrakNoSeri but returns the bare string. An unknown
        /// type gives only the two-digit year, such as "11", with no error.
        /// YurtIciYuklemeEvrakKaydet calls it with type 0.
        /// </summary>
        public string SiparisEvrakNoSeri(int siparisTipi, DateTime evrakTarihi)
        {
            string yil = evrakTarihi.ToString("yy");
            string sipTip = string.Empty;
            string evrakSeri = string.Empty;

            if (siparisTipi == 0)
            {
                sipTip = "SIP";
            }
            else if (siparisTipi == 1)
            {
                sipTip = "OSR";
            }
            else if (siparisTipi == 2)
            {
                sipTip = "TRN";
            }
            else
            {
                sipTip = string.Empty;
            }

            evrakSeri = sipTip + yil;
            return evrakSeri;
        }

        /// <summary>
        /// Reports whether an OSR document may still be edited: Basarili true means yes. Editing is
        /// refused once any quantity has been loaded against it or once a payment request line of
        /// type 2 exists. The first rule met decides the message.
        /// </summary>
        public DefaultReturn SiparisDuzenlemeYapilabilirMi(Oturum o, Guid osrGuid)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();

                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;

                    #region Siparişten önce yükleme mi girilmiş
                    // This sums delivered quantities over all detail rows of the document, the
                    // totals that the loading save raises. Any positive sum blocks editing. SUM
                    // yields NULL when the document has no detail rows.
                    cmd.CommandText = "select SUM(dty_teslimmiktari) from REEL_OSR_EVRAK with(nolock)\r\n" +
                                        "                    INNER JOIN REEL_OSR_DETAY with(nolock) on dty_osrguid = osr_guid\r\n" +
                                        "                    where osr_guid = @osrguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrguid", osrGuid);
                    decimal _toplamTeslimMiktar = getdeci(cmd.ExecuteScalar());
                    if (_toplamTeslimMiktar > 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Yüklemesi Yapılan Siparişte Düzenleme Yapamazsınız!";
                        return result;
                    }
                    #endregion Siparişten önce yükleme mi girilmiş

                    #region Son ödeme yapılmış mı
                    // Any payment request detail of type 2 for this document blocks editing,
                    // whatever its approval column holds.
                    cmd.CommandText = "select ot_evrakseri,ot_evraksira,otdty_onayli from REEL_OSR_ODEME_TALEP_EVRAK with(nolock)\r\n" +
                                        "INNER JOIN REEL_OSR_ODEME_TALEP_DETAY with(nolock) on otdty_evrakguid = ot_guid\r\n" +
                                        "where otdty_osrguid = @osrguid and otdty_odemetipi = 2";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrguid", osrGuid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // A single matching row is enough to block editing; the values in the row are
                    // not examined.
                    if (dt.Rows.Count > 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Son Ödemesi Yapılan Siparişte Düzenleme Yapamazsınız!";
                        return result;
                    }
                    #endregion Son ödeme yapılmış mı

                    // Both checks passed. Sonuc keeps the default of a new DefaultReturn.
                    result.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
    }
}
