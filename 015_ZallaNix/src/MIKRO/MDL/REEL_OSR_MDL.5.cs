/*
 * Saves a loading document and its lines inside one SQL transaction. First it checks the seller
 * account, and for type 1 also the agent account and that an approved document has lines. It then
 * inserts or updates the header row found by evrak.KayitGuid. Type 0 goes straight to a loop that
 * writes one SIPARISLER order line per input line, adds the quantity to the proforma and OSR
 * detail rows, and records a loading-detail row linking them. Every other type first inserts or
 * updates a land or sea transport row, a BOX stock unit per line, and, after the lines, the
 * containers with their per-stock distributions. Any failed step rolls back and returns; after the
 * commit a mail-queue record naming the header table and Guid is inserted.
 */
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.DisTicaret;
using ReelClassLibrary.Sistem.MailKuyruklari;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.DataAccess;
using DalleDex.SatisYonetimi.Operasyonlar;
using DalleDex.StokYonetimi.Kartlar;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;
using REEL_OSR_YUKLEME_EVRAK = ReelClassLibrary.PririLia.DisTicaret.REEL_OSR_YUKLEME_EVRAK;

namespace ZallaNix.MIKRO.MDL
{
    public partial class REEL_OSR_MDL
    {
        /// <summary>
        /// Returns a DefaultReturn whose Basarili reports success; on failure Sonuc holds either a
        /// fixed message or the text of a caught exception. yukleme supplies the header (Evrak),
        /// the stock lines (Detay) and, for non-zero types, the containers (Konteyner). o supplies
        /// the connection string, the ERP database name, both user ids, the alternative currency
        /// and the rate calculation mode used below.
        /// </summary>
        public DefaultReturn KaraYuklemeEvrakKaydet(Oturum o, REEL_OSR_YUKLEME yukleme)
        {
            // ret is reassigned by almost every step, so on the success path Basarili is forced to
            // true at the end while Sonuc keeps whatever the last step put there.
            DefaultReturn ret = new DefaultReturn();
            try
            {
                // Short alias for the header part of the input; every header, transport and order
                // header field below is taken from it.
                REEL_OSR_YUKLEME_EVRAK evrak = yukleme.Evrak;
                // The using block disposes the connection on every return path, including the
                // early returns that follow a rollback.
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    // Switches the open connection to the ERP database, so every statement issued
                    // through this command, including those run by the table wrappers below,
                    // targets that database.
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // All table wrappers are built on the same SqlCommand. Each query below
                    // therefore rewrites CommandText and clears Parameters before the wrapper's
                    // ReadData runs, and a wrapper keeps the values of the last row it read or
                    // wrote between loop passes.
                    var tbOSR_YUKLEME_EVRAK = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_EVRAK(command);
                    var tbOSR_YUKLEME_KARA = new REEL_OSR_YUKLEME_KARA(command);
                    var tbOSR_YUKLEME_DENIZ = new REEL_OSR_YUKLEME_DENIZ(command);
                    var tbOSR_YUKLEME_DETAY = new REEL_OSR_YUKLEME_DETAY(command);
                    var tbOSR_YUKLEME_KONTEYNER = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_KONTEYNER(command);
                    var tbOSR_YUKLEME_KONTEYNER_DAGILIMI = new REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI(command);
                    var tbOSR_DETAY = new REEL_OSR_DETAY(command);

                    // These objects are built without the command; the command is passed into
                    // their ReadData, Insert and Update calls instead, or, for SIPARISLER_MDL,
                    // only the session is passed.
                    var SIPARISLER = new SIPARISLER();
                    var SIPARISLER_MDL = new SIPARISLER_MDL();
                    var PROFORMA_SIPARISLER = new PROFORMA_SIPARISLER();
                    var STOKLAR = new STOKLAR();
                    // Wrapper for the stock unit table, used only in the non-zero-type branch to
                    // insert or update the unit numbered 6 for each line's stock.
                    var tbSTOK_BIRIMLERI = new LANVEVIK_BIRIMLERI(command);
                    // The account checks call ReadData with the session and a code, not with this
                    // command, and they run before the transaction starts.
                    var fCARI_HESAPLAR = new CARI_HESAPLAR_MDL();
                    ret = fCARI_HESAPLAR.ReadData(o, evrak.SaticiCariKodu);
                    // On failure the ReadData result is returned with only Sonuc replaced, so
                    // Basarili stays as that call set it.
                    if (!ret.Basarili)
                    {
                        ret.Sonuc = "Geçersiz Satıcı Carisi!";
                        return ret;
                    }
                    // The extra checks run only when Tip is exactly 1; any other non-zero type
                    // still takes the else branch at the type switch below without them.
                    if (evrak.Tip == 1)
                    {
                        ret = fCARI_HESAPLAR.ReadData(o, evrak.AcentaCariKodu);
                        if (!ret.Basarili)
                        {
                            ret.Sonuc = "Geçersiz Acenta Carisi!";
                            return ret;
                        }
                        // Only an approved type-1 document must carry at least one stock line; an
                        // unapproved one with an empty Detay goes on to be saved.
                        if (evrak.Onay)
                        {
                            if (yukleme.Detay.Count == 0)
                            {
                                // Unlike the account checks above, this sets Basarili explicitly,
                                // because ret still holds the successful agent lookup here.
                                ret.Basarili = false;
                                ret.Sonuc = "Stok Bilgisi Bulunamadı!";
                                return ret;
                            }
                        }
                    }


                    // Looks up an existing header by the Guid the caller sent; a miss, which
                    // includes a new document, leads to the insert path.
                    command.CommandText = "select * from REEL_OSR_YUKLEME_EVRAK with(nolock) where oy_guid=@Guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Guid", evrak.KayitGuid);
                    // The transaction starts only after the validations, so the returns above need
                    // no rollback. command.Transaction must be set before any statement runs on
                    // this connection while the transaction is open.
                    SqlTransaction t = connection.BeginTransaction();
                    command.Transaction = t;
                    // A hit loads the stored header into the wrapper and takes the update path;
                    // oy_guid then keeps the stored value that the child rows reference.
                    if (tbOSR_YUKLEME_EVRAK.ReadData(command))
                    {
                        // The update path rewrites dates, parties, weights, package count and
                        // approval only. Series, sequence number, type, transport mode and create
                        // fields keep their stored values, so changing Tip or TasimaSekli on a
                        // saved document does not change the header.
                        tbOSR_YUKLEME_EVRAK.oy_lastupdate = DateTime.Now;
                        tbOSR_YUKLEME_EVRAK.oy_lastupuser = o.session.userid;
                        // .Date drops the time of day, so all three header dates are stored as
                        // midnight.
                        tbOSR_YUKLEME_EVRAK.oy_tarih = Tools.getdate(evrak.EvrakTarihi).Date;
                        tbOSR_YUKLEME_EVRAK.oy_acenta = Tools.getstring(evrak.AcentaCariKodu);
                        tbOSR_YUKLEME_EVRAK.oy_satici = Tools.getstring(evrak.SaticiCariKodu);
                        tbOSR_YUKLEME_EVRAK.oy_etd = Tools.getdate(evrak.ETD).Date;
                        tbOSR_YUKLEME_EVRAK.oy_eta = Tools.getdate(evrak.ETA).Date;
                        tbOSR_YUKLEME_EVRAK.oy_brutagirlik = Tools.getdeci(evrak.BrutAgirlik);
                        tbOSR_YUKLEME_EVRAK.oy_netagirlik = Tools.getdeci(evrak.NetAgirlik);
                        tbOSR_YUKLEME_EVRAK.oy_kapsayisi = Tools.Tamsayi(evrak.KapSayisi);
                        tbOSR_YUKLEME_EVRAK.oy_onay = Tools.getbool(evrak.Onay);
                        // A failed update rolls back and returns the wrapper's own result
                        // unchanged.
                        ret = tbOSR_YUKLEME_EVRAK.Update(command);
                        if (!ret.Basarili)
                        {
                            t.Rollback();
                            return ret;
                        }
                    }
                    else
                    {
                        // The insert path sets the create and update audit fields together, both
                        // from the application session user id, not from the ERP user number used
                        // on order lines.
                        tbOSR_YUKLEME_EVRAK.oy_createdate = DateTime.Now;
                        tbOSR_YUKLEME_EVRAK.oy_createuser = o.session.userid;
                        tbOSR_YUKLEME_EVRAK.oy_lastupdate = DateTime.Now;
                        tbOSR_YUKLEME_EVRAK.oy_lastupuser = o.session.userid;
                        tbOSR_YUKLEME_EVRAK.oy_tarih = Tools.getdate(evrak.EvrakTarihi).Date;
                        tbOSR_YUKLEME_EVRAK.oy_evrakseri = Tools.getstring(evrak.EvrakSeri);
                        tbOSR_YUKLEME_EVRAK.oy_evraksira = Tools.Tamsayi(evrak.EvrakSira);
                        // Type and transport mode are written only here, on first save.
                        tbOSR_YUKLEME_EVRAK.oy_tip = Tools.Tamsayi(evrak.Tip);
                        tbOSR_YUKLEME_EVRAK.oy_acenta = Tools.getstring(evrak.AcentaCariKodu);
                        tbOSR_YUKLEME_EVRAK.oy_tasimasekli = Tools.Tamsayi(evrak.TasimaSekli);
                        tbOSR_YUKLEME_EVRAK.oy_satici = Tools.getstring(evrak.SaticiCariKodu);
                        tbOSR_YUKLEME_EVRAK.oy_etd = Tools.getdate(evrak.ETD).Date;
                        tbOSR_YUKLEME_EVRAK.oy_eta = Tools.getdate(evrak.ETA).Date;
                        tbOSR_YUKLEME_EVRAK.oy_brutagirlik = Tools.getdeci(evrak.BrutAgirlik);
                        tbOSR_YUKLEME_EVRAK.oy_netagirlik = Tools.getdeci(evrak.NetAgirlik);
                        tbOSR_YUKLEME_EVRAK.oy_kapsayisi = Tools.Tamsayi(evrak.KapSayisi);
                        tbOSR_YUKLEME_EVRAK.oy_onay = Tools.getbool(evrak.Onay);
                        // The new header gets a fresh Guid, not evrak.KayitGuid; every transport,
                        // detail and container row written below points to this oy_guid.
                        tbOSR_YUKLEME_EVRAK.oy_guid = Guid.NewGuid();
                        ret = tbOSR_YUKLEME_EVRAK.Insert(command);
                        if (!ret.Basarili)
                        {
                            t.Rollback();
                            return ret;
                        }
                    }

                    // Type 0: one export order group whose lines come straight from Detay, with
                    // tax and cost fields taken from each line's proforma.
                    if (evrak.Tip == 0)
                    {
                        // Temizle resets the order wrapper; the fields set before the loop are
                        // shared by every line inserted for this document, and only line-level
                        // fields change inside the loop.
                        SIPARISLER.Temizle();
                        SIPARISLER.sip_fileid = 21;
                        SIPARISLER.sip_create_user = o.session.erp.erpuserno;
                        SIPARISLER.sip_create_date = DateTime.Now;
                        SIPARISLER.sip_lastup_user = o.session.erp.erpuserno;
                        SIPARISLER.sip_lastup_date = DateTime.Now;
                        SIPARISLER.sip_special1 = "RCBT";
                        SIPARISLER.sip_tarih = Tools.getdate(evrak.EvrakTarihi).Date;
                        SIPARISLER.sip_teslim_tarih = Tools.getdate(evrak.EvrakTarihi).Date;
                        // Order type is SIPARIS and the kind is YurtDisiSiparis; the same pair is
                        // passed to EvrakSiraAl below so the sequence is drawn for that type and
                        // kind.
                        SIPARISLER.sip_tip = (byte)SIPARISTIPI.SIPARIS;
                        SIPARISLER.sip_cins = (byte)SIPARISCINS.YurtDisiSiparis;
                        // The series comes from the document type and the order date and is passed
                        // unchanged to the sequence lookup.
                        string SHEVrakNoSeri = SiparisEvrakNoSeri(evrak.Tip, SIPARISLER.sip_tarih);
                        SIPARISLER.sip_evrakno_seri = SHEVrakNoSeri;
                        // EvrakSiraAl takes the session rather than this command and returns the
                        // next sequence number as text in Sonuc.
                        ret = SIPARISLER_MDL.EvrakSiraAl(o, SHEVrakNoSeri, SIPARISTIPI.SIPARIS, SIPARISCINS.YurtDisiSiparis);
                        if (!ret.Basarili)
                        {
                            t.Rollback();
                            return ret;
                        }
                        int SHEvrakSira = 0;
                        // Tools.Tamsayi parses that text, for example Sonuc "57" gives sequence
                        // 57; every line of this document shares the series and this sequence and
                        // differs only in sip_satirno.
                        SHEvrakSira = Tools.Tamsayi(ret.Sonuc);
                        SIPARISLER.sip_evrakno_sira = SHEvrakSira;
                        SIPARISLER.sip_musteri_kod = Tools.getstring(evrak.SaticiCariKodu);
                        SIPARISLER.sip_adresno = 1;
                        SIPARISLER.sip_teslimturu = String.Empty;
                        SIPARISLER.sip_cagrilabilir_fl = true;
                        // row numbers lines by their position in Detay and is also written to the
                        // loading-detail row as oyd_satirno.
                        int row = 0;
                        foreach (REEL_OSR_YUKLEME_SATIR item in yukleme.Detay)
                        {
                            // Only this branch checks that the stock code exists, reading it by
                            // code; an unknown code aborts the whole document.
                            if (!STOKLAR.ReadData(command, Tools.getstring(item.StokKodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                            {
                                t.Rollback();
                                ret.Basarili = false;
                                ret.Sonuc = "Geçersiz Stok!" + Environment.NewLine + "Stok Seçiniz!";
                                return ret;
                            }
                            // The proforma is read again for every line, so when two lines share
                            // one proforma the second increment on pro_tesmiktari builds on the
                            // value the first line has just stored.
                            command.CommandText = "select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@pro_Guid";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@pro_Guid", Tools.getguid(item.ProformaID));
                            if (!PROFORMA_SIPARISLER.ReadData(command, o.session.erp.erpversiyon).Basarili)
                            {
                                t.Rollback();
                                ret.Basarili = false;
                                ret.Sonuc = "Proforma Bilgisi Okunamadı!";
                                return ret;
                            }

                            // The OSR detail row named by the line must exist; its delivered
                            // quantity is raised further down.
                            command.CommandText = "select * from REEL_OSR_DETAY with(nolock) where dty_guid=@dty_guid";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@dty_guid", Tools.getguid(item.OSRDetayID));
                            if (!tbOSR_DETAY.ReadData(command))
                            {
                                t.Rollback();
                                ret.Basarili = false;
                                ret.Sonuc = "OSR Detay Bilgisi Okunamadı!";
                                return ret;
                            }


                            // A line whose YuklemeSatirID already has a loading-detail row was
                            // saved on an earlier call and is skipped. row still advances, so with
                            // three lines where only the second exists, the new rows get numbers 0
                            // and 2.
                            command.CommandText = "select * from REEL_OSR_YUKLEME_DETAY with(nolock) where oyd_guid=@Guid";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Guid", item.YuklemeSatirID);
                            if (tbOSR_YUKLEME_DETAY.ReadData(command))
                            {
                                row++;
                                continue;
                            }

                            // Line-level fields start here; header fields set before the loop stay
                            // as they are.
                            SIPARISLER.sip_satirno = row;
                            SIPARISLER.sip_belgeno = Tools.getstring(item.FaturaNo);
                            SIPARISLER.sip_stok_kod = Tools.getstring(item.StokKodu);
                            SIPARISLER.sip_b_fiyat = Tools.getdeci(item.BirimFiyat);
                            SIPARISLER.sip_miktar = Tools.getdeci(item.Miktar);
                            // Quantities are booked in unit pointer 1, and the delivered quantity
                            // starts at 0 on each new order line.
                            SIPARISLER.sip_birim_pntr = 1;
                            SIPARISLER.sip_teslim_miktar = 0;
                            // Line total is unit price times quantity, for example 12.5 × 8 = 100.
                            SIPARISLER.sip_tutar = Tools.getdeci(item.BirimFiyat) * Tools.getdeci(item.Miktar);
                            SIPARISLER.sip_vergi_pntr = PROFORMA_SIPARISLER.pro_vergipntr;
                            // Tax is the total times the rate found for the proforma's tax
                            // pointer, divided by 100. Example: total 100 at rate 18 gives 18.
                            SIPARISLER.sip_vergi = (SIPARISLER.sip_tutar * Tools.VergiOrani(command, Tools.Tamsayi(SIPARISLER.sip_vergi_pntr))) / 100;
                            // Operation number, both cost centres, currency and project code are
                            // copied from the proforma, so the order line follows the proforma's
                            // terms, not the input line.
                            SIPARISLER.sip_opno = PROFORMA_SIPARISLER.pro_opno;
                            SIPARISLER.sip_depono = Tools.Tamsayi(item.DepoNo);
                            SIPARISLER.sip_cari_sormerk = PROFORMA_SIPARISLER.pro_cari_sormerk;
                            SIPARISLER.sip_stok_sormerk = PROFORMA_SIPARISLER.pro_stok_sormerk;
                            SIPARISLER.sip_doviz_cinsi = PROFORMA_SIPARISLER.pro_dovizcinsi;
                            // Rates are looked up through this command for the order date: first
                            // for the line currency, then for the session's alternative currency,
                            // both with the session's rate calculation mode.
                            SIPARISLER.sip_doviz_kuru = Tools.KurBul(command, Tools.Tamsayi(SIPARISLER.sip_doviz_cinsi), SIPARISLER.sip_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            SIPARISLER.sip_alt_doviz_kuru = Tools.KurBul(command, o.session.erp.alternatifdoviz, SIPARISLER.sip_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            // sip_prosip_uid ties the order line back to the proforma row whose
                            // delivered quantity is raised next.
                            SIPARISLER.sip_prosip_uid = PROFORMA_SIPARISLER.pro_Guid;
                            SIPARISLER.sip_Exp_Imp_Kodu = String.Empty;
                            SIPARISLER.sip_projekodu = PROFORMA_SIPARISLER.pro_projekodu;
                            // A fresh Guid per line; it is stored on the loading-detail row as
                            // oyd_siparisguid.
                            SIPARISLER.sip_Guid = Guid.NewGuid();
                            ret = SIPARISLER.Insert(command, o);
                            if (!ret.Basarili)
                            {
                                t.Rollback();
                                return ret;
                            }

                            // Adds this line's quantity to the proforma's delivered total, for
                            // example a stored 40 plus a line of 8 gives 48.
                            PROFORMA_SIPARISLER.pro_tesmiktari += Tools.getdeci(item.Miktar);
                            ret = PROFORMA_SIPARISLER.Update(command, o);
                            if (!ret.Basarili)
                            {
                                t.Rollback();
                                return ret;
                            }


                            // The same quantity is added to the OSR detail row's delivered total,
                            // so the order line, proforma and OSR detail all move together or, on
                            // failure, all roll back.
                            tbOSR_DETAY.dty_teslimmiktari += Tools.getdeci(item.Miktar);
                            ret = tbOSR_DETAY.Update(command);
                            if (!ret.Basarili)
                            {
                                t.Rollback();
                                return ret;
                            }

                            // The loading-detail row records the link between the header, the OSR
                            // detail, the proforma and the new order line; a later call finds it
                            // by YuklemeSatirID and skips the line.
                            tbOSR_YUKLEME_DETAY.oyd_createdate = DateTime.Now;
                            tbOSR_YUKLEME_DETAY.oyd_createuser = o.session.userid;
                            tbOSR_YUKLEME_DETAY.oyd_lastupdate = DateTime.Now;
                            tbOSR_YUKLEME_DETAY.oyd_lastupuser = o.session.userid;
                            // Uses the header Guid as stored: the read value on update, or the one
                            // generated on insert.
                            tbOSR_YUKLEME_DETAY.oyd_yuklemeguid = tbOSR_YUKLEME_EVRAK.oy_guid;
                            tbOSR_YUKLEME_DETAY.oyd_osrdtyguid = item.OSRDetayID;
                            tbOSR_YUKLEME_DETAY.oyd_stokkodu = item.StokKodu;
                            // Quantity, price, warehouse and ids are copied from the input as they
                            // are; only the invoice number goes through Tools.getstring.
                            tbOSR_YUKLEME_DETAY.oyd_miktar = item.Miktar;
                            tbOSR_YUKLEME_DETAY.oyd_birimfiyat = item.BirimFiyat;
                            tbOSR_YUKLEME_DETAY.oyd_depono = item.DepoNo;
                            tbOSR_YUKLEME_DETAY.oyd_faturano = Tools.getstring(item.FaturaNo);
                            // Matches the sip_satirno given to the order line above, so both rows
                            // carry the same position.
                            tbOSR_YUKLEME_DETAY.oyd_satirno = row;
                            tbOSR_YUKLEME_DETAY.oyd_proformaguid = item.ProformaID;
                            tbOSR_YUKLEME_DETAY.oyd_siparisguid = SIPARISLER.sip_Guid;
                            tbOSR_YUKLEME_DETAY.oyd_guid = Guid.NewGuid();
                            ret = tbOSR_YUKLEME_DETAY.Insert(command);
                            if (!ret.Basarili)
                            {
                                t.Rollback();
                                return ret;
                            }
                            // Advanced only after every write for the line has succeeded; the skip
                            // path above advances it on its own.
                            row++;
                        }
                    }
                    else
                    {
                        // Every non-zero type: first the transport details, one row per header,
                        // chosen by the transport mode given in the input.
                        if (evrak.TasimaSekli == TasimaSekli.KARA)
                        {
                            // The land transport row is keyed by the header Guid, so each save
                            // updates the same row rather than adding another.
                            command.CommandText = "select * from REEL_OSR_YUKLEME_KARA with(nolock) where yk_yuklemeevrakguid=@evrakGuid";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@evrakGuid", tbOSR_YUKLEME_EVRAK.oy_guid);
                            if (tbOSR_YUKLEME_KARA.ReadData(command))
                            {
                                tbOSR_YUKLEME_KARA.yk_cikisulkekodu = Tools.getstring(evrak.UlkeKodu);
                                tbOSR_YUKLEME_KARA.yk_postakodu = Tools.getstring(evrak.PostaKodu);
                                tbOSR_YUKLEME_KARA.yk_aracplaka = Tools.getstring(evrak.AracPlaka);
                                tbOSR_YUKLEME_KARA.yk_gumrukkodu = Tools.getstring(evrak.GumrukKodu);
                                // The update leaves the header link and the row Guid as read.
                                ret = tbOSR_YUKLEME_KARA.Update(command);
                                if (!ret.Basarili)
                                {
                                    t.Rollback();
                                    return ret;
                                }
                            }
                            else
                            {
                                // A new land row is linked to the header and given its own Guid.
                                tbOSR_YUKLEME_KARA.yk_yuklemeevrakguid = tbOSR_YUKLEME_EVRAK.oy_guid;
                                tbOSR_YUKLEME_KARA.yk_cikisulkekodu = Tools.getstring(evrak.UlkeKodu);
                                tbOSR_YUKLEME_KARA.yk_postakodu = Tools.getstring(evrak.PostaKodu);
                                tbOSR_YUKLEME_KARA.yk_aracplaka = Tools.getstring(evrak.AracPlaka);
                                tbOSR_YUKLEME_KARA.yk_gumrukkodu = Tools.getstring(evrak.GumrukKodu);
                                tbOSR_YUKLEME_KARA.yk_guid = Guid.NewGuid();
                                ret = tbOSR_YUKLEME_KARA.Insert(command);
                                if (!ret.Basarili)
                                {
                                    t.Rollback();
                                    return ret;
                                }
                            }
                        }
                        else if (evrak.TasimaSekli == TasimaSekli.DENIZ)
                        {
                            // The sea transport row is likewise keyed by the header Guid.
                            command.CommandText = "select * from REEL_OSR_YUKLEME_DENIZ with(nolock) where yd_yuklemeevrakguid=@evrakGuid";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@evrakGuid", tbOSR_YUKLEME_EVRAK.oy_guid);
                            if (tbOSR_YUKLEME_DENIZ.ReadData(command))
                            {
                                tbOSR_YUKLEME_DENIZ.yd_gemiadi = Tools.getstring(evrak.GemiAdi);
                                tbOSR_YUKLEME_DENIZ.yd_yuklemelimaniID = Tools.Tamsayi(evrak.YuklemeLimaniID);
                                tbOSR_YUKLEME_DENIZ.yd_varislimaniID = Tools.Tamsayi(evrak.VarisLimaniID);
                                // The arrival date is cut to midnight with .Date, while the
                                // summary declaration date below is stored with its time part.
                                tbOSR_YUKLEME_DENIZ.yd_kesinvaristarihi = Tools.getdate(evrak.VarisTarihi).Date;
                                tbOSR_YUKLEME_DENIZ.yd_hatadi = Tools.getstring(evrak.HatAdi);
                                tbOSR_YUKLEME_DENIZ.yd_cbm = Tools.getdeci(evrak.CBM);
                                tbOSR_YUKLEME_DENIZ.yd_ozetbeyanno = Tools.getstring(evrak.OzetBeyanNo);
                                tbOSR_YUKLEME_DENIZ.yd_ozetbeyantarihi = Tools.getdate(evrak.OzetBeyanTarihi);
                                ret = tbOSR_YUKLEME_DENIZ.Update(command);
                                if (!ret.Basarili)
                                {
                                    t.Rollback();
                                    return ret;
                                }
                            }
                            else
                            {
                                // A new sea row is linked to the header and given its own Guid.
                                tbOSR_YUKLEME_DENIZ.yd_yuklemeevrakguid = tbOSR_YUKLEME_EVRAK.oy_guid;
                                tbOSR_YUKLEME_DENIZ.yd_gemiadi = Tools.getstring(evrak.GemiAdi);
                                tbOSR_YUKLEME_DENIZ.yd_yuklemelimaniID = Tools.Tamsayi(evrak.YuklemeLimaniID);
                                tbOSR_YUKLEME_DENIZ.yd_varislimaniID = Tools.Tamsayi(evrak.VarisLimaniID);
                                tbOSR_YUKLEME_DENIZ.yd_kesinvaristarihi = Tools.getdate(evrak.VarisTarihi).Date;
                                tbOSR_YUKLEME_DENIZ.yd_hatadi = Tools.getstring(evrak.HatAdi);
                                tbOSR_YUKLEME_DENIZ.yd_cbm = Tools.getdeci(evrak.CBM);
                                tbOSR_YUKLEME_DENIZ.yd_ozetbeyanno = Tools.getstring(evrak.OzetBeyanNo);
                                tbOSR_YUKLEME_DENIZ.yd_ozetbeyantarihi = Tools.getdate(evrak.OzetBeyanTarihi);
                                tbOSR_YUKLEME_DENIZ.yd_guid = Guid.NewGuid();
                                ret = tbOSR_YUKLEME_DENIZ.Insert(command);
                                if (!ret.Basarili)
                                {
                                    t.Rollback();
                                    return ret;
                                }
                            }
                        }
                        else
                        {
                            // Any transport mode other than KARA or DENIZ rolls back everything
                            // written so far, the header included, and returns an error.
                            t.Rollback();
                            ret.Basarili = false;
                            ret.Sonuc = "Geçersiz Taşıma Şekli!";
                            return ret;
                        }

                        // The order header for these types differs from type 0 in its kind
                        // (Ithalat), a series drawn with type 1 whatever Tip is, and delivery term
                        // "FOB".
                        SIPARISLER.Temizle();
                        SIPARISLER.sip_fileid = 21;
                        SIPARISLER.sip_create_user = o.session.erp.erpuserno;
                        SIPARISLER.sip_create_date = DateTime.Now;
                        SIPARISLER.sip_lastup_user = o.session.erp.erpuserno;
                        SIPARISLER.sip_lastup_date = DateTime.Now;
                        SIPARISLER.sip_special1 = "RCBT";
                        SIPARISLER.sip_tarih = Tools.getdate(evrak.EvrakTarihi).Date;
                        SIPARISLER.sip_teslim_tarih = Tools.getdate(evrak.EvrakTarihi).Date;
                        SIPARISLER.sip_tip = (byte)SIPARISTIPI.SIPARIS;
                        SIPARISLER.sip_cins = (byte)SIPARISCINS.Ithalat;
                        string CKHEVrakNoSeri = SiparisEvrakNoSeri(1, SIPARISLER.sip_tarih);
                        SIPARISLER.sip_evrakno_seri = CKHEVrakNoSeri;
                        // The sequence is drawn for the SIPARIS type and the Ithalat kind,
                        // matching the fields set above.
                        ret = SIPARISLER_MDL.EvrakSiraAl(o, CKHEVrakNoSeri, SIPARISTIPI.SIPARIS, SIPARISCINS.Ithalat);
                        if (!ret.Basarili)
                        {
                            t.Rollback();
                            return ret;
                        }
                        int CKHEvrakSira = 0;
                        // As in type 0, the sequence comes back as text in Sonuc and is parsed to
                        // an integer.
                        CKHEvrakSira = Tools.Tamsayi(ret.Sonuc);
                        SIPARISLER.sip_evrakno_sira = CKHEvrakSira;
                        SIPARISLER.sip_musteri_kod = Tools.getstring(evrak.SaticiCariKodu);
                        SIPARISLER.sip_adresno = 1;
                        SIPARISLER.sip_teslimturu = "FOB";
                        SIPARISLER.sip_cagrilabilir_fl = true;
                        // Counts lines the same way as the type-0 loop, including lines that are
                        // skipped.
                        int row = 0;
                        // This loop does not look the stock up in STOKLAR; an unknown stock code
                        // still gets a unit row and an order line.
                        foreach (REEL_OSR_YUKLEME_SATIR item in yukleme.Detay)
                        {
                            // The proforma is re-read for each line, so its currency, project code
                            // and delivered total are current for this line.
                            command.CommandText = "select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@pro_Guid";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@pro_Guid", Tools.getguid(item.ProformaID));
                            if (!PROFORMA_SIPARISLER.ReadData(command, o.session.erp.erpversiyon).Basarili)
                            {
                                t.Rollback();
                                ret.Basarili = false;
                                ret.Sonuc = "Proforma Bilgisi Okunamadı!";
                                return ret;
                            }

                            // The OSR detail row must exist, or the document rolls back.
                            command.CommandText = "select * from REEL_OSR_DETAY with(nolock) where dty_guid=@dty_guid";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@dty_guid", Tools.getguid(item.OSRDetayID));
                            if (!tbOSR_DETAY.ReadData(command))
                            {
                                t.Rollback();
                                ret.Basarili = false;
                                ret.Sonuc = "OSR Detay Bilgisi Okunamadı!";
                                return ret;
                            }

                            // Inserts or updates the stock's unit numbered 6. This runs before the
                            // skip check below, so box sizes are refreshed even for lines that
                            // were saved on an earlier call.
                            command.CommandText = "select * from LANVEVIK_BIRIMLERI with(nolock) where br_stokkodu=@StokKodu and br_birimno=@BirimNo";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@StokKodu", item.StokKodu);
                            command.Parameters.AddWithValue("@BirimNo", 6);
                            if (tbSTOK_BIRIMLERI.ReadData(command))
                            {
                                // The update sets the dimensions, weight and tare only; the
                                // multiplier and unit name keep their stored values.
                                tbSTOK_BIRIMLERI.br_en = Tools.getdeci(item.StokBoxEn);
                                tbSTOK_BIRIMLERI.br_boy = Tools.getdeci(item.StokBoxBoy);
                                tbSTOK_BIRIMLERI.br_yukseklik = Tools.getdeci(item.StokBoxYukseklik);
                                tbSTOK_BIRIMLERI.br_agirlik = Tools.getdeci(item.StokBoxAgirlik);
                                tbSTOK_BIRIMLERI.br_dara = Tools.getdeci(item.StokBoxDara);
                                ret = tbSTOK_BIRIMLERI.Update(command);
                                if (!ret.Basarili)
                                {
                                    t.Rollback();
                                    return ret;
                                }
                            }
                            else
                            {
                                // A new unit row records the application session user, not the ERP
                                // user number.
                                tbSTOK_BIRIMLERI.br_createdate = DateTime.Now;
                                tbSTOK_BIRIMLERI.br_createuser = o.session.userid;
                                tbSTOK_BIRIMLERI.br_lastupdate = DateTime.Now;
                                tbSTOK_BIRIMLERI.br_lastupuser = o.session.userid;
                                tbSTOK_BIRIMLERI.br_stokkodu = Tools.getstring(item.StokKodu);
                                // The insert path alone writes the unit number 6, the name "BOX"
                                // and the multiplier.
                                tbSTOK_BIRIMLERI.br_birimno = 6;
                                tbSTOK_BIRIMLERI.br_birimadi = "BOX";
                                tbSTOK_BIRIMLERI.br_en = Tools.getdeci(item.StokBoxEn);
                                tbSTOK_BIRIMLERI.br_boy = Tools.getdeci(item.StokBoxBoy);
                                tbSTOK_BIRIMLERI.br_yukseklik = Tools.getdeci(item.StokBoxYukseklik);
                                tbSTOK_BIRIMLERI.br_katsayi = Tools.Tamsayi(item.StokBoxkatsayi);
                                tbSTOK_BIRIMLERI.br_agirlik = Tools.getdeci(item.StokBoxAgirlik);
                                tbSTOK_BIRIMLERI.br_dara = Tools.getdeci(item.StokBoxDara);
                                tbSTOK_BIRIMLERI.br_guid = Guid.NewGuid();
                                ret = tbSTOK_BIRIMLERI.Insert(command);
                                if (!ret.Basarili)
                                {
                                    t.Rollback();
                                    return ret;
                                }
                            }

                            // Same skip rule as in the type-0 loop: an existing loading-detail row
                            // means the line was already saved, and row still advances.
                            command.CommandText = "select * from REEL_OSR_YUKLEME_DETAY with(nolock) where oyd_guid=@Guid";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Guid", item.YuklemeSatirID);
                            if (tbOSR_YUKLEME_DETAY.ReadData(command))
                            {
                                row++;
                                continue;
                            }

                            SIPARISLER.sip_satirno = row;
                            SIPARISLER.sip_belgeno = Tools.getstring(item.FaturaNo);
                            SIPARISLER.sip_stok_kod = Tools.getstring(item.StokKodu);
                            SIPARISLER.sip_b_fiyat = Tools.getdeci(item.BirimFiyat);
                            SIPARISLER.sip_miktar = Tools.getdeci(item.Miktar);
                            // As in type 0, quantities use unit pointer 1 and the delivered
                            // quantity starts at 0.
                            SIPARISLER.sip_birim_pntr = 1;
                            SIPARISLER.sip_teslim_miktar = 0;
                            // Line total is unit price times quantity.
                            SIPARISLER.sip_tutar = Tools.getdeci(item.BirimFiyat) * Tools.getdeci(item.Miktar);
                            // These lines carry no tax: sip_vergi is never set, the line is
                            // flagged as tax-free, the operation number is 0 and both cost centres
                            // are empty.
                            SIPARISLER.sip_opno = 0;
                            SIPARISLER.sip_depono = Tools.Tamsayi(item.DepoNo);
                            SIPARISLER.sip_vergisiz_fl = true;
                            SIPARISLER.sip_cari_sormerk = String.Empty;
                            SIPARISLER.sip_stok_sormerk = String.Empty;
                            // Only the currency comes from the proforma here; the rates are looked
                            // up in the same way as in type 0.
                            SIPARISLER.sip_doviz_cinsi = PROFORMA_SIPARISLER.pro_dovizcinsi;
                            SIPARISLER.sip_doviz_kuru = Tools.KurBul(command, Tools.Tamsayi(SIPARISLER.sip_doviz_cinsi), SIPARISLER.sip_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            SIPARISLER.sip_alt_doviz_kuru = Tools.KurBul(command, o.session.erp.alternatifdoviz, SIPARISLER.sip_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            SIPARISLER.sip_prosip_uid = PROFORMA_SIPARISLER.pro_Guid;
                            // The proforma's project code fills both the import/export code and
                            // the project code.
                            SIPARISLER.sip_Exp_Imp_Kodu = PROFORMA_SIPARISLER.pro_projekodu;
                            SIPARISLER.sip_projekodu = PROFORMA_SIPARISLER.pro_projekodu;
                            SIPARISLER.sip_OtvVergisiz_Fl = 1;
                            // A fresh Guid per order line, kept on the loading-detail row.
                            SIPARISLER.sip_Guid = Guid.NewGuid();
                            ret = SIPARISLER.Insert(command, o);
                            if (!ret.Basarili)
                            {
                                t.Rollback();
                                return ret;
                            }

                            // The proforma's delivered total grows by this line's quantity.
                            PROFORMA_SIPARISLER.pro_tesmiktari += Tools.getdeci(item.Miktar);
                            ret = PROFORMA_SIPARISLER.Update(command, o);
                            if (!ret.Basarili)
                            {
                                t.Rollback();
                                return ret;
                            }

                            // The OSR detail's delivered total grows by the same quantity.
                            tbOSR_DETAY.dty_teslimmiktari += Tools.getdeci(item.Miktar);
                            ret = tbOSR_DETAY.Update(command);
                            if (!ret.Basarili)
                            {
                                t.Rollback();
                                return ret;
                            }

                            tbOSR_YUKLEME_DETAY.oyd_createdate = DateTime.Now;
                            tbOSR_YUKLEME_DETAY.oyd_createuser = o.session.userid;
                            tbOSR_YUKLEME_DETAY.oyd_lastupdate = DateTime.Now;
                            tbOSR_YUKLEME_DETAY.oyd_lastupuser = o.session.userid;
                            // Links the new detail row to the header Guid.
                            tbOSR_YUKLEME_DETAY.oyd_yuklemeguid = tbOSR_YUKLEME_EVRAK.oy_guid;
                            tbOSR_YUKLEME_DETAY.oyd_osrdtyguid = item.OSRDetayID;
                            tbOSR_YUKLEME_DETAY.oyd_stokkodu = item.StokKodu;
                            tbOSR_YUKLEME_DETAY.oyd_miktar = item.Miktar;
                            tbOSR_YUKLEME_DETAY.oyd_birimfiyat = item.BirimFiyat;
                            tbOSR_YUKLEME_DETAY.oyd_depono = item.DepoNo;
                            // The invoice number is copied without Tools.getstring in this branch.
                            tbOSR_YUKLEME_DETAY.oyd_faturano = item.FaturaNo;
                            // The same position number as sip_satirno on the order line.
                            tbOSR_YUKLEME_DETAY.oyd_satirno = row;
                            tbOSR_YUKLEME_DETAY.oyd_proformaguid = item.ProformaID;
                            tbOSR_YUKLEME_DETAY.oyd_siparisguid = SIPARISLER.sip_Guid;
                            tbOSR_YUKLEME_DETAY.oyd_guid = Guid.NewGuid();
                            ret = tbOSR_YUKLEME_DETAY.Insert(command);
                            if (!ret.Basarili)
                            {
                                t.Rollback();
                                return ret;
                            }
                            // Advanced only after every write for the line has succeeded.
                            row++;
                        }
                        // Containers are processed after all lines; row2 numbers them by their
                        // position in Konteyner.
                        int row2 = 0;
                        foreach (var item in yukleme.Konteyner)
                        {
                            // row3 restarts at 0 for each container and numbers its stock
                            // distribution rows.
                            int row3 = 0;
                            command.CommandText = "select * from REEL_OSR_YUKLEME_KONTEYNER with(nolock) where oyk_guid=@Guid";
                            command.Parameters.Clear();
                            // A container is matched by the YuklemeKonteynerID sent by the caller;
                            // a miss leads to an insert with a new Guid.
                            command.Parameters.AddWithValue("@Guid", item.YuklemeKonteynerID);
                            if (tbOSR_YUKLEME_KONTEYNER.ReadData(command))
                            {
                                tbOSR_YUKLEME_KONTEYNER.oyk_lastupdate = DateTime.Now;
                                tbOSR_YUKLEME_KONTEYNER.oyk_lastupuser = o.session.userid;
                                // On update the container is moved to the current header and gets
                                // its position rewritten, so reordering containers in the input
                                // renumbers them.
                                tbOSR_YUKLEME_KONTEYNER.oyk_yuklemeguid = tbOSR_YUKLEME_EVRAK.oy_guid;
                                // The size enum is stored as its integer value.
                                tbOSR_YUKLEME_KONTEYNER.oyk_konteynerebati = (int)item.Ebat;
                                tbOSR_YUKLEME_KONTEYNER.oyk_konteynerno = item.KonteynerNo;
                                tbOSR_YUKLEME_KONTEYNER.oyk_konsimentono = item.KonsimentoNo;
                                tbOSR_YUKLEME_KONTEYNER.oyk_birimfiyat = item.BirimFiyat;
                                tbOSR_YUKLEME_KONTEYNER.oyk_satirno = row2;
                                tbOSR_YUKLEME_KONTEYNER.oyk_dovizno = Tools.Tamsayi(item.Doviz);
                                ret = tbOSR_YUKLEME_KONTEYNER.Update(command);
                                if (!ret.Basarili)
                                {
                                    t.Rollback();
                                    return ret;
                                }
                                // Each distribution row is matched by its KayitID and linked to
                                // the container's oyk_guid as read from the database.
                                foreach (var sitem in item.StokDagilimi)
                                {
                                    command.CommandText = "select * from REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI with(nolock) where oyd_guid=@Guid";
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@Guid", sitem.KayitID);
                                    if (tbOSR_YUKLEME_KONTEYNER_DAGILIMI.ReadData(command))
                                    {
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_lastupdate = DateTime.Now;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_lastupuser = o.session.userid;
                                        // Updating also re-points the distribution row to this
                                        // container, so a row moved between containers follows the
                                        // input.
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_oykguid = tbOSR_YUKLEME_KONTEYNER.oyk_guid;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_stokkodu = sitem.StokKodu;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_miktar = sitem.Miktar;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_satirno = row3;
                                        ret = tbOSR_YUKLEME_KONTEYNER_DAGILIMI.Update(command);
                                        if (!ret.Basarili)
                                        {
                                            t.Rollback();
                                            return ret;
                                        }
                                    }
                                    else
                                    {
                                        // A missing distribution row is inserted with a fresh Guid
                                        // and the same container link and position.
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_createdate = DateTime.Now;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_createuser = o.session.userid;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_lastupdate = DateTime.Now;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_lastupuser = o.session.userid;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_oykguid = tbOSR_YUKLEME_KONTEYNER.oyk_guid;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_stokkodu = sitem.StokKodu;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_miktar = sitem.Miktar;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_satirno = row3;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_guid = Guid.NewGuid();
                                        ret = tbOSR_YUKLEME_KONTEYNER_DAGILIMI.Insert(command);
                                        if (!ret.Basarili)
                                        {
                                            t.Rollback();
                                            return ret;
                                        }

                                    }
                                    // Advanced for updated and inserted rows alike.
                                    row3++;
                                }
                            }
                            else
                            {
                                // Inserting a new container: its distribution rows below are all
                                // new-or-matched rows under the Guid generated here.
                                tbOSR_YUKLEME_KONTEYNER.oyk_createdate = DateTime.Now;
                                tbOSR_YUKLEME_KONTEYNER.oyk_createuser = o.session.userid;
                                tbOSR_YUKLEME_KONTEYNER.oyk_lastupdate = DateTime.Now;
                                tbOSR_YUKLEME_KONTEYNER.oyk_lastupuser = o.session.userid;
                                tbOSR_YUKLEME_KONTEYNER.oyk_yuklemeguid = tbOSR_YUKLEME_EVRAK.oy_guid;
                                tbOSR_YUKLEME_KONTEYNER.oyk_konteynerebati = (int)item.Ebat;
                                tbOSR_YUKLEME_KONTEYNER.oyk_konteynerno = item.KonteynerNo;
                                tbOSR_YUKLEME_KONTEYNER.oyk_konsimentono = item.KonsimentoNo;
                                tbOSR_YUKLEME_KONTEYNER.oyk_birimfiyat = item.BirimFiyat;
                                tbOSR_YUKLEME_KONTEYNER.oyk_dovizno = Tools.Tamsayi(item.Doviz);
                                tbOSR_YUKLEME_KONTEYNER.oyk_satirno = row2;
                                // Set before Insert, because the distribution rows below take this
                                // value as oyd_oykguid.
                                tbOSR_YUKLEME_KONTEYNER.oyk_guid = Guid.NewGuid();
                                ret = tbOSR_YUKLEME_KONTEYNER.Insert(command);
                                if (!ret.Basarili)
                                {
                                    t.Rollback();
                                    return ret;
                                }
                                // Same match-or-insert logic as for an existing container, now
                                // linked to the new Guid.
                                foreach (var sitem in item.StokDagilimi)
                                {
                                    command.CommandText = "select * from REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI with(nolock) where oyd_guid=@Guid";
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@Guid", sitem.KayitID);
                                    if (tbOSR_YUKLEME_KONTEYNER_DAGILIMI.ReadData(command))
                                    {
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_lastupdate = DateTime.Now;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_lastupuser = o.session.userid;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_oykguid = tbOSR_YUKLEME_KONTEYNER.oyk_guid;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_stokkodu = sitem.StokKodu;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_miktar = sitem.Miktar;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_satirno = row3;
                                        ret = tbOSR_YUKLEME_KONTEYNER_DAGILIMI.Update(command);
                                        if (!ret.Basarili)
                                        {
                                            t.Rollback();
                                            return ret;
                                        }
                                    }
                                    else
                                    {
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_createdate = DateTime.Now;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_createuser = o.session.userid;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_lastupdate = DateTime.Now;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_lastupuser = o.session.userid;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_oykguid = tbOSR_YUKLEME_KONTEYNER.oyk_guid;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_stokkodu = sitem.StokKodu;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_miktar = sitem.Miktar;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_satirno = row3;
                                        tbOSR_YUKLEME_KONTEYNER_DAGILIMI.oyd_guid = Guid.NewGuid();
                                        ret = tbOSR_YUKLEME_KONTEYNER_DAGILIMI.Insert(command);
                                        if (!ret.Basarili)
                                        {
                                            t.Rollback();
                                            return ret;
                                        }

                                    }
                                    row3++;
                                }

                            }
                            // Advanced once per container, whether it was updated or inserted.
                            row2++;
                        }

                    }

                    // Commits all header, transport, order, proforma, OSR detail, unit and
                    // container writes at once; nothing before this point is kept if a step
                    // failed.
                    t.Commit();
                    // The mail-queue record is written after the commit and outside the
                    // transaction, through the session rather than this command.
                    var mailService = new MailKuyruklariDAL();
                    var mailInfo = new MailKuyruk();
                    mailInfo.CreatedBy = o.session.userid;
                    // The table name is taken from the runtime type name of the header wrapper,
                    // and the Guid is that of the saved header.
                    mailInfo.TableName = tbOSR_YUKLEME_EVRAK.GetType().Name;
                    mailInfo.TableGuid = Tools.getstring(tbOSR_YUKLEME_EVRAK.oy_guid);
                    // The Insert result is not checked. An exception here reaches the catch below,
                    // which reports failure even though the data has already been committed.
                    mailService.Insert(o, mailInfo);
                    // Forces success; Sonuc keeps whatever the last step stored.
                    ret.Basarili = true;
                }
            }
            catch (Exception hata)
            {
                ret.Basarili = false;
                // Sonuc carries the full exception text, stack trace included.
                ret.Sonuc = hata.ToString();
            }
            // Single exit for the success and exception paths; the validation and failure paths
            // above return early.
            return ret;
        }
    }
}
