/*
 * Handles a consignment dispatch note: saving it, fetching its next sequence number, searching
 * stock by name or serial number, pricing a scanned item, checking an item before it is added, and
 * producing its print text. Each public operation comes in a pair. The plain method checks the
 * session's localdencalis flag and either runs the matching Lokal method or posts its arguments,
 * as strings or JSON, to an API route of the same name. Each Lokal method opens its own
 * SqlConnection, switches to the ERP database named in the session and reports through a
 * DefaultReturn. Exceptions are caught and sent back as text in Sonuc with Basarili false, so
 * callers must check Basarili before they read Sonuc.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ReelClassLibrary.MIKRO.ORTAK;
using ZallaNix.GorevYonetimi.Kartlar;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Sistem.Ortak;
using TeldaRia;
using TeldaRia.Utilities;
using static ZallaNix.GorevYonetimi.Kartlar.mdl_45_gorevtanitimi;
using ReelClassLibrary.MIKRO.STOKLAR;
using static TeldaRia.enumarations;
using Newtonsoft.Json;
using JalmeRia;
using WelmeVia.MIKRO.Ortak;

namespace ZallaNix.SatisYonetimi.Evraklar
{
    /// <summary>
    /// Model for the consignment dispatch note screen. The connection data and session in o and
    /// session come from BaseModel and are read by every method here. The nested classes are the
    /// shapes passed to and returned from these methods.
    /// </summary>
    public class mdl_20_konsinyesevkirsaliyesi : BaseModel
    {
        public mdl_20_konsinyesevkirsaliyesi(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Saves the note either in this process or through the API. When localdencalis is set, the
        /// work runs in KaydetLokal. Otherwise the note goes to the remote Kaydet route as JSON,
        /// with the task guid as a string. Either way the caller gets back a DefaultReturn.
        /// </summary>
        public DefaultReturn Kaydet(EVRAK_BILGILERI evrak,Guid gorevharguid)
        {
            var drform = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                drform=KaydetLokal(evrak, gorevharguid);
            }
            else
            {
                drform = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/Kaydet", new List<string>() { Tools.tojson(evrak), gorevharguid.ToString() }, session, GetType().Name);
            }

            return drform;
        }


        /// <summary>
        /// Writes the note and its serial-number links in one transaction, then closes a linked
        /// task when a non-empty gorevharguid is given. On success Sonuc holds a serialized
        /// EVRAK_KAYIT, not plain text.
        /// </summary>
        public DefaultReturn KaydetLokal(EVRAK_BILGILERI evrak,Guid gorevharguid)
        {
            var dr = new DefaultReturn();

            try
            {
                // Every Lokal method works the same way. The connection string opens a connection,
                // then ChangeDatabase moves it to the ERP database, so all the SQL below runs
                // against ERP tables.
                using (SqlConnection nfcon = new SqlConnection(o.connectionstring))
                {
                    nfcon.Open();
                    SqlCommand knfcmd = nfcon.CreateCommand();
                    knfcmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets commands run without a time limit, because a note with
                    // many lines can take a while to write.
                    knfcmd.CommandTimeout = 0;

                    var mikro = new KONSINYE_HAREKETLERI_MDL();


                    // A note with no detail lines is rejected here, before any transaction starts,
                    // so nothing is written.
                    if (evrak.dsevrak.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kayıt Edilecek Detay Bulunamadı!";
                        return dr;
                    }


                    // The note lines and the serial updates below share this transaction. If any
                    // step fails, all of them are undone together.
                    SqlTransaction tr = nfcon.BeginTransaction(IsolationLevel.ReadUncommitted);
                    knfcmd.Transaction = tr;

                    // KonsinyeSevkIrsaliyesiKaydet writes the note through the same command and
                    // transaction. On failure its message is returned unchanged after the
                    // rollback. On success its Sonuc must be EVRAK_KAYIT JSON, because that JSON
                    // is read back further down.
                    dr = mikro.KonsinyeSevkIrsaliyesiKaydet(knfcmd, o, evrak);
                    if (!dr.Basarili)
                    {
                        tr.Rollback();
                        return dr;
                    }



                    // Stamps each serial number on the note with the note's date (date part only),
                    // series, sequence and customer, matched by stock code and serial. An
                    // exception in this loop skips Commit. The transaction is then rolled back
                    // when the using block disposes the connection.
                    foreach (var item in evrak.dsevrak)
                    {
                        knfcmd.CommandText = "UPDATE STOK_SERINO_TANIMLARI set chz_st_tarih=@tarih, chz_st_evr_seri=@seri, chz_st_evr_sira=@sira, chz_st_cari_kodu=@cari where chz_stok_kodu=@stok and chz_serino=@serino";
                        knfcmd.Parameters.Clear();
                        knfcmd.Parameters.AddWithValue("@tarih", Tools.getdate(evrak.evraktarihi).Date);
                        knfcmd.Parameters.AddWithValue("@seri", Tools.getstring(evrak.evrakseri));
                        knfcmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(evrak.evraksira));
                        knfcmd.Parameters.AddWithValue("@cari", Tools.getstring(evrak.carikod));
                        knfcmd.Parameters.AddWithValue("@stok", Tools.getstring(item.sto_kod));
                        knfcmd.Parameters.AddWithValue("@serino", Tools.getstring(item.sto_serino));
                        knfcmd.ExecuteNonQuery();
                    }

                    // Commit happens before the task is closed, so the task close runs outside
                    // this transaction.
                    tr.Commit();


                    // The saved record is rebuilt from the JSON that the save step returned. Its
                    // description is set to the formatted document number, which EvrNoForm builds
                    // from the series and the sequence parsed as an integer.
                    var ekr = JsonConvert.DeserializeObject<EVRAK_KAYIT>(dr.Sonuc);
                    ekr.KayitAciklama = "Evrak No: " + Tools.EvrNoForm(evrak.evrakseri, Tools.Tamsayi(evrak.evraksira)) + " Kayıt Tamamlandı!";
                    // A task is closed only when a task guid was supplied. Guid.Empty means the
                    // note was not created from a task.
                    if (gorevharguid != Guid.Empty)
                    {
                        var gtn = new mdl_45_gorevtanitimi(o, session);
                        var gorevkapatform = new mdl_45_gorevtanitimi.GOREVKAPAT();
                        // The first saved record supplies the related guid, record number and
                        // table name for the task close. If there are no records, those three
                        // fields stay unset and only the depot and task id are sent.
                        var dsekstok = ekr.dsevrak.FirstOrDefault();
                        gorevkapatform.depono = Tools.Tamsayi(evrak.hedefdepono);
                        gorevkapatform.gorevid = gorevharguid;
                        if (dsekstok != null) 
                        {
                            gorevkapatform.relatedguid = dsekstok.relatedguid;
                            gorevkapatform.relatedrecno = dsekstok.relatedrecno;
                            gorevkapatform.tablename = Tools.getstring(dsekstok.tablename);
                        }
                        dr = gtn.KullaniciGorevKapatLokal(gorevkapatform);
                    }

                    // The result is rebuilt here: Sonuc is replaced with the saved record JSON and
                    // Basarili is set to true.
                    dr.Sonuc = Tools.tojson(ekr);
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false; dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Gets the next sequence number for a series. It runs locally or calls the remote
        /// EvrakSiraNoAl route with the menu number and series as strings.
        /// </summary>
        public DefaultReturn EvrakSiraNoAl(int menuno, string seri)
        {
            var drform = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                drform = EvrakSiraNoAlLokal(menuno, seri);
            }
            else
            {
                drform = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>() {menuno.ToString(), seri}, session, GetType().ToString());
            }

            return drform;
        }

        /// <summary>
        /// Passes the series to mdlevraksiranumarasi.KonsinyeSevkIrsaliyesiEvrakSiraNo and returns
        /// that result as it is. No connection is opened here.
        /// </summary>
        public DefaultReturn EvrakSiraNoAlLokal(int menuno, string seri)
        {
            var dr = new DefaultReturn();

            var mdlsira = new mdlevraksiranumarasi(o,session);
            dr = mdlsira.KonsinyeSevkIrsaliyesiEvrakSiraNo(seri);

            return dr;
        }

        /// <summary>
        /// Searches stock serial numbers in a depot. The search text and depot number go to the
        /// local method or to the remote route as strings.
        /// </summary>
        public DefaultReturn StokSerinoArama(string stokismi, int depono)
        {
            var drform = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                drform = StokSerinoAramaLokal(stokismi,depono);
            }
            else
            {
               
                drform = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/StokSerinoArama", new List<string>() { stokismi, depono.ToString() }, session, GetType().ToString());
            }

            return drform;
        }
        /// <summary>
        /// Runs reelsp_20_stokserinoara with this class's type name, a control name and the user id
        /// as context. The search text is passed with only Tools.getstring applied. All rows come
        /// back as DataTable JSON, and an empty result is still a success.
        /// </summary>
        public DefaultReturn StokSerinoAramaLokal(string stokismi, int depono)
        {
            var dr = new DefaultReturn();


            try
            {
                using (SqlConnection nfcon = new SqlConnection(o.connectionstring))
                {
                    nfcon.Open();
                    SqlCommand knfcmd = nfcon.CreateCommand();
                    knfcmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));


                    knfcmd.CommandText = "exec reelsp_20_stokserinoara @ns,@ctrl,@userid,@kod,@depono";
                    knfcmd.Parameters.Clear();
                    knfcmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    knfcmd.Parameters.AddWithValue("@ctrl", "StokSeriNoAramaLokal");
                    knfcmd.Parameters.AddWithValue("@userid", o.session.userid);
                    knfcmd.Parameters.AddWithValue("@kod", Tools.getstring(stokismi));
                    knfcmd.Parameters.AddWithValue("@depono", depono);
                    DataTable dt = new DataTable();
                    dt.Load(knfcmd.ExecuteReader());


                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);

                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false; dr.Sonuc = ex.ToString();
            }

            return dr;
        }



        /// <summary>
        /// Searches stock by name in a depot. It dispatches locally or remotely in the same way as
        /// the serial-number search.
        /// </summary>
        public DefaultReturn StokIsmineGoreArama(string stokismi, int depono)
        {
            var drform = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                drform = StokIsmineGoreAramaLokal(stokismi,depono);
            }
            else
            {

                drform = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/StokIsmineGoreArama", new List<string>() { stokismi, depono.ToString() }, session, GetType().ToString());
            }


            return drform;
        }
        /// <summary>
        /// Works like StokSerinoAramaLokal, but calls reelsp_20_stokismiara. The search text is
        /// passed through Tools.mysearch instead of only Tools.getstring.
        /// </summary>
        public DefaultReturn StokIsmineGoreAramaLokal(string stokismi, int depono)
        {
            var dr = new DefaultReturn();

            try
            {
                using (SqlConnection nfcon = new SqlConnection(o.connectionstring))
                {
                    nfcon.Open();
                    SqlCommand knfcmd = nfcon.CreateCommand();
                    knfcmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));


                    knfcmd.CommandText = "exec reelsp_20_stokismiara @ns,@ctrl,@userid,@kod,@depono";
                    knfcmd.Parameters.Clear();
                    knfcmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    knfcmd.Parameters.AddWithValue("@ctrl", "StokIsmineGoreAramaLokal");
                    knfcmd.Parameters.AddWithValue("@userid", o.session.userid);
                    knfcmd.Parameters.AddWithValue("@kod", Tools.mysearch(stokismi));
                    knfcmd.Parameters.AddWithValue("@depono", depono);
                    DataTable dt = new DataTable();
                    dt.Load(knfcmd.ExecuteReader());

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false; dr.Sonuc = ex.ToString();
            }

            return dr;
        }


        /// <summary>
        /// Looks up a scanned barcode or stock code together with its price for a customer. The
        /// input goes to the remote StokGetir route as JSON.
        /// </summary>
        public DefaultReturn StokGetir(stokgetirgirdi stokgirdi)
        {
            var drform = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                drform = StokGetirLokal(stokgirdi);
            }
            else
            {
                drform = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/StokGetir", new List<string>() { Tools.tojson(stokgirdi) }, session, GetType().ToString());
            }

            return drform;
        }


        /// <summary>
        /// Resolves the scan to a stock card and builds a stokgetirdonus with its units, VAT rate,
        /// list price, three discount rates and a VAT-inclusive net price. The price comes from the
        /// first of these sources that gives a result: the linked order line, the sales conditions,
        /// price list 1 with the customer discount and campaign, or zero.
        /// </summary>
        public DefaultReturn StokGetirLokal(stokgetirgirdi bc)
        {
            var dr = new DefaultReturn();

            try
            {
                using (SqlConnection nfcon = new SqlConnection(o.connectionstring))
                {
                    nfcon.Open();
                    SqlCommand knfcmd = nfcon.CreateCommand();
                    knfcmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));


                    var carihesap = new CARI_HESAPLAR();
                    var barkodtanimlari = new BARKOD_TANIMLARI();
                    var stok = new STOKLAR();
                    var satissartlari = new SATIS_SARTLARI();
                    var stokfiyatlistesi = new STOK_SATIS_FIYAT_LISTELERI();
                    var stokcariiskonto = new STOK_CARI_ISKONTO_TANIMLARI();
                    var kampanya = new STOK_CARI_KAMPANYA_TANIMLARI();
                    var sipdet = new SIPARISLER();
                    // Price list number 1 is always the list read in the price-list step.
                    int fiyatlistesi = 1;

                    // A scan is required. If barkodstok is null or empty, the method returns
                    // before the customer is read.
                    if (string.IsNullOrEmpty(bc.barkodstok))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Stok yada Barkod Okutunuz!";
                        return dr;
                    }

                    // The customer must exist. Its discount code, payment plan and campaign code
                    // are used later in the discount lookups.
                    dr = carihesap.ReadData(knfcmd, Tools.getstring(bc.carikod), o.session.erp.erpversiyon,okumaTipi.KODILEOKU);

                    if(!dr.Basarili)
                    {
                        dr.Basarili= false;
                        dr.Sonuc = "Cari Geçersiz";
                        return dr;
                    }

                    bool varbarkod = false;
                    // If the scanned value is a barcode, barkodstok is replaced with the stock
                    // code the barcode points to. This changes the caller's object. The barcode's
                    // unit pointer is used later, through varbarkod. If the scan is not a barcode,
                    // the value is read as a stock code as it is.
                    knfcmd.CommandText = "Select * from BARKOD_TANIMLARI with (NOLOCK) where bar_kodu = @barkod";
                    knfcmd.Parameters.Clear();
                    knfcmd.Parameters.AddWithValue("@barkod", Tools.getstring(bc.barkodstok));
                    dr = barkodtanimlari.ReadData(knfcmd, o.session.erp.erpversiyon);
                    if (dr.Basarili)
                    {
                        bc.barkodstok=barkodtanimlari.bar_stokkodu;
                        varbarkod = true;
                    }

                    dr = stok.ReadData(knfcmd, Tools.getstring(bc.barkodstok), o.session.erp.erpversiyon,okumaTipi.KODILEOKU);

                    if (dr.Basarili)
                    {
                        var sonuc = new stokgetirdonus();
                        sonuc.stokkodu = stok.sto_kod;
                        sonuc.stokadi = stok.sto_isim;
                        sonuc.birimler = new List<birim>();
                        // Unit 1 always has factor 1. Units 2 to 4 are added in order, and each is
                        // added only if the one before it was added, its name is not empty, and
                        // its name does not end with "Birim". Their factors come from
                        // Tools.Birimhesapla.
                        sonuc.birimler.Add(new birim { birimno = 1, birimadi = stok.sto_birim1_ad, katsayi=1 });
                        if (stok.sto_birim2_ad!="" && !stok.sto_birim2_ad.EndsWith("Birim") )
                        {
                            sonuc.birimler.Add(new birim { birimno = 2, birimadi = stok.sto_birim2_ad, katsayi=Tools.Birimhesapla(knfcmd,stok.sto_kod,2,1,1) });

                            if (stok.sto_birim3_ad != "" && !stok.sto_birim3_ad.EndsWith("Birim"))
                            {
                                sonuc.birimler.Add(new birim { birimno = 3, birimadi = stok.sto_birim3_ad, katsayi = Tools.Birimhesapla(knfcmd, stok.sto_kod, 3, 1, 1) });

                                if (stok.sto_birim4_ad != "" && !stok.sto_birim4_ad.EndsWith("Birim"))
                                {
                                    sonuc.birimler.Add(new birim { birimno = 4, birimadi = stok.sto_birim4_ad, katsayi = Tools.Birimhesapla(knfcmd, stok.sto_kod, 4, 1, 1) });

                                }
                            }
                        }
                        // The unit is preselected from the barcode when one was scanned. Otherwise
                        // it is taken from the stock's sto_al_sip_birim plus one, so a stored 0
                        // selects unit 1.
                        if(varbarkod)
                            sonuc.birimno = barkodtanimlari.bar_birimpntr;
                        else
                            sonuc.birimno = stok.sto_al_sip_birim + 1;

                        sonuc.kdvorani = Tools.VergiOrani(knfcmd, (int)stok.sto_toptan_vergi);

                        // When an order line is given, the price is its unit price. Each discount
                        // is turned into a percent of the amount left after the discounts before
                        // it. Example: tutar 200 and iskonto_1 20 give 10. Then iskonto_2 18 on
                        // the remaining 180 gives 10. If a base is zero or less, that rate is 0.
                        if (bc.siprecno>0)
                        {
                            sipdet.ReadData(knfcmd, o.session.erp.erpversiyon, Tools.Tamsayi(bc.siprecno));
                            sonuc.listefiyati1 = sipdet.sip_b_fiyat;
                            if (sipdet.sip_tutar > 0)
                                sonuc.isk1 = (sipdet.sip_iskonto_1/sipdet.sip_tutar)*100;
                            else
                                sonuc.isk1 = 0;
                            if (sipdet.sip_tutar - sipdet.sip_iskonto_1 > 0)
                                sonuc.isk2 = (sipdet.sip_iskonto_2 / (sipdet.sip_tutar-sipdet.sip_iskonto_1)) * 100;
                            else
                                sonuc.isk2 = 0;
                            if (sipdet.sip_tutar - sipdet.sip_iskonto_1 - sipdet.sip_iskonto_2 > 0)
                                sonuc.isk3 = (sipdet.sip_iskonto_3 / (sipdet.sip_tutar- sipdet.sip_iskonto_1- sipdet.sip_iskonto_2)) * 100;
                            else
                                sonuc.isk3 = 0;
                        }
                        else
                        {

                            // With no order line, the sales conditions for this customer, stock
                            // and depot are tried first. Their gross price and discount percents
                            // are used as they are.
                            knfcmd.CommandText = "exec reelsp_V16_0_satissartireaddata @ns,@ctrl,@userid,@cari,@stok,@depo";
                            knfcmd.Parameters.Clear();
                            knfcmd.Parameters.AddWithValue("@ns", "");
                            knfcmd.Parameters.AddWithValue("@ctrl", "");
                            knfcmd.Parameters.AddWithValue("@userid", o.session.userid);
                            knfcmd.Parameters.AddWithValue("@cari", bc.carikod);
                            knfcmd.Parameters.AddWithValue("@stok", stok.sto_kod);
                            knfcmd.Parameters.AddWithValue("@depo", bc.depono);
                            if (satissartlari.ReadData(knfcmd, o.session.erp.erpversiyon).Basarili)
                            {
                                sonuc.listefiyati1 = satissartlari.sat_brut_fiyat;
                                sonuc.isk1 = satissartlari.sat_det_isk_yuzde1;
                                sonuc.isk2 = satissartlari.sat_det_isk_yuzde2;
                                sonuc.isk3 = satissartlari.sat_det_isk_yuzde3;

                            }
                            else
                            {
                                // Next, price list 1 is tried. If it has a price, the discount
                                // rates come from the row that matches the customer's sales
                                // discount code, the price row's discount code and the customer's
                                // payment plan.
                                knfcmd.CommandText = "exec reelsp_V16_0_stoksatisfiyatlistesireaddata @ns,@ctrl,@userid,@cari,@stok,@listenoprm,@depo";
                                knfcmd.Parameters.Clear();
                                knfcmd.Parameters.AddWithValue("@ns", "");
                                knfcmd.Parameters.AddWithValue("@ctrl", "");
                                knfcmd.Parameters.AddWithValue("@userid", o.session.userid);
                                knfcmd.Parameters.AddWithValue("@cari", bc.carikod);
                                knfcmd.Parameters.AddWithValue("@stok", stok.sto_kod);
                                knfcmd.Parameters.AddWithValue("@listenoprm", fiyatlistesi);
                                knfcmd.Parameters.AddWithValue("@depo", bc.depono);
                                if (stokfiyatlistesi.ReadData(knfcmd, o.session.erp.erpversiyon).Basarili)
                                {
                                    sonuc.listefiyati1 = stokfiyatlistesi.sfiyat_fiyati;
                                    knfcmd.CommandText = "exec reelsp_V16_0_stokcariiskontotanimlarireaddata @ns,@ctrl,@userid,@cari,@stok,@vade";
                                    knfcmd.Parameters.Clear();
                                    knfcmd.Parameters.AddWithValue("@ns", "");
                                    knfcmd.Parameters.AddWithValue("@ctrl", "");
                                    knfcmd.Parameters.AddWithValue("@userid", o.session.userid);
                                    knfcmd.Parameters.AddWithValue("@cari", carihesap.cari_satis_isk_kod);
                                    knfcmd.Parameters.AddWithValue("@stok", stokfiyatlistesi.sfiyat_iskontokod);
                                    knfcmd.Parameters.AddWithValue("@vade", carihesap.cari_odemeplan_no);
                                    if (stokcariiskonto.ReadData(knfcmd, o.session.erp.erpversiyon).Basarili)
                                    {
                                        sonuc.isk1 = stokcariiskonto.isk_isk1_yuzde;
                                        sonuc.isk2 = stokcariiskonto.isk_isk2_yuzde;
                                        sonuc.isk3 = stokcariiskonto.isk_isk3_yuzde;

                                        // A campaign is read only after a discount row was found.
                                        // It adds its extra discount to one rate: number 1 adds to
                                        // the first rate, 2 to the second, and 3 through 6 all add
                                        // to the third. Any other number changes nothing.
                                        knfcmd.CommandText = "exec reelsp_V16_0_stokcarikampanyatanimlarireaddata @ns,@ctrl,@userid,@cari,@stok";
                                        knfcmd.Parameters.Clear();
                                        knfcmd.Parameters.AddWithValue("@ns", "");
                                        knfcmd.Parameters.AddWithValue("@ctrl", "");
                                        knfcmd.Parameters.AddWithValue("@userid", o.session.userid);
                                        knfcmd.Parameters.AddWithValue("@cari", carihesap.cari_kampanyakodu);
                                        knfcmd.Parameters.AddWithValue("@stok", stokfiyatlistesi.sfiyat_kampanyakod);
                                        if (kampanya.ReadData(knfcmd, o.session.erp.erpversiyon).Basarili)
                                        {
                                            switch (kampanya.kampanya_iskonto_no)
                                            {
                                                case 1:
                                                    sonuc.isk1 += kampanya.kampanya_ilave_iskonto;
                                                    break;
                                                case 2:
                                                    sonuc.isk2 += kampanya.kampanya_ilave_iskonto;
                                                    break;
                                                case 3:
                                                    sonuc.isk3 += kampanya.kampanya_ilave_iskonto;
                                                    break;
                                                case 4:
                                                    sonuc.isk3 += kampanya.kampanya_ilave_iskonto;
                                                    break;
                                                case 5:
                                                    sonuc.isk3 += kampanya.kampanya_ilave_iskonto;
                                                    break;
                                                case 6:
                                                    sonuc.isk3 += kampanya.kampanya_ilave_iskonto;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }

                                }
                                else
                                {
                                    // When no price source matches, the price and all three
                                    // discounts are set to zero, so the net price below is also
                                    // zero.
                                    sonuc.listefiyati1 = 0;
                                    sonuc.isk1 = 0;
                                    sonuc.isk2 = 0;
                                    sonuc.isk3 = 0;
                                }
                            }
                        }

                        // Applies the discounts in sequence, then adds VAT. Example: list price
                        // 100, discounts 10, 10 and 0, VAT 20 give 100 × 0.9 × 0.9 × 1 × 1.2 =
                        // 97.2.
                        sonuc.kdvdahilnetbirimfiyat1= sonuc.listefiyati1 * (1 - sonuc.isk1 / 100) * (1 - sonuc.isk2 / 100) * (1 - sonuc.isk3 / 100) * (1+ sonuc.kdvorani /100);

                        dr.Basarili = true;
                        dr.Sonuc = Tools.tojson(sonuc);
                    }
                    else
                    {
                        // A scan that matches neither a barcode's stock nor a stock code ends up
                        // here.
                        dr.Basarili = false;
                        dr.Sonuc = "Stok/Barkod Geçersiz";
                        return dr;
                    }

                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false; dr.Sonuc = ex.ToString();
            }

            return dr;
        }


        /// <summary>
        /// Checks whether an item can be added to the note. The StokKontrol input goes to the
        /// remote StokEkle route as JSON.
        /// </summary>
        public DefaultReturn StokEkle(StokKontrol kontrol)
        {
            var drform = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                drform = StokEkleLokal(kontrol);
            }
            else
            {
                drform = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/StokEkle", new List<string>() { Tools.tojson(kontrol) }, session, GetType().ToString());
            }

            return drform;
        }


        /// <summary>
        /// Runs the checks in order: a scan is present, the stock code exists, the quantity is
        /// above 0 and a unit is chosen. Depending on parameters, it then checks depot stock and
        /// order limits. When there is no order link, it refuses stock that has an open order
        /// today. On success Basarili is true and Sonuc is not set.
        /// </summary>
        public DefaultReturn StokEkleLokal(StokKontrol bc)
        {
            var dr = new DefaultReturn();

            try
            {
                using (SqlConnection nfcon = new SqlConnection(o.connectionstring))
                {
                    nfcon.Open();
                    SqlCommand knfcmd = nfcon.CreateCommand();
                    knfcmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    if (string.IsNullOrEmpty(bc.barkodstok))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Stok yada Barkod Okutunuz!";
                        return dr;
                    }

                    var stok = new STOKLAR();
                    // Unlike StokGetirLokal, barkodstok is read here only as a stock code. It is
                    // not resolved as a barcode.
                    if (!stok.ReadData(knfcmd, Tools.getstring(bc.barkodstok), o.session.erp.erpversiyon, okumaTipi.KODILEOKU).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Stok";
                        return dr;
                    }

                    if (Tools.getdeci(bc.miktar) <= 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Miktar Giriniz!";
                        return dr;
                    }

                    if (Tools.Tamsayi(bc.birim) <= 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Birim Seçiniz";
                        return dr;
                    }

                    var prm = new Params();
                    // The depot quantity check runs only when parameter KonsinyeDepoMiktarKontrolu
                    // for menu 20 reads as 0.
                    var depokontrol = prm.ParametreOku(o, 20, o.session.userid, 0, ParametreNo.KonsinyeDepoMiktarKontrolu);
                    if (Tools.Tamsayi(depokontrol.sonuc) == 0)
                    {
                        // Sums the quantities already on the note for this stock, each converted
                        // by Tools.Birimhesapla from its own unit. The depot balance is then
                        // compared with that sum plus the new quantity.
                        decimal eklenenmiktar = bc.stoklar.Where(x => x.stokkodu == stok.sto_kod).Sum(x => Tools.Birimhesapla(knfcmd, stok.sto_kod, x.birimno, x.miktar, 1));

                        knfcmd.CommandText = "select dbo.fn_DepodakiMiktar(@stok,@depo,getdate())";
                        knfcmd.Parameters.Clear();
                        knfcmd.Parameters.AddWithValue("@stok", stok.sto_kod);
                        knfcmd.Parameters.AddWithValue("@depo", Tools.Tamsayi(bc.depo));
                        decimal depomiktar = Tools.getdeci(knfcmd.ExecuteScalar());

                        // Example: depot balance 10, already added 6, new quantity 5. The total of
                        // 11 is more than 10, so the item is rejected. The message shows 4, the
                        // balance minus what was already added, in unit 1.
                        if (depomiktar < eklenenmiktar + Tools.Birimhesapla(knfcmd, stok.sto_kod, Tools.Tamsayi(bc.birim), Tools.getdeci(bc.miktar), 1))
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Depo miktarından fazla giremezsiniz. Depodaki miktar " + (depomiktar - eklenenmiktar).ToString() + " " + stok.sto_birim1_ad;
                            return dr;
                        }
                    }

                    // Order limits apply when the item is linked to an order by record number or
                    // by guid, and parameter SiparisMiktarKontrolu for menu 6 reads as 0.
                    if (Tools.Tamsayi(bc.siprecno) > 0 || bc.sipguid != Guid.Empty)
                    {
                        var sipkontrol = prm.ParametreOku(o, 6, o.session.userid, 0, ParametreNo.SiparisMiktarKontrolu);
                        if (Tools.Tamsayi(sipkontrol.sonuc) == 0)
                        {
                            decimal kalanmiktar = 0;
                            decimal eklenensipmiktar = 0;

                            // V15 and V16 find the order line by sip_RECno, and V17 finds it by
                            // sip_Guid. Lines already on the note are matched to the order in the
                            // same way. Any other ERP version is rejected.
                            switch (o.session.erp.erpversiyon)
                            {
                                case ErpVersions.V15:
                                case ErpVersions.V16:
                                    knfcmd.CommandText = "select sip_miktar-sip_teslim_miktar from SIPARISLER with(nolock) where sip_RECno=@siprecno";
                                    knfcmd.Parameters.Clear();
                                    knfcmd.Parameters.AddWithValue("@siprecno", bc.siprecno);
                                    kalanmiktar = Tools.getdeci(knfcmd.ExecuteScalar());
                                    eklenensipmiktar = bc.stoklar.Where(x => x.siprecno == bc.siprecno).Sum(x => Tools.Birimhesapla(knfcmd, stok.sto_kod, x.birimno, x.miktar, 1));
                                    break;
                                case ErpVersions.V17:
                                    knfcmd.CommandText = "select sip_miktar-sip_teslim_miktar from SIPARISLER with(nolock) where sip_Guid=@guid";
                                    knfcmd.Parameters.Clear();
                                    knfcmd.Parameters.AddWithValue("@guid", bc.sipguid);
                                    kalanmiktar = Tools.getdeci(knfcmd.ExecuteScalar());
                                    eklenensipmiktar = bc.stoklar.Where(x => x.sipguid == bc.sipguid).Sum(x => Tools.Birimhesapla(knfcmd, stok.sto_kod, x.birimno, x.miktar, 1));
                                    break;
                                default:
                                    dr.Basarili = false;
                                    dr.Sonuc = "ERP Veriyonunuz Uyumlu Değil!" + Environment.NewLine + GetType().ToString();
                                    return dr;
                            }

                            // Example: ordered 10 and delivered 3 leaves 7. With 5 already added
                            // and 3 more requested, the total of 8 is more than 7, so the item is
                            // refused.
                            if (eklenensipmiktar + Tools.Birimhesapla(knfcmd, stok.sto_kod, Tools.Tamsayi(bc.birim), Tools.getdeci(bc.miktar), 1) > kalanmiktar)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Sipariş miktarından fazla giremezsiniz";
                                return dr;
                            }
                        }
                    }
                    else
                    {
                        // With no order link, any open order for this customer, depot and stock
                        // that is due today, not closed and not fully delivered blocks the add.
                        // The user must then pick that order instead.
                        knfcmd.CommandText = "select count(*)\r\nfrom SIPARISLER with(nolock)\r\ninner join STOKLAR with(nolock) on sto_kod=sip_stok_kod\r\nwhere sip_musteri_kod=@cari and sip_depono=@depo and sip_teslim_tarih=@tarih and sip_stok_kod=@stok and sip_miktar>sip_teslim_miktar and sip_kapat_fl=0";
                        knfcmd.Parameters.Clear();
                        knfcmd.Parameters.AddWithValue("@cari", bc.carikod);
                        knfcmd.Parameters.AddWithValue("@depo", bc.depo);
                        knfcmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                        knfcmd.Parameters.AddWithValue("@stok", stok.sto_kod);
                        if (Tools.Tamsayi(knfcmd.ExecuteScalar()) > 0)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Cariye ait Sipariş Olduğu İçin Sipariş butonundan sipariş seçmelisiniz!";
                            return dr;
                        }
                    }

                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false; dr.Sonuc = ex.ToString();
            }

            return dr;
        }


        /// <summary>
        /// Gets the print text for a note. It dispatches locally or remotely, with the settings
        /// sent as JSON.
        /// </summary>
        public DefaultReturn YazdirText(YazdirmaAyarlari bc)
        {
            var drform = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                drform = YazdirTextLokal(bc);
            }
            else
            {
                drform = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/StokEkle", new List<string>() { Tools.tojson(bc) }, session, GetType().ToString());
            }

            return drform;
        }


        /// <summary>
        /// Picks a print procedure by menu number: 6, 7 or 10. Each returns the first column of the
        /// first row as text. Any other menu number returns the DefaultReturn as it was created.
        /// </summary>
        public DefaultReturn YazdirTextLokal(YazdirmaAyarlari bc)
        {
            var dr = new DefaultReturn();

            try
            {
                using (SqlConnection nfcon = new SqlConnection(o.connectionstring))
                {
                    nfcon.Open();
                    SqlCommand knfcmd = nfcon.CreateCommand();
                    knfcmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    // For menu 6, the customer is taken from the first stock movement with
                    // evraktip 1 and this series and sequence. A customer-specific print design is
                    // then looked up with reelsp_0_ozeltasarim.
                    if (Tools.Tamsayi(bc.menuno) == 6)
                    {
                        string carikod = "";
                        knfcmd.CommandTimeout = 0;
                        knfcmd.CommandText = "select top 1 sth_cari_kodu from STOK_HAREKETLERI with(nolock) where sth_evraktip=1 and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                        knfcmd.Parameters.Clear();
                        knfcmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                        knfcmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                        carikod = Tools.getstring(knfcmd.ExecuteScalar());

                        knfcmd.CommandText = "exec reelsp_0_ozeltasarim @menuno, @cari";
                        knfcmd.Parameters.Clear();
                        knfcmd.Parameters.AddWithValue("@menuno", 172001);
                        knfcmd.Parameters.AddWithValue("@cari", carikod);
                        SqlDataAdapter da = new SqlDataAdapter(knfcmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);

                        bool ozeltasarim = false;
                        string procedurename = "";
                        if (dt.Rows.Count > 0)
                        {
                            // A design is used only if a row comes back and its sonuc column reads
                            // as true. procedurename names the procedure to run instead of the
                            // standard one.
                            ozeltasarim = Tools.getbool(dt.Rows[0]["sonuc"]);
                            procedurename = Tools.getstring(dt.Rows[0]["procedurename"]);
                        }

                        if (ozeltasarim)
                        {
                            // EXEC with a variable runs the procedure whose name is held in
                            // @procedure, with the series and sequence as its arguments.
                            knfcmd.CommandText = "exec @procedure @seri, @sira";
                            knfcmd.Parameters.Clear();
                            knfcmd.Parameters.AddWithValue("@procedure", procedurename);
                            knfcmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                            knfcmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                            dr.Basarili = true;
                            dr.Sonuc = Tools.getstring(knfcmd.ExecuteScalar());
                        }
                        else
                        {
                            knfcmd.CommandText = "exec reelsp_6_yazdirtext @seri, @sira";
                            knfcmd.Parameters.Clear();
                            knfcmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                            knfcmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                            dr.Basarili = true;
                            dr.Sonuc = Tools.getstring(knfcmd.ExecuteScalar());
                        }
                        return dr;
                    }

                    if (Tools.Tamsayi(bc.menuno) == 7)
                    {
                        knfcmd.CommandText = "exec reelsp_7_yazdirtext @seri, @sira";
                        knfcmd.Parameters.Clear();
                        knfcmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                        knfcmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                        dr.Basarili = true;
                        dr.Sonuc = Tools.getstring(knfcmd.ExecuteScalar());
                        return dr;
                    }

                    if (Tools.Tamsayi(bc.menuno) == 10)
                    {
                        knfcmd.CommandText = "exec reelsp_10_yazdirtext @seri, @sira";
                        knfcmd.Parameters.Clear();
                        knfcmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                        knfcmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                        dr.Basarili = true;
                        dr.Sonuc = Tools.getstring(knfcmd.ExecuteScalar());
                        return dr;
                    }
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false; dr.Sonuc = ex.ToString();
            }

            return dr;
        }



        /// <summary>
        /// Header fields of a note: series, sequence, dates, customer, address, payment plan,
        /// depot, ten description lines and the item list. Sequence and depot are strings here.
        /// </summary>
        public class BaseClass
        {
           
            public string evrakseri { get; set; }
            public string evraksira { get; set; }
            public DateTime evraktarihi { get; set; }
            public string belgeno { get; set; }
            public DateTime belgetarihi { get; set; }
            public string carikod { get; set; }
            public string adresno { get; set; }
            public int menuno { get; set; }
            public string odemeplani { get; set; }
            public string depono { get; set; }
            public string aciklama1 { get; set; }
            public string aciklama2 { get; set; }
            public string aciklama3 { get; set; }
            public string aciklama4 { get; set; }
            public string aciklama5 { get; set; }
            public string aciklama6 { get; set; }
            public string aciklama7 { get; set; }
            public string aciklama8 { get; set; }
            public string aciklama9 { get; set; }
            public string aciklama10 { get; set; }
            public List<Stok> stoklar { get; set; }

        }
        /// <summary>
        /// One item line. siprecno and sipguid link it to an order, and StokEkleLokal matches lines
        /// by these two fields and by stokkodu. Quantities are in the unit given by birimno.
        /// </summary>
        public class Stok
        {
            public string stokkodu { get; set; }
            public decimal miktar { get; set; }
            public int birimno { get; set; }
            public decimal fiyat { get; set; }
            public decimal isk1 { get; set; }
            public decimal isk2 { get; set; }
            public decimal isk3 { get; set; }
            public decimal tutar { get; set; }
            public int siprecno { get; set; }
            public Guid sipguid { get; set; }

            public string stokadi { get; set; }
            public string serino { get; set; }

            public string guid { get; set; }

            public string birimadi { get; set; }
        }

        /// <summary>
        /// Serial number with color and size codes.
        /// </summary>
        public class SeriNo
        {
            public string serino { get; set; }
            public string renkkodu { get; set; }
            public string bedenkodu { get; set; }
        }

        /// <summary>
        /// Print request. StokEkleLokal does not use it; YazdirTextLokal reads only seri, sira and
        /// menuno.
        /// </summary>
        public class YazdirmaAyarlari
        {
            public string seri { get; set; }
            public int sira { get; set; }
            public int menuno { get; set; }
            public exportoptions Exp { get; set; }
            public string varsayilanform { get; set; }
            public bool mail { get; set; }
            public string printname { get; set; }
        }

        /// <summary>
        /// Customer, depot and item list used to list orders.
        /// </summary>
        public class SipariListeleGirdi
        {
             public string carikod { get; set; }
            public int depo { get; set; }
            public List<Stok> stoklar { get; set; }
        }


        /// <summary>
        /// Input for StokGetirLokal. barkodstok may be a barcode or a stock code and is overwritten
        /// with the resolved stock code. A siprecno above 0 makes the order line the price source.
        /// </summary>
        public class stokgetirgirdi
        {
            public string carikod { get; set; }
            public string depono { get; set; }
            public string barkodstok { get; set; }
            public int siprecno { get; set; }
        }

        /// <summary>
        /// Result of StokGetirLokal. Discounts and VAT are percents, and kdvdahilnetbirimfiyat1 is
        /// the list price after the three discounts plus VAT.
        /// </summary>
        public class stokgetirdonus
        {

            public string stokkodu { get; set; }
            public string stokadi { get; set; }
            public List<birim> birimler { get; set; }
            public int birimno { get; set; }
            public decimal kdvorani { get; set; }
            public decimal listefiyati1 { get; set; }
            public decimal isk1 { get; set; }
            public decimal isk2 { get; set; }
            public decimal isk3 { get; set; }
            public decimal kdvdahilnetbirimfiyat1 { get; set; }



        }
        /// <summary>
        /// One selectable unit of a stock. katsayi is 1 for unit 1, and for units 2 to 4 it is the
        /// value from Tools.Birimhesapla.
        /// </summary>
        public class birim
        {
            public int birimno { get; set; }
            public string birimadi { get; set; }
            public decimal katsayi { get; set; }
        }

        /// <summary>
        /// Input for StokEkleLokal. miktar and birim are strings, parsed with Tools.getdeci and
        /// Tools.Tamsayi; a value of 0 or below is rejected. stoklar holds the lines already on the
        /// note, which are counted against the depot and order limits.
        /// </summary>
        public class StokKontrol
        {
            public string barkodstok { get; set; }
            public string miktar { get; set; }
            public string fiyat { get; set; }
            public string birim { get; set; }
            public int siprecno { get; set; }
            public Guid sipguid { get; set; }
            public List<Stok> stoklar { get; set; }

            public string carikod { get; set; }
            public int depo { get; set; }
            public int menuno{ get; set; }

            public string partikodu { get; set; }

            public int lotno { get; set; }

            public string bedenkodu { get; set; }
            public string renkkodu { get; set; }
            public string serino { get; set; }
        }

    }
    
}
