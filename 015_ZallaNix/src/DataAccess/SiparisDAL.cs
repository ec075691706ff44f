/*
 * Stores order documents (a REEL_SIPARIS_EVRAK header with REEL_SIPARIS_DETAY lines) in the ERP
 * database named in the session, keeping a STOK_HAREKETLERI stock movement row linked to each
 * order line, and turns open order quantities into a delivery document (REEL_IRSALIYE_EVRAK and
 * REEL_IRSALIYE_DETAY) with new movements. Each public method opens its own connection, switches
 * to the ERP database and reports through a DefaultReturn whose Basarili flag tells success and
 * whose Sonuc carries JSON, a number or the exception text. Kaydet and EvrakDonustur do all their
 * writes in one transaction and roll it back at the first failed step. AcikSiparisListele returns
 * grouped open lines whose Details carry the SthID and SiparisDetayID values that EvrakDonustur
 * later consumes, once the caller has filled in HareketMiktari.
 */
using ReelClassLibrary.PririLia.UretimYonetimi;
using WelmeVia.MIKRO.Ortak;
using DalleDex.Structure;
using DalleDex.UretimYonetimi.Evraklar;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using TeldaRia.Utilities;
using REEL_SIPARIS_EVRAK = ReelClassLibrary.PririLia.UretimYonetimi.REEL_SIPARIS_EVRAK;
using REEL_SIPARIS_DETAY = ReelClassLibrary.PririLia.UretimYonetimi.REEL_SIPARIS_DETAY;

namespace ZallaNix.DataAccess
{
    /// <summary>
    /// Holds no fields, so instances carry no state between calls; every method builds its own
    /// connection, command and table objects.
    /// </summary>
    public class SiparisDAL
    {
        #region Sipariş
        /// <summary>
        /// Suggests the next sequence number for an order series, returned as a string in Sonuc;
        /// nothing is written or reserved.
        /// </summary>
        public DefaultReturn EvrakSiraAl(Oturum o, string evrakSeri)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    // Every table and function name used afterwards resolves in the ERP database
                    // named by the session, not in the connection string's default database.
                    cm.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    DalleDex.UretimYonetimi.Evraklar.REEL_SIPARIS_EVRAK evrak = new DalleDex.UretimYonetimi.Evraklar.REEL_SIPARIS_EVRAK(cm);
                    // ISNULL makes an unused series start at 1; if the highest stored sequence for
                    // the series is 7 the result is 8.
                    cm.CommandText = "select ISNULL(max(ord_evraksira),0) + 1 from REEL_SIPARIS_EVRAK with(nolock) where ord_evrakseri=@seri";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@seri", evrakSeri);
                    c.Basarili = true;
                    // Tamsayi turns the scalar into an int before it is written back as text, so
                    // Sonuc holds a value such as "8".
                    c.Sonuc = TeldaRia.Tools.getstring(TeldaRia.Tools.Tamsayi(cm.ExecuteScalar()));
                }
            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown: callers learn of a failure only from Basarili
                // false, with the full exception text in Sonuc.
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
        /// <summary>
        /// Loads one order by series and sequence, looks up the customer title, loads its lines in
        /// line-number order and returns the whole document as JSON in Sonuc.
        /// </summary>
        public DefaultReturn EvrakGetir(Oturum o, string evrakSeri, int evrakSira)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                REEL_SIPARIS_EVRAK evrak = new REEL_SIPARIS_EVRAK();
                evrak.Details = new List<REEL_SIPARIS_DETAY>();
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets the command wait without limit.
                    cm.CommandTimeout = 0;
                    DalleDex.UretimYonetimi.Evraklar.REEL_SIPARIS_EVRAK tblSipEvrak = new DalleDex.UretimYonetimi.Evraklar.REEL_SIPARIS_EVRAK(cm);
                    DalleDex.UretimYonetimi.Evraklar.REEL_SIPARIS_DETAY tblSipDetay = new DalleDex.UretimYonetimi.Evraklar.REEL_SIPARIS_DETAY(cm);
                    cm.CommandText = "SELECT * FROM REEL_SIPARIS_EVRAK with(nolock) where ord_evrakseri=@seri and ord_evraksira=@sira";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@seri", evrakSeri);
                    cm.Parameters.AddWithValue("@sira", evrakSira);
                    // ReadData is used as a bool here: true when the header query returned a row,
                    // after which the header fields below are read from the table object.
                    if (tblSipEvrak.ReadData(cm))
                    {
                        evrak.SiparisEvrakID = tblSipEvrak.ord_guid;
                        evrak.EvrakTarihi = tblSipEvrak.ord_evraktarihi;
                        evrak.BelgeNo = tblSipEvrak.ord_belgeno;
                        evrak.BelgeTarihi = tblSipEvrak.ord_belgetarihi;
                        evrak.CariKod = tblSipEvrak.ord_carikod;
                        // The same command is reused for each query, so the parameters of the
                        // previous query have to be cleared before the customer code is bound.
                        cm.CommandText = "select dbo.fn_CarininIsminiBul(0,@carikod)";
                        cm.Parameters.Clear();
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@carikod", tblSipEvrak.ord_carikod);
                        evrak.CariUnvan = TeldaRia.Tools.getstring(cm.ExecuteScalar());
                        evrak.DepoNo = tblSipEvrak.ord_depono;

                        // The column aliases are the property names of REEL_SIPARIS_DETAY; the
                        // DataTable is mapped to objects only by those names in the JSON round
                        // trip below.
                        cm.CommandText = @"SELECT 
dty_guid as SiparisDetayID
,dty_stokkodu as StokKodu
,dbo.fn_StokIsmi(dty_stokkodu) as StokIsmi
,dty_miktar as Miktar
,dty_sthguid as SthID
FROM REEL_SIPARIS_DETAY with(NOLOCK)
INNER JOIN REEL_SIPARIS_EVRAK with(NOLOCK)   on ord_guid = dty_evrakguid
where dty_evrakguid =@SiparisEvrakID order by dty_satirno";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@SiparisEvrakID", evrak.SiparisEvrakID);
                        SqlDataAdapter da = new SqlDataAdapter(cm);
                        DataTable dt = new DataTable();
                        // An order with no lines fills an empty table, so Details ends up as an
                        // empty list, not null.
                        da.Fill(dt);

                        // DataTable to JSON to typed list: if an alias stops matching a property,
                        // that property keeps its default with no error.
                        evrak.Details = JsonConvert.DeserializeObject<List<REEL_SIPARIS_DETAY>>(TeldaRia.Tools.tojson(dt));
                    }
                    else
                        evrak = null;
                    c.Basarili = true;
                    c.Sonuc = TeldaRia.Tools.tojson(evrak);
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
        /// <summary>
        /// Inserts or updates an order inside one transaction; a new header also gets one stock
        /// movement per line, after which each line is updated or inserted in REEL_SIPARIS_DETAY.
        /// The caller's detail objects are changed in place, with SthID and SiparisDetayID written
        /// back.
        /// </summary>
        public DefaultReturn Kaydet(Oturum o, REEL_SIPARIS_EVRAK evrak)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    DalleDex.UretimYonetimi.Evraklar.REEL_SIPARIS_EVRAK tblEvrak = new DalleDex.UretimYonetimi.Evraklar.REEL_SIPARIS_EVRAK(cm);
                    DalleDex.UretimYonetimi.Evraklar.REEL_SIPARIS_DETAY tblDetay = new DalleDex.UretimYonetimi.Evraklar.REEL_SIPARIS_DETAY(cm);
                    // One STOK_HAREKETLERI object is reused for every movement written below, so
                    // fields set once for the header stay in place for each line and only the
                    // per-line fields are overwritten.
                    STOK_HAREKETLERI tblStokHareketi = new STOK_HAREKETLERI();
                    STOKLAR tblStok = new STOKLAR();

                    cm.CommandTimeout = 0;
                    // Every command on a connection with an open local transaction must be
                    // enlisted in it, which is why the transaction is assigned to the shared
                    // command right away.
                    SqlTransaction Tx = cn.BeginTransaction();
                    cm.Transaction = Tx;

                    // Whether a header with this series and sequence already exists decides
                    // between the update path and the insert path.
                    cm.CommandText = "select * from REEL_SIPARIS_EVRAK with(nolock) where ord_evrakseri=@seri and ord_evraksira=@sira";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@seri", evrak.EvrakSeri);
                    cm.Parameters.AddWithValue("@sira", evrak.EvrakSira);
                    if (tblEvrak.ReadData(cm))
                    {
                        // Update path: only the dates, customer, depot and document number change;
                        // guid, series, sequence and creation fields keep their stored values. No
                        // stock movements are created here, so existing lines must already carry
                        // an SthID.
                        tblEvrak.ord_lastupdate = DateTime.Now;
                        tblEvrak.ord_lastupuser = o.session.userid;
                        tblEvrak.ord_evraktarihi = evrak.EvrakTarihi;
                        tblEvrak.ord_belgetarihi = evrak.BelgeTarihi;
                        tblEvrak.ord_carikod = evrak.CariKod;
                        tblEvrak.ord_depono = evrak.DepoNo;
                        tblEvrak.ord_belgeno = evrak.BelgeNo;
                        // c takes the update's result; on failure the transaction is rolled back
                        // and that result is returned as it is.
                        c = tblEvrak.Update(cm);
                        if (!c.Basarili)
                        {
                            Tx.Rollback();
                            return c;
                        }
                    }
                    else
                    {
                        // The new header guid becomes dty_evrakguid of every line inserted later
                        // in this call.
                        tblEvrak.ord_guid = Guid.NewGuid();
                        tblEvrak.ord_createdate = DateTime.Now;
                        tblEvrak.ord_createuser = o.session.userid;
                        tblEvrak.ord_lastupdate = DateTime.Now;
                        tblEvrak.ord_lastupuser = o.session.userid;
                        tblEvrak.ord_evraktarihi = evrak.EvrakTarihi;
                        tblEvrak.ord_evrakseri = evrak.EvrakSeri;
                        tblEvrak.ord_evraksira = evrak.EvrakSira;
                        tblEvrak.ord_belgeno = evrak.BelgeNo;
                        tblEvrak.ord_belgetarihi = evrak.BelgeTarihi;
                        tblEvrak.ord_carikod = evrak.CariKod;
                        tblEvrak.ord_depono = evrak.DepoNo;
                        c = tblEvrak.Insert(cm);
                        if (!c.Basarili)
                        {
                            Tx.Rollback();
                            // The table object's own error text is kept and prefixed, so the
                            // caller sees both.
                            c.Sonuc = "Kayıt Hatası: " + c.Sonuc;
                            return c;
                        }

                        #region Stok Hareket Başlık
                        // The movement series is the fixed text "REEL", separate from the order
                        // series, and its sequence is the highest stored for that series and
                        // document type plus one (1 if none, 8 after 7).
                        string eSeriSip = "REEL";
                        int eSiraSip = 0;
                        cm.CommandText = "select ISNULL(max(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with(nolock) where sth_evraktip=12 and sth_evrakno_seri=@EvrakSeri";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@EvrakSeri", eSeriSip);
                        eSiraSip = TeldaRia.Tools.Tamsayi(cm.ExecuteScalar());
                        // The fields set from here to the end of this region are shared by every
                        // line's movement inserted in the loop that follows.
                        tblStokHareketi.Temizle();
                        tblStokHareketi.sth_create_user = o.session.erp.erpuserno;
                        tblStokHareketi.sth_create_date = DateTime.Now;
                        tblStokHareketi.sth_lastup_user = o.session.erp.erpuserno;
                        tblStokHareketi.sth_lastup_date = DateTime.Now;
                        tblStokHareketi.sth_special1 = "RCBT";
                        tblStokHareketi.sth_tarih = evrak.EvrakTarihi;
                        tblStokHareketi.sth_tip = 0;
                        tblStokHareketi.sth_cins = 11;
                        // This document type has to match the filter of the sequence query above,
                        // or the next order would not see this number as used.
                        tblStokHareketi.sth_evraktip = 12;
                        tblStokHareketi.sth_evrakno_seri = eSeriSip;
                        tblStokHareketi.sth_evrakno_sira = eSiraSip;
                        tblStokHareketi.sth_belge_no = evrak.BelgeNo;
                        tblStokHareketi.sth_belge_tarih = evrak.BelgeTarihi;
                        tblStokHareketi.sth_isk_mas1 = 0;
                        tblStokHareketi.sth_isk_mas2 = 1;
                        tblStokHareketi.sth_isk_mas3 = 1;
                        tblStokHareketi.sth_isk_mas4 = 1;
                        tblStokHareketi.sth_isk_mas5 = 1;
                        tblStokHareketi.sth_isk_mas6 = 1;
                        tblStokHareketi.sth_isk_mas7 = 1;
                        tblStokHareketi.sth_isk_mas8 = 1;
                        tblStokHareketi.sth_isk_mas9 = 1;
                        tblStokHareketi.sth_isk_mas10 = 1;
                        tblStokHareketi.sth_cari_kodu = string.Empty;
                        // The rate lookup runs on the transaction's command, using the session's
                        // alternative currency, the document date and the session's
                        // rate-calculation setting as an integer.
                        tblStokHareketi.sth_alt_doviz_kuru = TeldaRia.Tools.KurBul(cm, o.session.erp.alternatifdoviz, evrak.EvrakTarihi, TeldaRia.Tools.Tamsayi(o.session.erp.kurhesapsekli));
                        tblStokHareketi.sth_stok_doviz_kuru = 1;
                        tblStokHareketi.sth_cikis_depo_no = 1;
                        tblStokHareketi.sth_malkbl_sevk_tarihi = evrak.EvrakTarihi;
                        tblStokHareketi.sth_adres_no = 1;
                        tblStokHareketi.sth_teslim_tarihi = evrak.EvrakTarihi;
                        tblStokHareketi.sth_har_doviz_kuru = 1;
                        // sth_cari_kodu is left empty on these movements, unlike the delivery
                        // movements written by EvrakDonustur.
                        tblStokHareketi.sth_kilitli = true;
                        #endregion

                        #region Stok Hareket Detaylar
                        // i numbers the movements 0, 1, 2… in the order of evrak.Details.
                        int i = 0;
                        foreach (REEL_SIPARIS_DETAY detay in evrak.Details)
                        {
                            // Each stock code is checked before its movement is written; an
                            // unknown code rolls back everything, the new header included, and
                            // Sonuc is replaced with the offending code.
                            c = tblStok.ReadData(cm, detay.StokKodu, o.session.erp.erpversiyon);
                            if (!c.Basarili)
                            {
                                Tx.Rollback();
                                c.Sonuc = "Geçersiz Stok Kodu: " + detay.StokKodu;
                                return c;
                            }
                            tblStokHareketi.sth_stok_kod = detay.StokKodu;
                            tblStokHareketi.sth_miktar = detay.Miktar;
                            tblStokHareketi.sth_miktar2 = detay.Miktar;
                            tblStokHareketi.sth_birim_pntr = 1;
                            tblStokHareketi.sth_aciklama = string.Empty;
                            tblStokHareketi.sth_giris_depo_no = evrak.DepoNo;
                            // The tax pointer comes from the stock card just read, so it follows
                            // each line's item.
                            tblStokHareketi.sth_vergi_pntr = tblStok.sto_toptan_vergi;
                            tblStokHareketi.sth_satirno = i;
                            // The object is reused, so a fresh guid is required for every insert;
                            // keeping the old one would insert a second row with the same
                            // sth_Guid.
                            tblStokHareketi.sth_Guid = Guid.NewGuid();
                            c = tblStokHareketi.Insert(cm, o);
                            if (!c.Basarili)
                            {
                                Tx.Rollback();
                                return c;
                            }
                            // Writing the new guid back onto the caller's line is what lets the
                            // next loop store it as dty_sthguid and skip creating another
                            // movement.
                            detay.SthID = tblStokHareketi.sth_Guid;
                            i++;
                        }
                        #endregion
                    }

                    // j is the line number given to newly inserted detail rows and their
                    // movements; this loop runs for both new and existing headers.
                    int j = 0;
                    foreach (REEL_SIPARIS_DETAY detay in evrak.Details)
                    {
                        // A line counts as existing only if a detail row with its SiparisDetayID
                        // is found; any other line goes to the insert branch.
                        cm.CommandText = "select * from REEL_SIPARIS_DETAY with(nolock) where dty_guid=@dty_guid";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@dty_guid", detay.SiparisDetayID);
                        if (tblDetay.ReadData(cm))
                        {
                            #region Sipariş Detayını Güncelle
                            // For an existing line the linked movement must be found through
                            // SthID; only its stock code and quantity are changed, and sth_miktar2
                            // keeps its old value.
                            cm.CommandText = "select * from STOK_HAREKETLERI with(nolock) where sth_Guid=@sth_Guid";
                            cm.Parameters.Clear();
                            cm.Parameters.AddWithValue("@sth_Guid", detay.SthID);
                            if (tblStokHareketi.ReadData(cm, o.session.erp.erpversiyon).Basarili)
                            {
                                tblStokHareketi.sth_stok_kod = detay.StokKodu;
                                tblStokHareketi.sth_miktar = detay.Miktar;
                                c = tblStokHareketi.Update(cm, o);
                                if (!c.Basarili)
                                {
                                    Tx.Rollback();
                                    return c;
                                }
                            }
                            else
                            {
                                Tx.Rollback();
                                c.Basarili = false;
                                // A missing linked movement aborts the whole save with a fixed
                                // message instead of an exception.
                                c.Sonuc = "Stok Detay Bilgisi Okunamadı!";
                                return c;
                            }
                            tblDetay.dty_miktar = detay.Miktar;
                            tblDetay.dty_stokkodu = detay.StokKodu;
                            // The stored line number is not rewritten, so dty_satirno keeps its
                            // original position.
                            tblDetay.dty_sthguid = detay.SthID;
                            c = tblDetay.Update(cm);
                            if (!c.Basarili)
                            {
                                Tx.Rollback();
                                return c;
                            }
                            #endregion
                        }
                        else
                        {
                            #region Sipariş Detayına Ekle
                            // A line with no movement yet (possible only on the update path,
                            // because the new-header path has already set every SthID) copies the
                            // movement of the first line in Details as a template.
                            if (detay.SthID == Guid.Empty)
                            {
                                cm.CommandText = "select * from STOK_HAREKETLERI with(nolock) where sth_Guid=@sth_Guid";
                                cm.Parameters.Clear();
                                // The template's series, sequence, dates, depot and currency
                                // fields carry over to the new movement; if the first line's SthID
                                // finds no row, the save is rolled back with the message below.
                                cm.Parameters.AddWithValue("@sth_Guid", evrak.Details[0].SthID);
                                if (tblStokHareketi.ReadData(cm, o.session.erp.erpversiyon).Basarili)
                                {
                                    // Using j as the movement's line number keeps it equal to the
                                    // dty_satirno given to the detail row below.
                                    tblStokHareketi.sth_satirno = j;
                                    tblStokHareketi.sth_stok_kod = detay.StokKodu;
                                    tblStokHareketi.sth_miktar = detay.Miktar;
                                    tblStokHareketi.sth_Guid = Guid.NewGuid();
                                    c = tblStokHareketi.Insert(cm, o);
                                    if (!c.Basarili)
                                    {
                                        Tx.Rollback();
                                        return c;
                                    }
                                }
                                else
                                {
                                    Tx.Rollback();
                                    c.Basarili = false;
                                    c.Sonuc = "Stok Detay Bilgisi Okunamadı!";
                                    return c;
                                }
                                detay.SthID = tblStokHareketi.sth_Guid;
                            }
                            // A new detail row always gets a fresh guid and is attached to the
                            // header guid read or created above.
                            tblDetay.dty_guid = Guid.NewGuid();
                            tblDetay.dty_createdate = DateTime.Now;
                            tblDetay.dty_createuser = o.session.userid;
                            tblDetay.dty_lastupdate = DateTime.Now;
                            tblDetay.dty_lastupuser = o.session.userid;
                            tblDetay.dty_lastupdate = DateTime.Now;
                            tblDetay.dty_miktar = detay.Miktar;
                            tblDetay.dty_satirno = j;
                            tblDetay.dty_stokkodu = detay.StokKodu;
                            // Delivered quantity starts at 0, so the full dty_miktar counts as
                            // open in AcikSiparisListele until EvrakDonustur raises it.
                            tblDetay.dty_teslimmiktar = 0;
                            tblDetay.dty_evrakguid = tblEvrak.ord_guid;
                            tblDetay.dty_sthguid = detay.SthID;
                            c = tblDetay.Insert(cm);
                            if (!c.Basarili)
                            {
                                Tx.Rollback();
                                c.Sonuc = "Kayıt Hatası: " + c.Sonuc;
                                return c;
                            }
                            // The caller's line receives the new detail id, so saving the same
                            // object again takes the update branch.
                            detay.SiparisDetayID = tblDetay.dty_guid;
                            #endregion
                        }

                        j++;
                    }

                    // Sonuc is not reset, so after a commit it holds whatever the last insert or
                    // update put there.
                    Tx.Commit();
                    c.Basarili = true;
                    // On a new header these are the movement series and sequence assigned above;
                    // on an update they are those of the last movement read or inserted, which
                    // remain unset if there were no lines.
                    c.evrakseri = tblStokHareketi.sth_evrakno_seri;
                    c.evraksira = tblStokHareketi.sth_evrakno_sira;
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }

            return c;
        }
        #endregion

        #region Operasyonel Sipariş
        /// <summary>
        /// Lists a customer's order lines that still have undelivered quantity within a date range,
        /// grouped per stock item, as JSON in Sonuc.
        /// </summary>
        public DefaultReturn AcikSiparisListele(Oturum o, string cariKod, DateTime ilkTarih, DateTime sonTarih)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                CARI_HESAPLAR_MDL cari = new CARI_HESAPLAR_MDL();
                // The customer is checked first; if that check fails its result is returned
                // unchanged and no query runs.
                c = cari.ReadData(o, cariKod);
                if (!c.Basarili)
                    return c;

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    // Miktar here is the open quantity (ordered minus delivered), and fully
                    // delivered lines are filtered out; BETWEEN includes both boundary dates, and
                    // the ordering puts the oldest documents first.
                    cm.CommandText = @"select
dty_stokkodu as StokKodu
,dbo.fn_StokIsmi(dty_stokkodu) as StokIsmi
,dty_miktar-dty_teslimmiktar as Miktar
,dty_sthguid AS SthID
,dty_Guid AS SiparisDetayID
from REEL_SIPARIS_EVRAK with(nolock)
INNER JOIN REEL_SIPARIS_DETAY with(nolock) on dty_evrakguid = ord_guid
where ord_evraktarihi between @IlkTarih and @SonTarih and ord_carikod=@CariKod and dty_miktar-dty_teslimmiktar>0
order by ord_evraktarihi,dty_satirno";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@CariKod", cariKod);
                    cm.Parameters.AddWithValue("@IlkTarih", ilkTarih);
                    cm.Parameters.AddWithValue("@SonTarih", sonTarih);
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<REEL_SIPARIS_DETAY> siparisler = JsonConvert.DeserializeObject<List<REEL_SIPARIS_DETAY>>(TeldaRia.Tools.tojson(dt));
                    // Grouping by code and name, with Miktar summed; for example open lines of 5
                    // and 3 for the same item give one operation with Miktar 8.
                    var gruplanmis = siparisler.GroupBy(x => new { x.StokKodu, x.StokIsmi });
                    List<REEL_SIPARIS_OPERASYON> operasyonlar = new List<REEL_SIPARIS_OPERASYON>();
                    foreach (var item in gruplanmis)
                    {
                        REEL_SIPARIS_OPERASYON op = new REEL_SIPARIS_OPERASYON();
                        op.StokKodu = item.Key.StokKodu;
                        op.StokIsmi = item.Key.StokIsmi;
                        op.Miktar = item.Sum(x => x.Miktar);
                        // HareketMiktari starts at 0; the caller sets the quantity to deliver
                        // before passing the operations to EvrakDonustur.
                        op.HareketMiktari = 0;
                        op.Details = new List<REEL_SIPARIS_DETAY>();
                        // Details are matched by stock code alone and keep the query order, oldest
                        // first, which decides which lines EvrakDonustur consumes first.
                        List<REEL_SIPARIS_DETAY> tempdetails = siparisler.FindAll(x => x.StokKodu == item.Key.StokKodu);
                        if (tempdetails.Count > 0)
                            op.Details = tempdetails;
                        operasyonlar.Add(op);
                    }
                    c.Basarili = true;
                    c.Sonuc = TeldaRia.Tools.tojson(operasyonlar);
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
        /// <summary>
        /// Converts chosen quantities into a delivery document in one transaction: it allocates
        /// each operation's HareketMiktari across its order lines, shrinks or deletes the
        /// order-side movements, raises delivered quantities, then writes new movements plus a
        /// REEL_IRSALIYE header and lines linked back to the order lines.
        /// </summary>
        public DefaultReturn EvrakDonustur(Oturum o, List<REEL_SIPARIS_OPERASYON> evrak, string cariKod, string BelgeNo, DateTime BelgeTarihi)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    DalleDex.UretimYonetimi.Evraklar.REEL_SIPARIS_DETAY tblSipDetay = new DalleDex.UretimYonetimi.Evraklar.REEL_SIPARIS_DETAY(cm);
                    REEL_IRSALIYE_EVRAK tblEvrak = new REEL_IRSALIYE_EVRAK(cm);
                    REEL_IRSALIYE_DETAY tblDetay = new REEL_IRSALIYE_DETAY(cm);
                    STOK_HAREKETLERI tblStokHareketi = new STOK_HAREKETLERI();
                    STOKLAR stok = new STOKLAR();
                    SqlTransaction Tx = cn.BeginTransaction();
                    cm.Transaction = Tx;
                    // a is the quantity of the current operation still to be allocated; it is
                    // reset from HareketMiktari for each operation.
                    decimal a;
                    a = 0;
                    List<SATIRISEMIRLERI> satirlar = new List<SATIRISEMIRLERI>();
                    foreach (REEL_SIPARIS_OPERASYON item in evrak)
                    {
                        a = item.HareketMiktari;
                        foreach (REEL_SIPARIS_DETAY detay in item.Details)
                        {
                            SATIRISEMIRLERI temp = new SATIRISEMIRLERI();
                            temp.StokKodu = detay.StokKodu;
                            temp.SiparisDetayID = detay.SiparisDetayID;
                            temp.EskiSthSil = false;
                            temp.EskiSthID = detay.SthID;
                            temp.YeniSthID = Guid.Empty;
                            // Allocation walks the lines in order: with HareketMiktari 10 and open
                            // lines of 6 and 8, the first takes 6 (a becomes 4, its movement is
                            // deleted) and the second takes 4 (its movement is reduced, a becomes
                            // 0) and the loop stops. Any amount left over after the last line is
                            // dropped, and a HareketMiktari of 0 still adds one entry with Miktar
                            // 0 for the first line.
                            if (a > detay.Miktar)
                            {
                                a -= detay.Miktar;
                                temp.EskiSthSil = true;
                                temp.Miktar = detay.Miktar;
                            }
                            else
                            {
                                // An exact match uses up the line's whole open quantity, so its
                                // movement is deleted rather than reduced to zero.
                                if (a == detay.Miktar)
                                    temp.EskiSthSil = true;
                                temp.Miktar = a;
                                a = 0;
                            }
                            satirlar.Add(temp);
                            if (a == 0)
                                break;
                        }
                    }
                    // Every allocation needs the order movement it came from; a missing movement
                    // rolls back all earlier changes with a fixed message.
                    foreach (SATIRISEMIRLERI satir in satirlar)
                    {
                        cm.CommandText = "select * from STOK_HAREKETLERI with(nolock) where sth_Guid=@sth_Guid";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@sth_Guid", satir.EskiSthID);
                        if (tblStokHareketi.ReadData(cm, o.session.erp.erpversiyon).Basarili)
                        {
                            // The old movement's date and entry depot are saved on the work item,
                            // because the new delivery movement reuses them after the old row may
                            // have been deleted.
                            satir.EvrakTarihi = tblStokHareketi.sth_tarih;
                            satir.DepoNo = tblStokHareketi.sth_giris_depo_no;
                            if (satir.EskiSthSil)
                            {
                                c = tblStokHareketi.Delete(cm, o.session.erp.erpversiyon);
                                if (!c.Basarili)
                                {
                                    Tx.Rollback();
                                    return c;
                                }
                            }
                            else
                            {
                                // Only sth_miktar is reduced, by the allocated amount, and
                                // sth_miktar2 keeps its old value.
                                tblStokHareketi.sth_miktar -= satir.Miktar;
                                c = tblStokHareketi.Update(cm, o);
                                if (!c.Basarili)
                                {
                                    Tx.Rollback();
                                    return c;
                                }
                            }
                        }
                        else
                        {
                            Tx.Rollback();
                            c.Basarili = false;
                            c.Sonuc = "Siparişe Ait Stok Hareket Bilgisi Okunamadı!";
                            return c;
                        }

                        cm.CommandText = "select * from REEL_SIPARIS_DETAY with(nolock) where dty_guid=@dty_guid";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@dty_guid", satir.SiparisDetayID);
                        if (tblSipDetay.ReadData(cm))
                        {
                            // Raising dty_teslimmiktar lowers the open quantity AcikSiparisListele
                            // reports next time; clearing dty_sthguid marks a line whose movement
                            // was deleted.
                            tblSipDetay.dty_teslimmiktar += satir.Miktar;
                            if (satir.EskiSthSil)
                                tblSipDetay.dty_sthguid = Guid.Empty;
                            c = tblSipDetay.Update(cm);
                            if (!c.Basarili)
                            {
                                Tx.Rollback();
                                return c;
                            }
                        }
                        else
                        {
                            Tx.Rollback();
                            c.Basarili = false;
                            c.Sonuc = "Sipariş Detay Bilgisi Okunamadı!";
                            return c;
                        }
                    }

                    #region StokHareketi Kayıt
                    // The delivery series is "REEL" followed by the two-digit current year, and
                    // its sequence is the highest stored for that series under document type 13
                    // plus one.
                    string eSeri = "REEL" + DateTime.Now.Date.ToString("yy");
                    int eSira = 0;
                    cm.CommandText = "select ISNULL(max(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with(nolock) where sth_evraktip=13 and sth_evrakno_seri=@EvrakSeri";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@EvrakSeri", eSeri);
                    eSira = TeldaRia.Tools.Tamsayi(cm.ExecuteScalar());


                    // Fields set from here to the end of this region are shared by every new
                    // movement; only the per-line fields are overwritten in the loop below.
                    tblStokHareketi.Temizle();
                    tblStokHareketi.sth_create_user = o.session.erp.erpuserno;
                    tblStokHareketi.sth_create_date = DateTime.Now;
                    tblStokHareketi.sth_lastup_user = o.session.erp.erpuserno;
                    tblStokHareketi.sth_lastup_date = DateTime.Now;
                    tblStokHareketi.sth_special1 = "RCBT";
                    tblStokHareketi.sth_tip = 0;
                    tblStokHareketi.sth_cins = 0;
                    tblStokHareketi.sth_evraktip = 13;
                    tblStokHareketi.sth_evrakno_seri = eSeri;
                    tblStokHareketi.sth_evrakno_sira = eSira;
                    tblStokHareketi.sth_belge_no = BelgeNo;
                    tblStokHareketi.sth_belge_tarih = BelgeTarihi;
                    tblStokHareketi.sth_isk_mas1 = 0;
                    tblStokHareketi.sth_isk_mas2 = 1;
                    tblStokHareketi.sth_isk_mas3 = 1;
                    tblStokHareketi.sth_isk_mas4 = 1;
                    tblStokHareketi.sth_isk_mas5 = 1;
                    tblStokHareketi.sth_isk_mas6 = 1;
                    tblStokHareketi.sth_isk_mas7 = 1;
                    tblStokHareketi.sth_isk_mas8 = 1;
                    tblStokHareketi.sth_isk_mas9 = 1;
                    tblStokHareketi.sth_isk_mas10 = 1;
                    // Unlike the order movements, these carry the customer code.
                    tblStokHareketi.sth_cari_kodu = cariKod;
                    tblStokHareketi.sth_stok_doviz_kuru = 1;
                    tblStokHareketi.sth_cikis_depo_no = 1;
                    tblStokHareketi.sth_adres_no = 1;
                    tblStokHareketi.sth_har_doviz_kuru = 1;
                    tblStokHareketi.sth_kilitli = true;
                    #endregion

                    int sira = 0;
                    foreach (SATIRISEMIRLERI temp in satirlar)
                    {
                        // Each new movement takes its date from the order movement it replaces,
                        // but the currency rate is looked up for the document date BelgeTarihi.
                        tblStokHareketi.sth_tarih = temp.EvrakTarihi;
                        tblStokHareketi.sth_alt_doviz_kuru = TeldaRia.Tools.KurBul(cm, o.session.erp.alternatifdoviz, BelgeTarihi, TeldaRia.Tools.Tamsayi(o.session.erp.kurhesapsekli));
                        tblStokHareketi.sth_malkbl_sevk_tarihi = temp.EvrakTarihi;
                        tblStokHareketi.sth_teslim_tarihi = temp.EvrakTarihi;
                        // An unknown stock code rolls back everything done so far, including the
                        // deleted and reduced order movements.
                        c = stok.ReadData(cm, temp.StokKodu, o.session.erp.erpversiyon);
                        if (!c.Basarili)
                        {
                            Tx.Rollback();
                            c.Sonuc = "Geçersiz Stok Kodu: " + temp.StokKodu;
                            return c;
                        }
                        tblStokHareketi.sth_stok_kod = temp.StokKodu;
                        tblStokHareketi.sth_miktar = temp.Miktar;
                        tblStokHareketi.sth_miktar2 = temp.Miktar;
                        tblStokHareketi.sth_birim_pntr = 1;
                        tblStokHareketi.sth_aciklama = string.Empty;
                        tblStokHareketi.sth_giris_depo_no = temp.DepoNo;
                        tblStokHareketi.sth_vergi_pntr = stok.sto_toptan_vergi;
                        tblStokHareketi.sth_satirno = sira;
                        tblStokHareketi.sth_Guid = Guid.NewGuid();
                        c = tblStokHareketi.Insert(cm, o);
                        if (!c.Basarili)
                        {
                            Tx.Rollback();
                            return c;
                        }
                        // The new movement guid is kept on the work item so the delivery line
                        // below can point to it.
                        temp.YeniSthID = tblStokHareketi.sth_Guid;
                        sira++;
                    }

                    tblEvrak.irs_createdate = DateTime.Now;
                    tblEvrak.irs_createuser = o.session.userid;
                    tblEvrak.irs_lastupdate = DateTime.Now;
                    tblEvrak.irs_lastupuser = o.session.userid;
                    // The delivery header is dated today, while BelgeTarihi and BelgeNo come from
                    // the caller.
                    tblEvrak.irs_evraktarihi = DateTime.Now.Date;
                    tblEvrak.irs_evrakseri = eSeri;
                    tblEvrak.irs_evraksira = eSira;
                    tblEvrak.irs_belgeno = BelgeNo;
                    tblEvrak.irs_belgetarihi = BelgeTarihi;
                    tblEvrak.irs_carikod = cariKod;
                    // The header depot is taken from the first work item; with no work items,
                    // indexing throws and the catch reports Basarili false.
                    tblEvrak.irs_depono = satirlar[0].DepoNo;
                    tblEvrak.irs_fason = false;
                    tblEvrak.irs_guid = Guid.NewGuid();
                    c = tblEvrak.Insert(cm);
                    if (!c.Basarili)
                        return c;

                    sira = 0;
                    foreach (SATIRISEMIRLERI satir in satirlar)
                    {
                        tblDetay.dty_evrakguid = tblEvrak.irs_guid;
                        tblDetay.dty_satirno = sira;
                        tblDetay.dty_createuser = o.session.userid;
                        tblDetay.dty_createdate = DateTime.Now;
                        tblDetay.dty_lastupdate = DateTime.Now;
                        tblDetay.dty_lastupuser = o.session.userid;
                        tblDetay.dty_stokkodu = satir.StokKodu;
                        tblDetay.dty_miktar = satir.Miktar;
                        tblDetay.dty_isemri = string.Empty;
                        tblDetay.dty_sthguid = satir.YeniSthID;
                        // dty_relatedid links each delivery line back to the order line it was
                        // allocated from, and dty_sthguid to its new movement.
                        tblDetay.dty_relatedid = satir.SiparisDetayID;
                        tblDetay.dty_guid = Guid.NewGuid();
                        c = tblDetay.Insert(cm);
                        if (!c.Basarili)
                            return c;
                        sira++;
                    }

                    // After the commit, Sonuc still holds the result of the last detail insert.
                    Tx.Commit();
                    c.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
        #endregion

        /// <summary>
        /// Work item for one allocation, carrying data from the allocation step through the
        /// movement changes to the delivery lines: EskiSthSil chooses between deleting and reducing
        /// the old movement, EvrakTarihi and DepoNo are copied from that movement, and YeniSthID is
        /// filled once the new movement has been inserted.
        /// </summary>
        public class SATIRISEMIRLERI
        {
            public Guid SiparisDetayID { get; set; }
            public string StokKodu { get; set; }
            /// <summary>
            /// True when the allocation uses up the line's whole open quantity.
            /// </summary>
            public bool EskiSthSil { get; set; }
            public Guid EskiSthID { get; set; }
            public Guid YeniSthID { get; set; }
            /// <summary>
            /// Allocated quantity, never more than the line's open quantity at the time of
            /// allocation.
            /// </summary>
            public decimal Miktar { get; set; }
            public DateTime EvrakTarihi { get; set; }
            public int DepoNo { get; set; }
        }
    }
}
