/*
 * Saves a customs operation (a header with its expenses, taxes, transits, stock lines and
 * container plates) into either the antrepo tables or the import tracking tables of the ERP
 * database, chosen by the AntreDepo and Import flags. Each child row is upserted: it is looked up
 * by its id, updated when found, and otherwise cleared, filled and inserted under a new guid. All
 * reads and writes share one SqlCommand inside one transaction, and any failed step rolls back and
 * returns that step's result. The header is saved first because every child takes its parent guid
 * from it. Stock lines also raise delivered quantities and post warehouse stock movements.
 */
using ReelClassLibrary.PririLia.DisTicaret;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex.DisTicaretYonetimi;
using DalleDex.SatisYonetimi.Operasyonlar;
using DalleDex.StokYonetimi;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.Linq;
using REEL_OSR_YUKLEME_EVRAK = DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_EVRAK;
using REEL_OSR_YUKLEME_KONTEYNER = DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_KONTEYNER;

namespace ZallaNix.DisTicaretYonetimi.Operasyonlar
{
    public partial class mdl_242_GumrukOperasyonu : BaseModel
    {
        /// <summary>
        /// The model itself, under the name this method reads it by.
        /// </summary>
        private BaseModel model => this;
        /// <summary>
        /// Returns a DefaultReturn whose Basarili is true only when the company account check
        /// passes and the chosen branch commits. A rejected step returns that step's own result
        /// after rolling back. An exception returns Basarili false with the exception text in
        /// Sonuc. AntreDepo without Import writes to the antrepo tables. Every other combination
        /// writes to the import tables, where Import then decides whether stock lines update
        /// shipment detail rows or draw goods out of a warehouse. DepoSevk is read only in the
        /// antrepo branch.
        /// </summary>
        public DefaultReturn GumrukOperasyonKaydetLokal(REEL_ITHALAT_TAKIP evrak, bool AntreDepo, bool Import, bool DepoSevk)
        {
            // Starts empty and is replaced by the result of the company lookup below, so until the
            // first write runs, cevap carries what that lookup reported.
            DefaultReturn cevap = new DefaultReturn();

            try
            {
                // The header fields are read from evrak.Evrak. The lists looped over later
                // (Masraf, Vergi, Transit, Stok and Konteyner) are read from evrak itself.
                REEL_ITHALAT_TAKIP_EVRAK evrakLokal = evrak.Evrak;

                // The connection lives for the whole save and the transaction opened later is
                // bound to it. Leaving the using block by an early return or an exception without
                // reaching Commit therefore leaves none of the writes committed.
                using (SqlConnection cnn = new SqlConnection(model.connectionstring))
                {
                    cnn.Open();
                    // A single command object serves every query and write below. Each step
                    // overwrites CommandText and resets Parameters before running. The table
                    // objects receive this same command, so they run on this connection and, once
                    // cmd.Transaction is set, inside the transaction.
                    SqlCommand cmd = cnn.CreateCommand();
                    // Switches the open connection to the ERP database named in the session, so
                    // every unqualified table name in the queries below resolves inside that
                    // database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(model.session.erp.erpdbname));
                    REEL_OSR_YUKLEME_EVRAK OSRGelenEvraklar = new REEL_OSR_YUKLEME_EVRAK(cmd);
                    REEL_OSR_YUKLEME_KARA OSRKaraYukleme = new REEL_OSR_YUKLEME_KARA(cmd);
                    REEL_OSR_YUKLEME_DENIZ OSRDenizYukleme = new REEL_OSR_YUKLEME_DENIZ(cmd);
                    REEL_OSR_YUKLEME_DETAY OSRDetay_OYD = new REEL_OSR_YUKLEME_DETAY(cmd);
                    REEL_OSR_YUKLEME_KONTEYNER OSRYuklemeLines = new REEL_OSR_YUKLEME_KONTEYNER(cmd);
                    REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI OSRYuklemeDagilimi = new REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI(cmd);
                    REEL_OSR_DETAY CekmeListesiDetay = new REEL_OSR_DETAY(cmd);

                    // Each table object is filled by ReadData and saved by Update or Insert
                    // through cmd. The same instance is reused row after row inside the loops, so
                    // its fields always hold whatever was read or assigned last.
                    DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP ithalEvrak = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP(cmd);
                    DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP_MASRAF ithalMasraf = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP_MASRAF(cmd);
                    DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY ithalMasrafDetay = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY(cmd);
                    DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP_STOK ithalStok = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP_STOK(cmd);

                    // The antrepo objects mirror the import ones column for column under adt
                    // prefixes. The antrepo branch writes through all of them. The import branch
                    // uses only ANTEvrak, ANTStok and ANTStokHareketleri, and only when stock is
                    // taken out of a warehouse.
                    REEL_ANTREPO_TAKIP ANTEvrak = new REEL_ANTREPO_TAKIP(cmd);
                    REEL_ANTREPO_TAKIP_MASRAF ANTMasraf = new REEL_ANTREPO_TAKIP_MASRAF(cmd);
                    REEL_ANTREPO_TAKIP_MASRAF_STOK_DETAY ANTMasrafDetay = new REEL_ANTREPO_TAKIP_MASRAF_STOK_DETAY(cmd);
                    REEL_ANTREPO_TAKIP_STOK ANTStok = new REEL_ANTREPO_TAKIP_STOK(cmd);
                    REEL_ANTREPO_TRANSITLER ANTTransit = new REEL_ANTREPO_TRANSITLER(cmd);
                    REEL_ANTREPO_STOK_HAREKETLERI ANTStokHareketleri = new REEL_ANTREPO_STOK_HAREKETLERI(cmd);
                    REEL_OSR_YUKLEME_KONTEYNER konteyner = new REEL_OSR_YUKLEME_KONTEYNER(cmd);

                    REEL_OSR_MDL Sevk = new REEL_OSR_MDL();
                    SIPARISLER_MDL Siparis = new SIPARISLER_MDL();
                    STOK_HAREKETLERI_MDL StokHareket = new STOK_HAREKETLERI_MDL();

                    ZallaNix.MIKRO.MDL.STOKLAR_MDL Stoklar = new ZallaNix.MIKRO.MDL.STOKLAR_MDL();
                    WelmeVia.MIKRO.Ortak.STOKLAR Stok = new STOKLAR();

                    ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL cari = new CARI_HESAPLAR_MDL();

                    // The header's company code must resolve to a current account before anything
                    // is written. On failure the lookup's result is returned with its message
                    // replaced, and no transaction has been opened yet, so there is nothing to
                    // roll back.
                    cevap = cari.ReadData(model, evrakLokal.itt_firmakodu);
                    if (!cevap.Basarili)
                    {
                        cevap.Sonuc = "Geçersiz Firma Carisi!";
                        return cevap;
                    }

                    // Branch selection traced: AntreDepo true with Import false takes this antrepo
                    // branch. AntreDepo true with Import true, and AntreDepo false with either
                    // Import value, fall through to the import branch further down.
                    if (AntreDepo && !Import)
                    {
                        // The header is matched first by its guid so that saving a stored record
                        // updates it. The query is prepared before the transaction starts, and the
                        // transaction is attached to cmd before ReadData executes it.
                        cmd.CommandText = "select * from REEL_ANTREPO_TAKIP with(nolock) where adt_guid=@Guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Guid", evrakLokal.itt_guid);

                        // From here on, every statement on cmd joins tr. Every early return below
                        // rolls tr back first, and only the end of this branch commits it.
                        SqlTransaction tr = cnn.BeginTransaction();
                        cmd.Transaction = tr;

                        // When the guid matches, the read row is updated in place. adt_guid keeps
                        // its stored value, and the child rows below attach to that stored guid.
                        if (ANTEvrak.ReadData(cmd))
                        {
                            // Only the last-update fields are refreshed on this path. The creation
                            // date and creation user read from the stored row are kept as they
                            // were.
                            ANTEvrak.adt_lastupdate = DateTime.Now;
                            ANTEvrak.adt_lastupuser = model.session.userid;
                            ANTEvrak.adt_kapsayisi = evrakLokal.itt_kapsayisi.Tamsayi();
                            // The remaining header fields are copied one to one from the incoming
                            // header into the matching adt columns. The same list is repeated on
                            // the insert path below, so a new header column has to be added in
                            // both places to behave the same on create and on edit.
                            ANTEvrak.adt_aktarmaantredepo = evrakLokal.itt_aktarmaantredepo;
                            ANTEvrak.adt_aktarmagumrugu = evrakLokal.itt_aktarmagumrugu;
                            ANTEvrak.adt_aktarmaantredepo2 = evrakLokal.itt_aktarmaantredepo2;
                            ANTEvrak.adt_aktarmagumrugu2 = evrakLokal.itt_aktarmagumrugu2;
                            ANTEvrak.adt_anakonsimento = evrakLokal.itt_anakonsimento;
                            ANTEvrak.adt_arakonsimento = evrakLokal.itt_arakonsimento;
                            ANTEvrak.adt_beyannamekuru = evrakLokal.itt_beyannamekuru;
                            ANTEvrak.adt_beyannametarihi = evrakLokal.itt_beyannametarihi;
                            ANTEvrak.adt_beynnameno = evrakLokal.itt_beynnameno;
                            ANTEvrak.adt_brut = evrakLokal.itt_brut;
                            ANTEvrak.adt_net = evrakLokal.itt_net;
                            ANTEvrak.adt_dosyano = evrakLokal.itt_dosyano;
                            ANTEvrak.adt_firmakodu = evrakLokal.itt_firmakodu;
                            ANTEvrak.adt_gelirvergisimahragi = evrakLokal.itt_gelirvergisimahragi;
                            ANTEvrak.adt_gumruk = evrakLokal.itt_gumruk;
                            ANTEvrak.adt_gumrukcudosyano = evrakLokal.itt_gumrukcudosyano;
                            ANTEvrak.adt_gumrukfirmakodu = evrakLokal.itt_gumrukfirmakodu;
                            ANTEvrak.adt_icnakliye = evrakLokal.itt_icnakliye;
                            ANTEvrak.adt_kapsayisi = evrakLokal.itt_kapsayisi;
                            ANTEvrak.adt_liman = evrakLokal.itt_liman;
                            // itt_tip is cast to int for the adt_tipi column, so the stored value
                            // is the underlying number of that type rather than a name.
                            ANTEvrak.adt_tipi = (int)evrakLokal.itt_tip;
                            ANTEvrak.adt_onayli = evrakLokal.itt_onayli;
                            ANTEvrak.adt_oye_guid = evrakLokal.itt_oye_guid;
                            ANTEvrak.adt_vergievrakseri = evrakLokal.itt_vergievrakseri;
                            ANTEvrak.adt_vergievraksira = evrakLokal.itt_vergievraksira;
                            ANTEvrak.adt_vergiodemetarihi = evrakLokal.itt_vergiodemetarihi;
                            // A failed update is returned after the rollback with the result
                            // Update produced, so the caller sees that step's own message.
                            cevap = ANTEvrak.Update(cmd);
                            if (!cevap.Basarili)
                            {
                                tr.Rollback();
                                return cevap;
                            }
                        }
                        else
                        {
                            // No row has this guid, so a new header is about to be created. A
                            // stored header with the same declaration number blocks the save
                            // first. The check runs only on this create path. Example: a new
                            // record whose beyanname number already exists returns Basarili false
                            // with the duplicate-number message, and nothing is written.
                            cmd.CommandText = "select * from REEL_ANTREPO_TAKIP with(nolock) where adt_beynnameno=@adt_beynnameno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@adt_beynnameno", evrakLokal.itt_beynnameno);
                            if (ANTEvrak.ReadData(cmd))
                            {
                                tr.Rollback();
                                cevap.Sonuc = "Kayıtlı Beyyanname Numarası Girilmiştir.";
                                cevap.Basarili = false;
                                return cevap;
                            }


                            // ANTEvrak may still hold the row found by the number lookup, so it is
                            // cleared before the new values are set. The guid generated below
                            // becomes the parent key for every child row in this branch.
                            ANTEvrak.Temizle();
                            ANTEvrak.adt_createdate = DateTime.Now;
                            ANTEvrak.adt_createuser = model.session.userid;
                            ANTEvrak.adt_lastupdate = DateTime.Now;
                            ANTEvrak.adt_lastupuser = model.session.userid;
                            ANTEvrak.adt_aktarmaantredepo = evrakLokal.itt_aktarmaantredepo;
                            ANTEvrak.adt_aktarmagumrugu = evrakLokal.itt_aktarmagumrugu;
                            ANTEvrak.adt_aktarmaantredepo2 = evrakLokal.itt_aktarmaantredepo2;
                            ANTEvrak.adt_aktarmagumrugu2 = evrakLokal.itt_aktarmagumrugu2;
                            ANTEvrak.adt_anakonsimento = evrakLokal.itt_anakonsimento;
                            ANTEvrak.adt_arakonsimento = evrakLokal.itt_arakonsimento;
                            ANTEvrak.adt_beyannamekuru = evrakLokal.itt_beyannamekuru;
                            ANTEvrak.adt_beyannametarihi = evrakLokal.itt_beyannametarihi;
                            ANTEvrak.adt_beynnameno = evrakLokal.itt_beynnameno;
                            ANTEvrak.adt_brut = evrakLokal.itt_brut;
                            ANTEvrak.adt_dosyano = evrakLokal.itt_dosyano;
                            ANTEvrak.adt_firmakodu = evrakLokal.itt_firmakodu;
                            ANTEvrak.adt_gelirvergisimahragi = evrakLokal.itt_gelirvergisimahragi;
                            ANTEvrak.adt_gumruk = evrakLokal.itt_gumruk;
                            ANTEvrak.adt_gumrukcudosyano = evrakLokal.itt_gumrukcudosyano;
                            ANTEvrak.adt_gumrukfirmakodu = evrakLokal.itt_gumrukfirmakodu;
                            ANTEvrak.adt_icnakliye = evrakLokal.itt_icnakliye;
                            ANTEvrak.adt_kapsayisi = evrakLokal.itt_kapsayisi;
                            ANTEvrak.adt_liman = evrakLokal.itt_liman;
                            ANTEvrak.adt_net = evrakLokal.itt_net;
                            ANTEvrak.adt_onayli = evrakLokal.itt_onayli;
                            ANTEvrak.adt_vergievrakseri = evrakLokal.itt_vergievrakseri;
                            ANTEvrak.adt_vergievraksira = evrakLokal.itt_vergievraksira;
                            ANTEvrak.adt_vergiodemetarihi = evrakLokal.itt_vergiodemetarihi;
                            ANTEvrak.adt_oye_guid = evrakLokal.itt_oye_guid;
                            ANTEvrak.adt_tipi = (int)evrakLokal.itt_tip;
                            ANTEvrak.adt_guid = Guid.NewGuid();

                            // The header insert must succeed before any child is written, because
                            // expenses, transits and stock rows all copy adt_guid from ANTEvrak as
                            // their parent link.
                            cevap = ANTEvrak.Insert(cmd);
                            if (!cevap.Basarili)
                            {
                                tr.Rollback();
                                return cevap;
                            }
                        }

                        // Expenses are upserted by their Id against adtm_guid. Each row, new or
                        // updated, is tied to the current header through adtm_adt_guid and to the
                        // shipment through the header's oye guid.
                        foreach (ReelClassLibrary.PririLia.DisTicaret.REEL_ITHALAT_TAKIP_MASRAF Masraflar in evrak.Masraf)
                        {

                            cmd.CommandText = "select * from REEL_ANTREPO_TAKIP_MASRAF with(nolock) where adtm_guid=@Guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Guid", Masraflar.Id);
                            // An existing expense keeps its guid and creation fields. Every other
                            // expense column is overwritten from the incoming item, even when the
                            // incoming value matches what is stored.
                            if (ANTMasraf.ReadData(cmd))
                            {
                                ANTMasraf.adtm_lastupdate = DateTime.Now;
                                ANTMasraf.adtm_lastupuser = model.session.userid;
                                ANTMasraf.adtm_vergi = Masraflar.Vergi;
                                ANTMasraf.adtm_tutar = Masraflar.Tutar;
                                ANTMasraf.adtm_sirano = Masraflar.Sirano;
                                ANTMasraf.adtm_masrafkodu = Masraflar.MasrafKodu;
                                ANTMasraf.adtm_masraffirmakodu = Masraflar.FirmaKodu;
                                ANTMasraf.adtm_aciklama = Masraflar.Aciklama;
                                ANTMasraf.adtm_dovizno = Masraflar.DovizCinsiNo;
                                ANTMasraf.adtm_gumrukcuodeyecek = (int)Masraflar.GumrukcuOdeyecek;
                                ANTMasraf.adtm_faturano = Masraflar.FaturaNo;
                                ANTMasraf.adtm_kur = Masraflar.Kur;
                                ANTMasraf.adtm_kdv = Masraflar.Kdv;
                                ANTMasraf.adtm_tevkifat = Masraflar.Tevkifat;
                                // FaturaTarihi passes through Tools.getdate before it is stored.
                                // The other fields are copied as they are, with GumrukcuOdeyecek
                                // and MasrafDagitim cast to int for their columns.
                                ANTMasraf.adtm_faturatarihi = Tools.getdate(Masraflar.FaturaTarihi);
                                ANTMasraf.adtm_masrafdagitimtipi = (int)Masraflar.MasrafDagitim;
                                ANTMasraf.adtm_oye_guid = evrakLokal.itt_oye_guid;
                                // adtm_adt_guid is rewritten on update too, so an expense that was
                                // stored under another header is moved to this one.
                                ANTMasraf.adtm_adt_guid = ANTEvrak.adt_guid;
                                cevap = ANTMasraf.Update(cmd);
                                if (!cevap.Basarili)
                                {
                                    tr.Rollback();
                                    return cevap;
                                }
                            }
                            else
                            {
                                // ANTMasraf is shared by every expense and tax iteration and may
                                // still hold the row read last, so it is cleared before the new
                                // values are assigned.
                                ANTMasraf.Temizle();
                                ANTMasraf.adtm_createdate = DateTime.Now;
                                ANTMasraf.adtm_createuser = model.session.userid;
                                ANTMasraf.adtm_lastupdate = DateTime.Now;
                                ANTMasraf.adtm_lastupuser = model.session.userid;
                                ANTMasraf.adtm_vergi = Masraflar.Vergi;
                                ANTMasraf.adtm_tutar = Masraflar.Tutar;
                                ANTMasraf.adtm_sirano = Masraflar.Sirano;
                                ANTMasraf.adtm_masrafkodu = Masraflar.MasrafKodu;
                                ANTMasraf.adtm_masraffirmakodu = Masraflar.FirmaKodu;
                                ANTMasraf.adtm_aciklama = Masraflar.Aciklama;
                                ANTMasraf.adtm_dovizno = Masraflar.DovizCinsiNo;
                                ANTMasraf.adtm_gumrukcuodeyecek = (int)Masraflar.GumrukcuOdeyecek;
                                ANTMasraf.adtm_masrafdagitimtipi = (int)Masraflar.MasrafDagitim;
                                ANTMasraf.adtm_faturano = Masraflar.FaturaNo;
                                ANTMasraf.adtm_kur = Masraflar.Kur;
                                ANTMasraf.adtm_kdv = Masraflar.Kdv;
                                ANTMasraf.adtm_tevkifat = Masraflar.Tevkifat;
                                ANTMasraf.adtm_faturatarihi = Tools.getdate(Masraflar.FaturaTarihi);
                                ANTMasraf.adtm_oye_guid = evrakLokal.itt_oye_guid;
                                ANTMasraf.adtm_guid = Guid.NewGuid();
                                ANTMasraf.adtm_adt_guid = ANTEvrak.adt_guid;
                                cevap = ANTMasraf.Insert(cmd);
                                if (!cevap.Basarili)
                                {
                                    tr.Rollback();
                                    return cevap;
                                }
                            }

                            // Stock details are handled right after their parent expense because
                            // each one takes adtm_guid from ANTMasraf. At this point ANTMasraf
                            // holds the parent that was just updated or inserted. Moving this loop
                            // out of the expense loop would attach the details to whichever
                            // expense was processed last.
                            foreach (ReelClassLibrary.PririLia.DisTicaret.REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY MasrafDetay in Masraflar.MasrafStokDetay)
                            {

                                cmd.CommandText = "select * from REEL_ANTREPO_TAKIP_MASRAF_STOK_DETAY with(nolock) where adtm_dty_guid=@Guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@Guid", MasrafDetay.Id);
                                if (ANTMasrafDetay.ReadData(cmd))
                                {
                                    // An existing detail is pointed at the current parent expense,
                                    // and its amount, stock code and project code are overwritten
                                    // from the incoming detail.
                                    ANTMasrafDetay.adtm_dty_lastupdate = DateTime.Now;
                                    ANTMasrafDetay.adtm_dty_lastupuser = model.session.userid;
                                    ANTMasrafDetay.adtm_guid = ANTMasraf.adtm_guid;
                                    ANTMasrafDetay.adtm_dty_tutar = MasrafDetay.Tutar;
                                    ANTMasrafDetay.adtm_dty_stokkodu = MasrafDetay.StokKodu;
                                    ANTMasrafDetay.adtm_dty_projekodu = MasrafDetay.ProjeKodu;
                                    cevap = ANTMasrafDetay.Update(cmd);
                                    if (!cevap.Basarili)
                                    {
                                        tr.Rollback();
                                        return cevap;
                                    }
                                }
                                else
                                {
                                    // A new detail row gets a fresh guid and the parent guid taken
                                    // from ANTMasraf, so its parent must already be saved.
                                    ANTMasrafDetay.Temizle();
                                    ANTMasrafDetay.adtm_dty_createdate = DateTime.Now;
                                    ANTMasrafDetay.adtm_dty_createuser = model.session.userid;
                                    ANTMasrafDetay.adtm_dty_lastupdate = DateTime.Now;
                                    ANTMasrafDetay.adtm_dty_lastupuser = model.session.userid;
                                    ANTMasrafDetay.adtm_guid = ANTMasraf.adtm_guid;
                                    ANTMasrafDetay.adtm_dty_tutar = MasrafDetay.Tutar;
                                    ANTMasrafDetay.adtm_dty_stokkodu = MasrafDetay.StokKodu;
                                    ANTMasrafDetay.adtm_dty_projekodu = MasrafDetay.ProjeKodu;
                                    ANTMasrafDetay.adtm_dty_guid = Guid.NewGuid();
                                    cevap = ANTMasrafDetay.Insert(cmd);
                                    if (!cevap.Basarili)
                                    {
                                        tr.Rollback();
                                        return cevap;
                                    }
                                }
                            }
                        }

                        // Taxes go into the same expense table as expenses and are marked by
                        // adtm_vergi set to true. They are looked up by their own Id in adtm_guid,
                        // so a tax and an expense sharing an Id resolve to the same row.
                        foreach (REEL_ITHALAT_TAKIP_VERGI Vergiler in evrak.Vergi)
                        {

                            cmd.CommandText = "select * from REEL_ANTREPO_TAKIP_MASRAF with(nolock) where adtm_guid=@Guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Guid", Vergiler.Id);
                            // The tax update overwrites only the amount, order number, code,
                            // description, currency and links. The invoice, rate, VAT, withholding
                            // and distribution columns keep their stored values.
                            if (ANTMasraf.ReadData(cmd))
                            {
                                ANTMasraf.adtm_lastupdate = DateTime.Now;
                                ANTMasraf.adtm_lastupuser = model.session.userid;
                                ANTMasraf.adtm_vergi = true;
                                ANTMasraf.adtm_tutar = Vergiler.Tutar;
                                ANTMasraf.adtm_sirano = Vergiler.Sirano;
                                ANTMasraf.adtm_masrafkodu = Vergiler.MasrafKodu;
                                ANTMasraf.adtm_aciklama = Vergiler.Aciklama;
                                ANTMasraf.adtm_dovizno = Vergiler.DovizCinsiNo;
                                ANTMasraf.adtm_oye_guid = evrakLokal.itt_oye_guid;
                                ANTMasraf.adtm_adt_guid = ANTEvrak.adt_guid;
                                cevap = ANTMasraf.Update(cmd);
                                if (!cevap.Basarili)
                                {
                                    tr.Rollback();
                                    return cevap;
                                }
                            }
                            else
                            {
                                // An inserted tax starts from a cleared ANTMasraf, so the invoice
                                // and rate columns that are not assigned here keep whatever
                                // Temizle leaves in them.
                                ANTMasraf.Temizle();
                                ANTMasraf.adtm_createdate = DateTime.Now;
                                ANTMasraf.adtm_createuser = model.session.userid;
                                ANTMasraf.adtm_lastupdate = DateTime.Now;
                                ANTMasraf.adtm_lastupuser = model.session.userid;
                                ANTMasraf.adtm_vergi = true;
                                ANTMasraf.adtm_tutar = Vergiler.Tutar;
                                ANTMasraf.adtm_sirano = Vergiler.Sirano;
                                ANTMasraf.adtm_masrafkodu = Vergiler.MasrafKodu;
                                ANTMasraf.adtm_aciklama = Vergiler.Aciklama;
                                ANTMasraf.adtm_dovizno = Vergiler.DovizCinsiNo;
                                ANTMasraf.adtm_oye_guid = evrakLokal.itt_oye_guid;
                                ANTMasraf.adtm_guid = Guid.NewGuid();
                                ANTMasraf.adtm_adt_guid = ANTEvrak.adt_guid;
                                cevap = ANTMasraf.Insert(cmd);
                                if (!cevap.Basarili)
                                {
                                    tr.Rollback();
                                    return cevap;
                                }
                            }

                        }

                        // Transits are upserted by TransitID against adtt_guid and linked to the
                        // header through adtt_adt_guid. The update and insert paths copy the same
                        // set of fields.
                        foreach (REEL_ITHALAT_TAKIP_TRANSITLER Transitler in evrak.Transit)
                        {

                            cmd.CommandText = "select * from REEL_ANTREPO_TRANSITLER with(nolock) where adtt_guid=@Guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Guid", Transitler.TransitID);
                            if (ANTTransit.ReadData(cmd))
                            {
                                ANTTransit.adtt_lastupdate = DateTime.Now;
                                ANTTransit.adtt_lastupuser = model.session.userid;
                                ANTTransit.adtt_damgavergisi = Transitler.DamgaVergisi;
                                ANTTransit.adtt_brutagirlik = Transitler.BrutAgirlik;
                                ANTTransit.adtt_kapadedi = Transitler.KapAdedi;
                                ANTTransit.adtt_mrn = Transitler.MRN;
                                ANTTransit.adtt_lr = Transitler.LR;
                                ANTTransit.adtt_muhurno = Transitler.Mühür;
                                ANTTransit.adtt_plaka = Transitler.Plaka;
                                ANTTransit.adtt_seri = Transitler.Seri;
                                ANTTransit.adtt_sira = Transitler.Sira;
                                ANTTransit.adtt_vergitarihi = Transitler.VergiTarihi;
                                ANTTransit.adtt_tarihi = Transitler.Tarihi;
                                ANTTransit.adtt_adt_guid = ANTEvrak.adt_guid;
                                cevap = ANTTransit.Update(cmd);
                                if (!cevap.Basarili)
                                {
                                    tr.Rollback();
                                    return cevap;
                                }
                            }
                            else
                            {
                                ANTTransit.Temizle();
                                ANTTransit.adtt_createdate = DateTime.Now;
                                ANTTransit.adtt_createuser = model.session.userid;
                                ANTTransit.adtt_lastupdate = DateTime.Now;
                                ANTTransit.adtt_lastupuser = model.session.userid;
                                ANTTransit.adtt_lr = Transitler.LR;
                                ANTTransit.adtt_muhurno = Transitler.Mühür;
                                ANTTransit.adtt_damgavergisi = Transitler.DamgaVergisi;
                                ANTTransit.adtt_brutagirlik = Transitler.BrutAgirlik;
                                ANTTransit.adtt_kapadedi = Transitler.KapAdedi;
                                ANTTransit.adtt_mrn = Transitler.MRN;
                                ANTTransit.adtt_plaka = Transitler.Plaka;
                                ANTTransit.adtt_seri = Transitler.Seri;
                                ANTTransit.adtt_sira = Transitler.Sira;
                                ANTTransit.adtt_vergitarihi = Transitler.VergiTarihi;
                                ANTTransit.adtt_tarihi = Transitler.Tarihi;
                                ANTTransit.adtt_adt_guid = ANTEvrak.adt_guid;
                                ANTTransit.adtt_guid = Guid.NewGuid();
                                cevap = ANTTransit.Insert(cmd);
                                if (!cevap.Basarili)
                                {
                                    tr.Rollback();
                                    return cevap;
                                }
                            }
                        }

                        // The saved header's guid is kept here because the DepoSevk path below
                        // reads the source warehouse record into ANTEvrak and so replaces
                        // adt_guid. Stock rows and incoming movements later use AntrepoGuid, so
                        // they still point at the header saved above.
                        Guid AntrepoGuid=ANTEvrak.adt_guid;
                        // Each stock line carries one total loading quantity that is split across
                        // its details. miktarTemp is the part of that total still available to the
                        // details that have not been inserted yet.
                        foreach (ReelClassLibrary.PririLia.DisTicaret.REEL_ITHALAT_TAKIP_STOK Stoklarimiz in evrak.Stok)
                        {
                            decimal miktarTemp = Stoklarimiz.YuklemeMiktarı;
                            foreach (REEL_ITHALAT_TAKIP_STOK_DETAY StokDetay in Stoklarimiz.StokDetay)
                            {
                                // YuklenenTemp starts as the detail's loaded quantity and is
                                // lowered when less of the line total remains. It is the amount
                                // added to delivered quantities and booked in the stock movements
                                // below.
                                decimal YuklenenTemp = StokDetay.YuklenenMiktar;
                                cmd.CommandText = "select * from REEL_ANTREPO_TAKIP_STOK with(nolock) where adts_guid=@Guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@Guid", StokDetay.Id);
                                // An existing stock row is updated without touching adts_miktar,
                                // and miktarTemp is not reduced, so only newly inserted details
                                // use up the line total. Everything from the quantity split
                                // through the stock movements also runs only for inserted rows.
                                if (ANTStok.ReadData(cmd))
                                {
                                    ANTStok.adts_lastupdate = DateTime.Now;
                                    ANTStok.adts_lastupuser = model.session.userid;
                                    // Product data (GTIP, stock and project codes, VAT, duty
                                    // rates) is taken from the stock line and repeated on each
                                    // detail row. The shipment detail link comes from the detail
                                    // itself.
                                    ANTStok.adts_gtipno = Stoklarimiz.GTIP;
                                    ANTStok.adts_stokkodu = Stoklarimiz.StokKodu;
                                    ANTStok.adts_projekodu = Stoklarimiz.ProjeKodu;
                                    ANTStok.adts_kdv = (int)Stoklarimiz.Kdv;
                                    ANTStok.adts_ilavegumrukorani = Stoklarimiz.IlaveGumrukOrani;
                                    ANTStok.adts_gumrukvergisiorani = Stoklarimiz.GumrukVergisi;
                                    ANTStok.adts_ilavegumruk = (int)Stoklarimiz.IlaveGumrukVarMi;
                                    ANTStok.adts_oye_guid = evrakLokal.itt_oye_guid;
                                    ANTStok.adts_oyed_guid = StokDetay.OsrId;
                                    // adts_itt_guid holds the warehouse header's guid here, not an
                                    // import guid. The exit step of the import branch finds a
                                    // warehouse's stock rows through this column.
                                    ANTStok.adts_itt_guid = AntrepoGuid;
                                    cevap = ANTStok.Update(cmd);
                                    if (!cevap.Basarili)
                                    {
                                        tr.Rollback();
                                        return cevap;
                                    }
                                }
                                else
                                {
                                    ANTStok.Temizle();
                                    ANTStok.adts_createdate = DateTime.Now;
                                    ANTStok.adts_createuser = model.session.userid;
                                    ANTStok.adts_lastupdate = DateTime.Now;
                                    ANTStok.adts_lastupuser = model.session.userid;
                                    ANTStok.adts_gtipno = Stoklarimiz.GTIP;
                                    ANTStok.adts_stokkodu = Stoklarimiz.StokKodu;
                                    ANTStok.adts_projekodu = Stoklarimiz.ProjeKodu;
                                    ANTStok.adts_kdv = (int)Stoklarimiz.Kdv;
                                    ANTStok.adts_ilavegumrukorani = Stoklarimiz.IlaveGumrukOrani;
                                    ANTStok.adts_gumrukvergisiorani = Stoklarimiz.GumrukVergisi;
                                    ANTStok.adts_ilavegumruk = (int)Stoklarimiz.IlaveGumrukVarMi;
                                    ANTStok.adts_oye_guid = evrakLokal.itt_oye_guid;
                                    ANTStok.adts_oyed_guid = StokDetay.OsrId;
                                    // Splitting example: YuklemeMiktarı 10 with details of 6 and
                                    // 7. The first insert stores 6 and leaves 4. The second stores
                                    // 4, sets YuklenenTemp to 4 and leaves 0. A third detail of 5
                                    // would then be inserted with 0.
                                    if (miktarTemp >= StokDetay.YuklenenMiktar)
                                    {
                                        ANTStok.adts_miktar = StokDetay.YuklenenMiktar;
                                        miktarTemp -= StokDetay.YuklenenMiktar;
                                    }
                                    else
                                    {
                                        ANTStok.adts_miktar = miktarTemp;
                                        YuklenenTemp = miktarTemp;
                                        miktarTemp = 0;
                                    }
                                    ANTStok.adts_itt_guid = AntrepoGuid;
                                    ANTStok.adts_guid = Guid.NewGuid();
                                    cevap = ANTStok.Insert(cmd);
                                    if (!cevap.Basarili)
                                    {
                                        tr.Rollback();
                                        return cevap;
                                    }

                                    // Without a warehouse transfer, the shipment detail row
                                    // matched by the load guid and the detail's OsrId gets
                                    // YuklenenTemp added to its delivered quantity. When no such
                                    // row exists, nothing changes and the save carries on.
                                    if (!DepoSevk)
                                    {
                                        cmd.CommandText = "SELECT  * FROM REEL_OSR_YUKLEME_DETAY WITH (NOLOCK) WHERE oyd_yuklemeguid=@YuklemeGuid and oyd_guid=@OsrDetayGuid";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@YuklemeGuid", evrakLokal.itt_oye_guid);
                                        cmd.Parameters.AddWithValue("@OsrDetayGuid", StokDetay.OsrId);

                                        if (OSRDetay_OYD.ReadData(cmd))
                                        {
                                            // Example: a stored delivered quantity of 3 and a
                                            // YuklenenTemp of 4 store 7.
                                            OSRDetay_OYD.oyd_teslim_miktar = OSRDetay_OYD.oyd_teslim_miktar + YuklenenTemp;
                                            cevap = OSRDetay_OYD.Update(cmd);
                                            if (!cevap.Basarili)
                                            {
                                                tr.Rollback();
                                                return cevap;
                                            }
                                        }
                                    }

                                    // In a transfer the goods leave the source warehouse named by
                                    // itt_adt_guid and enter the one saved above. The steps are:
                                    // raise the delivered quantity on the source stock row, fetch
                                    // the source's reference number, then post a negative movement
                                    // on the source and a positive one here, both under that
                                    // reference.
                                    if (DepoSevk)
                                    {
                                        //Oradaki depodan çıkar buradaki depoya gir.
                                        cmd.CommandText = "SELECT  * FROM REEL_ANTREPO_TAKIP_STOK WITH (NOLOCK) WHERE adts_oye_guid=@YuklemeGuid and adts_oyed_guid=@OsrDetayGuid   and adts_itt_guid=@AntrepoGuid";
                                        cmd.Parameters.AddWithValue("@YuklemeGuid", evrakLokal.itt_oye_guid);
                                        cmd.Parameters.AddWithValue("@OsrDetayGuid", StokDetay.OsrId);
                                        cmd.Parameters.AddWithValue("@AntrepoGuid", evrakLokal.itt_adt_guid);

                                        // The source stock row is matched by load guid, shipment
                                        // detail id and source warehouse guid. When it is found,
                                        // its delivered quantity grows by YuklenenTemp. When it is
                                        // not found, the transfer still goes on to post its
                                        // movements.
                                        if (ANTStok.ReadData(cmd))
                                        {
                                            ANTStok.adts_teslim_miktar = ANTStok.adts_teslim_miktar + YuklenenTemp;
                                            cevap = ANTStok.Update(cmd);
                                            if (!cevap.Basarili)
                                            {
                                                tr.Rollback();
                                                return cevap;
                                            }
                                        }

                                        // The reference number of a stored movement of the source
                                        // warehouse is reused for both movements of this transfer.
                                        // TOP 1 has no ORDER BY, so when the source has several
                                        // movements the server chooses which row's reference is
                                        // returned.
                                        cmd.CommandText = "SELECT top 1 adsth_referansno FROM REEL_ANTREPO_STOK_HAREKETLERI WITH (NOLOCK) WHERE adsth_adt_guid=@AntrepoGuid";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@AntrepoGuid", evrakLokal.itt_adt_guid);
                                        // ExecuteScalar returns the first column of the first row,
                                        // and Tools.getguid converts it to a Guid for the check
                                        // below.
                                        Guid referansGuid = Tools.getguid(cmd.ExecuteScalar());

                                        // A reference that converts to Guid.Empty stops the whole
                                        // save with the empty-reference message. The rollback
                                        // undoes every write made so far, including the header and
                                        // the rows from earlier loops.
                                        if (referansGuid == Guid.Empty)
                                        {
                                            tr.Rollback();
                                            cevap.Sonuc = "Referans Boş";
                                            cevap.Basarili = false;
                                            return cevap;
                                        }

                                        // ANTEvrak is overwritten with the source warehouse record
                                        // here, which is why AntrepoGuid was saved earlier. The
                                        // source's transfer-warehouse number labels the outgoing
                                        // movement.
                                        cmd.CommandText = "SELECT * FROM REEL_ANTREPO_TAKIP WITH (NOLOCK) WHERE adt_guid=@AntrepoGuid";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@AntrepoGuid", evrakLokal.itt_adt_guid);
                                        if (ANTEvrak.ReadData(cmd))
                                        {
                                            // The outgoing movement books YuklenenTemp negated on
                                            // the source warehouse, so 4 becomes -4. It is posted
                                            // only when the source header is found.
                                            ANTStokHareketleri.Temizle();
                                            ANTStokHareketleri.adsth_stokkodu = Stoklarimiz.StokKodu;
                                            ANTStokHareketleri.adsth_miktar = -1 * YuklenenTemp;
                                            ANTStokHareketleri.adsth_adno = ANTEvrak.adt_aktarmaantredepo;
                                            ANTStokHareketleri.adsth_adt_guid = evrakLokal.itt_adt_guid;
                                            ANTStokHareketleri.adsth_beyannametarihi = evrakLokal.itt_beyannametarihi;
                                            ANTStokHareketleri.adsth_beynnameno = evrakLokal.itt_beynnameno;
                                            ANTStokHareketleri.adsth_createdate = DateTime.Now;
                                            ANTStokHareketleri.adsth_createuser = model.session.userid;
                                            ANTStokHareketleri.adsth_dosyano = evrakLokal.itt_dosyano;
                                            ANTStokHareketleri.adsth_guid = Guid.NewGuid();
                                            ANTStokHareketleri.adsth_gumrukcudosyano = evrakLokal.itt_gumrukcudosyano;
                                            ANTStokHareketleri.adsth_itt_guid = ithalEvrak.itt_guid;
                                            ANTStokHareketleri.adsth_oye_guid = evrakLokal.itt_oye_guid;
                                            ANTStokHareketleri.adsth_referansno = Tools.getstring(referansGuid);


                                            cevap = ANTStokHareketleri.Insert(cmd);
                                            if (!cevap.Basarili)
                                            {
                                                tr.Rollback();
                                                return cevap;
                                            }
                                        }



                                        // The incoming movement is posted whether or not the
                                        // source header was found. It is a positive YuklenenTemp
                                        // on the new warehouse, with adsth_adt_sevk_guid naming
                                        // the source so that both sides of the transfer can be
                                        // matched under one reference.
                                        ANTStokHareketleri.Temizle();
                                        ANTStokHareketleri.adsth_stokkodu = Stoklarimiz.StokKodu;
                                        ANTStokHareketleri.adsth_miktar = YuklenenTemp;
                                        ANTStokHareketleri.adsth_adno = evrakLokal.itt_aktarmaantredepo;
                                        ANTStokHareketleri.adsth_adt_guid = AntrepoGuid;
                                        ANTStokHareketleri.adsth_beyannametarihi = evrakLokal.itt_beyannametarihi;
                                        ANTStokHareketleri.adsth_beynnameno = evrakLokal.itt_beynnameno;
                                        ANTStokHareketleri.adsth_createdate = DateTime.Now;
                                        ANTStokHareketleri.adsth_createuser = model.session.userid;
                                        ANTStokHareketleri.adsth_dosyano = evrakLokal.itt_dosyano;
                                        ANTStokHareketleri.adsth_guid = Guid.NewGuid();
                                        ANTStokHareketleri.adsth_gumrukcudosyano = evrakLokal.itt_gumrukcudosyano;
                                        // Incoming movements carry Guid.Empty in adsth_itt_guid.
                                        // Only the outgoing side of a transfer fills that column.
                                        ANTStokHareketleri.adsth_itt_guid = Guid.Empty;
                                        ANTStokHareketleri.adsth_oye_guid = evrakLokal.itt_oye_guid;
                                        ANTStokHareketleri.adsth_adt_sevk_guid = evrakLokal.itt_adt_guid;
                                        ANTStokHareketleri.adsth_referansno = Tools.getstring(referansGuid);


                                        cevap = ANTStokHareketleri.Insert(cmd);
                                        if (!cevap.Basarili)
                                        {
                                            tr.Rollback();
                                            return cevap;
                                        }

                                    }
                                    else
                                    {
                                        // Outside a transfer, each inserted stock detail gets its
                                        // own fresh reference guid, stored as a string, and a
                                        // single positive movement on the header saved in this
                                        // branch. ANTEvrak still holds that header here, because
                                        // only the transfer path re-reads it.
                                        Guid tempReferan = Guid.NewGuid();

                                        ANTStokHareketleri.Temizle();
                                        ANTStokHareketleri.adsth_stokkodu = Stoklarimiz.StokKodu;
                                        ANTStokHareketleri.adsth_miktar = YuklenenTemp;
                                        ANTStokHareketleri.adsth_adno = evrakLokal.itt_aktarmaantredepo;
                                        ANTStokHareketleri.adsth_adt_guid = ANTEvrak.adt_guid;
                                        ANTStokHareketleri.adsth_beyannametarihi = evrakLokal.itt_beyannametarihi;
                                        ANTStokHareketleri.adsth_beynnameno = evrakLokal.itt_beynnameno;
                                        ANTStokHareketleri.adsth_createdate = DateTime.Now;
                                        ANTStokHareketleri.adsth_createuser = model.session.userid;
                                        ANTStokHareketleri.adsth_dosyano = evrakLokal.itt_dosyano;
                                        ANTStokHareketleri.adsth_guid = Guid.NewGuid();
                                        ANTStokHareketleri.adsth_gumrukcudosyano = evrakLokal.itt_gumrukcudosyano;
                                        ANTStokHareketleri.adsth_itt_guid = Guid.Empty;
                                        ANTStokHareketleri.adsth_oye_guid = evrakLokal.itt_oye_guid;
                                        ANTStokHareketleri.adsth_referansno = Tools.getstring(tempReferan);
                                        cevap = ANTStokHareketleri.Insert(cmd);


                                        if (!cevap.Basarili)
                                        {
                                            tr.Rollback();
                                            return cevap;
                                        }


                                    }

                                }
                            }
                        }

                        // Containers are updated but never created. A container whose
                        // YuklemeKonteynerID has no row is skipped, and for a found row only the
                        // plate and last-update fields change.
                        foreach (Konteynir LineKonteyner in evrak.Konteyner)
                        {
                            cmd.CommandText = "select * from REEL_OSR_YUKLEME_KONTEYNER with(nolock) where oyk_guid=@Guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Guid", LineKonteyner.YuklemeKonteynerID);
                            if (konteyner.ReadData(cmd))
                            {
                                konteyner.oyk_lastupdate = DateTime.Now;
                                konteyner.oyk_lastupuser = model.session.userid;
                                konteyner.oyk_plaka = LineKonteyner.Plaka;
                                cevap = konteyner.Update(cmd);
                                if (!cevap.Basarili)
                                {
                                    tr.Rollback();
                                    return cevap;
                                }
                            }
                        }
                        // Commits once, after all sections have run. Nothing written in this
                        // branch is committed before this point.
                        tr.Commit();
                    }
                    else
                    {
                        // The import branch mirrors the antrepo branch on the itt tables: header,
                        // expenses with their stock details, taxes, and stock lines. It has no
                        // transit or container loop.
                        cmd.CommandText = "select * from REEL_ITHALAT_TAKIP with(nolock) where itt_guid=@Guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Guid", evrakLokal.itt_guid);

                        SqlTransaction tr = cnn.BeginTransaction();
                        cmd.Transaction = tr;
                        // As in the antrepo branch, a guid match updates the stored import record
                        // and keeps its itt_guid for the children below.
                        if (ithalEvrak.ReadData(cmd))
                        {
                            ithalEvrak.itt_lastupdate = DateTime.Now;
                            ithalEvrak.itt_lastupuser = model.session.userid;
                            ithalEvrak.itt_kapsayisi = evrakLokal.itt_kapsayisi.Tamsayi();
                            // The remaining header fields are copied one to one here and again on
                            // the insert path, so a new column needs adding in both lists.
                            ithalEvrak.itt_aktarmaantredepo = evrakLokal.itt_aktarmaantredepo;
                            ithalEvrak.itt_aktarmagumrugu = evrakLokal.itt_aktarmagumrugu;
                            ithalEvrak.itt_aktarmaantredepo2 = evrakLokal.itt_aktarmaantredepo2;
                            ithalEvrak.itt_aktarmagumrugu2 = evrakLokal.itt_aktarmagumrugu2;
                            ithalEvrak.itt_anakonsimento = evrakLokal.itt_anakonsimento;
                            ithalEvrak.itt_arakonsimento = evrakLokal.itt_arakonsimento;
                            ithalEvrak.itt_beyannamekuru = evrakLokal.itt_beyannamekuru;
                            ithalEvrak.itt_beyannametarihi = evrakLokal.itt_beyannametarihi;
                            ithalEvrak.itt_beynnameno = evrakLokal.itt_beynnameno;
                            ithalEvrak.itt_brut = evrakLokal.itt_brut;
                            ithalEvrak.itt_dosyano = evrakLokal.itt_dosyano;
                            ithalEvrak.itt_firmakodu = evrakLokal.itt_firmakodu;
                            ithalEvrak.itt_gelirvergisimahragi = evrakLokal.itt_gelirvergisimahragi;
                            ithalEvrak.itt_gumruk = evrakLokal.itt_gumruk;
                            ithalEvrak.itt_gumrukcudosyano = evrakLokal.itt_gumrukcudosyano;
                            ithalEvrak.itt_gumrukfirmakodu = evrakLokal.itt_gumrukfirmakodu;
                            ithalEvrak.itt_icnakliye = evrakLokal.itt_icnakliye;
                            ithalEvrak.itt_kapsayisi = evrakLokal.itt_kapsayisi;
                            ithalEvrak.itt_liman = evrakLokal.itt_liman;
                            ithalEvrak.itt_net = evrakLokal.itt_net;
                            ithalEvrak.itt_onayli = evrakLokal.itt_onayli;
                            ithalEvrak.itt_oye_guid = evrakLokal.itt_oye_guid;
                            ithalEvrak.itt_vergievrakseri = evrakLokal.itt_vergievrakseri;
                            ithalEvrak.itt_vergievraksira = evrakLokal.itt_vergievraksira;
                            ithalEvrak.itt_vergiodemetarihi = evrakLokal.itt_vergiodemetarihi;
                            ithalEvrak.itt_tipi = (int)evrakLokal.itt_tip;
                            cevap = ithalEvrak.Update(cmd);
                            if (!cevap.Basarili)
                            {
                                tr.Rollback();
                                return cevap;
                            }
                        }
                        else
                        {
                            // Same rule as in the antrepo branch: a new import record may not
                            // reuse a declaration number already stored in the import table. Only
                            // REEL_ITHALAT_TAKIP is searched.
                            cmd.CommandText = "select * from REEL_ITHALAT_TAKIP with(nolock) where itt_beynnameno=@itt_beynnameno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@itt_beynnameno", evrakLokal.itt_beynnameno);
                            if (ithalEvrak.ReadData(cmd))
                            {
                                tr.Rollback();
                                cevap.Sonuc = "Kayıtlı Beyyanname Numarası Girilmiştir.";
                                cevap.Basarili = false;
                                return cevap;
                            }

                            // ithalEvrak may still hold the row from the number lookup, so it is
                            // cleared before the new header is filled.
                            ithalEvrak.Temizle();
                            ithalEvrak.itt_createdate = DateTime.Now;
                            ithalEvrak.itt_createuser = model.session.userid;
                            ithalEvrak.itt_lastupdate = DateTime.Now;
                            ithalEvrak.itt_lastupuser = model.session.userid;
                            ithalEvrak.itt_aktarmaantredepo = evrakLokal.itt_aktarmaantredepo;
                            ithalEvrak.itt_aktarmagumrugu = evrakLokal.itt_aktarmagumrugu;
                            ithalEvrak.itt_aktarmaantredepo2 = evrakLokal.itt_aktarmaantredepo2;
                            ithalEvrak.itt_aktarmagumrugu2 = evrakLokal.itt_aktarmagumrugu2;
                            ithalEvrak.itt_anakonsimento = evrakLokal.itt_anakonsimento;
                            ithalEvrak.itt_arakonsimento = evrakLokal.itt_arakonsimento;
                            ithalEvrak.itt_beyannamekuru = evrakLokal.itt_beyannamekuru;
                            ithalEvrak.itt_beyannametarihi = evrakLokal.itt_beyannametarihi;
                            ithalEvrak.itt_beynnameno = evrakLokal.itt_beynnameno;
                            ithalEvrak.itt_brut = evrakLokal.itt_brut;
                            ithalEvrak.itt_dosyano = evrakLokal.itt_dosyano;
                            ithalEvrak.itt_firmakodu = evrakLokal.itt_firmakodu;
                            ithalEvrak.itt_gelirvergisimahragi = evrakLokal.itt_gelirvergisimahragi;
                            ithalEvrak.itt_gumruk = evrakLokal.itt_gumruk;
                            ithalEvrak.itt_gumrukcudosyano = evrakLokal.itt_gumrukcudosyano;
                            ithalEvrak.itt_gumrukfirmakodu = evrakLokal.itt_gumrukfirmakodu;
                            ithalEvrak.itt_icnakliye = evrakLokal.itt_icnakliye;
                            ithalEvrak.itt_kapsayisi = evrakLokal.itt_kapsayisi;
                            ithalEvrak.itt_liman = evrakLokal.itt_liman;
                            ithalEvrak.itt_net = evrakLokal.itt_net;
                            ithalEvrak.itt_onayli = evrakLokal.itt_onayli;
                            ithalEvrak.itt_oye_guid = evrakLokal.itt_oye_guid;
                            // Only a newly inserted import record stores the source warehouse
                            // guid. The update path above leaves the stored itt_adt_guid as it
                            // was.
                            ithalEvrak.itt_adt_guid = evrakLokal.itt_adt_guid;
                            ithalEvrak.itt_vergievrakseri = evrakLokal.itt_vergievrakseri;
                            ithalEvrak.itt_vergievraksira = evrakLokal.itt_vergievraksira;
                            ithalEvrak.itt_vergiodemetarihi = evrakLokal.itt_vergiodemetarihi;
                            ithalEvrak.itt_tipi = (int)evrakLokal.itt_tip;
                            ithalEvrak.itt_guid = Guid.NewGuid();

                            // The insert must succeed before the children, since expenses and
                            // stock rows copy itt_guid from ithalEvrak as their parent link.
                            cevap = ithalEvrak.Insert(cmd);
                            if (!cevap.Basarili)
                            {
                                tr.Rollback();
                                return cevap;
                            }
                        }

                        // Expenses, their stock details and taxes follow the same upsert pattern
                        // and parent-before-child order as in the antrepo branch, keyed by
                        // ittm_guid and linked through ittm_itt_guid.
                        foreach (ReelClassLibrary.PririLia.DisTicaret.REEL_ITHALAT_TAKIP_MASRAF Masraflar in evrak.Masraf)
                        {

                            cmd.CommandText = "select * from REEL_ITHALAT_TAKIP_MASRAF with(nolock) where ittm_guid=@Guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Guid", Masraflar.Id);
                            if (ithalMasraf.ReadData(cmd))
                            {
                                ithalMasraf.ittm_lastupdate = DateTime.Now;
                                ithalMasraf.ittm_lastupuser = model.session.userid;
                                ithalMasraf.ittm_vergi = Masraflar.Vergi;
                                ithalMasraf.ittm_tutar = Masraflar.Tutar;
                                ithalMasraf.ittm_sirano = Masraflar.Sirano;
                                ithalMasraf.ittm_masrafkodu = Masraflar.MasrafKodu;
                                ithalMasraf.ittm_masraffirmakodu = Masraflar.FirmaKodu;
                                ithalMasraf.ittm_aciklama = Masraflar.Aciklama;
                                ithalMasraf.ittm_dovizno = Masraflar.DovizCinsiNo;
                                ithalMasraf.ittm_gumrukcuodeyecek = (int)Masraflar.GumrukcuOdeyecek;
                                ithalMasraf.ittm_faturano = Masraflar.FaturaNo;
                                ithalMasraf.ittm_kur = Masraflar.Kur;
                                ithalMasraf.ittm_kdv = Masraflar.Kdv;
                                ithalMasraf.ittm_tevkifat = Masraflar.Tevkifat;
                                ithalMasraf.ittm_faturatarihi = Tools.getdate(Masraflar.FaturaTarihi);
                                ithalMasraf.ittm_masrafdagitimtipi = (int)Masraflar.MasrafDagitim;
                                ithalMasraf.ittm_oye_guid = evrakLokal.itt_oye_guid;
                                // ittm_itt_guid is rewritten on update too, which moves an expense
                                // stored under another record to this one.
                                ithalMasraf.ittm_itt_guid = ithalEvrak.itt_guid;
                                cevap = ithalMasraf.Update(cmd);
                                if (!cevap.Basarili)
                                {
                                    tr.Rollback();
                                    return cevap;
                                }
                            }
                            else
                            {

                                ithalMasraf.Temizle();
                                ithalMasraf.ittm_createdate = DateTime.Now;
                                ithalMasraf.ittm_createuser = model.session.userid;
                                ithalMasraf.ittm_lastupdate = DateTime.Now;
                                ithalMasraf.ittm_lastupuser = model.session.userid;
                                ithalMasraf.ittm_vergi = Masraflar.Vergi;
                                ithalMasraf.ittm_tutar = Masraflar.Tutar;
                                ithalMasraf.ittm_sirano = Masraflar.Sirano;
                                ithalMasraf.ittm_masrafkodu = Masraflar.MasrafKodu;
                                ithalMasraf.ittm_masraffirmakodu = Masraflar.FirmaKodu;
                                ithalMasraf.ittm_aciklama = Masraflar.Aciklama;
                                ithalMasraf.ittm_dovizno = Masraflar.DovizCinsiNo;
                                ithalMasraf.ittm_gumrukcuodeyecek = (int)Masraflar.GumrukcuOdeyecek;
                                ithalMasraf.ittm_masrafdagitimtipi = (int)Masraflar.MasrafDagitim;
                                ithalMasraf.ittm_faturano = Masraflar.FaturaNo;
                                ithalMasraf.ittm_kur = Masraflar.Kur;
                                ithalMasraf.ittm_kdv = Masraflar.Kdv;
                                ithalMasraf.ittm_tevkifat = Masraflar.Tevkifat;
                                ithalMasraf.ittm_faturatarihi = Tools.getdate(Masraflar.FaturaTarihi);
                                ithalMasraf.ittm_oye_guid = evrakLokal.itt_oye_guid;
                                ithalMasraf.ittm_guid = Guid.NewGuid();
                                ithalMasraf.ittm_itt_guid = ithalEvrak.itt_guid;
                                cevap = ithalMasraf.Insert(cmd);
                                if (!cevap.Basarili)
                                {
                                    tr.Rollback();
                                    return cevap;
                                }
                            }

                            // Each detail takes ittm_guid from ithalMasraf as it stands after its
                            // parent was saved, so this loop has to stay inside the expense loop.
                            foreach (ReelClassLibrary.PririLia.DisTicaret.REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY MasrafDetay in Masraflar.MasrafStokDetay)
                            {

                                cmd.CommandText = "select * from REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY with(nolock) where ittm_dty_guid=@Guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@Guid", MasrafDetay.Id);
                                if (ithalMasrafDetay.ReadData(cmd))
                                {
                                    ithalMasrafDetay.ittm_dty_lastupdate = DateTime.Now;
                                    ithalMasrafDetay.ittm_dty_lastupuser = model.session.userid;
                                    ithalMasrafDetay.ittm_guid = ithalMasraf.ittm_guid;
                                    ithalMasrafDetay.ittm_dty_tutar = MasrafDetay.Tutar;
                                    ithalMasrafDetay.ittm_dty_stokkodu = MasrafDetay.StokKodu;
                                    ithalMasrafDetay.ittm_dty_projekodu = MasrafDetay.ProjeKodu;
                                    cevap = ithalMasrafDetay.Update(cmd);
                                    if (!cevap.Basarili)
                                    {
                                        tr.Rollback();
                                        return cevap;
                                    }
                                }
                                else
                                {
                                    ithalMasrafDetay.Temizle();
                                    ithalMasrafDetay.ittm_dty_createdate = DateTime.Now;
                                    ithalMasrafDetay.ittm_dty_createuser = model.session.userid;
                                    ithalMasrafDetay.ittm_dty_lastupdate = DateTime.Now;
                                    ithalMasrafDetay.ittm_dty_lastupuser = model.session.userid;
                                    ithalMasrafDetay.ittm_guid = ithalMasraf.ittm_guid;
                                    ithalMasrafDetay.ittm_dty_tutar = MasrafDetay.Tutar;
                                    ithalMasrafDetay.ittm_dty_stokkodu = MasrafDetay.StokKodu;
                                    ithalMasrafDetay.ittm_dty_projekodu = MasrafDetay.ProjeKodu;
                                    ithalMasrafDetay.ittm_dty_guid = Guid.NewGuid();
                                    cevap = ithalMasrafDetay.Insert(cmd);
                                    if (!cevap.Basarili)
                                    {
                                        tr.Rollback();
                                        return cevap;
                                    }
                                }
                            }
                        }

                        // Taxes share the expense table with expenses, marked by ittm_vergi true
                        // and looked up by their own Id in ittm_guid.
                        foreach (REEL_ITHALAT_TAKIP_VERGI Vergiler in evrak.Vergi)
                        {

                            cmd.CommandText = "select * from REEL_ITHALAT_TAKIP_MASRAF with(nolock) where ittm_guid=@Guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Guid", Vergiler.Id);
                            // The tax update leaves the invoice, rate, VAT, withholding and
                            // distribution columns as stored and overwrites only the fields set
                            // below.
                            if (ithalMasraf.ReadData(cmd))
                            {
                                ithalMasraf.ittm_lastupdate = DateTime.Now;
                                ithalMasraf.ittm_lastupuser = model.session.userid;
                                ithalMasraf.ittm_vergi = true;
                                ithalMasraf.ittm_tutar = Vergiler.Tutar;
                                ithalMasraf.ittm_sirano = Vergiler.Sirano;
                                ithalMasraf.ittm_masrafkodu = Vergiler.MasrafKodu;
                                ithalMasraf.ittm_aciklama = Vergiler.Aciklama;
                                ithalMasraf.ittm_dovizno = Vergiler.DovizCinsiNo;
                                ithalMasraf.ittm_oye_guid = evrakLokal.itt_oye_guid;
                                ithalMasraf.ittm_itt_guid = ithalEvrak.itt_guid;
                                cevap = ithalMasraf.Update(cmd);
                                if (!cevap.Basarili)
                                {
                                    tr.Rollback();
                                    return cevap;
                                }
                            }
                            else
                            {
                                ithalMasraf.Temizle();
                                ithalMasraf.ittm_createdate = DateTime.Now;
                                ithalMasraf.ittm_createuser = model.session.userid;
                                ithalMasraf.ittm_lastupdate = DateTime.Now;
                                ithalMasraf.ittm_lastupuser = model.session.userid;
                                ithalMasraf.ittm_vergi = true;
                                ithalMasraf.ittm_tutar = Vergiler.Tutar;
                                ithalMasraf.ittm_sirano = Vergiler.Sirano;
                                ithalMasraf.ittm_masrafkodu = Vergiler.MasrafKodu;
                                ithalMasraf.ittm_aciklama = Vergiler.Aciklama;
                                ithalMasraf.ittm_dovizno = Vergiler.DovizCinsiNo;
                                ithalMasraf.ittm_oye_guid = evrakLokal.itt_oye_guid;
                                ithalMasraf.ittm_guid = Guid.NewGuid();
                                ithalMasraf.ittm_itt_guid = ithalEvrak.itt_guid;
                                cevap = ithalMasraf.Insert(cmd);
                                if (!cevap.Basarili)
                                {
                                    tr.Rollback();
                                    return cevap;
                                }
                            }

                        }

                        // The same line-total split as in the antrepo branch: miktarTemp is what
                        // remains of the stock line's loading quantity for details still to be
                        // inserted.
                        foreach (ReelClassLibrary.PririLia.DisTicaret.REEL_ITHALAT_TAKIP_STOK Stoklarimiz in evrak.Stok)
                        {
                            decimal miktarTemp = Stoklarimiz.YuklemeMiktarı;

                            foreach (REEL_ITHALAT_TAKIP_STOK_DETAY StokDetay in Stoklarimiz.StokDetay)
                            {
                                decimal YuklenenTemp = StokDetay.YuklenenMiktar;
                                cmd.CommandText = "select * from REEL_ITHALAT_TAKIP_STOK with(nolock) where itts_guid=@Guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@Guid", StokDetay.Id);
                                // Unlike the antrepo branch, an existing import stock row also
                                // gets itts_miktar set to the detail's full loaded quantity,
                                // without the cap from the line total.
                                if (ithalStok.ReadData(cmd))
                                {
                                    ithalStok.itts_lastupdate = DateTime.Now;
                                    ithalStok.itts_lastupuser = model.session.userid;
                                    ithalStok.itts_gtipno = Stoklarimiz.GTIP;
                                    ithalStok.itts_stokkodu = Stoklarimiz.StokKodu;
                                    ithalStok.itts_projekodu = Stoklarimiz.ProjeKodu;
                                    ithalStok.itts_kdv = (int)Stoklarimiz.Kdv;
                                    ithalStok.itts_ilavegumrukorani = Stoklarimiz.IlaveGumrukOrani;
                                    ithalStok.itts_gumrukvergisiorani = Stoklarimiz.GumrukVergisi;
                                    ithalStok.itts_ilavegumruk = (int)Stoklarimiz.IlaveGumrukVarMi;
                                    ithalStok.itts_oye_guid = evrakLokal.itt_oye_guid;
                                    ithalStok.itts_miktar = StokDetay.YuklenenMiktar;
                                    ithalStok.itts_oyed_guid = StokDetay.OsrId;
                                    ithalStok.itts_itt_guid = ithalEvrak.itt_guid;
                                    cevap = ithalStok.Update(cmd);
                                    if (!cevap.Basarili)
                                    {
                                        tr.Rollback();
                                        return cevap;
                                    }
                                }
                                else
                                {
                                    ithalStok.Temizle();
                                    ithalStok.itts_createdate = DateTime.Now;
                                    ithalStok.itts_createuser = model.session.userid;
                                    ithalStok.itts_lastupdate = DateTime.Now;
                                    ithalStok.itts_lastupuser = model.session.userid;
                                    ithalStok.itts_gtipno = Stoklarimiz.GTIP;
                                    ithalStok.itts_stokkodu = Stoklarimiz.StokKodu;
                                    ithalStok.itts_projekodu = Stoklarimiz.ProjeKodu;
                                    ithalStok.itts_kdv = (int)Stoklarimiz.Kdv;
                                    ithalStok.itts_ilavegumrukorani = Stoklarimiz.IlaveGumrukOrani;
                                    ithalStok.itts_gumrukvergisiorani = Stoklarimiz.GumrukVergisi;
                                    ithalStok.itts_ilavegumruk = (int)Stoklarimiz.IlaveGumrukVarMi;
                                    ithalStok.itts_oye_guid = evrakLokal.itt_oye_guid;
                                    ithalStok.itts_oyed_guid = StokDetay.OsrId;
                                    // The same cap applies as on the antrepo side: a total of 10
                                    // over details of 6 and 7 inserts 6, then 4, with YuklenenTemp
                                    // lowered to 4 for the second.
                                    if (miktarTemp >= StokDetay.YuklenenMiktar)
                                    {
                                        ithalStok.itts_miktar = StokDetay.YuklenenMiktar;
                                        miktarTemp -= StokDetay.YuklenenMiktar;
                                    }
                                    else
                                    {
                                        ithalStok.itts_miktar = miktarTemp;
                                        YuklenenTemp = miktarTemp;
                                        miktarTemp = 0;
                                    }
                                    ithalStok.itts_itt_guid = ithalEvrak.itt_guid;
                                    ithalStok.itts_guid = Guid.NewGuid();
                                    cevap = ithalStok.Insert(cmd);
                                    if (!cevap.Basarili)
                                    {
                                        tr.Rollback();
                                        return cevap;
                                    }
                                }

                                // This step runs for updated and inserted stock rows alike, since
                                // it sits after the upsert. For an updated row, YuklenenTemp is
                                // the detail's full loaded quantity, because the cap applies only
                                // on insert.
                                if (!Import)
                                {
                                    cmd.CommandText = "SELECT  * FROM REEL_OSR_YUKLEME_DETAY WITH (NOLOCK) WHERE oyd_yuklemeguid=@YuklemeGuid and oyd_guid=@OsrDetayGuid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@YuklemeGuid", evrakLokal.itt_oye_guid);
                                    cmd.Parameters.AddWithValue("@OsrDetayGuid", StokDetay.OsrId);

                                    if (OSRDetay_OYD.ReadData(cmd))
                                    {
                                        // Example: a stored delivered quantity of 2 plus a
                                        // YuklenenTemp of 6 stores 8.
                                        OSRDetay_OYD.oyd_teslim_miktar = OSRDetay_OYD.oyd_teslim_miktar + YuklenenTemp;
                                        cevap = OSRDetay_OYD.Update(cmd);
                                        if (!cevap.Basarili)
                                        {
                                            tr.Rollback();
                                            return cevap;
                                        }
                                    }
                                }
                                else
                                {
                                    //Antrepodan cıkarma işlemi 
                                    cmd.CommandText = "SELECT  * FROM REEL_ANTREPO_TAKIP_STOK WITH (NOLOCK) WHERE  adts_oyed_guid=@OsrDetayGuid   and adts_itt_guid=@AntrepoGuid";
                                    // The warehouse is taken from the detail's adt_Id and compared
                                    // with adts_itt_guid, the column the antrepo branch fills with
                                    // its header guid.
                                    cmd.Parameters.AddWithValue("@OsrDetayGuid", StokDetay.OsrId);
                                    cmd.Parameters.AddWithValue("@AntrepoGuid", StokDetay.adt_Id);

                                    // When the warehouse stock row is found, its delivered
                                    // quantity grows by YuklenenTemp. A missing row is passed
                                    // over, and the reference lookup still runs.
                                    if (ANTStok.ReadData(cmd))
                                    {
                                        ANTStok.adts_teslim_miktar = ANTStok.adts_teslim_miktar + YuklenenTemp;
                                        cevap = ANTStok.Update(cmd);
                                        if (!cevap.Basarili)
                                        {
                                            tr.Rollback();
                                            return cevap;
                                        }
                                    }

                                    // The outgoing movement reuses the reference number of a
                                    // stored movement of that warehouse, selected with TOP 1 and
                                    // no ordering.
                                    cmd.CommandText = "SELECT top 1 adsth_referansno FROM REEL_ANTREPO_STOK_HAREKETLERI WITH (NOLOCK) WHERE adsth_adt_guid=@AntrepoGuid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@AntrepoGuid", StokDetay.adt_Id);
                                    Guid referansGuid = Tools.getguid(cmd.ExecuteScalar());

                                    // A reference that converts to Guid.Empty rolls back all
                                    // writes of this save, including the import header, and
                                    // returns the empty-reference message.
                                    if (referansGuid == Guid.Empty)
                                    {
                                        tr.Rollback();
                                        cevap.Sonuc = "Referans Boş";
                                        cevap.Basarili = false;
                                        return cevap;
                                    }

                                    // The warehouse header is read to label the movement with its
                                    // transfer-warehouse number and its own load guid. Without it,
                                    // no movement is posted for this detail.
                                    cmd.CommandText = "SELECT * FROM REEL_ANTREPO_TAKIP WITH (NOLOCK) WHERE adt_guid=@AntrepoGuid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@AntrepoGuid", StokDetay.adt_Id);
                                    if (ANTEvrak.ReadData(cmd))
                                    {
                                        // A single negative movement is posted on the warehouse
                                        // the goods come from, carrying the import record's guid
                                        // in adsth_itt_guid. This branch writes no positive
                                        // counterpart.
                                        ANTStokHareketleri.Temizle();
                                        ANTStokHareketleri.adsth_stokkodu = Stoklarimiz.StokKodu;
                                        // Example: a YuklenenTemp of 6 is booked as -6 on the
                                        // warehouse.
                                        ANTStokHareketleri.adsth_miktar = -1 * YuklenenTemp;
                                        ANTStokHareketleri.adsth_adno = ANTEvrak.adt_aktarmaantredepo;
                                        ANTStokHareketleri.adsth_adt_guid = StokDetay.adt_Id;
                                        ANTStokHareketleri.adsth_beyannametarihi = evrakLokal.itt_beyannametarihi;
                                        ANTStokHareketleri.adsth_beynnameno = evrakLokal.itt_beynnameno;
                                        ANTStokHareketleri.adsth_createdate = DateTime.Now;
                                        ANTStokHareketleri.adsth_createuser = model.session.userid;
                                        ANTStokHareketleri.adsth_dosyano = evrakLokal.itt_dosyano;
                                        ANTStokHareketleri.adsth_guid = Guid.NewGuid();
                                        ANTStokHareketleri.adsth_gumrukcudosyano = evrakLokal.itt_gumrukcudosyano;
                                        ANTStokHareketleri.adsth_itt_guid = ithalEvrak.itt_guid;
                                        ANTStokHareketleri.adsth_oye_guid = ANTEvrak.adt_oye_guid;
                                        ANTStokHareketleri.adsth_referansno = Tools.getstring(referansGuid);
                                        cevap = ANTStokHareketleri.Insert(cmd);
                                        if (!cevap.Basarili)
                                        {
                                            tr.Rollback();
                                            return cevap;
                                        }
                                    }

                                }
                            }

                        }
                        // Commits the import branch once, after all of its sections have run.
                        tr.Commit();
                    }

                    // Both branches reach this line only after committing, so the result is marked
                    // successful. Sonuc is left as the last save step produced it.
                    cevap.Basarili = true;

                }
            }
            catch (Exception Error)
            {
                // Any exception ends up here, whether from SQL, a conversion, or a list that is
                // null when iterated. No commit has run, and Sonuc receives the full text from
                // ToString, which includes the exception type, message and stack trace.
                cevap.Basarili = false;
                cevap.Sonuc = Error.ToString();
            }
            // Every path that does not return early returns here: the success set after a commit,
            // or the failure filled in by the catch block.
            return cevap;
        }
    }
}
