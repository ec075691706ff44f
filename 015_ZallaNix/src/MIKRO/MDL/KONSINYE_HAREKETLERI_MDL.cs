/*
 * Saves four kinds of KONSINYE_HAREKETLERI documents, turning a header with a list of lines into
 * one movement row per line, plus a linked CIHAZ_HAREKETLERI row for lines whose stock uses
 * SERI_NO tracking. Each method follows the same path. It validates the header (sequence number,
 * account or depots, non-empty lines) and moves the sequence number past any existing document of
 * the same series and type. It then fills one reusable movement object with header values and
 * loops over the lines to resolve serials, insert the movement row and, for serial stock, insert
 * the linked row. The queries and inserts run through the SqlCommand passed in, whose text and
 * parameters are overwritten step by step. Results come back in a DefaultReturn: on success Sonuc
 * is the input document as JSON, carrying the sequence number used and each line's new row
 * identifiers; on failure it is a message or the exception text.
 */
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.MIKRO.STOKLAR;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO.MDL
{
    /// <summary>
    /// Has no fields; each call builds its own row objects, so separate calls share only the
    /// SqlCommand and Oturum the caller passes in.
    /// </summary>
    public class KONSINYE_HAREKETLERI_MDL
    {
        /// <summary>
        /// Writes a document with kon_evraktip 1, kon_tip 1 and kon_cins 0. The account and depono
        /// must exist. depono becomes the exit depot and depot 1 the entry depot, and serials are
        /// only looked up through StokSeriNoReadData, never created.
        /// </summary>
        public DefaultReturn KonsinyeSevkIrsaliyesiKaydet(SqlCommand km, Oturum o, EVRAK_BILGILERI evrak)
        {
            var df = new DefaultReturn();
            try
            {
                // Rejects the request before any lookup when the requested sequence converts to
                // zero or less; a positive value is still only a starting point, since the
                // duplicate check below may replace it.
                if (Tools.Tamsayi(evrak.evraksira)<=0) { df.Basarili = false; df.Sonuc = "Evrak Sıra Giriniz!"; return df; }

                var cihaz_hareketleri = new WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI();

                //CARİ VAR MI YOK MU KONTROL EDELİM
                var kon_carihesaplari = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                // The account is looked up by code through the shared command; only the success
                // flag matters here, and the loaded account record is not read again in this
                // method.
                if (kon_carihesaplari.ReadData(km, Tools.getstring(evrak.carikod), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                {
                    df.Basarili = false;
                    df.Sonuc = "Geçersiz Cari!" + System.Environment.NewLine + "Cari Seçiniz!";
                    return df;
                }

                //DEPO VAR MI YOK MU KONTROL EDELİM
                var kon_depolar = new WelmeVia.MIKRO.Ortak.DEPOLAR();
                // depono is passed to ReadData as it came in, while the row later stores its
                // Tamsayi conversion as the exit depot.
                if (kon_depolar.ReadData(km, evrak.depono, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                {
                    df.Basarili = false;
                    df.Sonuc = "Geçersiz Depo!" + System.Environment.NewLine + "Depo Seçiniz!";
                    return df;
                }

                //ARAYÜZDEN DETAY GELİYOR MU KONTROL EDELİM
                if (evrak.dsevrak.Count == 0) { df.Basarili = false; df.Sonuc = "Kayıt Edilecek Detay Bulunamadı!"; return df; }

                // Counts rows with the same series and sequence but only of kon_evraktip 1, the
                // type this method writes. A sequence already used by a document of another type
                // therefore does not trigger renumbering.
                km.CommandText = "select count(*) from KONSINYE_HAREKETLERI with(nolock) where kon_evraktip=1 and kon_evrakno_seri=@sevkseri and kon_evrakno_sira=@sevksira";
                // Parameters are cleared because the command is shared and may still hold
                // parameters from an earlier query on it.
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@sevkseri", Tools.getstring(evrak.evrakseri));
                km.Parameters.AddWithValue("@sevksira", Tools.Tamsayi(evrak.evraksira));
                var sayac=Tools.Tamsayi(km.ExecuteScalar());
                if (sayac>0)
                { 
                    // Runs only when the requested number is taken: series "A" asking for 5 while
                    // 5 and 7 exist yields 8. If 5 were free it would be kept even though 7
                    // exists.
                    km.CommandText = "select ISNULL(max(kon_evrakno_sira),0) + 1 from KONSINYE_HAREKETLERI with(nolock) where kon_evraktip=1 and kon_evrakno_seri=@sevkseri";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@sevkseri", Tools.getstring(evrak.evrakseri));
                    // The new number is written back into evrak itself, so both the rows below and
                    // the JSON returned at the end show the number actually used.
                    evrak.evraksira=Tools.Tamsayi(km.ExecuteScalar());
                }

                // One movement object serves every line. Header fields set here stay on it for all
                // inserts, and the loop overwrites only the per-line fields before each Insert.
                var kon_hareketleri = new WelmeVia.MIKRO.Ortak.KONSINYE_HAREKETLERI();
                kon_hareketleri.Temizle();
                kon_hareketleri.kon_fileid = 46; 
                // Creation and last-update stamps take the same local time and the same user
                // number from the session.
                kon_hareketleri.kon_create_date = DateTime.Now;
                kon_hareketleri.kon_lastup_date = DateTime.Now;
                kon_hareketleri.kon_create_user = o.session.erp.erpuserno;
                kon_hareketleri.kon_lastup_user = o.session.erp.erpuserno;
                kon_hareketleri.kon_evrakno_seri = Tools.getstring(evrak.evrakseri);
                kon_hareketleri.kon_evrakno_sira = Tools.Tamsayi(evrak.evraksira);
                // Only the date part is kept. kon_tarih must be assigned before the KurBul call
                // below, which reads it.
                kon_hareketleri.kon_tarih = Tools.getdate(evrak.evraktarihi).Date;
                kon_hareketleri.kon_belge_no = Tools.getstring(evrak.belgeno);
                // belgetarihi is stored separately, while the acceptance date further down reuses
                // evraktarihi instead.
                kon_hareketleri.kon_belge_tarih = Tools.getdate(evrak.belgetarihi).Date;
                kon_hareketleri.kon_cari_kod = Tools.getstring(evrak.carikod);
                // Entry depot is fixed at 1 and the validated depono is the exit depot; the return
                // method below uses the opposite direction.
                kon_hareketleri.kon_giris_depo_no = 1;
                kon_hareketleri.kon_cikis_depo_no = Tools.Tamsayi(evrak.depono);
                kon_hareketleri.kon_malkabul_tarih = Tools.getdate(evrak.evraktarihi).Date;
                kon_hareketleri.kon_sevk_adresno = 1;
                kon_hareketleri.kons_har_doviz_cinsi = 0;
                kon_hareketleri.kons_har_doviz_kuru = 1;
                kon_hareketleri.kon_cins = 0;
                // kon_evraktip 1 must stay equal to the value in the duplicate and renumbering
                // queries above, or renumbering would search a different set of rows than the one
                // written.
                kon_hareketleri.kon_evraktip = 1;
                kon_hareketleri.kon_tip = 1;
                kon_hareketleri.kons_stok_doviz_cinsi = 0;
                kon_hareketleri.kons_stok_doviz_kuru = 1;
                // The alternate-currency rate is fetched once, for the document date, the
                // session's alternate currency and its rate mode, and every line shares it.
                kon_hareketleri.kons_alt_doviz_kuru = Tools.KurBul(km, o.session.erp.alternatifdoviz, kon_hareketleri.kon_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                // kons_isk_mas1 is 0 and kons_isk_mas2 through kons_isk_mas10 are 1, the same
                // pattern every method in this class writes.
                kon_hareketleri.kons_isk_mas1 = 0;
                kon_hareketleri.kons_isk_mas2 = 1;
                kon_hareketleri.kons_isk_mas3 = 1;
                kon_hareketleri.kons_isk_mas4 = 1;
                kon_hareketleri.kons_isk_mas5 = 1;
                kon_hareketleri.kons_isk_mas6 = 1;
                kon_hareketleri.kons_isk_mas7 = 1;
                kon_hareketleri.kons_isk_mas8 = 1;
                kon_hareketleri.kons_isk_mas9 = 1;
                kon_hareketleri.kons_isk_mas10 = 1;

                // The CIHAZ_HAREKETLERI object gets its audit fields once here; its item fields
                // are filled and it is inserted only for serial-tracked lines.
                cihaz_hareketleri.Temizle();
                cihaz_hareketleri.ChHar_fileid = 98;
                cihaz_hareketleri.ChHar_create_date = DateTime.Now;
                cihaz_hareketleri.ChHar_create_user = o.session.erp.erpuserno;
                cihaz_hareketleri.ChHar_lastup_date = DateTime.Now;
                cihaz_hareketleri.ChHar_lastup_user = o.session.erp.erpuserno;

                // Line numbers start at 0 and rise by one for each line, serial-tracked or not, so
                // the third line is stored with kon_satirno 2.
                int satirno = 0;
                foreach (var item in evrak.dsevrak)
                {
                    kon_hareketleri.kon_satirno = satirno;
                    
                    WelmeVia.MIKRO.Ortak.STOKLAR kon_stoklar = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    // The stock record is read fresh for each line. An unknown code returns a
                    // failure naming that code, and rows already inserted for earlier lines are
                    // left as they are by this method.
                    if (kon_stoklar.ReadData(km, Tools.getstring(item.sto_kod), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                    {
                        df.Sonuc = "Geçersiz Stok!" + System.Environment.NewLine + "Stok Kodu: " + Tools.getstring(item.sto_kod);
                        df.Basarili = false;
                        return df;
                    }

                    // Only SERI_NO needs work before the insert; every other tracking kind, and
                    // any value not listed, passes through unchanged.
                    switch (kon_stoklar.sto_detay_takip)
                    {
                        case (int)enumarations.STOK_DETAY_TAKIP.LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.RAF_COK_RAF_VE_SSCC: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.RAF_VE_LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SERI_NO:
                            // StokSeriNoReadData is given the session, stock code and requested
                            // serial but not the SqlCommand. On failure its DefaultReturn is
                            // returned as is; on success its Sonuc replaces the line's serial.
                            df = new STOK_SERINO_TANIMLARI_MDL().StokSeriNoReadData(o, item.sto_kod, item.sto_serino);
                            if (df.Basarili == false) { return df; }
                            item.sto_serino = df.Sonuc;
                            break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SKT_YADA_LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SKT_VE_LOT_NO: break;
                        default: break;
                    }

                    kon_hareketleri.kon_stok_kod = Tools.getstring(item.sto_kod);
                    // Birimhesapla converts the line amount using its unit pointer, and the same
                    // converted value is stored in both quantity fields.
                    kon_hareketleri.kon_miktar = Tools.Birimhesapla(km, item.sto_kod, Tools.Tamsayi(item.sto_birimpointer), Tools.getdeci(item.miktar), 1);
                    kon_hareketleri.kon_miktar2 = kon_hareketleri.kon_miktar;
                    // The unit pointer is cast to byte; in an unchecked context a value above 255
                    // wraps around instead of failing.
                    kon_hareketleri.kons_birim_pntr = (byte)Tools.Tamsayi(item.sto_birimpointer);
                    // The tax pointer comes from the stock record's sto_toptan_vergi, not from the
                    // line.
                    kon_hareketleri.kons_vergi_pntr = kon_stoklar.sto_toptan_vergi;

                    // A fresh RECid/RECno value and Guid are set before every insert, because the
                    // same object is inserted once per line.
                    kon_hareketleri.kon_RECid_RECno = o.GetRandomRECidRECno();
                    kon_hareketleri.kon_Guid =System.Guid.NewGuid();
                    df = kon_hareketleri.Insert(km, o);
                    if (df.Basarili == false) { df.Sonuc = "Konsinye Hareketleri Kayıt Hatası: " +df.Sonuc; return df; }
                    // The insert's Sonuc is read as the new row's record number. It is needed both
                    // for the line's back-reference and for the CIHAZ_HAREKETLERI link below.
                    kon_hareketleri.kon_RECno = Tools.Tamsayi(df.Sonuc);
                    // Each line records the table, Guid and record number it became, and these
                    // travel back to the caller inside the returned JSON.
                    item.relatedguid = kon_hareketleri.kon_Guid;
                    item.relatedrecno = kon_hareketleri.kon_RECno;
                    item.tablename = "KONSINYE_HAREKETLERI";

                    // This second switch must come after the insert, because the linked row points
                    // at the movement row's record number and Guid, which exist only now.
                    switch (kon_stoklar.sto_detay_takip)
                    {
                        case (int)enumarations.STOK_DETAY_TAKIP.LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.RAF_COK_RAF_VE_SSCC: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.RAF_VE_LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SERI_NO:
                            cihaz_hareketleri.ChHar_StokKodu = Tools.getstring(item.sto_kod);
                            // The serial used is the one resolved in the first switch, not
                            // necessarily the one the caller sent.
                            cihaz_hareketleri.ChHar_SeriNo = Tools.getstring(item.sto_serino);
                            cihaz_hareketleri.ChHar_master_tablo = 1;
                            cihaz_hareketleri.ChHar_master_recno = kon_hareketleri.kon_RECno;
                            cihaz_hareketleri.ChHar_master_uid = kon_hareketleri.kon_Guid;
                            // Each linked row also gets its own RECid/RECno and Guid, since the
                            // same CIHAZ_HAREKETLERI object is reused for every serial line.
                            cihaz_hareketleri.ChHar_RECid_RECno = o.GetRandomRECidRECno();
                            cihaz_hareketleri.ChHar_Guid = System.Guid.NewGuid();
                            df = cihaz_hareketleri.Insert(km, o);
                            if (df.Basarili == false) { df.Sonuc = "Cihaz Hareketleri Kayıt Hatası: " +df.Sonuc; return df; }
                            break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SKT_YADA_LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SKT_VE_LOT_NO: break;
                        default: break;
                    }

                    // Incremented only after both inserts succeed; any failure returns before
                    // reaching here.
                    satirno++;
                }
                df.Basarili = true;
                // The whole input document is serialized, including the possibly changed evraksira
                // and the per-line relatedguid, relatedrecno, tablename and serial values.
                df.Sonuc = Tools.tojson(evrak);
                return df;
            }
            catch (Exception ex)
            {
                // Any exception, such as one from a null line list or a failed query, ends here
                // with the full exception text as Sonuc instead of a user message.
                df.Basarili = false;
                df.Sonuc = ex.ToString();
                return df;
            }
        }

        /// <summary>
        /// Writes a document with kon_evraktip 12, kon_cins 11 and kon_tip 0 and checks no account.
        /// depono becomes the entry depot with depot 1 as exit, and serials are saved through
        /// StokSeriNoKaydet.
        /// </summary>
        public DefaultReturn KonsinyeDevirGirisDepoFisiKaydet(SqlCommand km, Oturum o, EVRAK_BILGILERI evrak)
        {
            var df = new DefaultReturn();
            try
            {
                // Same sequence guard as the other methods: a value converting to zero or less
                // stops the call before any lookup.
                if (Tools.Tamsayi(evrak.evraksira) <= 0) { df.Basarili = false; df.Sonuc = "Evrak Sıra Giriniz!"; return df; }

                var cihaz_hareketleri = new WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI();

                //DEPO VAR MI YOK MU KONTROL EDELİM
                var kon_depolar = new WelmeVia.MIKRO.Ortak.DEPOLAR();
                // Only the depot is validated here; this document type stores no account code.
                if (kon_depolar.ReadData(km, evrak.depono, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                {
                    df.Basarili = false;
                    df.Sonuc = "Geçersiz Depo!" + System.Environment.NewLine + "Depo Seçiniz!";
                    return df;
                }

                //ARAYÜZDEN DETAY GELİYOR MU KONTROL EDELİM
                if (evrak.dsevrak.Count == 0) { df.Basarili = false; df.Sonuc = "Kayıt Edilecek Detay Bulunamadı!"; return df; }

                // Duplicate check scoped to kon_evraktip 12, matching the type assigned below, so
                // numbers used by other document types are ignored.
                km.CommandText = "select count(*) from KONSINYE_HAREKETLERI with(nolock) where kon_evraktip=12 and kon_evrakno_seri=@sevkseri and kon_evrakno_sira=@sevksira";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@sevkseri", Tools.getstring(evrak.evrakseri));
                km.Parameters.AddWithValue("@sevksira", Tools.Tamsayi(evrak.evraksira));
                var sayac = Tools.Tamsayi(km.ExecuteScalar());
                if (sayac > 0)
                {
                    // Next free number is the highest sequence of this series and type plus one:
                    // if series "B" has 3 and 4 and 3 is requested, the document is saved as 5.
                    km.CommandText = "select ISNULL(max(kon_evrakno_sira),0) + 1 from KONSINYE_HAREKETLERI with(nolock) where kon_evraktip=12 and kon_evrakno_seri=@sevkseri";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@sevkseri", Tools.getstring(evrak.evrakseri));
                    // Written back into evrak so the returned JSON reports the final number.
                    evrak.evraksira = Tools.Tamsayi(km.ExecuteScalar());
                }

                var kon_hareketleri = new WelmeVia.MIKRO.Ortak.KONSINYE_HAREKETLERI();
                kon_hareketleri.Temizle();
                kon_hareketleri.kon_fileid = 46;
                kon_hareketleri.kon_create_date = DateTime.Now;
                kon_hareketleri.kon_lastup_date = DateTime.Now;
                kon_hareketleri.kon_create_user = o.session.erp.erpuserno;
                kon_hareketleri.kon_lastup_user = o.session.erp.erpuserno;
                kon_hareketleri.kon_evrakno_seri = Tools.getstring(evrak.evrakseri);
                kon_hareketleri.kon_evrakno_sira = Tools.Tamsayi(evrak.evraksira);
                kon_hareketleri.kon_tarih = Tools.getdate(evrak.evraktarihi).Date;
                // kon_cari_kod is never assigned in this method, so it keeps whatever value
                // Temizle gives it.
                kon_hareketleri.kon_belge_no = Tools.getstring(evrak.belgeno);
                kon_hareketleri.kon_belge_tarih = Tools.getdate(evrak.belgetarihi).Date;
                // Direction is the reverse of KonsinyeSevkIrsaliyesiKaydet: the chosen depot
                // receives and depot 1 is the exit side.
                kon_hareketleri.kon_giris_depo_no = Tools.Tamsayi(evrak.depono);
                kon_hareketleri.kon_cikis_depo_no = 1;
                kon_hareketleri.kon_malkabul_tarih = Tools.getdate(evrak.evraktarihi).Date;
                kon_hareketleri.kon_sevk_adresno = 1;
                kon_hareketleri.kons_har_doviz_cinsi = 0;
                kon_hareketleri.kons_har_doviz_kuru = 1;
                kon_hareketleri.kon_cins = 11;
                // These three type values differ from the shipment method and must match the
                // kon_evraktip filter in the queries above.
                kon_hareketleri.kon_evraktip = 12;
                kon_hareketleri.kon_tip = 0;
                kon_hareketleri.kons_stok_doviz_cinsi = 0;
                kon_hareketleri.kons_stok_doviz_kuru = 1;
                // Rate lookup depends on kon_tarih, assigned a few lines earlier.
                kon_hareketleri.kons_alt_doviz_kuru = Tools.KurBul(km, o.session.erp.alternatifdoviz, kon_hareketleri.kon_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                kon_hareketleri.kons_isk_mas1 = 0;
                kon_hareketleri.kons_isk_mas2 = 1;
                kon_hareketleri.kons_isk_mas3 = 1;
                kon_hareketleri.kons_isk_mas4 = 1;
                kon_hareketleri.kons_isk_mas5 = 1;
                kon_hareketleri.kons_isk_mas6 = 1;
                kon_hareketleri.kons_isk_mas7 = 1;
                kon_hareketleri.kons_isk_mas8 = 1;
                kon_hareketleri.kons_isk_mas9 = 1;
                kon_hareketleri.kons_isk_mas10 = 1;

                cihaz_hareketleri.Temizle();
                cihaz_hareketleri.ChHar_fileid = 98;
                cihaz_hareketleri.ChHar_create_date = DateTime.Now;
                cihaz_hareketleri.ChHar_create_user = o.session.erp.erpuserno;
                cihaz_hareketleri.ChHar_lastup_date = DateTime.Now;
                cihaz_hareketleri.ChHar_lastup_user = o.session.erp.erpuserno;

                // Zero-based line counter, shared by serial and non-serial lines alike.
                int satirno = 0;
                foreach (var item in evrak.dsevrak)
                {
                    kon_hareketleri.kon_satirno = satirno;

                    WelmeVia.MIKRO.Ortak.STOKLAR kon_stoklar = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    // Stock lookup per line; a missing code stops the loop and returns a failure
                    // that names the code.
                    if (kon_stoklar.ReadData(km, Tools.getstring(item.sto_kod), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                    {
                        df.Sonuc = "Geçersiz Stok!" + System.Environment.NewLine + "Stok Kodu: " + Tools.getstring(item.sto_kod);
                        df.Basarili = false;
                        return df;
                    }

                    switch (kon_stoklar.sto_detay_takip)
                    {
                        case (int)enumarations.STOK_DETAY_TAKIP.LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.RAF_COK_RAF_VE_SSCC: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.RAF_VE_LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SERI_NO:
                            // Unlike the shipment and return methods, the serial is saved rather
                            // than only looked up: a STOK_SERINO_TANIMLARI holding the line's
                            // stock code and serial is passed with the SqlCommand to
                            // StokSeriNoKaydet.
                            ReelClassLibrary.MIKRO.Tables.STOK_SERINO_TANIMLARI serino = new ReelClassLibrary.MIKRO.Tables.STOK_SERINO_TANIMLARI();
                            serino.chz_stok_kodu = item.sto_kod;
                            serino.chz_serino = item.sto_serino;
                            df = new STOK_SERINO_TANIMLARI_MDL().StokSeriNoKaydet(km, o, serino);
                            if (df.Basarili == false) { return df; }
                            // A successful Sonuc is read as that record in JSON, and its
                            // chz_serino becomes the line's serial. A Sonuc that cannot be read
                            // this way throws and is reported through the catch.
                            serino = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.Tables.STOK_SERINO_TANIMLARI>(df.Sonuc);
                            item.sto_serino = serino.chz_serino;
                            break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SKT_YADA_LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SKT_VE_LOT_NO: break;
                        default: break;
                    }

                    kon_hareketleri.kon_stok_kod = Tools.getstring(item.sto_kod);
                    // Quantity conversion and the copy into kon_miktar2 are the same as in the
                    // other methods.
                    kon_hareketleri.kon_miktar = Tools.Birimhesapla(km, item.sto_kod, Tools.Tamsayi(item.sto_birimpointer), Tools.getdeci(item.miktar), 1);
                    kon_hareketleri.kon_miktar2 = kon_hareketleri.kon_miktar;
                    kon_hareketleri.kons_birim_pntr = (byte)Tools.Tamsayi(item.sto_birimpointer);
                    kon_hareketleri.kons_vergi_pntr = kon_stoklar.sto_toptan_vergi;

                    kon_hareketleri.kon_RECid_RECno = o.GetRandomRECidRECno();
                    kon_hareketleri.kon_Guid = System.Guid.NewGuid();
                    df = kon_hareketleri.Insert(km, o);
                    if (df.Basarili == false) { df.Sonuc = "Konsinye Hareketleri Kayıt Hatası: " + df.Sonuc; return df; }
                    // Record number of the inserted row, taken from Insert's Sonuc; the linked row
                    // below depends on it.
                    kon_hareketleri.kon_RECno = Tools.Tamsayi(df.Sonuc);
                    item.relatedguid = kon_hareketleri.kon_Guid;
                    item.relatedrecno = kon_hareketleri.kon_RECno;
                    // Back-references let the caller map each input line to its stored row.
                    item.tablename = "KONSINYE_HAREKETLERI";

                    // Runs after the insert so the linked row can point at the new movement row.
                    switch (kon_stoklar.sto_detay_takip)
                    {
                        case (int)enumarations.STOK_DETAY_TAKIP.LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.RAF_COK_RAF_VE_SSCC: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.RAF_VE_LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SERI_NO:
                            cihaz_hareketleri.ChHar_StokKodu = Tools.getstring(item.sto_kod);
                            cihaz_hareketleri.ChHar_SeriNo = Tools.getstring(item.sto_serino);
                            // The same master table value 1 is used in every method for the
                            // CIHAZ_HAREKETLERI link.
                            cihaz_hareketleri.ChHar_master_tablo = 1;
                            cihaz_hareketleri.ChHar_master_recno = kon_hareketleri.kon_RECno;
                            cihaz_hareketleri.ChHar_master_uid = kon_hareketleri.kon_Guid;
                            cihaz_hareketleri.ChHar_RECid_RECno = o.GetRandomRECidRECno();
                            cihaz_hareketleri.ChHar_Guid = System.Guid.NewGuid();
                            df = cihaz_hareketleri.Insert(km, o);
                            if (df.Basarili == false) { df.Sonuc = "Cihaz Hareketleri Kayıt Hatası: " + df.Sonuc; return df; }
                            break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SKT_YADA_LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SKT_VE_LOT_NO: break;
                        default: break;
                    }

                    // Advances the line number only after the line's rows are stored.
                    satirno++;
                }
                df.Basarili = true;
                // Success returns the updated document as JSON, including the serials returned by
                // StokSeriNoKaydet.
                df.Sonuc = Tools.tojson(evrak);
                return df;
            }
            catch (Exception ex)
            {
                // Exceptions become a failed DefaultReturn carrying the full exception text.
                df.Basarili = false;
                df.Sonuc = ex.ToString();
                return df;
            }
        }

        /// <summary>
        /// Writes a document with kon_tip 2, kon_cins 6 and kon_evraktip 17 and no account. Three
        /// depots are involved: kaynakdepono is the exit, nakliyedepono the entry, and hedefdepono
        /// goes into kon_nakliyedeposu. Serials are saved as in KonsinyeDevirGirisDepoFisiKaydet.
        /// </summary>
        public DefaultReturn KonsinyeNakliyeFisiKaydet(SqlCommand km, Oturum o, EVRAK_BILGILERI evrak)
        {
            var df = new DefaultReturn();
            try
            {
                if (Tools.Tamsayi(evrak.evraksira) <= 0) { df.Basarili = false; df.Sonuc = "Evrak Sıra Giriniz!"; return df; }

                var cihaz_hareketleri = new WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI();

                //DEPO VAR MI YOK MU KONTROL EDELİM
                var kon_kaynak_depo = new WelmeVia.MIKRO.Ortak.DEPOLAR();
                // Each depot number is converted with Tamsayi before lookup, unlike the other
                // methods, which pass depono directly.
                if (kon_kaynak_depo.ReadData(km, Tools.Tamsayi(evrak.kaynakdepono), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                {
                    df.Basarili = false;
                    df.Sonuc = "Geçersiz Depo!" + System.Environment.NewLine + "Kaynak Depo Seçiniz!";
                    return df;
                }

                //DEPO VAR MI YOK MU KONTROL EDELİM
                var kon_nakliye_depo = new WelmeVia.MIKRO.Ortak.DEPOLAR();
                if (kon_nakliye_depo.ReadData(km, Tools.Tamsayi(evrak.nakliyedepono), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                {
                    df.Basarili = false;
                    df.Sonuc = "Geçersiz Depo!" + System.Environment.NewLine + "Nakliye Depo Seçiniz!";
                    return df;
                }
                // Beyond existing, the transit depot must have dep_tipi 15; the source and target
                // depots are checked for existence only.
                if (kon_nakliye_depo.dep_tipi != 15)
                {
                    df.Basarili = false;
                    df.Sonuc = "Depo tipi Nakliye Depo olan depo seçiniz!";
                    return df;
                }

                //DEPO VAR MI YOK MU KONTROL EDELİM
                var kon_valtavo_depo = new WelmeVia.MIKRO.Ortak.DEPOLAR();
                // The target depot is validated here even though the row stores it only in
                // kon_nakliyedeposu, not as entry or exit.
                if (kon_valtavo_depo.ReadData(km, Tools.Tamsayi(evrak.hedefdepono), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                {
                    df.Basarili = false;
                    df.Sonuc = "Geçersiz Depo!" + System.Environment.NewLine + "Valtavo Depo Seçiniz!";
                    return df;
                }

                //ARAYÜZDEN DETAY GELİYOR MU KONTROL EDELİM
                if (evrak.dsevrak.Count == 0) { df.Basarili = false; df.Sonuc = "Kayıt Edilecek Detay Bulunamadı!"; return df; }

                // This duplicate check filters on kon_tip, kon_cins and kon_evraktip together, the
                // three values written below, so all three must stay in step with the assignments.
                km.CommandText = "select count(*) from KONSINYE_HAREKETLERI with(nolock) where kon_tip=2 and kon_cins=6 and kon_evraktip=17 and kon_evrakno_seri=@sevkseri and kon_evrakno_sira=@sevksira";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@sevkseri", Tools.getstring(evrak.evrakseri));
                km.Parameters.AddWithValue("@sevksira", Tools.Tamsayi(evrak.evraksira));
                var sayac = Tools.Tamsayi(km.ExecuteScalar());
                if (sayac > 0)
                {
                    // Same three-field filter when finding the next number; a document with the
                    // same series but a different kon_cins is not counted.
                    km.CommandText = "select ISNULL(max(kon_evrakno_sira),0) + 1 from KONSINYE_HAREKETLERI with(nolock) where kon_tip=2 and kon_cins=6 and kon_evraktip=17 and kon_evrakno_seri=@sevkseri";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@sevkseri", Tools.getstring(evrak.evrakseri));
                    evrak.evraksira = Tools.Tamsayi(km.ExecuteScalar());
                }

                var kon_hareketleri = new WelmeVia.MIKRO.Ortak.KONSINYE_HAREKETLERI();
                kon_hareketleri.Temizle();
                kon_hareketleri.kon_fileid = 46;
                kon_hareketleri.kon_create_date = DateTime.Now;
                kon_hareketleri.kon_lastup_date = DateTime.Now;
                kon_hareketleri.kon_create_user = o.session.erp.erpuserno;
                kon_hareketleri.kon_lastup_user = o.session.erp.erpuserno;
                kon_hareketleri.kon_evrakno_seri = Tools.getstring(evrak.evrakseri);
                kon_hareketleri.kon_evrakno_sira = Tools.Tamsayi(evrak.evraksira);
                kon_hareketleri.kon_tarih = Tools.getdate(evrak.evraktarihi).Date;
                kon_hareketleri.kon_belge_no = Tools.getstring(evrak.belgeno);
                kon_hareketleri.kon_belge_tarih = Tools.getdate(evrak.belgetarihi).Date;
                // Stock moves from the source depot into the transit depot; the target appears
                // only in kon_nakliyedeposu with kon_nakliyedurumu set to 0.
                kon_hareketleri.kon_giris_depo_no = Tools.Tamsayi(evrak.nakliyedepono);
                kon_hareketleri.kon_cikis_depo_no = Tools.Tamsayi(evrak.kaynakdepono);
                kon_hareketleri.kon_nakliyedeposu = Tools.Tamsayi(evrak.hedefdepono);
                kon_hareketleri.kon_nakliyedurumu = 0;
                kon_hareketleri.kon_malkabul_tarih = Tools.getdate(evrak.evraktarihi).Date;
                kon_hareketleri.kon_sevk_adresno = 1;
                kon_hareketleri.kons_har_doviz_cinsi = 0;
                kon_hareketleri.kons_har_doviz_kuru = 1;
                kon_hareketleri.kon_cins = 6;
                kon_hareketleri.kon_evraktip = 17;
                kon_hareketleri.kon_tip = 2;
                kon_hareketleri.kons_stok_doviz_cinsi = 0;
                kon_hareketleri.kons_stok_doviz_kuru = 1;
                // Computed once for the whole document from its date and the session's alternate
                // currency and rate mode.
                kon_hareketleri.kons_alt_doviz_kuru = Tools.KurBul(km, o.session.erp.alternatifdoviz, kon_hareketleri.kon_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                kon_hareketleri.kons_isk_mas1 = 0;
                kon_hareketleri.kons_isk_mas2 = 1;
                kon_hareketleri.kons_isk_mas3 = 1;
                kon_hareketleri.kons_isk_mas4 = 1;
                kon_hareketleri.kons_isk_mas5 = 1;
                kon_hareketleri.kons_isk_mas6 = 1;
                kon_hareketleri.kons_isk_mas7 = 1;
                kon_hareketleri.kons_isk_mas8 = 1;
                kon_hareketleri.kons_isk_mas9 = 1;
                kon_hareketleri.kons_isk_mas10 = 1;

                cihaz_hareketleri.Temizle();
                cihaz_hareketleri.ChHar_fileid = 98;
                cihaz_hareketleri.ChHar_create_date = DateTime.Now;
                cihaz_hareketleri.ChHar_create_user = o.session.erp.erpuserno;
                cihaz_hareketleri.ChHar_lastup_date = DateTime.Now;
                cihaz_hareketleri.ChHar_lastup_user = o.session.erp.erpuserno;

                // Line numbering starts at 0 as in the other methods.
                int satirno = 0;
                foreach (var item in evrak.dsevrak)
                {
                    kon_hareketleri.kon_satirno = satirno;

                    WelmeVia.MIKRO.Ortak.STOKLAR kon_stoklar = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    // A missing stock code stops the document with a message naming the code.
                    if (kon_stoklar.ReadData(km, Tools.getstring(item.sto_kod), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                    {
                        df.Sonuc = "Geçersiz Stok!" + System.Environment.NewLine + "Stok Kodu: " + Tools.getstring(item.sto_kod);
                        df.Basarili = false;
                        return df;
                    }

                    switch (kon_stoklar.sto_detay_takip)
                    {
                        case (int)enumarations.STOK_DETAY_TAKIP.LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.RAF_COK_RAF_VE_SSCC: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.RAF_VE_LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SERI_NO:
                            // Builds the serial record from the line's stock code and serial and
                            // saves it through the shared SqlCommand.
                            ReelClassLibrary.MIKRO.Tables.STOK_SERINO_TANIMLARI serino = new ReelClassLibrary.MIKRO.Tables.STOK_SERINO_TANIMLARI();
                            serino.chz_stok_kodu = item.sto_kod;
                            serino.chz_serino = item.sto_serino;
                            df = new STOK_SERINO_TANIMLARI_MDL().StokSeriNoKaydet(km, o, serino);
                            if (df.Basarili == false) { return df; }
                            // The saved record comes back as JSON in Sonuc, and its chz_serino
                            // replaces the line's serial before the insert.
                            serino = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.Tables.STOK_SERINO_TANIMLARI>(df.Sonuc);
                            item.sto_serino = serino.chz_serino;

                            break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SKT_YADA_LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SKT_VE_LOT_NO: break;
                        default: break;
                    }

                    kon_hareketleri.kon_stok_kod = Tools.getstring(item.sto_kod);
                    kon_hareketleri.kon_miktar = Tools.Birimhesapla(km, item.sto_kod, Tools.Tamsayi(item.sto_birimpointer), Tools.getdeci(item.miktar), 1);
                    kon_hareketleri.kon_miktar2 = kon_hareketleri.kon_miktar;
                    kon_hareketleri.kons_birim_pntr = (byte)Tools.Tamsayi(item.sto_birimpointer);
                    kon_hareketleri.kons_vergi_pntr = kon_stoklar.sto_toptan_vergi;

                    // New identifiers per line because the same movement object is inserted
                    // repeatedly.
                    kon_hareketleri.kon_RECid_RECno = o.GetRandomRECidRECno();
                    kon_hareketleri.kon_Guid = System.Guid.NewGuid();
                    df = kon_hareketleri.Insert(km, o);
                    if (df.Basarili == false) { df.Sonuc = "Konsinye Hareketleri Kayıt Hatası: " + df.Sonuc; return df; }
                    // Insert's Sonuc becomes the record number that the line and the linked row
                    // both reference.
                    kon_hareketleri.kon_RECno = Tools.Tamsayi(df.Sonuc);
                    item.relatedguid = kon_hareketleri.kon_Guid;
                    item.relatedrecno = kon_hareketleri.kon_RECno;
                    item.tablename = "KONSINYE_HAREKETLERI";

                    switch (kon_stoklar.sto_detay_takip)
                    {
                        case (int)enumarations.STOK_DETAY_TAKIP.LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.RAF_COK_RAF_VE_SSCC: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.RAF_VE_LOT_NO: break;
                        // Serial lines get a linked CIHAZ_HAREKETLERI row pointing at the movement
                        // row just inserted.
                        case (int)enumarations.STOK_DETAY_TAKIP.SERI_NO:
                            cihaz_hareketleri.ChHar_StokKodu = Tools.getstring(item.sto_kod);
                            cihaz_hareketleri.ChHar_SeriNo = Tools.getstring(item.sto_serino);
                            cihaz_hareketleri.ChHar_master_tablo = 1;
                            cihaz_hareketleri.ChHar_master_recno = kon_hareketleri.kon_RECno;
                            cihaz_hareketleri.ChHar_master_uid = kon_hareketleri.kon_Guid;
                            cihaz_hareketleri.ChHar_RECid_RECno = o.GetRandomRECidRECno();
                            cihaz_hareketleri.ChHar_Guid = System.Guid.NewGuid();
                            df = cihaz_hareketleri.Insert(km, o);
                            if (df.Basarili == false) { df.Sonuc = "Cihaz Hareketleri Kayıt Hatası: " + df.Sonuc; return df; }
                            break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SKT_YADA_LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SKT_VE_LOT_NO: break;
                        default: break;
                    }

                    // Counter moves on only after every insert for this line has succeeded.
                    satirno++;
                }
                df.Basarili = true;
                // Returns the document as JSON, with the final sequence number and per-line row
                // references.
                df.Sonuc = Tools.tojson(evrak);
                return df;
            }
            catch (Exception ex)
            {
                // Any exception is turned into a failure whose Sonuc is the exception text.
                df.Basarili = false;
                df.Sonuc = ex.ToString();
                return df;
            }
        }

        /// <summary>
        /// Writes a document with kon_evraktip 13, kon_tip 1 and kon_cins 0. An account and depono
        /// are required, depono becomes the entry depot with depot 1 as exit, and serials are only
        /// looked up through StokSeriNoReadData.
        /// </summary>
        public DefaultReturn KonsinyeIadeIrsaliyesiKaydet(SqlCommand km, Oturum o, EVRAK_BILGILERI evrak)
        {
            var df = new DefaultReturn();
            try
            {
                // Sequence guard identical to the other methods.
                if (Tools.Tamsayi(evrak.evraksira) <= 0) { df.Basarili = false; df.Sonuc = "Evrak Sıra Giriniz!"; return df; }

                var cihaz_hareketleri = new WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI();

                //CARİ VAR MI YOK MU KONTROL EDELİM
                var kon_carihesaplari = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                // The account must exist, as in the shipment method; its code is later stored as
                // kon_cari_kod.
                if (kon_carihesaplari.ReadData(km, Tools.getstring(evrak.carikod), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                {
                    df.Basarili = false;
                    df.Sonuc = "Geçersiz Cari!" + System.Environment.NewLine + "Cari Seçiniz!";
                    return df;
                }

                //DEPO VAR MI YOK MU KONTROL EDELİM
                var kon_depolar = new WelmeVia.MIKRO.Ortak.DEPOLAR();
                if (kon_depolar.ReadData(km, evrak.depono, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                {
                    df.Basarili = false;
                    df.Sonuc = "Geçersiz Depo!" + System.Environment.NewLine + "Depo Seçiniz!";
                    return df;
                }

                //ARAYÜZDEN DETAY GELİYOR MU KONTROL EDELİM
                if (evrak.dsevrak.Count == 0) { df.Basarili = false; df.Sonuc = "Kayıt Edilecek Detay Bulunamadı!"; return df; }

                // Duplicate check limited to kon_evraktip 13, the value assigned below.
                km.CommandText = "select count(*) from KONSINYE_HAREKETLERI with(nolock) where kon_evraktip=13 and kon_evrakno_seri=@sevkseri and kon_evrakno_sira=@sevksira";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@sevkseri", Tools.getstring(evrak.evrakseri));
                km.Parameters.AddWithValue("@sevksira", Tools.Tamsayi(evrak.evraksira));
                var sayac = Tools.Tamsayi(km.ExecuteScalar());
                if (sayac > 0)
                {
                    // Picks the highest sequence of this series and type plus one, e.g. 10 when 9
                    // is the current maximum and the requested number is taken.
                    km.CommandText = "select ISNULL(max(kon_evrakno_sira),0) + 1 from KONSINYE_HAREKETLERI with(nolock) where kon_evraktip=13 and kon_evrakno_seri=@sevkseri";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@sevkseri", Tools.getstring(evrak.evrakseri));
                    evrak.evraksira = Tools.Tamsayi(km.ExecuteScalar());
                }

                var kon_hareketleri = new WelmeVia.MIKRO.Ortak.KONSINYE_HAREKETLERI();
                kon_hareketleri.Temizle();
                kon_hareketleri.kon_fileid = 46;
                kon_hareketleri.kon_create_date = DateTime.Now;
                kon_hareketleri.kon_lastup_date = DateTime.Now;
                kon_hareketleri.kon_create_user = o.session.erp.erpuserno;
                kon_hareketleri.kon_lastup_user = o.session.erp.erpuserno;
                kon_hareketleri.kon_evrakno_seri = Tools.getstring(evrak.evrakseri);
                kon_hareketleri.kon_evrakno_sira = Tools.Tamsayi(evrak.evraksira);
                kon_hareketleri.kon_tarih = Tools.getdate(evrak.evraktarihi).Date;
                kon_hareketleri.kon_belge_no = Tools.getstring(evrak.belgeno);
                kon_hareketleri.kon_belge_tarih = Tools.getdate(evrak.belgetarihi).Date;
                kon_hareketleri.kon_cari_kod = Tools.getstring(evrak.carikod);
                // Same entry/exit layout as the transfer-entry method, the reverse of the shipment
                // method, while still carrying an account code.
                kon_hareketleri.kon_giris_depo_no = Tools.Tamsayi(evrak.depono);
                kon_hareketleri.kon_cikis_depo_no = 1;
                kon_hareketleri.kon_malkabul_tarih = Tools.getdate(evrak.evraktarihi).Date;
                kon_hareketleri.kon_sevk_adresno = 1;
                kon_hareketleri.kons_har_doviz_cinsi = 0;
                kon_hareketleri.kons_har_doviz_kuru = 1;
                kon_hareketleri.kon_cins = 0;
                // Must match the kon_evraktip 13 used in the queries above.
                kon_hareketleri.kon_evraktip = 13;
                kon_hareketleri.kon_tip = 1;
                kon_hareketleri.kons_stok_doviz_cinsi = 0;
                kon_hareketleri.kons_stok_doviz_kuru = 1;
                // Rate lookup follows the kon_tarih assignment it depends on.
                kon_hareketleri.kons_alt_doviz_kuru = Tools.KurBul(km, o.session.erp.alternatifdoviz, kon_hareketleri.kon_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                kon_hareketleri.kons_isk_mas1 = 0;
                kon_hareketleri.kons_isk_mas2 = 1;
                kon_hareketleri.kons_isk_mas3 = 1;
                kon_hareketleri.kons_isk_mas4 = 1;
                kon_hareketleri.kons_isk_mas5 = 1;
                kon_hareketleri.kons_isk_mas6 = 1;
                kon_hareketleri.kons_isk_mas7 = 1;
                kon_hareketleri.kons_isk_mas8 = 1;
                kon_hareketleri.kons_isk_mas9 = 1;
                kon_hareketleri.kons_isk_mas10 = 1;

                cihaz_hareketleri.Temizle();
                cihaz_hareketleri.ChHar_fileid = 98;
                cihaz_hareketleri.ChHar_create_date = DateTime.Now;
                cihaz_hareketleri.ChHar_create_user = o.session.erp.erpuserno;
                cihaz_hareketleri.ChHar_lastup_date = DateTime.Now;
                cihaz_hareketleri.ChHar_lastup_user = o.session.erp.erpuserno;

                // Zero-based line counter, as in the other methods.
                int satirno = 0;
                foreach (var item in evrak.dsevrak)
                {
                    kon_hareketleri.kon_satirno = satirno;

                    WelmeVia.MIKRO.Ortak.STOKLAR kon_stoklar = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    // Stock must exist for each line before anything is written for it.
                    if (kon_stoklar.ReadData(km, Tools.getstring(item.sto_kod), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                    {
                        df.Sonuc = "Geçersiz Stok!" + System.Environment.NewLine + "Stok Kodu: " + Tools.getstring(item.sto_kod);
                        df.Basarili = false;
                        return df;
                    }

                    switch (kon_stoklar.sto_detay_takip)
                    {
                        case (int)enumarations.STOK_DETAY_TAKIP.LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.RAF_COK_RAF_VE_SSCC: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.RAF_VE_LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SERI_NO:
                            // Looks up the serial without saving it; on failure that DefaultReturn
                            // is returned, and on success Sonuc becomes the line's serial.
                            df = new STOK_SERINO_TANIMLARI_MDL().StokSeriNoReadData(o, item.sto_kod, item.sto_serino);
                            if (df.Basarili == false) { return df; }
                            item.sto_serino = df.Sonuc;
                            break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SKT_YADA_LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SKT_VE_LOT_NO: break;
                        default: break;
                    }

                    kon_hareketleri.kon_stok_kod = Tools.getstring(item.sto_kod);
                    // Converted quantity stored twice, as elsewhere in this class.
                    kon_hareketleri.kon_miktar = Tools.Birimhesapla(km, item.sto_kod, Tools.Tamsayi(item.sto_birimpointer), Tools.getdeci(item.miktar), 1);
                    kon_hareketleri.kon_miktar2 = kon_hareketleri.kon_miktar;
                    kon_hareketleri.kons_birim_pntr = (byte)Tools.Tamsayi(item.sto_birimpointer);
                    kon_hareketleri.kons_vergi_pntr = kon_stoklar.sto_toptan_vergi;

                    kon_hareketleri.kon_RECid_RECno = o.GetRandomRECidRECno();
                    kon_hareketleri.kon_Guid = System.Guid.NewGuid();
                    df = kon_hareketleri.Insert(km, o);
                    if (df.Basarili == false) { df.Sonuc = "Konsinye Hareketleri Kayıt Hatası: " + df.Sonuc; return df; }
                    // Record number taken from the insert result, used by the line's
                    // back-reference and by the linked row.
                    kon_hareketleri.kon_RECno = Tools.Tamsayi(df.Sonuc);
                    item.relatedguid = kon_hareketleri.kon_Guid;
                    item.relatedrecno = kon_hareketleri.kon_RECno;
                    item.tablename = "KONSINYE_HAREKETLERI";

                    // Runs after the insert because the linked row needs the movement row's record
                    // number and Guid.
                    switch (kon_stoklar.sto_detay_takip)
                    {
                        case (int)enumarations.STOK_DETAY_TAKIP.LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.RAF_COK_RAF_VE_SSCC: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.RAF_VE_LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SERI_NO:
                            cihaz_hareketleri.ChHar_StokKodu = Tools.getstring(item.sto_kod);
                            cihaz_hareketleri.ChHar_SeriNo = Tools.getstring(item.sto_serino);
                            cihaz_hareketleri.ChHar_master_tablo = 1;
                            cihaz_hareketleri.ChHar_master_recno = kon_hareketleri.kon_RECno;
                            cihaz_hareketleri.ChHar_master_uid = kon_hareketleri.kon_Guid;
                            // Fresh identifiers for each linked row.
                            cihaz_hareketleri.ChHar_RECid_RECno = o.GetRandomRECidRECno();
                            cihaz_hareketleri.ChHar_Guid = System.Guid.NewGuid();
                            df = cihaz_hareketleri.Insert(km, o);
                            if (df.Basarili == false) { df.Sonuc = "Cihaz Hareketleri Kayıt Hatası: " + df.Sonuc; return df; }
                            break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SKT_YADA_LOT_NO: break;
                        case (int)enumarations.STOK_DETAY_TAKIP.SKT_VE_LOT_NO: break;
                        default: break;
                    }

                    // Counter advances only after all of the line's rows are stored.
                    satirno++;
                }
                df.Basarili = true;
                // The result carries the document with any renumbered sequence and the new row
                // references.
                df.Sonuc = Tools.tojson(evrak);
                return df;
            }
            catch (Exception ex)
            {
                // Any exception is returned as a failure with its full text.
                df.Basarili = false;
                df.Sonuc = ex.ToString();
                return df;
            }
        }

    }
}
