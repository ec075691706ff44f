/*
 * Backs a quick-sale screen against an ERP database. It looks up customers by tax number or code,
 * prices a scanned barcode or stock code for a customer, saves a sales waybill, and records cash
 * and card collections. Nearly every public operation is a pair: the plain method checks the
 * session's localdencalis flag and either calls its Lokal twin or sends the same arguments, as
 * strings or JSON, to the matching apireel/api_1058 endpoint. Each Lokal method opens its own
 * connection and switches to the ERP database. It reports through a DefaultReturn whose Basarili
 * flag and Sonuc text carry the outcome, a JSON payload or exception text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;
using WelmeVia.MIKRO.Ortak;
using Newtonsoft.Json;
using ZallaNix.Sistem.Operasyonlar;
using ZallaNix.SatisYonetimi.Evraklar;
using ZallaNix.MIKRO;
using static ZallaNix.MIKRO.mdlsatisyonetimi;

namespace ZallaNix.SatisYonetimi.Kartlar
{
    /// <summary>
    /// Every query built here uses o.connectionstring and the o.session.erp settings of the Oturum
    /// and session handed to the base class, so those settings have to be filled before any Lokal
    /// method runs.
    /// </summary>
    public class mdl_1058_hizlisatis : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_6_cikisirsaliyesi _mdlCikisIrsaliyesi;
        /// <summary>
        /// Parameter model that MenuParametreleri hands its calls to.
        /// </summary>
        public mdlparametreler _mdlparametreler;

        /// <summary>
        /// Builds the helper models with the same Oturum and session, so they share this model's
        /// connection settings and user context.
        /// </summary>
        public mdl_1058_hizlisatis(Oturum o, SessionUser session) : base(o, session)
        {
            _mdlCikisIrsaliyesi = new mdl_6_cikisirsaliyesi(o, session);
            _mdlparametreler = new mdlparametreler(o, session);
        }

        /// <summary>
        /// When localdencalis reads as true, the query runs here against the database. Otherwise
        /// the tax number is the single argument sent to the remote VergiNoyaGoreKontrol endpoint,
        /// and that call's DefaultReturn is returned unchanged.
        /// </summary>
        public DefaultReturn VergiNoyaGoreKontrol(string vergidaireno)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = VergiNoyaGoreKontrolLokal(vergidaireno);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1058/VergiNoyaGoreKontrol", new List<string>() {vergidaireno}, session, GetType().Name);
            }

            return d;
        }
        /// <summary>
        /// Tells the caller how many customer accounts share a tax number without returning them,
        /// so the screen can choose between loading one customer and offering a search.
        /// </summary>
        public DefaultReturn VergiNoyaGoreKontrolLokal(string vergidaireno)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                // An empty or null tax number is the only case reported as a failure; every
                // database outcome below, including zero matches, sets Basarili to true.
                if (string.IsNullOrEmpty(vergidaireno))
                {
                    d.Basarili = false;
                    d.Sonuc = "Vergi No Giriniz!";
                    return d;
                }

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // The connection first opens the database named in the connection string;
                    // ChangeDatabase points it at the ERP database from the session settings
                    // before any table is touched.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    cmd.CommandText = "select count(*) from CARI_HESAPLAR with(nolock) where cari_vdaire_no=@vergino";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@vergino", vergidaireno);
                    int adet = 0;
                    adet = Tools.Tamsayi(cmd.ExecuteScalar());

                    // The count maps to an enum member name as text: 1 gives TekCariBulundu, 2 or
                    // more gives CokluCariBulundu, and 0 gives CariBulunumadı.
                    if (adet == 1)
                    {
                        d.Basarili = true;
                        d.Sonuc = CARIARAMADONUS.TekCariBulundu.ToString();
                    }
                    else if (adet > 0)
                    {
                        d.Basarili = true;
                        d.Sonuc = CARIARAMADONUS.CokluCariBulundu.ToString();
                    }
                    else
                    {
                        d.Basarili = true;
                        d.Sonuc = CARIARAMADONUS.CariBulunumadı.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed connection, becomes a failed result carrying
                // the full exception text instead of being thrown to the caller; every Lokal
                // method below ends the same way.
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }

            return d;
        }
        /// <summary>
        /// Same local-or-remote switch as above, aimed at the VergiNoyaGoreCariGetir endpoint.
        /// </summary>
        public DefaultReturn VergiNoyaGoreCariGetir(string vergidaireno)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = VergiNoyaGoreCariGetirLokal(vergidaireno);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1058/VergiNoyaGoreCariGetir", new List<string>() { vergidaireno }, session, GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Resolves a tax number to a customer code by letting CARI_HESAPLAR.ReadData load a record
        /// from the prepared query.
        /// </summary>
        public DefaultReturn VergiNoyaGoreCariGetirLokal(string vergidaireno)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                if (string.IsNullOrEmpty(vergidaireno))
                {
                    d.Basarili = false;
                    d.Sonuc = "Vergi No Giriniz!";
                    return d;
                }

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    cmd.CommandText = "select * from CARI_HESAPLAR with(nolock) where cari_vdaire_no=@vergino";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@vergino", vergidaireno);
                    CARI_HESAPLAR ch = new CARI_HESAPLAR();

                    // ReadData's DefaultReturn replaces d. On failure it is passed back as is,
                    // with whatever message ReadData set. On success Sonuc is overwritten with the
                    // loaded cari_kod.
                    d = ch.ReadData(cmd, o.session.erp.erpversiyon);
                    if (!d.Basarili) { return d; }
                    else
                    {
                        d.Basarili = true;
                        d.Sonuc = ch.cari_kod;
                    }

                    
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }

            return d;
        }
        /// <summary>
        /// Local-or-remote switch for the CariBilgileriGetir endpoint, with the customer code as
        /// the only argument.
        /// </summary>
        public DefaultReturn CariBilgileriGetir(string carikod)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = CariBilgileriGetirLokal(carikod);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1058/CariBilgileriGetir", new List<string>() { carikod }, session, GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Builds one JSON object describing a customer and its addresses. Existence is checked
        /// first, then two stored procedures fill the header and the address list.
        /// </summary>
        public DefaultReturn CariBilgileriGetirLokal(string carikod)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                if (string.IsNullOrEmpty(carikod))
                {
                    d.Basarili = false;
                    d.Sonuc = "Cari Kod Giriniz!";
                    return d;
                }

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    CARI_HESAPLAR ch = new CARI_HESAPLAR();
                    // Reads the account with a locking read only to confirm the code exists; the
                    // loaded record is not used afterwards, and a miss is reported as an invalid
                    // customer code.
                    d = ch.ReadData(cmd, carikod, o.session.erp.erpversiyon, okumaTipi.WithLock);
                    if (!d.Basarili)
                    {
                        d.Sonuc = "Geçersiz Cari Kod!";
                        return d;
                    }

                    // The @ns parameter carries this model's full type name and @ctrl an empty
                    // string; the address procedure below gets the same parameter set.
                    cmd.CommandText = "exec reelsp_1058_CariBilgiler @ns,@ctrl,@userid,@carikod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@carikod", carikod);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // The first procedure's table is turned into a single CARIBILGILER through
                    // DatatabletoClass, while the address table below goes through tojson and is
                    // deserialized as a list.
                    CARIBILGILER model = JsonConvert.DeserializeObject<CARIBILGILER>(Tools.DatatabletoClass(dt));

                    cmd.CommandText = "exec reelsp_1058_CariAdresBilgileri @ns,@ctrl,@userid,@carikod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@carikod", carikod);
                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);
                    // The address list is placed in dsadresler, so Sonuc ends up as the header
                    // fields with every address row nested inside.
                    List<CARIADRESBILGILERI> list = JsonConvert.DeserializeObject<List<CARIADRESBILGILERI>>(Tools.tojson(dt));
                    model.dsadresler = new List<CARIADRESBILGILERI>();
                    model.dsadresler = list;


                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(model);
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }

            return d;
        }

        /// <summary>
        /// Local-or-remote switch for the CariArama endpoint; no arguments are sent.
        /// </summary>
        public DefaultReturn CariArama()
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = CariAramaLokal();
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1058/CariArama", new List<string>() {}, session, GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Returns the whole result of the search procedure as a JSON table; no filter is passed,
        /// and an empty result still counts as success.
        /// </summary>
        public DefaultReturn CariAramaLokal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    cmd.CommandText = "exec reelsp_1058_CariArama";
                    cmd.Parameters.Clear();

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }

            return d;
        }
        /// <summary>
        /// Customer search row; only CariKod carries a display name.
        /// </summary>
        public class CARIARAMA
        {
            [DisplayName("Cari Kodu")]
            public string CariKod { get; set; }
            public string CariUnvan { get; set; }
            public int AdresNo { get; set; }
            public string CityName { get; set; }
            public string TownName { get; set; }
            public string Address { get; set; }
        }

        /// <summary>
        /// The STOKINPUT is serialized to JSON and sent as the single argument when not running
        /// locally.
        /// </summary>
        public DefaultReturn StokGetir(STOKINPUT input)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = StokGetirLokal(input);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1058/StokGetir", new List<string> {Tools.tojson(input) }, session, GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Prices one scanned item for a customer. It resolves the barcode to a stock code and
        /// builds the unit list. It then takes price and discounts from a sales condition if one
        /// exists, and otherwise from price list 1 with the customer's discount and campaign rules.
        /// It finishes with the net VAT-inclusive unit price.
        /// </summary>
        public DefaultReturn StokGetirLokal(STOKINPUT input)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    CARI_HESAPLAR cari = new CARI_HESAPLAR();
                    BARKOD_TANIMLARI barkod = new BARKOD_TANIMLARI();
                    STOKLAR stok = new STOKLAR();
                    SATIS_SARTLARI satissart = new SATIS_SARTLARI();
                    STOK_SATIS_FIYAT_LISTELERI satisfiyatlistesi = new STOK_SATIS_FIYAT_LISTELERI();
                    STOK_CARI_ISKONTO_TANIMLARI iskonto = new STOK_CARI_ISKONTO_TANIMLARI();
                    STOK_CARI_KAMPANYA_TANIMLARI kampanya = new STOK_CARI_KAMPANYA_TANIMLARI();
                    SIPARISLER sipsatir = new SIPARISLER();

                    // Price list number passed to the price-list procedure; it is fixed at 1 and
                    // is not taken from the input.
                    int FiyatListeNo = 1;

                    // Checked after the connection opens but before any query; an empty scan ends
                    // the call with a failure.
                    if (string.IsNullOrEmpty(input.BarkodStokKodu))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Stok yada Barkod Okutunuz!";
                        return d;
                    }

                    // The customer record is needed later for its discount code, campaign code and
                    // payment plan, so an unknown or empty customer code stops the pricing.
                    d = cari.ReadData(cmd, Tools.getstring(input.CariKod), o.session.erp.erpversiyon, okumaTipi.WithLock);
                    if (!d.Basarili)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Cari Geçersiz";
                        return d;
                    }

                    #region Barkod Yoklama
                    // The scanned text is first tried as a barcode. On a match it is replaced by
                    // the barcode's stock code, and barkodVar records that the barcode's unit
                    // applies. With no match the text is used as a stock code directly.
                    bool barkodVar = false;
                    cmd.CommandText = "Select * from BARKOD_TANIMLARI with (NOLOCK) where bar_kodu = @barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@barkod", Tools.getstring(input.BarkodStokKodu));
                    d = barkod.ReadData(cmd, o.session.erp.erpversiyon);
                    if (d.Basarili)
                    {
                        input.BarkodStokKodu = barkod.bar_stokkodu;
                        barkodVar = true;
                    }
                    #endregion



                    // This read overwrites d, so a missed barcode lookup above does not fail the
                    // call; only a missing stock does, in the else branch below.
                    d = stok.ReadData(cmd, input.BarkodStokKodu, o.session.erp.erpversiyon,okumaTipi.WithLock);
                    if (d.Basarili)
                    {
                        STOKOUTPUT dSonuc = new STOKOUTPUT();
                        // Barkod is filled only when a barcode row was loaded, so a plain stock
                        // code leaves it null.
                        if (!string.IsNullOrEmpty(barkod.bar_kodu))
                        {
                            dSonuc.Barkod = Tools.getstring(barkod.bar_kodu);
                        }

                        #region Birimler
                        dSonuc.StokKodu = stok.sto_kod;
                        dSonuc.StokAdi = stok.sto_isim;
                        dSonuc.Birimler = new List<STOKBIRIMLERI>();

                        // Unit 1 is always listed with factor 1. Units 2 to 4 are nested. Each is
                        // added only when the previous one was, its name is not empty and it does
                        // not end with Birim. Its factor comes from Tools.Birimhesapla for that
                        // unit number.
                        dSonuc.Birimler.Add(new STOKBIRIMLERI() { BirimNo = 1, BirimAdi = stok.sto_birim1_ad, KatSayi = decimal.One});
                        if (stok.sto_birim2_ad != "" && !stok.sto_birim2_ad.EndsWith("Birim"))
                        {
                            dSonuc.Birimler.Add(new STOKBIRIMLERI() { BirimNo = 2, BirimAdi = stok.sto_birim2_ad, KatSayi = Tools.Birimhesapla(cmd, stok.sto_kod, 2, decimal.One, 1) });
                            if (stok.sto_birim3_ad != "" && !stok.sto_birim3_ad.EndsWith("Birim"))
                            {
                                dSonuc.Birimler.Add(new STOKBIRIMLERI() { BirimNo = 3, BirimAdi = stok.sto_birim3_ad, KatSayi = Tools.Birimhesapla(cmd, stok.sto_kod, 3, decimal.One, 1) });
                                if (stok.sto_birim4_ad != "" && !stok.sto_birim4_ad.EndsWith("Birim"))
                                {
                                    dSonuc.Birimler.Add(new STOKBIRIMLERI() { BirimNo = 4, BirimAdi = stok.sto_birim4_ad, KatSayi = Tools.Birimhesapla(cmd, stok.sto_kod, 4, decimal.One, 1) });
                                }
                            }
                        }
                        #endregion

                        // The chosen unit comes from the barcode's unit pointer, or otherwise from
                        // sto_al_sip_birim plus one, so a stored 0 selects unit 1.
                        if (barkodVar)
                        {
                            dSonuc.BirimNo = barkod.bar_birimpntr;
                        }
                        else
                        {
                            dSonuc.BirimNo = stok.sto_al_sip_birim + 1;
                        }

                        // If the chosen unit number is not in Birimler, FirstOrDefault leaves
                        // BirimAdi null.
                        dSonuc.BirimAdi = dSonuc.Birimler.Where(x => x.BirimNo == dSonuc.BirimNo).Select(x => x.BirimAdi).FirstOrDefault();
                        // KdvOrani is set here, before the price branches, because KDVYuzde
                        // derives from it when converting between VAT-inclusive and VAT-exclusive
                        // prices below.
                        dSonuc.KdvOrani = Tools.VergiOrani(cmd, (int)stok.sto_toptan_vergi);

                        #region Satış şartı
                        // A sales condition for this customer, stock and warehouse takes priority.
                        // When one is found it supplies the gross price and all three discounts,
                        // and the price list is not consulted.
                        cmd.CommandText = "exec reelsp_V16_0_satissartireaddata @ns,@ctrl,@userid,@cari,@stok,@depo";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ns", "");
                        cmd.Parameters.AddWithValue("@ctrl", "");
                        cmd.Parameters.AddWithValue("@userid", o.session.userid);
                        cmd.Parameters.AddWithValue("@cari", input.CariKod);
                        cmd.Parameters.AddWithValue("@stok", stok.sto_kod);
                        cmd.Parameters.AddWithValue("@depo", input.DepoNo);

                        if (satissart.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            // Only the VAT-exclusive price is set on this path, so
                            // KdvDahilBirimFiyat keeps its default of 0.
                            dSonuc.KdvHaricBirimFiyat = satissart.sat_brut_fiyat;
                            dSonuc.Iskonto1Yuzde = satissart.sat_det_isk_yuzde1;
                            dSonuc.Iskonto2Yuzde = satissart.sat_det_isk_yuzde2;
                            dSonuc.Iskonto3Yuzde = satissart.sat_det_isk_yuzde3;
                        }
                        #endregion

                        #region Satış Şartı Olmadığı Taktirde
                        else // if false:
                        {
                            #region Satış Fiyat Listesi Okuma

                            // Without a sales condition, the price comes from price list
                            // FiyatListeNo for this customer, stock and warehouse.
                            cmd.CommandText = "exec reelsp_V16_0_stoksatisfiyatlistesireaddata @ns,@ctrl,@userid,@cari,@stok,@listenoprm,@depo";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ns", "");
                            cmd.Parameters.AddWithValue("@ctrl", "");
                            cmd.Parameters.AddWithValue("@userid", o.session.userid);
                            cmd.Parameters.AddWithValue("@cari", input.CariKod);
                            cmd.Parameters.AddWithValue("@stok", stok.sto_kod);
                            cmd.Parameters.AddWithValue("@listenoprm", FiyatListeNo);
                            cmd.Parameters.AddWithValue("@depo", input.DepoNo);
                            if (satisfiyatlistesi.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                bool kdvdahil = false;
                                // The list definition tells whether its prices include VAT, which
                                // decides the direction of the conversion below.
                                cmd.CommandText = "SELECT sfl_kdvdahil FROM STOK_SATIS_FIYAT_LISTE_TANIMLARI with(NOLOCK) where sfl_sirano=@listeNo";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@listeNo", satisfiyatlistesi.sfiyat_listesirano);
                                kdvdahil = Tools.getbool(cmd.ExecuteScalar());
                                if (kdvdahil)
                                {
                                    // Example: a VAT-inclusive list price of 118 with KdvOrani 18
                                    // gives KDVYuzde 0.18 and a VAT-exclusive price of 118 / 1.18
                                    // = 100.
                                    decimal fiyat1 = satisfiyatlistesi.sfiyat_fiyati / (decimal.One + dSonuc.KDVYuzde);
                                    dSonuc.KdvHaricBirimFiyat = fiyat1;
                                    dSonuc.KdvDahilBirimFiyat = satisfiyatlistesi.sfiyat_fiyati;
                                }
                                else
                                {
                                    // Example: a VAT-exclusive list price of 100 with KdvOrani 18
                                    // gives a VAT-inclusive price of 100 * 1.18 = 118.
                                    decimal fiyat2 = satisfiyatlistesi.sfiyat_fiyati * (decimal.One + dSonuc.KDVYuzde);
                                    dSonuc.KdvHaricBirimFiyat = satisfiyatlistesi.sfiyat_fiyati;
                                    dSonuc.KdvDahilBirimFiyat = fiyat2;
                                }


                                #region iskonto İşlemleri (dSonuc de)

                                // Discounts are looked up only when a price list row was found.
                                // The keys are the customer's sales discount code, the price row's
                                // discount code and the customer's payment plan.
                                cmd.CommandText = "exec reelsp_V16_0_stokcariiskontotanimlarireaddata @ns,@ctrl,@userid,@cari,@stok,@vade";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@ns", "");
                                cmd.Parameters.AddWithValue("@ctrl", "");
                                cmd.Parameters.AddWithValue("@userid", o.session.userid);
                                cmd.Parameters.AddWithValue("@cari", cari.cari_satis_isk_kod);
                                cmd.Parameters.AddWithValue("@stok", satisfiyatlistesi.sfiyat_iskontokod);
                                cmd.Parameters.AddWithValue("@vade", cari.cari_odemeplan_no);
                                if (iskonto.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                {
                                    dSonuc.Iskonto1Yuzde = iskonto.isk_isk1_yuzde;
                                    dSonuc.Iskonto2Yuzde = iskonto.isk_isk2_yuzde;
                                    dSonuc.Iskonto3Yuzde = iskonto.isk_isk3_yuzde;


                                    #region Kampanya İşlemleri
                                    // Campaign rules are tried only when a discount definition was
                                    // found; the customer's campaign code and the price row's
                                    // campaign code select the row.
                                    cmd.CommandText = "exec reelsp_V16_0_stokcarikampanyatanimlarireaddata @ns,@ctrl,@userid,@cari,@stok";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@ns", "");
                                    cmd.Parameters.AddWithValue("@ctrl", "");
                                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                                    cmd.Parameters.AddWithValue("@cari", cari.cari_kampanyakodu);
                                    cmd.Parameters.AddWithValue("@stok", satisfiyatlistesi.sfiyat_kampanyakod);
                                    if (kampanya.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                    {
                                        #region iskonto 1 ve 2
                                        // kampanya_iskonto_no picks which discount gets the extra
                                        // percentage added. 1 and 2 go to the first and second
                                        // discounts, 3 through 6 all go to the third, and any
                                        // other value adds nothing.
                                        switch (kampanya.kampanya_iskonto_no)
                                        {
                                            case 1:
                                                dSonuc.Iskonto1Yuzde = dSonuc.Iskonto1Yuzde + kampanya.kampanya_ilave_iskonto;
                                                break;
                                            case 2:
                                                dSonuc.Iskonto2Yuzde = dSonuc.Iskonto2Yuzde + kampanya.kampanya_ilave_iskonto;
                                                break;
                                            case 3:
                                                dSonuc.Iskonto3Yuzde = dSonuc.Iskonto3Yuzde + kampanya.kampanya_ilave_iskonto;
                                                break;
                                            case 4:
                                                dSonuc.Iskonto3Yuzde = dSonuc.Iskonto3Yuzde + kampanya.kampanya_ilave_iskonto;
                                                break;
                                            case 5:
                                                dSonuc.Iskonto3Yuzde = dSonuc.Iskonto3Yuzde + kampanya.kampanya_ilave_iskonto;
                                                break;
                                            case 6:
                                                dSonuc.Iskonto3Yuzde = dSonuc.Iskonto3Yuzde + kampanya.kampanya_ilave_iskonto;
                                                break;
                                        }
                                        #endregion
                                    }
                                    #endregion
                                    
                                }
                                #endregion
                            }
                            #endregion
                            else
                            {
                                // With neither a sales condition nor a price list row, the item is
                                // priced at zero with no discounts, and the call still succeeds.
                                dSonuc.KdvHaricBirimFiyat = 0;
                                dSonuc.Iskonto1Yuzde = 0;
                                dSonuc.Iskonto2Yuzde = 0;
                                dSonuc.Iskonto3Yuzde = 0;
                            }
                        } 
                        #endregion
                        // Discounts compound and VAT is applied last. Example: price 100 with
                        // discounts 10, 5 and 0 and KdvOrani 18 gives 100 * 0.90 * 0.95 * 1 * 1.18
                        // = 100.89.
                        dSonuc.KDVNetBirimFiyat = dSonuc.KdvHaricBirimFiyat * (1 - dSonuc.Iskonto1Yuzde / 100) * (1 - dSonuc.Iskonto2Yuzde / 100) * (1 - dSonuc.Iskonto3Yuzde / 100) * (1 + dSonuc.KdvOrani / 100);
                        d.Basarili = true;
                        d.Sonuc = Tools.tojson(dSonuc);
                    }
                    else
                    {
                        // Reached when neither the barcode's stock code nor the scanned text names
                        // a stock.
                        d.Basarili = false;
                        d.Sonuc = "Stok/Barkod Geçersiz";
                        return d;
                    }
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }

            return d;
        }
        /// <summary>
        /// Pricing request. It holds the customer, the warehouse used by the condition and price
        /// procedures, and the scanned text, which StokGetirLokal may rewrite to a stock code.
        /// </summary>
        public class STOKINPUT
        {
            public string CariKod { get; set; }
            public int DepoNo { get; set; }
            public string BarkodStokKodu { get; set; }
        }
        /// <summary>
        /// One selectable unit; KatSayi is 1 for unit 1 and the Birimhesapla result for the others.
        /// </summary>
        public class STOKBIRIMLERI
        {
            public int BirimNo { get; set; }
            public string BirimAdi { get; set; }
            public decimal KatSayi { get; set; }
        }
        public class STOKOUTPUT
        {
            public STOKOUTPUT()
            {
                Birimler = new List<STOKBIRIMLERI>();
            }
            public string Barkod { get; set; }
            public string StokKodu { get; set; }
            public string StokAdi { get; set; }
            public List<STOKBIRIMLERI> Birimler { get; set; }
            public int BirimNo { get; set; }
            public string BirimAdi { get; set; }
            public decimal KdvOrani { get; set; }
            /// <summary>
            /// Percentage as a fraction: KdvOrani 18 gives 0.18.
            /// </summary>
            public decimal KDVYuzde
            {
                get
                {
                    return KdvOrani / 100;
                }
            }
            public decimal KdvHaricBirimFiyat { get; set; }
            public decimal KdvDahilBirimFiyat { get; set; }
            public decimal Iskonto1Yuzde { get; set; }
            public decimal Iskonto2Yuzde { get; set; }
            public decimal Iskonto3Yuzde { get; set; }
            public decimal KDVNetBirimFiyat { get; set; }
        }

        #region Kaydet
        /// <summary>
        /// Hands the call straight to the parameter model, with no local-or-remote switch in this
        /// class.
        /// </summary>
        public DefaultReturn MenuParametreleri(int menuNo)
        {
            return _mdlparametreler.MenuParametreleri(menuNo);
        }
        /// <summary>
        /// Local-or-remote switch for the CariByKod endpoint.
        /// </summary>
        public DefaultReturn GetCariByKod(string cariKod)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = GetCariByKodLokal(cariKod);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1058/CariByKod", new List<string>() { cariKod }, session, GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Unlike CariBilgileriGetirLokal, this method neither checks the code for empty nor reads
        /// the account first. The procedure's rows are returned as a JSON table, even when none
        /// match.
        /// </summary>
        public DefaultReturn GetCariByKodLokal(string cariKod)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandText = "exec reelsp_1058_GetCariByKod @cariKod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cariKod", cariKod);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }

            return d;
        }
        /// <summary>
        /// The whole EVRAK, lines included, is serialized to JSON for the remote Kaydet endpoint.
        /// </summary>
        public DefaultReturn Kaydet(EVRAK evrak)
        {
            DefaultReturn d = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                d = KaydetLokal(evrak);
            }
            else
            {
                List<string> li = new List<string>() { Tools.tojson(evrak) };
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1058/Kaydet", li, session, GetType().Name);
            }

            return d;
        }
        /// <summary>
        /// Saves a quick sale as a wholesale sales waybill. It checks the customer and warehouse,
        /// picks the next document number for the series, and fills one master record plus one
        /// detail per line. It hands them to ToptanSatisIrsaliyeKaydet inside a transaction that is
        /// committed only if that call succeeds.
        /// </summary>
        public DefaultReturn KaydetLokal(EVRAK evrak)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    CARI_HESAPLAR ch = new CARI_HESAPLAR();
                    DEPOLAR depo = new DEPOLAR();
                    // The customer record is kept for its payment plan, which becomes the
                    // waybill's payment option.
                    d = ch.ReadData(cmd,Tools.getstring(evrak.CariKod), o.session.erp.erpversiyon, okumaTipi.WithLock);
                    if (!d.Basarili)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Cari Bulunamadı!";
                        return d;
                    }

                    d = depo.ReadData(cmd,Tools.Tamsayi(evrak.DepoNo), o.session.erp.erpversiyon, okumaTipi.WithLock);
                    if (!d.Basarili)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Depo Bulunamadı!";
                        return d;
                    }

                    int sira = 0;
                    // A timeout of 0 lets this command and every later use of cmd run without a
                    // time limit.
                    cmd.CommandTimeout = 0;
                    // The next number in the series is the highest sth_evrakno_sira for type 1
                    // movements in this series plus one, or 1 when the series has none; existing
                    // numbers up to 41 give 42. It is read before the transaction begins.
                    cmd.CommandText = "select top 1 isnull(MAX(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with(nolock) where sth_evraktip=1 and sth_evrakno_seri=@seri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", Tools.getstring(evrak.EvrakSeri));
                    sira = Tools.Tamsayi(cmd.ExecuteScalar());

                    MIKRO.mdlsatisyonetimi mdlsat = new MIKRO.mdlsatisyonetimi();
                    // Address numbers below 1 are raised to 1, and the change is written back into
                    // the caller's EVRAK.
                    if (evrak.AdresNo < 1)
                    {
                        evrak.AdresNo = 1;
                    }
                    STOKHAREKETLERI_MASTER _master = new STOKHAREKETLERI_MASTER();
                    EVRAK_ACIKLAMASI _aciklama = new EVRAK_ACIKLAMASI();

                    _master.sth_adres_no = Tools.Tamsayi(evrak.AdresNo);
                    _master.sth_belge_no = string.Empty;
                    _master.sth_belge_tarih = DateTime.Now.Date;
                    _master.sth_cari_kodu = Tools.getstring(evrak.CariKod);
                    _master.sth_cari_srm_merkezi = Tools.getstring(evrak.SorumlulukMerkezi);
                    _master.sth_cikis_depo_no = Tools.Tamsayi(evrak.DepoNo);
                    // The exit and entry warehouse are both set to DepoNo, and the document and
                    // shipment dates are today's date without a time part.
                    _master.sth_cins = Sth_Cins.SatisIrsaliyesi;
                    _master.sth_evrakno_seri = Tools.getstring(evrak.EvrakSeri);
                    _master.sth_evrakno_sira = sira;
                    _master.sth_exim_kodu = string.Empty;
                    _master.sth_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                    _master.sth_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);
                    _master.sth_tarih = DateTime.Now.Date;
                    _master.sth_yetkili_recid_dbcno = 0;
                    _master.sth_yetkili_recid_recno = 0;
                    _master.sth_yetkili_uid = Guid.Empty;
                    _master.sth_giris_depo_no = Tools.Tamsayi(evrak.DepoNo);
                    _master.sth_malkbl_sevk_tarihi = _master.sth_belge_tarih;
                    _master.sth_normal_iade = NormalIade.Normal;
                    _master.sth_odeme_op = Tools.Tamsayi(ch.cari_odemeplan_no);
                    _master.sth_plasiyer_kodu = Tools.getstring(evrak.PlasiyerKodu);
                    _master.sth_proje_kodu = Tools.getstring(evrak.ProjeKodu);


                    List<STOKHAREKETLERI_DETAIL> _details = new List<STOKHAREKETLERI_DETAIL>();

                    // Lines are copied in order, with stock codes passed through as given. Each
                    // detail uses price list 1, currency 0 at rate 1, only the first three
                    // discounts, and the same value for both quantity fields.
                    foreach (Line line in evrak.Lines)
                    {
                        STOKHAREKETLERI_DETAIL _detail = new STOKHAREKETLERI_DETAIL();
                        _detail.sth_aciklama = string.Empty;
                        _detail.sth_birimfiyat = Tools.getdeci(line.BirimFiyat);
                        // As with AdresNo, a unit number below 1 becomes 1 on the caller's line
                        // before it is narrowed to a byte.
                        if (line.BirimNo < 1)
                        {
                            line.BirimNo = 1;
                        }
                        _detail.sth_birim_pntr = (byte)Tools.Tamsayi(line.BirimNo);
                        _detail.sth_brutagirlik = 0;
                        _detail.sth_fiyat_liste_no = 1;
                        _detail.sth_har_doviz_cinsi = 0;
                        _detail.sth_har_doviz_kuru = 1;
                        _detail.sth_isk1y = Tools.getdeci(line.Iskonto1Yuzde);
                        _detail.sth_isk2y = Tools.getdeci(line.Iskonto2Yuzde);
                        _detail.sth_isk3y = Tools.getdeci(line.Iskonto3Yuzde);
                        _detail.sth_isk4y = 0;
                        _detail.sth_isk5y = 0;
                        _detail.sth_isk6y = 0;
                        _detail.sth_miktar = Tools.getdeci(line.Miktar);
                        _detail.sth_miktar2 = Tools.getdeci(line.Miktar);
                        _detail.sth_stok_srm_merkezi = evrak.SorumlulukMerkezi;
                        _detail.sth_stok_kod = Tools.getstring(line.StokKodu);
                        _detail.sth_sip_recid_recno = 0;
                        _detail.sth_sip_uid = Guid.Empty;
                        _details.Add(_detail);
                    }

                    // The transaction starts only after all reads, so it covers just the writes
                    // inside ToptanSatisIrsaliyeKaydet; cmd has to be attached to it before that
                    // call.
                    SqlTransaction tr = conn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd.Transaction = tr;
                    d = mdlsat.ToptanSatisIrsaliyeKaydet(cmd,o, _master, _details, _aciklama);
                    if (!d.Basarili)
                    {
                        tr.Rollback();
                        return d;
                    }
                    else
                    {
                        // On success Sonuc keeps whatever ToptanSatisIrsaliyeKaydet put there;
                        // only Basarili is set again.
                        tr.Commit();
                        d.Basarili = true;
                    }
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        /// <summary>
        /// Sales document sent from the screen; Lines starts as an empty list so a new document can
        /// be filled line by line.
        /// </summary>
        public class EVRAK
        {
            public EVRAK()
            {
                Lines = new List<Line>();
            }
            public string CariKod { get; set; }
            public string EvrakSeri { get; set; }
            public int DepoNo { get; set; }
            public string ProjeKodu { get; set; }
            public string PlasiyerKodu { get; set; }
            public string SorumlulukMerkezi { get; set; }
            public int AdresNo { get; set; }
            public List<Line> Lines { get; set; }
        }
        /// <summary>
        /// Customer header built by CariBilgileriGetirLokal, with its address rows nested in
        /// dsadresler.
        /// </summary>
        public class CARIBILGILER
        {
            public string cari_kod { get; set; }
            public string cari_unvan { get; set; }
            public string cari_vdaire_no { get; set; }
            public string cari_vdaire_adi { get; set; }
            public string cari_CepTel { get; set; }
            public int cari_sevk_adres_no { get; set; }
            public List<CARIADRESBILGILERI> dsadresler { get; set; }
        }
        public class CARIADRESBILGILERI
        {
            public int adr_adres_no { get; set; }
            public string adr_adres { get; set; }
            public string adr_il { get; set; }
            public string adr_ilce { get; set; }
        }
        /// <summary>
        /// Grid row of the sale. The computed properties below are read-only and derived only from
        /// the stored quantity, prices and percentages.
        /// </summary>
        public class Line
        {
            [DisplayName("BARKOD")]
            public string Barkod { get; set; }
            [DisplayName("STOK KODU")]
            public string StokKodu { get; set; }
            [DisplayName("STOK İSMİ")]
            public string StokIsmi { get; set; }
            [DisplayName("BİRİM NO")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int BirimNo { get; set; }
            [DisplayName("BİRİM")]
            public string BirimAdi { get; set; }
            [DisplayName("MİKTAR")]
            public decimal Miktar { get; set; }
            [DisplayName("BİRİM FİYAT")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal BirimFiyat { get; set; }
            [DisplayName("BİRİM FİYAT")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal KdvDahilBirimFiyat { get; set; }
            [DisplayName("İSKONTO 1 YÜZDE")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal Iskonto1Yuzde { get; set; }
            [DisplayName("İSKONTO 2 YÜZDE")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal Iskonto2Yuzde { get; set; }
            [DisplayName("İSKONTO 3 YÜZDE")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal Iskonto3Yuzde { get; set; }
            [DisplayName("İSKONTO TOPLAM TUTAR")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal IskontoTutar
            {
                get
                {
                    // Each discount is applied to the full VAT-inclusive amount rather than
                    // compounded. Example: Miktar 2, KdvDahilBirimFiyat 50 and discounts 10 and 5
                    // give 100 * 0.10 + 100 * 0.05 = 15.
                    return (Miktar * KdvDahilBirimFiyat) * Iskonto1Yuzde / 100 + (Miktar * KdvDahilBirimFiyat) * Iskonto2Yuzde / 100 + (Miktar * KdvDahilBirimFiyat) * Iskonto3Yuzde / 100;
                }
            }
            [DisplayName("MATRAH")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal Tutar
            {
                get
                {
                    // The tax base uses the VAT-exclusive BirimFiyat with no discount taken off:
                    // Miktar 2 and BirimFiyat 40 give 80.
                    return Miktar * BirimFiyat;
                }
            }
            [DisplayName("TUTAR")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal KdvDahilTutar
            {
                get
                {
                    // Only the first discount is taken off here. Example: Miktar 2,
                    // KdvDahilBirimFiyat 50 and Iskonto1Yuzde 10 give 100 - 10 = 90, whatever the
                    // other two discounts are.
                    return (Miktar * KdvDahilBirimFiyat) - (Miktar * KdvDahilBirimFiyat * Iskonto1Yuzde / 100);
                }
            }
            [DisplayName("VERGİ YÜZDE")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public decimal VergiYuzde { get; set; }
            [DisplayName("KDV")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal Vergi
            {
                get
                {
                    // VergiYuzde is used as a factor without dividing by 100, so Tutar 80 with
                    // VergiYuzde 0.18 gives 14.4.
                    return Tutar * VergiYuzde;
                }
            }
        }
        /// <summary>
        /// Its member names, as text, are what VergiNoyaGoreKontrolLokal returns in Sonuc.
        /// </summary>
        public enum CARIARAMADONUS
        {
            CariBulunumadı = 0,
            TekCariBulundu = 1,
            CokluCariBulundu = 2
        }

        #endregion

        #region Tahsiilat Backendten

        /// <summary>
        /// The whole TAHSILATEVRAK is serialized to JSON for the remote TahsilatKaydet endpoint
        /// when not running locally.
        /// </summary>
        public DefaultReturn TahsilatKaydet(TAHSILATEVRAK evrak)
        {
            DefaultReturn d = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                d = TahsilatKaydetLokal(evrak);
            }
            else
            {
                List<string> li = new List<string>() { Tools.tojson(evrak) };
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1058/TahsilatKaydet", li, session, GetType().Name);
            }

            return d;
        }
        /// <summary>
        /// Records a customer collection. Each cash line becomes one customer movement. Each card
        /// line becomes one movement plus one payment order per installment. All of it runs in one
        /// transaction that is rolled back on the first failed insert and committed after the last.
        /// </summary>
        public DefaultReturn TahsilatKaydetLokal(TAHSILATEVRAK evrak)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    #region Tanımlamalar
                    CARI_HESAPLAR ch = new CARI_HESAPLAR();
                    CARI_HESAP_HAREKETLERI ch_hareketleri = new CARI_HESAP_HAREKETLERI();
                    POS_SOZLESME_TANIMLARI posSozlesmeTanimlari = new POS_SOZLESME_TANIMLARI();
                    ODEME_EMIRLERI odemeEmirleri = new ODEME_EMIRLERI();
                    #endregion

                    #region Cari ve Tarihler
                    // The customer is needed for its code and titles, which are copied into each
                    // payment order.
                    d = ch.ReadData(cmd, Tools.getstring(evrak.CariKod), o.session.erp.erpversiyon,okumaTipi.WithLock);
                    if (!d.Basarili)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Cari Bulunamadı!";
                        return d;
                    }
                    #endregion

                    #region Evrak Kaydı ve Sira
                    string evrakSeri = Tools.getstring(evrak.EvrakSeri);
                    int evrakSira = 1;
                    // Only the date part of EvrakTarihi is kept; it is the movement date and the
                    // starting point for installment dates.
                    DateTime evrakTarihi = Tools.getdate(evrak.EvrakTarihi).Date;
                    // The next number in the series for movement type 1 is computed like the
                    // waybill number: highest plus one, or 1 for an unused series. It is read
                    // before the transaction starts.
                    cmd.CommandText = "select ISNULL(MAX(cha_evrakno_sira),0) + 1 from CARI_HESAP_HAREKETLERI with(NOLOCK) where cha_evrak_tip=1 and cha_evrakno_seri=@evrakSeri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri);
                    evrakSira = Tools.Tamsayi(cmd.ExecuteScalar());
                    #endregion

                    // A single movement object is reset once and reused for every row written
                    // below. Fields set here are shared by all rows, and each loop overwrites only
                    // the fields it changes.
                    ch_hareketleri.Temizle();
                    ch_hareketleri.cha_fileid = 51; 
                    ch_hareketleri.cha_create_user = o.session.erp.erpuserno;
                    ch_hareketleri.cha_lastup_user = o.session.erp.erpuserno;
                    ch_hareketleri.cha_create_date = DateTime.Now;
                    ch_hareketleri.cha_lastup_date = DateTime.Now; 
                    ch_hareketleri.cha_special1 = "REEL";

                    ch_hareketleri.cha_evrak_tip = 1;
                    ch_hareketleri.cha_evrakno_seri = evrakSeri;
                    ch_hareketleri.cha_evrakno_sira = evrakSira;
                    ch_hareketleri.cha_tip = 1;//normalde 0 gözüküyordu tahsilat için 1 yapmak zorundayım
                    ch_hareketleri.cha_tarihi = evrakTarihi;
                    ch_hareketleri.cha_belge_tarih = evrakTarihi;
                    ch_hareketleri.cha_cari_cins = 0;
                    ch_hareketleri.cha_kod = evrak.CariKod;
                    ch_hareketleri.cha_d_cins = 0;// doviz cinsi
                    ch_hareketleri.cha_d_kur = 1;
                    // The alternate-currency rate is looked up for the movement date, using the
                    // session's alternate currency and rate method.
                    ch_hareketleri.cha_altd_kur = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, ch_hareketleri.cha_tarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));

                    #region Insert Düzenlendi (TRANSACTION)
                    // Default isolation level; every insert below runs through cmd on this
                    // transaction.
                    SqlTransaction tr = conn.BeginTransaction();
                    cmd.Transaction = tr;

                    // The row number runs across both loops, cash first. A document with two cash
                    // lines and one 3-installment card line numbers its rows 0 to 4.
                    int satir_no = 0;

                    #region Tahsilat Kaydı
                    // Cash lines are written first. Because the movement object is shared, this
                    // order keeps card-only fields such as cha_trefno, cha_karsidgrupno and
                    // cha_sntck_poz off the cash rows. Lines of other types, such as Havale, get
                    // no record.
                    foreach (TahsilatLine krow in evrak.Lines.Where(x => x.TahsilatTipi == TahsilatTipi.Nakit))
                    {
                        ch_hareketleri.cha_cinsi = 0;
                        ch_hareketleri.cha_kasa_hizmet = 4;
                        ch_hareketleri.cha_kasa_hizkod = krow.KasaBankaKodu;
                        ch_hareketleri.cha_karsidcinsi = 0;
                        ch_hareketleri.cha_karsid_kur = 1;
                        ch_hareketleri.cha_meblag = Tools.getdeci(krow.Tutar);
                        ch_hareketleri.cha_aratoplam = Tools.getdeci(krow.Tutar);
                        // The due date is stored as a yyyyMMdd integer built by Setvade.
                        ch_hareketleri.cha_vade = Setvade(ch_hareketleri.cha_tarihi);

                        ch_hareketleri.cha_satir_no = satir_no;
                        ch_hareketleri.cha_RECid_RECno = o.GetRandomRECidRECno();//aynı guid en başta atanmıyor - başta atanırsa diğer kayıtları için yine aynı guid kullanılıyor
                        ch_hareketleri.cha_Guid = Guid.NewGuid();
                        ch_hareketleri.cha_cinsi = 0;

                        // On a failed insert the transaction is rolled back and the insert's own
                        // result is returned, so no row of the document is kept.
                        d = ch_hareketleri.Insert(cmd, o);
                        if (!d.Basarili)
                        {
                            tr.Rollback();
                            return d;
                        }

                        satir_no++;
                    } 
                    #endregion

                    foreach (TahsilatLine krow in evrak.Lines.Where(x => x.TahsilatTipi == TahsilatTipi.KrediKarti))
                    {
                        // The amount is split into equal rounded installments, and the rounding
                        // remainder goes on the last one: 100 over 3 gives 33.33, 33.33 and 100 -
                        // 33.33 * 2 = 33.34. A count of 0 makes the division throw, and the outer
                        // catch reports it as a failure.
                        int TaksitSayisi = Tools.Tamsayi(krow.TaksitSayisi);
                        decimal TaksitYuvarlanmisTutar = Math.Round((krow.Tutar / TaksitSayisi), 2);
                        decimal kalanTaksitTutar = krow.Tutar - TaksitYuvarlanmisTutar * (TaksitSayisi - 1);

                        DateTime TaksitTarihi = evrakTarihi;

                        #region posSozlesme
                        // The card line's KasaBankaKodu is matched against the POS contract's
                        // merchant number. Without a contract the whole document, earlier cash
                        // rows included, is rolled back.
                        cmd.CommandText = "Select * from POS_SOZLESME_TANIMLARI with (NOLOCK) where psz_uye_isyeri_no = @posSozlesmeKodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@posSozlesmeKodu", krow.KasaBankaKodu);
                        if (!posSozlesmeTanimlari.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            tr.Rollback();
                            d.Basarili = false;
                            d.Sonuc = krow.KasaBankaKodu + " na Ait Pos Sözleşmesi Bulunamadı!";
                            return d;
                        }
                        #endregion

                        decimal TaksitTutari = 0;
                        for (int i = 1; i <= TaksitSayisi; i++)
                        {
                            if (i == TaksitSayisi)
                                TaksitTutari = kalanTaksitTutar;
                            else
                                TaksitTutari = TaksitYuvarlanmisTutar;

                            // Valor days are picked by the total installment count, not by the
                            // installment index. Only counts 1 to 12 have a value; any other count
                            // leaves 0 days.
                            int gunsayaca = 0;
                            switch (TaksitSayisi)
                            {
                                case 1:
                                    gunsayaca = posSozlesmeTanimlari.psz_valor_gunu1;
                                break;
                                case 2:
                                    gunsayaca = posSozlesmeTanimlari.psz_valor_gunu2;
                                break;
                                case 3:
                                    gunsayaca = posSozlesmeTanimlari.psz_valor_gunu3;
                                break;
                                case 4:
                                    gunsayaca = posSozlesmeTanimlari.psz_valor_gunu4;
                                break;
                                case 5:
                                    gunsayaca = posSozlesmeTanimlari.psz_valor_gunu5;
                                break;
                                case 6:
                                    gunsayaca = posSozlesmeTanimlari.psz_valor_gunu6;
                                break;
                                case 7:
                                    gunsayaca = posSozlesmeTanimlari.psz_valor_gunu7;
                                break;
                                case 8:
                                    gunsayaca = posSozlesmeTanimlari.psz_valor_gunu8;
                                break;
                                case 9:
                                    gunsayaca = posSozlesmeTanimlari.psz_valor_gunu9;
                                break;
                                case 10:
                                    gunsayaca = posSozlesmeTanimlari.psz_valor_gunu10;
                                break;
                                case 11:
                                    gunsayaca = posSozlesmeTanimlari.psz_valor_gunu11;
                                break;
                                case 12:
                                    gunsayaca = posSozlesmeTanimlari.psz_valor_gunu12;
                                break;
                            }

                            // Each installment is a bank movement against the POS contract's bank
                            // code.
                            ch_hareketleri.cha_cinsi = (int)Cha_Cins.BankaAlis;
                            ch_hareketleri.cha_kasa_hizmet = 2;
                            ch_hareketleri.cha_kasa_hizkod = posSozlesmeTanimlari.psz_banka_kodu;
                            ch_hareketleri.cha_karsidcinsi = 0;
                            ch_hareketleri.cha_karsid_kur = 1;
                            ch_hareketleri.cha_karsidgrupno = 7;
                            ch_hareketleri.cha_meblag = TaksitTutari;
                            ch_hareketleri.cha_aratoplam = TaksitTutari;
                            ch_hareketleri.cha_sntck_poz = 2;
                            // The valor days are added again on every installment, so dates step
                            // forward cumulatively. Example: 3 installments with psz_valor_gunu3
                            // of 30 give due dates 30, 60 and 90 days after the document date.
                            TaksitTarihi = TaksitTarihi.AddDays(gunsayaca);
                            // The reference is generated through cmd inside the open transaction
                            // and is shared by this movement and the payment order written after
                            // it.
                            string refno = Getrefno(cmd, (Cha_Cins)ch_hareketleri.cha_cinsi, TaksitSayisi, i);
                            ch_hareketleri.cha_trefno = refno;
                            ch_hareketleri.cha_vade = Setvade(TaksitTarihi);
                            
                            ch_hareketleri.cha_satir_no = satir_no;

                            ch_hareketleri.cha_RECid_RECno = o.GetRandomRECidRECno();
                            ch_hareketleri.cha_Guid = Guid.NewGuid();
                            ch_hareketleri.cha_cinsi = (int)Cha_Cins.BankaAlis;

                            d = ch_hareketleri.Insert(cmd, o);
                            if (!d.Basarili)
                            {
                                tr.Rollback();
                                return d;
                            }

                            // The counter is incremented before the payment order is filled, but
                            // the order reads cha_satir_no from the movement object, which still
                            // holds the number of the row just inserted.
                            satir_no++;

                            #region Odeme Emirleri

                            // One payment order per installment, reset each time. It carries the
                            // installment's amount, due date and reference, and points back to the
                            // movement by series, number and row.
                            odemeEmirleri.Temizle();
                            odemeEmirleri.sck_fileid = 54;
                            odemeEmirleri.sck_create_user = o.session.erp.erpuserno;
                            odemeEmirleri.sck_lastup_user = o.session.erp.erpuserno;
                            odemeEmirleri.sck_create_date = DateTime.Now;
                            odemeEmirleri.sck_lastup_date = DateTime.Now;

                            odemeEmirleri.sck_tip = 6;
                            odemeEmirleri.sck_refno = refno;
                            // The debtor is the customer's two title fields joined by one space.
                            odemeEmirleri.sck_borclu = ch.cari_unvan1 + " " + ch.cari_unvan2;
                            odemeEmirleri.sck_vade = TaksitTarihi;
                            odemeEmirleri.sck_tutar = TaksitTutari;
                            odemeEmirleri.sck_sahip_cari_kodu = ch.cari_kod;
                            odemeEmirleri.sck_nerede_cari_cins = 2;
                            odemeEmirleri.sck_nerede_cari_kodu = posSozlesmeTanimlari.psz_banka_kodu;
                            odemeEmirleri.sck_nerede_cari_grupno = 7;

                            odemeEmirleri.sck_ilk_hareket_tarihi = ch_hareketleri.cha_tarihi;


                            odemeEmirleri.sck_ilk_evrak_seri = ch_hareketleri.cha_evrakno_seri;
                            odemeEmirleri.sck_ilk_evrak_sira_no = ch_hareketleri.cha_evrakno_sira;
                            odemeEmirleri.sck_ilk_evrak_satir_no = ch_hareketleri.cha_satir_no;
                            odemeEmirleri.sck_son_hareket_tarihi = ch_hareketleri.cha_tarihi;
                            odemeEmirleri.sck_doviz_kur = 1; //sql de decimal
                            odemeEmirleri.sck_sonpoz = (byte)2;  //POS gibi
                            odemeEmirleri.sck_taksit_sayisi = TaksitSayisi;
                            odemeEmirleri.sck_kacinci_taksit = i;
                            odemeEmirleri.sck_uye_isyeri_no = krow.KasaBankaKodu;
                            odemeEmirleri.sck_Guid = Guid.NewGuid();



                            // A failed payment-order insert also rolls back every row already
                            // written for this document.
                            d = odemeEmirleri.Insert(cmd, o);
                            if (!d.Basarili)
                            {
                                tr.Rollback();
                                return d;
                            }

                            #endregion
                        }
                    }
                    // Committed only after every cash and card line has been written; Sonuc keeps
                    // whatever the last insert set.
                    tr.Commit();
                    d.Basarili = true;
                    #endregion
                }

            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }

            return d;
        }

        /// <summary>
        /// Packs a date into a yyyyMMdd integer by zero-padding the month and day: month 3 and day
        /// 5 append 03 and 05 to the four-digit year.
        /// </summary>
        private int Setvade(DateTime vade)
        {
            string sonuc = vade.Year.ToString();
            
            if (vade.Month < 10)
                sonuc = sonuc + "0" + vade.Month;
            else
                sonuc = sonuc + vade.Month;
            
            if (vade.Day < 10)
                sonuc = sonuc + "0" + vade.Day;
            else
                sonuc += vade.Day.ToString();
            return Tools.Tamsayi(sonuc);
        }
        /// <summary>
        /// Builds a unique payment reference for a movement type. The type selects a two-letter
        /// prefix, followed by the current year and a hyphen. A zero-padded counter then starts one
        /// above the number of existing references with that prefix and year. For bank and cash
        /// purchase types, taksitno/taksitsayisi is appended. The counter rises until no payment
        /// order has that exact reference.
        /// </summary>
        private string Getrefno(SqlCommand km, Cha_Cins cins, int taksitsayisi, int taksitno)
        {
            string refno = "";
            switch (cins)
            {
                case Cha_Cins.KasaAlis:
                    refno = "FK";
                    break;
                case Cha_Cins.KasaSatis:
                    refno = "FS";
                    break;
                case Cha_Cins.KasaTahsilat:
                    refno = "FC";
                    break;
                case Cha_Cins.KasaTediye:
                    refno = "FO";
                    break;
                case Cha_Cins.BankaAlis:
                    refno = "MK";
                    break;
                case Cha_Cins.BankaHarExc:
                    refno = "MH";
                    break;
                case Cha_Cins.BankaSatis:
                    refno = "MS";
                    break;
                case Cha_Cins.BankaTahsilat:
                    refno = "MC";
                    break;
                case Cha_Cins.BankaTediye:
                    refno = "MO";
                    break;
                // SenetTahsilat and any type not listed leave the prefix empty; the method then
                // returns an empty string without querying.
                case Cha_Cins.SenetTahsilat:
                    break;
            }

            if (refno != "")
            {
                string genelref = refno;
                genelref = genelref + DateTime.Now.Year + "-";
                //ref oluşturan tabloda en sonuncu ref no bakılıyor.
                km.CommandText = "Select count(*) from ODEME_EMIRLERI with (NOLOCK) where sck_refno like @kod";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@kod", genelref + "%");
                // The counter starts one above the count of existing references for this prefix
                // and year; the loop below still checks each candidate in case that number is
                // already taken.
                int no = Tools.Tamsayi(km.ExecuteScalar()) + 1;
                int adet = 0;
                do
                {
                    // Example: the prefix MK, a four-digit year and the hyphen make 7 characters,
                    // so counter 12 gets six zeros to reach 15 before the suffix, and installment
                    // 2 of 3 adds -2/3.
                    refno = genelref;
                    while ((refno + no).Length < 15) //aşağıdaki " refno + no " hep 15 karakter olmalı ki arada kayma olmasın
                    {
                        refno = refno + "0";
                    }
                    refno = refno + no;
                    if (cins == Cha_Cins.BankaAlis || cins == Cha_Cins.KasaAlis)
                    {
                        refno = refno + "-" + taksitno + "/" + taksitsayisi;
                    }
                    km.CommandText = "Select count(*) from ODEME_EMIRLERI with (NOLOCK) where sck_refno = @ref";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@ref", refno);
                    adet = Tools.Tamsayi(km.ExecuteScalar());
                    // A taken reference bumps the counter and the loop builds the next candidate;
                    // it ends at the first unused one.
                    if (adet != 0)
                    {
                        no++;
                    }
                }
                while (adet > 0);
            }
            return refno;
        }

        #region Enumlar
        /// <summary>
        /// TahsilatKaydetLokal writes only Nakit and KrediKarti lines.
        /// </summary>
        public enum TahsilatTipi
        {
            Undefined = 0,
            Nakit = 1,
            KrediKarti = 2,
            Havale = 3
        }
        #endregion

        /// <summary>
        /// Collection document; EvrakTarihi supplies the movement date, and Lines starts as an
        /// empty list.
        /// </summary>
        public class TAHSILATEVRAK
        {
            public TAHSILATEVRAK()
            {
                Lines = new List<TahsilatLine>();
            }

            public DateTime EvrakTarihi { get; set; }
            public string CariKod { get; set; }
            public string EvrakSeri { get; set; }
            public string ProjeKodu { get; set; }
            public string PlasiyerKodu { get; set; }
            public string SorumlulukMerkezi { get; set; }
            public List<TahsilatLine> Lines { get; set; }
        }
        public class TahsilatLine
        {
            [DisplayName("Tahsilat Tipi")]
            public TahsilatTipi TahsilatTipi { get; set; }
            [DisplayName("Kasa / Banka Kodu")]
            public string KasaBankaKodu { get; set; }
            [DisplayName("Taksit Sayısı")]
            public int? TaksitSayisi { get; set; }
            [DisplayName("Tutar")]
            public decimal Tutar { get; set; }
        }
        #endregion

        #region Kasa / Banka, PosSozlesme, BankaKodu Arama
        /// <summary>
        /// Local-or-remote switch for the KasaArama endpoint, with the code as the only argument.
        /// </summary>
        public DefaultReturn KasaArama(string Kodu)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = KasaAramaLokal(Kodu);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1058/KasaArama", new List<string> { Tools.getstring(Kodu) }, session, GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Returns the cash search procedure's rows for the given code as JSON; an empty result
        /// still succeeds.
        /// </summary>
        public DefaultReturn KasaAramaLokal(string Kodu)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    cmd.CommandText = "exec reelsp_1058_KasaArama @KasaKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@KasaKodu", Kodu);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }

            return d;
        }
        /// <summary>
        /// Local-or-remote switch for the PosSozlesmeArama endpoint.
        /// </summary>
        public DefaultReturn PosSozlesmeArama(string Kodu)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = PosSozlesmeAramaLokal(Kodu);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1058/PosSozlesmeArama", new List<string> { Tools.getstring(Kodu) }, session, GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Returns the POS contract search procedure's rows for the given code as JSON; an empty
        /// result still succeeds.
        /// </summary>
        public DefaultReturn PosSozlesmeAramaLokal(string Kodu)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    cmd.CommandText = "exec reelsp_1058_PosSozlesmeKodArama @Kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Kodu", Kodu);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }

            return d;
        }
        /// <summary>
        /// Local-or-remote switch for the BankaKoduArama endpoint.
        /// </summary>
        public DefaultReturn BankaKoduArama(string Kodu)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = BankaKoduAramaLokal(Kodu);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1058/BankaKoduArama", new List<string> { Tools.getstring(Kodu) }, session, GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Returns the bank code search procedure's rows for the given code as JSON; an empty
        /// result still succeeds.
        /// </summary>
        public DefaultReturn BankaKoduAramaLokal(string Kodu)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    cmd.CommandText = "exec reelsp_1058_BankaKoduArama @Kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Kodu", Kodu);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }

            return d;
        }
        #endregion
    }
}
