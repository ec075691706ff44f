/*
 * Builds and checks a depot-to-depot document and serves the lookups its screen needs. Each public
 * method reads the session flag localdencalis: when it is set, the matching Lokal method runs
 * against SQL Server; otherwise the arguments are sent to an HTTP API under session.apipath and
 * that reply is returned. Every Lokal method opens its own connection, switches to the ERP
 * database named in the session, and reports back through a DefaultReturn: Basarili holds success,
 * and Sonuc holds JSON, a message or exception text. Saving first checks serial numbers and
 * matches quantities against the order list. It then writes inside one transaction, copies serials
 * onto proforma rows, commits, and can close a linked task. StokGetir and StokEkle resolve stock,
 * units and prices and check quantities before a line is added.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using ReelClassLibrary.MIKRO.ORTAK;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using static ZallaNix.OrtakTanimlar.StaticClasses;
using static TeldaRia.Tools;

namespace ZallaNix.StokYonetimi.Evraklar
{
    /// <summary>
    /// Keeps no fields of its own; every method works only from the o and session objects supplied
    /// through BaseModel, so calls do not depend on each other's order.
    /// </summary>
    public class mdl_53_depolararasikonsinyenakliyefisi : BaseModel
    {

        public mdl_53_depolararasikonsinyenakliyefisi(Oturum o, SessionUser session) : base(o, session)
        {
        }

        #region Kaydet
        /// <summary>
        /// Only chooses the route: the local save when localdencalis is true, the remote call
        /// otherwise. Both return the same DefaultReturn shape.
        /// </summary>
        public DefaultReturn Kaydet(EVRAK_BILGILERI evrak, Guid gorevharguid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dr = KaydetLokal(evrak, gorevharguid);
            }
            else
            {
                // Sends the whole document as JSON, then the task guid as text, in that order. It
                // passes the short type name (GetType().Name), where the other remote calls in
                // this class pass the full name.
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_21_konsinyedevirgirisambarfisi/Kaydet", new List<string> { Tools.tojson(evrak), gorevharguid.ToString() }, this.session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Runs the save in fixed steps: serial checks, per-stock quantity match, the check that
        /// every document stock is in the order list, a transactional write, proforma annotation,
        /// commit, then optional task closing. Every check returns before the transaction opens, so
        /// a rejected document writes nothing. On success Sonuc holds the EVRAK_KAYIT JSON with a
        /// KayitAciklama message added.
        /// </summary>
        public DefaultReturn KaydetLokal(EVRAK_BILGILERI evrak, Guid gorevharguid)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    // The connection string may open another database, so every later query is
                    // directed at the ERP database named in the session.
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of zero means ADO.NET waits with no limit, because the save
                    // and the procedures below can run long on big documents.
                    cmd.CommandTimeout = 0;
                    // This model does the actual record writing further down, and it runs on the
                    // same command once that command is enlisted in the transaction.
                    var mdl = new MIKRO.MDL.KONSINYE_HAREKETLERI_MDL();
                    // An empty detail list stops the save before any query runs. A null list
                    // throws instead, and the catch block returns the exception text.
                    if (evrak.dsevrak.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kayıt Edilecek Detay Bulunamadı!";
                        return dr;
                    }

                    DataTable serino = new DataTable();

                    // Grouping by stock code and serial means each pair is queried once. For
                    // example, three rows of stock A with serial S1 cause one lookup.
                    foreach (var item in evrak.dsevrak.GroupBy(x => new { x.sto_kod, x.sto_serino }))
                    {
                        // The query returns the customer code linked to this serial, plus that
                        // customer's title from the database function. A non-empty customer code
                        // blocks the save, and the title is built into the message.
                        cmd.CommandText = @"SELECT chz_st_cari_kodu,dbo.fn_CarininIsminiBul(0,chz_st_cari_kodu) as cariunvan FROM STOK_SERINO_TANIMLARI with(nolock) where chz_stok_kodu=@stok and chz_serino=@serino";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@stok", item.Key.sto_kod);
                        cmd.Parameters.AddWithValue("@serino", item.Key.sto_serino);
                        // A fresh table on each pass keeps rows from an earlier serial from being
                        // read as this serial's result.
                        serino = new DataTable();
                        SqlDataAdapter adaserino = new SqlDataAdapter(cmd);
                        adaserino.Fill(serino);

                        // A serial with no definition row returns nothing and passes the check.
                        if (serino.Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(getstring(serino.Rows[0]["chz_st_cari_kodu"])))
                            {
                                dr.Basarili = false;
                                dr.Sonuc = getstring(serino.Rows[0]["cariunvan"]) + " Carisine Sevk Edilmiş Serinoyu Çıkış Yapamazsınız!";
                                return dr;
                            }
                        }
                    }
                    // Each stock in the order list must have the same total quantity in the
                    // document. Example: order rows of stock A with 5 and 3 give 8; document rows
                    // of A totalling 6 fail with a message naming A. Stocks that appear only in
                    // the document are handled by the next loop.
                    foreach (var item in evrak.dssiparis.GroupBy(sx => sx.sto_kod))
                    {
                        // Summing every order row with this key gives the same total as summing
                        // the group itself.
                        var ysatir = evrak.dssiparis.Where(x => x.sto_kod == item.Key).Sum(xy => getdeci(xy.miktar));
                        var osatir = evrak.dsevrak.Where(x => x.sto_kod == item.Key).Sum(xy => getdeci(xy.miktar));

                        if (ysatir != osatir)
                        {
                            dr.Sonuc = "Stok Kodu: " + item.Key + " için evrakı tamamlayınız!";
                            dr.Basarili = false;
                            return dr;
                        }

                    }



                    // Each stock code in the document must also be in the order list. Together
                    // with the previous loop, the document can neither leave an ordered stock
                    // short nor add a stock that was not ordered.
                    foreach (var item in evrak.dsevrak.GroupBy(sx => sx.sto_kod))
                    {
                        var kontrol = evrak.dssiparis.Find(sx => sx.sto_kod == item.Key);
                        if (kontrol == null)
                        {
                            dr.Sonuc = "Stok Kodu: " + item.Key + " Sipariş Listenizde Bulunmamaktadır!" + Environment.NewLine + "Evraktan İlgili Stoğu Silip Tekrar Deneyiniz!";
                            dr.Basarili = false;
                            return dr;
                        }
                    }

                    // The transaction starts only after all checks pass. ReadUncommitted lets
                    // reads inside it see rows that other sessions have not yet committed.
                    SqlTransaction transaction = conn.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
                    // ADO.NET refuses to run a command on a connection with an open transaction
                    // unless the command is enlisted in it, so this must come before the model
                    // writes.
                    cmd.Transaction = transaction;
                    // On success the model's Sonuc must be EVRAK_KAYIT JSON, because it is
                    // deserialized after the commit. On failure its message goes straight back to
                    // the caller after the rollback.
                    dr = mdl.KonsinyeNakliyeFisiKaydet(cmd, o, evrak);
                    if (!dr.Basarili)
                    {
                        transaction.Rollback();
                        return dr;
                    }

                    // The procedure runs inside the transaction. Its rows must carry pro_stokkodu,
                    // pro_Guid, pro_evrakno_seri and pro_evrakno_sira, which the loop below reads.
                    cmd.CommandText = "exec reelsp_53_GorevBilgileri @ns,@ctrl,@userid,@gorevharguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@gorevharguid", gorevharguid);
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);

                    string evrseri = "";
                    int evrno = 0;
                    // Each returned proforma row is paired with the first document row of the same
                    // stock that is not yet used. barkodmu is set to true to mark that row as
                    // consumed, so each document serial is written at most once. Example: document
                    // rows A/S1 and A/S2 against three proforma rows of A: the first gets S1, the
                    // second S2, and the third finds no row and is skipped. This changes the
                    // caller's evrak object.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        var sipsatir = evrak.dsevrak.Find(sx => sx.sto_kod == getstring(dt.Rows[i]["pro_stokkodu"]) &&  sx.barkodmu == false);
                        if (sipsatir != null)
                        {
                            sipsatir.barkodmu = true;
                            cmd.CommandText = "UPDATE PROFORMA_SIPARISLER set pro_aciklama=@aciklama where pro_Guid=@guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@aciklama", getstring(sipsatir.sto_serino));
                            cmd.Parameters.AddWithValue("@guid", getguid(dt.Rows[i]["pro_Guid"]));
                            cmd.ExecuteNonQuery();
                            // The series and number are overwritten on every match, so the message
                            // shows the last matched proforma row. With no match they stay empty
                            // and zero.
                            evrseri = getstring(dt.Rows[i]["pro_evrakno_seri"]);
                            evrno = Tamsayi(dt.Rows[i]["pro_evrakno_sira"]);
                        }
                    }

                    // The commit comes after the proforma updates, so the document and the serial
                    // annotations are applied together. Any exception from here on is reported as
                    // a failure, even though the data is already committed.
                    transaction.Commit();
                    var klas = Newtonsoft.Json.JsonConvert.DeserializeObject<EVRAK_KAYIT>(dr.Sonuc);
                    klas.KayitAciklama = "Evrak No: " + Tools.EvrNoForm(evrseri, evrno) + " Kayıt Tamamlandı!";
                    // An empty guid means no task is linked, and the closing step is skipped.
                    if(gorevharguid!=Guid.Empty)
                    {
                        var gorev = new GorevYonetimi.Kartlar.mdl_45_gorevtanitimi(o, session);
                        var gorevkapat = new GorevYonetimi.Kartlar.mdl_45_gorevtanitimi.GOREVKAPAT();
                        // The first saved row from the deserialized record provides the related
                        // guid, record number and table name. With no rows, those GOREVKAPAT
                        // fields keep their defaults.
                        var stok = klas.dsevrak.FirstOrDefault();
                        gorevkapat.depono = Tamsayi(evrak.hedefdepono);
                        gorevkapat.gorevid = gorevharguid;
                        if(stok!=null)
                        {
                            gorevkapat.relatedguid = stok.relatedguid;
                            gorevkapat.relatedrecno = stok.relatedrecno;
                            gorevkapat.tablename = Tools.getstring(stok.tablename);
                        }
                        dr = gorev.KullaniciGorevKapatLokal(gorevkapat);

                    }
                    // The caller receives the deserialized record with its added message,
                    // serialized back to JSON.
                    dr.Sonuc = Tools.tojson(klas);
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed JSON parse, is returned as text. Closing the
                // connection at the end of the using block ends any transaction that was not
                // committed, without applying it.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        #endregion
        #region EvrakSiraNoAl
        /// <summary>
        /// Gets the next document number for a series, either locally or through the remote API.
        /// </summary>
        public DefaultReturn EvrakSiraNoAl(int menuno, string seri)
        {
            DefaultReturn dr = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dr = EvrakSiraNoAlLokal(menuno, seri);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_53_depolararasikonsinyenakliyefisi/EvrakSiraNoAl", new List<string> { menuno.ToString(), seri }, this.session, GetType().ToString());
            }
            return dr;

        }

        /// <summary>
        /// Hands the work to the shared document-numbering model and passes it only the series.
        /// </summary>
        public DefaultReturn EvrakSiraNoAlLokal(int menuno, string seri)
        {
            DefaultReturn dr = new DefaultReturn();
            var sira = new Sistem.Ortak.mdlevraksiranumarasi(o, session);
            dr = sira.KonsinyeNakliyeFisiEvrakSiraNo(seri);
            return dr;
        }
        #endregion
        #region StokSerinoArama
        /// <summary>
        /// Chooses between the local serial search and the remote one; both return rows as JSON.
        /// </summary>
        public DefaultReturn StokSerinoArama(string stokismi, int depono)
        {
            DefaultReturn dr = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dr = StokSerinoAramaLokal(stokismi, depono);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_53_depolararasikonsinyenakliyefisi/StokSerinoArama", new List<string> { stokismi, depono.ToString() }, this.session, GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Passes the search text to reelsp_20_stokserinoara after only a null-to-string
        /// conversion. Whatever columns the procedure returns are serialized as they are.
        /// </summary>
        public DefaultReturn StokSerinoAramaLokal(string stokismi, int depono)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_20_stokserinoara @ns,@ctrl,@userid,@kod,@depono";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "StokSeriNoAramaLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@kod", Tools.getstring(stokismi));
                    cmd.Parameters.AddWithValue("@depono", depono);
                    DataTable dt = new DataTable();
                    // Load reads the whole result set into the table before it is serialized.
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        #endregion
        #region StokIsmineGoreArama
        /// <summary>
        /// Chooses between the local stock-name search and the remote one.
        /// </summary>
        public DefaultReturn StokIsmineGoreArama(string stokismi, int depono)
        {
            DefaultReturn dr = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dr = StokIsmineGoreAramaLokal(stokismi, depono);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_53_depolararasikonsinyenakliyefisi/StokIsmineGoreArama", new List<string> { stokismi, depono.ToString() }, this.session, GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Same shape as the serial search, but it calls reelsp_20_stokismiara and first runs the
        /// text through Tools.mysearch.
        /// </summary>
        public DefaultReturn StokIsmineGoreAramaLokal(string stokismi, int depono)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_20_stokismiara @ns,@ctrl,@userid,@kod,@depono";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "StokIsmineGoreAramaLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@kod", Tools.mysearch(stokismi));
                    cmd.Parameters.AddWithValue("@depono", depono);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        #endregion
        #region StokGetir
        /// <summary>
        /// Chooses between local and remote stock lookup; the local path returns a stokgetirdonus
        /// as JSON.
        /// </summary>
        public DefaultReturn StokGetir(stokgetirgirdi stokgirdi)
        {
            DefaultReturn dr = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dr = StokGetirLokal(stokgirdi);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_53_depolararasikonsinyenakliyefisi/StokGetir", new List<string> { Tools.tojson(stokgirdi) }, this.session, GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Turns a scanned barcode or typed stock code into a stock record, a unit list, a default
        /// unit, a VAT rate, a price with three discounts, and a VAT-inclusive net unit price. The
        /// price comes from the linked order line if there is one; otherwise it is the first hit in
        /// a chain of lookups: sales condition, price list, customer discount, then campaign.
        /// </summary>
        public DefaultReturn StokGetirLokal(stokgetirgirdi bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));

                    CARI_HESAPLAR car = new CARI_HESAPLAR();
                    BARKOD_TANIMLARI bar = new BARKOD_TANIMLARI();
                    STOKLAR sto = new STOKLAR();
                    SATIS_SARTLARI ss = new SATIS_SARTLARI();
                    STOK_SATIS_FIYAT_LISTELERI slm = new STOK_SATIS_FIYAT_LISTELERI();
                    STOK_CARI_ISKONTO_TANIMLARI sit = new STOK_CARI_ISKONTO_TANIMLARI();
                    STOK_CARI_KAMPANYA_TANIMLARI sct = new STOK_CARI_KAMPANYA_TANIMLARI();
                    SIPARISLER sipy = new SIPARISLER();
                    // Price list number 1 is always the one used when the price comes from a price
                    // list.
                    int listeno = 1;

                    // An empty input returns before any database read.
                    if (string.IsNullOrEmpty(bc.barkodstok))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Stok yada Barkod Okutunuz!";
                        return dr;
                    }



                    // The customer must exist; its discount code, payment plan and campaign code
                    // feed the later discount lookups.
                    dr = car.ReadData(cmd, Tools.getstring(bc.carikod), o.session.erp.erpversiyon, enumarations.okumaTipi.cari_kodu);
                    if (!dr.Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Cari Geçersiz";
                        return dr;
                    }




                    bool barkodmu = false;
                    // The value is tried as a barcode first. On a match it is replaced by the
                    // barcode's stock code, which changes the caller's object, and barkodmu is
                    // set. Otherwise it is read as a stock code directly, so both forms are
                    // accepted.
                    cmd.CommandText = "Select * from BARKOD_TANIMLARI with (NOLOCK) where bar_kodu = @barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@barkod", getstring(bc.barkodstok));
                    dr = bar.ReadData(cmd, o.session.erp.erpversiyon);
                    if (dr.Basarili)
                    {
                        bc.barkodstok = bar.bar_stokkodu;
                        barkodmu = true;
                    }

                    // If the value resolves to no stock either way, the method fails with the
                    // invalid stock/barcode message.
                    dr = sto.ReadData(cmd, Tools.getstring(bc.barkodstok), o.session.erp.erpversiyon, enumarations.okumaTipi.stok_kodu);
                    if (dr.Basarili)
                    {
                        var donus = new stokgetirdonus();
                        donus.stokkodu = sto.sto_kod;
                        donus.stokadi = sto.sto_isim;

                        // Unit 1 always gets coefficient 1. Units 2 to 4 use whatever Birimhesapla
                        // returns for quantity 1 of that unit.
                        donus.birimler = new List<birim>();
                        donus.birimler.Add(new birim { birimno = 1, birimadi = sto.sto_birim1_ad, katsayi = 1 });
                        // The checks are nested, so unit 3 is considered only if unit 2 was added,
                        // and unit 4 only if unit 3 was. An empty name, or one ending in "Birim",
                        // counts as not set. Example: unit 2 named "KOLI" and unit 3 empty gives
                        // two units.
                        if (sto.sto_birim2_ad != "" && !sto.sto_birim2_ad.EndsWith("Birim"))
                        {
                            donus.birimler.Add(new birim { birimno = 2, birimadi = sto.sto_birim2_ad, katsayi = Birimhesapla(cmd, sto.sto_kod, 2, 1, 1) });
                            if (sto.sto_birim3_ad != "" && !sto.sto_birim3_ad.EndsWith("Birim"))
                            {
                                donus.birimler.Add(new birim { birimno = 3, birimadi = sto.sto_birim3_ad, katsayi = Birimhesapla(cmd, sto.sto_kod, 3, 1, 1) });
                                if (sto.sto_birim4_ad != "" && !sto.sto_birim4_ad.EndsWith("Birim"))
                                    donus.birimler.Add(new birim { birimno = 4, birimadi = sto.sto_birim4_ad, katsayi = Birimhesapla(cmd, sto.sto_kod, 4, 1, 1) });
                            }
                        }
                        // A barcode supplies its own unit pointer. Otherwise sto_al_sip_birim + 1
                        // maps the stock's stored value to the numbering used in birimler.
                        if (barkodmu) donus.birimno = bar.bar_birimpntr; else donus.birimno = sto.sto_al_sip_birim + 1;
                        donus.kdvorani = VergiOrani(cmd, sto.sto_toptan_vergi);


                        // With an order record number, the order line provides the price, and its
                        // discount amounts become chained percentages. Each percentage is taken on
                        // what remains after the earlier discounts. Example: amount 200, discount
                        // 1 = 20, discount 2 = 18 gives isk1 10 and isk2 18/180*100 = 10. A base
                        // of zero or less gives 0, which avoids a division by zero.
                        if (bc.siprecno > 0)
                        {
                            sipy.ReadData(cmd, o.session.erp.erpversiyon, bc.siprecno);
                            donus.listefiyati1 = sipy.sip_b_fiyat;
                            if (sipy.sip_tutar > 0)
                                donus.isk1 = sipy.sip_iskonto_1 / sipy.sip_tutar * 100;
                            else donus.isk1 = 0;
                            if (sipy.sip_tutar - sipy.sip_iskonto_1 > 0)
                                donus.isk2 = sipy.sip_iskonto_2 / (sipy.sip_tutar - sipy.sip_iskonto_1) * 100;
                            else donus.isk2 = 0;
                            if (sipy.sip_tutar - sipy.sip_iskonto_1 - sipy.sip_iskonto_2 > 0)
                                donus.isk3 = sipy.sip_iskonto_3 / (sipy.sip_tutar - sipy.sip_iskonto_1 - sipy.sip_iskonto_2) * 100;
                            else donus.isk3 = 0;
                        }
                        else
                        {

                            // Without an order line, a sales-condition row for this customer,
                            // stock and depot wins if one exists. It supplies the gross price and
                            // three percentages directly.
                            cmd.CommandText = "exec reelsp_V16_0_satissartireaddata @ns,@ctrl,@userid,@cari,@stok,@depo";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ns", "");
                            cmd.Parameters.AddWithValue("@ctrl", "");
                            cmd.Parameters.AddWithValue("@userid", o.session.userid);
                            cmd.Parameters.AddWithValue("@cari", bc.carikod);
                            cmd.Parameters.AddWithValue("@stok", sto.sto_kod);
                            cmd.Parameters.AddWithValue("@depo", bc.depono);
                            if (ss.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                donus.listefiyati1 = ss.sat_brut_fiyat;
                                donus.isk1 = ss.sat_det_isk_yuzde1;
                                donus.isk2 = ss.sat_det_isk_yuzde2;
                                donus.isk3 = ss.sat_det_isk_yuzde3;
                            }
                            else
                            {


                                // Next comes price list 1. Only if it hits are the customer
                                // discount, and after it the campaign, looked up. A miss at the
                                // discount step keeps the list price with zero discounts.
                                cmd.CommandText = "exec reelsp_V16_0_stoksatisfiyatlistesireaddata @ns,@ctrl,@userid,@cari,@stok,@listenoprm,@depo";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@ns", "");
                                cmd.Parameters.AddWithValue("@ctrl", "");
                                cmd.Parameters.AddWithValue("@userid", o.session.userid);
                                cmd.Parameters.AddWithValue("@cari", bc.carikod);
                                cmd.Parameters.AddWithValue("@stok", sto.sto_kod);
                                cmd.Parameters.AddWithValue("@listenoprm", listeno);
                                cmd.Parameters.AddWithValue("@depo", bc.depono);
                                if (slm.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                {
                                    donus.listefiyati1 = slm.sfiyat_fiyati;
                                    cmd.CommandText = "exec reelsp_V16_0_stokcariiskontotanimlarireaddata @ns,@ctrl,@userid,@cari,@stok,@vade";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@ns", "");
                                    cmd.Parameters.AddWithValue("@ctrl", "");
                                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                                    // The discount definition is matched by the customer's sales
                                    // discount code, the price list's discount code, and the
                                    // customer's payment plan.
                                    cmd.Parameters.AddWithValue("@cari", car.cari_satis_isk_kod);
                                    cmd.Parameters.AddWithValue("@stok", slm.sfiyat_iskontokod);
                                    cmd.Parameters.AddWithValue("@vade", car.cari_odemeplan_no);
                                    if (sit.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                    {

                                        donus.isk1 = sit.isk_isk1_yuzde;
                                        donus.isk2 = sit.isk_isk2_yuzde;
                                        donus.isk3 = sit.isk_isk3_yuzde;

                                        cmd.CommandText = "exec reelsp_V16_0_stokcarikampanyatanimlarireaddata @ns,@ctrl,@userid,@cari,@stok";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@ns", "");
                                        cmd.Parameters.AddWithValue("@ctrl", "");
                                        cmd.Parameters.AddWithValue("@userid", o.session.userid);
                                        cmd.Parameters.AddWithValue("@cari", car.cari_kampanyakodu);
                                        cmd.Parameters.AddWithValue("@stok", slm.sfiyat_kampanyakod);
                                        if (sct.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                        {
                                            // The campaign's extra percentage is added to the
                                            // discount slot named by kampanya_iskonto_no. Numbers
                                            // 4 to 6 add to isk3 as well; any other number adds
                                            // nothing.
                                            switch (sct.kampanya_iskonto_no)
                                            {
                                                case 1: donus.isk1 += sct.kampanya_ilave_iskonto; break;
                                                case 2: donus.isk2 += sct.kampanya_ilave_iskonto; break;
                                                case 3: donus.isk3 += sct.kampanya_ilave_iskonto; break;
                                                case 4: donus.isk3 += sct.kampanya_ilave_iskonto; break;
                                                case 5: donus.isk3 += sct.kampanya_ilave_iskonto; break;
                                                case 6: donus.isk3 += sct.kampanya_ilave_iskonto; break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // No price list row means a zero price and zero discounts, so
                                    // the net price below also comes out as zero.
                                    donus.listefiyati1 = 0;
                                    donus.isk1 = 0;
                                    donus.isk2 = 0;
                                    donus.isk3 = 0;
                                }
                            }
                        }
                        // The discounts are applied one after another, then VAT is added. Example:
                        // list 100, isk1 10, isk2 5, isk3 0, VAT 20 gives 100*0.9*0.95*1*1.2 =
                        // 102.6.
                        donus.kdvdahilnetbirimfiyat1 = donus.listefiyati1 * (1 - donus.isk1 / 100) * (1 - donus.isk2 / 100) * (1 - donus.isk3 / 100) * (1 + donus.kdvorani / 100);
                        dr.Basarili = true;
                        dr.Sonuc = Tools.tojson(donus);
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Stok/Barkod Geçersiz";
                        return dr;
                    }
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        #endregion
        #region StokEkle
        /// <summary>
        /// Chooses between the local line check and the remote one, for a line the user wants to
        /// add.
        /// </summary>
        public DefaultReturn StokEkle(StokKontrol kontrol)
        {
            DefaultReturn dr = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dr = StokEkleLokal(kontrol);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_53_depolararasikonsinyenakliyefisi/StokEkle", new List<string> { Tools.tojson(kontrol) }, this.session, GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Checks one candidate line against the lines already on the document (bc.stoklar) before
        /// it is added. The input must be a stock code, since no barcode is resolved here. Quantity
        /// and unit must be positive. Depot stock and the remaining order quantity are checked when
        /// their parameters allow. A line with no order link is refused while a matching open order
        /// exists for today.
        /// </summary>
        public DefaultReturn StokEkleLokal(StokKontrol bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));

                    if (string.IsNullOrEmpty(bc.barkodstok))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Stok yada Barkod Okutunuz!";
                        return dr;
                    }

                    var sto = new STOKLAR();
                    var s = sto.ReadData(cmd, getstring(bc.barkodstok), o.session.erp.erpversiyon, enumarations.okumaTipi.stok_kodu);

                    if (!s.Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Stok";
                        return dr;
                    }


                    // Quantity and unit arrive as strings and are converted before the checks. A
                    // value of zero or less is rejected.
                    if (getdeci(bc.miktar) <= 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Miktar Giriniz!";
                        return dr;
                    }
                    if (Tamsayi(bc.birim) <= 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Birim Seçiniz";
                        return dr;
                    }

                    var a = new JalmeRia.Params();
                    var op = a.ParametreOku(o, 20, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.IrsaliyeDepoMiktarKontrol);
                    // The depot check runs only when this parameter reads 0.
                    if (Tamsayi(op.sonuc) == 0)
                    {
                        // The quantities already listed for this stock, plus the new one, are each
                        // converted through Birimhesapla with their own unit and compared with the
                        // depot stock as of now. Example: depot 10, listed 6, new 5 gives 11 > 10,
                        // so the line is refused and the message shows 4 left, named with unit 1.
                        var girilenmiktar = bc.stoklar.Where(x => x.stokkodu == sto.sto_kod).Sum(x => Birimhesapla(cmd, sto.sto_kod, x.birimno, x.miktar, 1));
                        cmd.CommandText = "select dbo.fn_DepodakiMiktar(@stok,@depo,getdate())";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@stok", sto.sto_kod);
                        cmd.Parameters.AddWithValue("@depo", Tamsayi(bc.depo));
                        var depodakimiktar = getdeci(cmd.ExecuteScalar());
                        if (depodakimiktar < girilenmiktar + Birimhesapla(cmd, sto.sto_kod, Tamsayi(bc.birim), getdeci(bc.miktar), 1))
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Depo miktarından fazla giremezsiniz. Depodaki miktar " + (depodakimiktar - girilenmiktar).ToString() + " " + sto.sto_birim1_ad;
                            return dr;
                        }
                    }
                    // A line counts as linked to an order when it has either a record number or a
                    // guid.
                    if (Tamsayi(bc.siprecno) > 0 || bc.sipguid != Guid.Empty)
                    {
                        var kontrol2 = a.ParametreOku(o, 6, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.SiparisMiktarKontrol);
                        // The order quantity check runs only when this parameter reads 0.
                        if (Tamsayi(kontrol2.sonuc) == 0)
                        {
                            decimal sipmiktari, siptoplanmis;
                            sipmiktari = 0;
                            siptoplanmis = 0;
                            // Versions v16 and v16_1 find the order line by record number, and v17
                            // finds it by guid. Any other ERP version stops with a failure
                            // message.
                            switch (o.session.erp.erpversiyon)
                            {
                                case enumarations.ErpVersions.v16:
                                case enumarations.ErpVersions.v16_1: cmd.CommandText = "select sip_miktar-sip_teslim_miktar from SIPARISLER with(nolock) where sip_RECno=@siprecno";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@siprecno", bc.siprecno);
                                    sipmiktari = getdeci(cmd.ExecuteScalar());
                                    siptoplanmis = bc.stoklar.Where(x => x.siprecno == bc.siprecno).Sum(x => Birimhesapla(cmd, sto.sto_kod, x.birimno, x.miktar, 1));
                                    break;
                                case enumarations.ErpVersions.v17: cmd.CommandText = "select sip_miktar-sip_teslim_miktar from SIPARISLER with(nolock) where sip_Guid=@guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@guid", bc.sipguid);
                                    sipmiktari = getdeci(cmd.ExecuteScalar());
                                    siptoplanmis = bc.stoklar.Where(x => x.sipguid == bc.sipguid).Sum(x => Birimhesapla(cmd, sto.sto_kod, x.birimno, x.miktar, 1));
                                    break;
                                default:
                                    dr.Basarili = false;
                                    dr.Sonuc = "ERP Veriyonunuz Uyumlu Değil!" + Environment.NewLine + GetType().ToString();
                                    return dr;
                            }
                            // The remaining order quantity is ordered minus delivered. Rows
                            // already listed for the same order, plus the new line, may not exceed
                            // it. Example: remaining 8, listed 5, new 4 gives 9 > 8, so the line
                            // is refused.
                            if (siptoplanmis + Birimhesapla(cmd, sto.sto_kod, Tamsayi(bc.birim), getdeci(bc.miktar), 1) > sipmiktari)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Sipariş miktarından fazla giremezsiniz";
                                return dr;
                            }
                        }
                    }
                    else
                    {
                        // The count covers open order lines for this customer, depot and stock
                        // that are due today, not closed, and not fully delivered. Any such line
                        // means the user must pick the order instead of entering the stock freely.
                        cmd.CommandText = @"select count(*)
from SIPARISLER with(nolock)
inner join STOKLAR with(nolock) on sto_kod=sip_stok_kod
where sip_musteri_kod=@cari and sip_depono=@depo and sip_teslim_tarih=@tarih and sip_stok_kod=@stok and sip_miktar>sip_teslim_miktar and sip_kapat_fl=0";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cari", bc.carikod);
                        cmd.Parameters.AddWithValue("@depo", bc.depo);
                        cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                        cmd.Parameters.AddWithValue("@stok", sto.sto_kod);
                        if (Tamsayi(cmd.ExecuteScalar()) > 0)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Cariye ait Sipariş Olduğu İçin Sipariş butonundan sipariş seçmelisiniz!";
                            return dr;
                        }
                    }


                    // On success only the flag is set; Sonuc keeps DefaultReturn's initial value.
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        #endregion
        #region YazdirText
        /// <summary>
        /// Chooses between local and remote print-text generation.
        /// </summary>
        public DefaultReturn YazdirText(YazdirmaAyarlari bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dr = YazdirTextLokal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_53_depolararasikonsinyenakliyefisi/StokEkle", new List<string> { Tools.tojson(bc) }, this.session, GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Picks the procedure that builds the print text by menu number (6, 7 or 10) and returns
        /// its single scalar result as a string. Any other menu number falls through and returns
        /// the DefaultReturn unchanged.
        /// </summary>
        public DefaultReturn YazdirTextLokal(YazdirmaAyarlari bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));

                    // For menu 6, the customer is taken from the first stock movement of type 1
                    // with this series and number. The design procedure, called with a fixed menu
                    // number and that customer, says whether a custom procedure applies and names
                    // it.
                    if (Tamsayi(bc.menuno) == 6)
                    {
                        string cari = "";
                        cmd.CommandTimeout = 0;
                        cmd.CommandText = "select top 1 sth_cari_kodu from STOK_HAREKETLERI with(nolock) where sth_evraktip=1 and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", getstring(bc.seri));
                        cmd.Parameters.AddWithValue("@sira", Tamsayi(bc.sira));
                        cari = getstring(cmd.ExecuteScalar());


                        cmd.CommandText = "exec reelsp_0_ozeltasarim @menuno, @cari";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@menuno", 172001);
                        cmd.Parameters.AddWithValue("@cari", cari);
                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                        DataTable dtx = new DataTable();
                        adapter.Fill(dtx);
                        bool sonuc = false;
                        string procedure = "";
                        // With no row returned, sonuc stays false and the default procedure is
                        // used.
                        if (dtx.Rows.Count > 0)
                        {
                            sonuc = getbool(dtx.Rows[0]["sonuc"]);
                            procedure = getstring(dtx.Rows[0]["procedurename"]);
                        }
                        if (sonuc)
                        {
                            // SQL Server's EXEC accepts a variable that holds a procedure name, so
                            // the name returned above chooses which procedure runs.
                            cmd.CommandText = "exec @procedure @seri, @sira";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@procedure", procedure);
                            cmd.Parameters.AddWithValue("@seri", getstring(bc.seri));
                            cmd.Parameters.AddWithValue("@sira", Tamsayi(bc.sira));
                            dr.Basarili = true;
                            dr.Sonuc = getstring(cmd.ExecuteScalar());
                        }
                        else
                        {
                            cmd.CommandText = "exec reelsp_6_yazdirtext @seri, @sira";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@seri", getstring(bc.seri));
                            cmd.Parameters.AddWithValue("@sira", Tamsayi(bc.sira));
                            dr.Basarili = true;
                            dr.Sonuc = getstring(cmd.ExecuteScalar());
                        }
                        return dr;
                    }

                    if (Tamsayi(bc.menuno) == 7)
                    {
                        cmd.CommandText = "exec reelsp_7_yazdirtext @seri, @sira";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", getstring(bc.seri));
                        cmd.Parameters.AddWithValue("@sira", Tamsayi(bc.sira));
                        dr.Basarili = true;
                        dr.Sonuc = getstring(cmd.ExecuteScalar());
                        return dr;
                    }

                    if (Tamsayi(bc.menuno) == 10)
                    {
                        cmd.CommandText = "exec reelsp_10_yazdirtext @seri, @sira";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", getstring(bc.seri));
                        cmd.Parameters.AddWithValue("@sira", Tamsayi(bc.sira));
                        dr.Basarili = true;
                        dr.Sonuc = getstring(cmd.ExecuteScalar());
                        return dr;
                    }

                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        #endregion
        /// <summary>
        /// Chooses between local and remote task-detail lookup.
        /// </summary>
        public DefaultReturn GorevBilgileri(int menuno, Guid gorevid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                dr = GorevBilgileriLokal(menuno, gorevid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_53_depolararasikonsinyenakliyefisi/GorevBilgileri", new List<string> { menuno.ToString(), gorevid.ToString() }, this.session, GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Runs reelsp_43_GorevBilgileri for the task guid and returns all its rows as JSON. Only
        /// the guid, user and type name reach the procedure.
        /// </summary>
        public DefaultReturn GorevBilgileriLokal(int menuno, Guid gorevid)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    var tbl = new DalleDex.GorevYonetim.Kartlar.REEL_GOREV_HAREKETLERI(cmd as SqlCommand);

                    cmd.CommandText = "exec reelsp_43_GorevBilgileri @ns,@ctrl,@userid,@gorevharguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@gorevharguid", gorevid);
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    DataTable dtx = new DataTable();
                    adapter.Fill(dtx);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dtx);

                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }





        /// <summary>
        /// Document header: series, number, dates, customer, depot, up to ten description lines,
        /// and the detail lines.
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
        /// One detail line. StokEkleLokal filters these by stock code, order record number or order
        /// guid, and converts miktar using birimno, to build the running totals it checks against.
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
        /// Input to StokGetirLokal. barkodstok may hold a barcode or a stock code and is
        /// overwritten with the stock code when a barcode matches. A siprecno above 0 takes the
        /// price from that order line.
        /// </summary>
        public class stokgetirgirdi
        {
            public string carikod { get; set; }
            public string depono { get; set; }
            public string barkodstok { get; set; }
            public int siprecno { get; set; }

        }

        /// <summary>
        /// Lookup result sent back as JSON. kdvdahilnetbirimfiyat1 is the list price after the
        /// three chained discounts, with VAT added.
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
        /// One selectable unit. katsayi is 1 for unit 1 and comes from Birimhesapla for the other
        /// units.
        /// </summary>
        public class birim
        {
            public int birimno { get; set; }
            public string birimadi { get; set; }
            public decimal katsayi { get; set; }
        }

        /// <summary>
        /// Input to StokEkleLokal. miktar and birim are strings that are converted before the
        /// checks. stoklar holds the lines already on the document, so the depot and order limits
        /// cover everything entered so far.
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
            public int menuno { get; set; }
            public string partikodu { get; set; }
            public int lotno { get; set; }
            public string bedenkodu { get; set; }
            public string renkkodu { get; set; }
            public string serino { get; set; }


        }

        public class SeriNo
        {
            public string serino { get; set; }
            public string renkkodu { get; set; }
            public string bedenkodu { get; set; }
        }

        /// <summary>
        /// Customer, depot and the current lines, grouped as one request.
        /// </summary>
        public class SipariListeleGirdi
        {
            public string carikod { get; set; }
            public int depo { get; set; }
            public List<Stok> stoklar { get; set; }
        }

        /// <summary>
        /// Print request. YazdirTextLokal reads only seri, sira and menuno; the other settings are
        /// carried along with the request.
        /// </summary>
        public class YazdirmaAyarlari
        {
            public string seri { get; set; }
            public int sira { get; set; }
            public int menuno { get; set; }
            public TeldaRia.enumarations.exportoptions Exp { get; set; }
            public string varsayilanform { get; set; }
            public bool mail { get; set; }
            public string printname { get; set; }
        }

    }
}
