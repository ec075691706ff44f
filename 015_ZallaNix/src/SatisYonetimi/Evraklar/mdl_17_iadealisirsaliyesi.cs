/*
 * Looks up stock items for a return waybill, checks entered lines, and saves a whole document as
 * stock movement rows of the return-waybill evrak type. Every public operation reads
 * session.localdencalis. When it is true, the operation runs its Lokal twin against the ERP
 * database; otherwise it sends the same arguments to the matching
 * apireel/api_17_iadealisirsaliyesi endpoint through GetApiSonuc2. Each Lokal method opens its own
 * connection, switches to the ERP database and reports through DefaultReturn: Basarili gives the
 * outcome and Sonuc holds JSON, a message or exception text. Saving validates numbering, account,
 * depot and address first, then inserts one row per line inside a single transaction.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.SatisYonetimi.Evraklar
{
    /// <summary>
    /// Declares no fields of its own. Each method opens its own connection and builds its own ERP
    /// record objects, so no call depends on an earlier one having run.
    /// </summary>
    public class mdl_17_iadealisirsaliyesi : ZallaNix.OrtakTanimlar.BaseModel
    {

        /// <summary>
        /// Header and lines of one document, as passed to Kaydet or DagitimKaydet; for the remote
        /// path the whole object is turned into JSON with tojson.
        /// </summary>
        public class BaseClass
        {
            /// <summary>
            /// Document series. It is replaced by the series from reelsp_0_otomatikserial when that
            /// procedure turns auto numbering on, and it must not be empty after that step or the
            /// save stops.
            /// </summary>
            public string evrakseri { get; set; }
            /// <summary>
            /// Sequence number as text. It must read as a positive integer through Tamsayi, and
            /// together with the series and the return-waybill type it must not already exist in
            /// STOK_HAREKETLERI.
            /// </summary>
            public string evraksira { get; set; }
            /// <summary>
            /// Used with its time part dropped as the movement date, and passed unchanged as the
            /// date to the last-sale-price procedure.
            /// </summary>
            public DateTime evraktarihi { get; set; }
            public DateTime teslimtarihi { get; set; }
            public string belgeno { get; set; }
            public DateTime belgetarihi { get; set; }
            public string carikod { get; set; }
            /// <summary>
            /// Address number as text. CariAdresKontrol checks it against the account, and it is
            /// written to sth_adres_no on every row.
            /// </summary>
            public string adresno { get; set; }
            public int menuno { get; set; }
            public string odemeplani { get; set; }
            /// <summary>
            /// Depot number as text. It must match a depot through DEPOLAR.ReadData and becomes the
            /// receiving depot of each row.
            /// </summary>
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
            /// <summary>
            /// Lines of the document; each entry becomes one STOK_HAREKETLERI row. An empty list
            /// stops the save with a message before any numbering query runs.
            /// </summary>
            public List<Stok> stoklar { get; set; }
            /// <summary>
            /// When true, every inserted row gets sth_special2 set to KGG; when false, that field
            /// keeps whatever Temizle leaves in it.
            /// </summary>
            public bool kggmi { get; set; }
        }

        /// <summary>
        /// Hands both arguments to the base model; the methods below read o and session from there.
        /// </summary>
        public mdl_17_iadealisirsaliyesi(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session) { }

        /// <summary>
        /// Input to StokGetir. The account and depot go to the price-list procedure, and barkodstok
        /// may hold either a barcode or a stock code.
        /// </summary>
        public class stokgetirgirdi
        {
            public string carikod { get; set; }
            public int depono { get; set; }
            /// <summary>
            /// Rewritten in place to the stock code when it matches a barcode, so the caller's
            /// object is changed by StokGetirLokal.
            /// </summary>
            public string barkodstok { get; set; }
            public int siprecno { get; set; }
        }
        /// <summary>
        /// Result of StokGetir, returned as JSON in Sonuc. birimno picks one entry of birimler as
        /// the default unit.
        /// </summary>
        public class stokgetirdonus
        {
            public string stokkodu { get; set; }
            public string stokadi { get; set; }
            /// <summary>
            /// Units numbered 1 to 4. Unit 1 is always present with factor 1; a higher unit is
            /// present only if every lower one was added.
            /// </summary>
            public List<birim> birimler { get; set; }
            public int birimno { get; set; }
            public Decimal kdvorani { get; set; }
            public Decimal listefiyati1 { get; set; }
            public Decimal isk1 { get; set; }
            public Decimal isk2 { get; set; }
            public Decimal isk3 { get; set; }
            /// <summary>
            /// List price after the three percentage discounts, with VAT added on top.
            /// </summary>
            public Decimal kdvdahilnetbirimfiyat1 { get; set; }
        }
        /// <summary>
        /// One selectable unit; katsayi is the value Birimhesapla returns for the stock code and
        /// this unit number.
        /// </summary>
        public class birim
        {
            public int birimno { get; set; }
            public string birimadi { get; set; }
            public Decimal katsayi { get; set; }
        }
        /// <summary>
        /// Searches stock by name for a depot and account, either locally or through the API. The
        /// remote call sends the depot as text and passes Carikod through getstring, while the
        /// local call passes Carikod as given.
        /// </summary>
        public DefaultReturn StokIsmineGoreArama(string stokismi, int depono, string Carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                sonuc = StokIsmineGoreAramaLokal(stokismi, depono, Carikod);
            }
            else
            {
                // Arguments go as a string list in the order name, depot, account.
                sonuc = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_17_iadealisirsaliyesi/StokIsmineGoreArama", new List<string> { stokismi, depono.ToString(), TeldaRia.Tools.getstring(Carikod) }, session, this.GetType().ToString());
            }
            return sonuc;
        }
        /// <summary>
        /// Runs reelsp_17_stokismiara and returns every row it yields as JSON. Any exception,
        /// including a failed connection or database switch, comes back as Basarili false with the
        /// exception text.
        /// </summary>
        public DefaultReturn StokIsmineGoreAramaLokal(string stokismi, int depono, string Carikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // Every later query runs against the ERP database named in the session, not
                    // the database the connection string opens.
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));


                    cmd.CommandText = "exec reelsp_17_stokismiara @ns,@ctrl,@userid,@kod,@depono,@Carikod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", "StokIsmineGoreAramaLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // The search text goes through mysearch before it reaches the procedure; @ctrl
                    // carries this method's name and @ns is empty.
                    cmd.Parameters.AddWithValue("@kod", TeldaRia.Tools.mysearch(stokismi));
                    cmd.Parameters.AddWithValue("@depono", depono);
                    cmd.Parameters.AddWithValue("@Carikod", Carikod);
                    DataTable dt = new DataTable();
                    // Load reads the whole result set into the table before the using block closes
                    // the connection, so the JSON is built from memory.
                    dt.Load(cmd.ExecuteReader());
                    sonuc.Basarili = true;
                    sonuc.Sonuc = TeldaRia.Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }

            return sonuc;
        }

        /// <summary>
        /// Fetches one stock item with its units, tax rate and a price for the given account and
        /// depot. The remote path sends the whole input object as a single JSON argument.
        /// </summary>
        public DefaultReturn StokGetir(stokgetirgirdi stokgirdi)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                sonuc = StokGetirLokal(stokgirdi);
            }
            else
            {
                sonuc = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_17_iadealisirsaliyesi/StokGetir", new List<string> { TeldaRia.Tools.tojson(stokgirdi) }, session, this.GetType().ToString());
            }

            return sonuc;
        }
        /// <summary>
        /// Resolves the input to a stock code, reads the stock card, builds its unit list and
        /// default unit, and prices it from list 1. On success it returns stokgetirdonus as JSON;
        /// an empty input or an unknown stock returns a message instead.
        /// </summary>
        public DefaultReturn StokGetirLokal(stokgetirgirdi bc)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));

                    // Later steps read the fields these record objects hold after their ReadData
                    // calls.
                    WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI BARKOD_TANIMLARI = new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
                    WelmeVia.MIKRO.Ortak.STOKLAR STOKLAR = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    WelmeVia.MIKRO.Ortak.STOK_SATIS_FIYAT_LISTELERI STOK_SATIS_FIYAT_LISTELERI = new WelmeVia.MIKRO.Ortak.STOK_SATIS_FIYAT_LISTELERI();
                    WelmeVia.MIKRO.Ortak.STOK_CARI_ISKONTO_TANIMLARI STOK_CARI_ISKONTO_TANIMLARI = new WelmeVia.MIKRO.Ortak.STOK_CARI_ISKONTO_TANIMLARI();
                    WelmeVia.MIKRO.Ortak.STOK_CARI_KAMPANYA_TANIMLARI STOK_CARI_KAMPANYA_TANIMLARI = new WelmeVia.MIKRO.Ortak.STOK_CARI_KAMPANYA_TANIMLARI();
                    WelmeVia.MIKRO.Ortak.SIPARISLER SIPARISLER = new WelmeVia.MIKRO.Ortak.SIPARISLER();

                    // Price list number passed to the price procedure; nothing changes it, so
                    // every lookup uses list 1.
                    int stok_fiyat_liste_no = 1;
                    // Null or empty input returns at once with a prompt message, before any query
                    // runs.
                    if (string.IsNullOrEmpty(bc.barkodstok))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Stok yada Barkod Okutunuz!";
                        return sonuc;
                    }
                    bool barkodmu = false;
                    //Barkodmu
                    cmd.CommandText = "Select * from BARKOD_TANIMLARI with (NOLOCK) where bar_kodu = @barkod";
                    // A barcode match replaces barkodstok with the stock code it points to. A miss
                    // is not an error: the text is then tried as a stock code, so both kinds of
                    // input end in the same lookup.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@barkod", TeldaRia.Tools.getstring(bc.barkodstok));
                    sonuc = BARKOD_TANIMLARI.ReadData(cmd, o.session.erp.erpversiyon);
                    if (sonuc.Basarili)
                    {
                        bc.barkodstok = BARKOD_TANIMLARI.bar_stokkodu;
                        barkodmu = true;
                    }

                    //Stoka Girilen bilgiler
                    sonuc = STOKLAR.ReadData(cmd, TeldaRia.Tools.getstring(bc.barkodstok), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.stokkodu);
                    // sonuc now reflects only the stock read, because a failed barcode read above
                    // has been overwritten.
                    if (sonuc.Basarili)
                    {
                        stokgetirdonus tr = new stokgetirdonus();
                        tr.stokkodu = STOKLAR.sto_kod;
                        tr.stokadi = STOKLAR.sto_isim;
                        tr.birimler = new List<birim>();
                        tr.birimler.Add(new birim { birimno = 1, birimadi = STOKLAR.sto_birim1_ad, katsayi = 1 });
                        // Unit 2 is offered only if its name is non-empty and does not end with
                        // Birim, and units 3 and 4 are checked only inside the branch of the unit
                        // before them. Example: names KOLI, empty, PALET give units 1 and 2 only,
                        // because the empty third name stops the chain before the fourth is
                        // checked.
                        if (STOKLAR.sto_birim2_ad != "" && !STOKLAR.sto_birim2_ad.EndsWith("Birim"))
                        {
                            tr.birimler.Add(new birim { birimno = 2, birimadi = STOKLAR.sto_birim2_ad, katsayi = TeldaRia.Tools.Birimhesapla(cmd, STOKLAR.sto_kod, 2, 1, 1) });
                            if (STOKLAR.sto_birim3_ad != "" && !STOKLAR.sto_birim3_ad.EndsWith("Birim"))
                            {
                                tr.birimler.Add(new birim { birimno = 3, birimadi = STOKLAR.sto_birim3_ad, katsayi = TeldaRia.Tools.Birimhesapla(cmd, STOKLAR.sto_kod, 3, 1, 1) });
                                if (STOKLAR.sto_birim4_ad != "" && !STOKLAR.sto_birim4_ad.EndsWith("Birim"))
                                {
                                    tr.birimler.Add(new birim { birimno = 4, birimadi = STOKLAR.sto_birim4_ad, katsayi = TeldaRia.Tools.Birimhesapla(cmd, STOKLAR.sto_kod, 4, 1, 1) });
                                }
                            }
                        }
                        // Default unit. A barcode carries its own unit pointer; otherwise
                        // sto_al_sip_birim is shifted by one to match the 1-based birimno used
                        // here, so a stored 0 selects unit 1.
                        if (barkodmu)
                            tr.birimno = BARKOD_TANIMLARI.bar_birimpntr;
                        else
                            tr.birimno = STOKLAR.sto_al_sip_birim + 1;

                        // The rate comes from VergiOrani for the stock's sto_toptan_vergi pointer
                        // and is used as a percentage in the net price below.
                        tr.kdvorani = TeldaRia.Tools.VergiOrani(cmd, TeldaRia.Tools.getint(STOKLAR.sto_toptan_vergi));

                        // The price is read for account, stock, list 1 and depot; a successful
                        // read leaves the price in STOK_SATIS_FIYAT_LISTELERI.sfiyat_fiyati.
                        cmd.CommandText = "exec reelsp_V16_0_stoksatisfiyatlistesireaddata @ns,@ctrl,@userid,@cari,@stok,@listenoprm,@depo";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ns", "");
                        cmd.Parameters.AddWithValue("@ctrl", "");
                        cmd.Parameters.AddWithValue("@userid", o.session.userid);
                        cmd.Parameters.AddWithValue("@cari", TeldaRia.Tools.getstring(bc.carikod));
                        cmd.Parameters.AddWithValue("@stok", STOKLAR.sto_kod);
                        cmd.Parameters.AddWithValue("@listenoprm", stok_fiyat_liste_no);
                        cmd.Parameters.AddWithValue("@depo", bc.depono);
                        sonuc = STOK_SATIS_FIYAT_LISTELERI.ReadData(cmd, o.session.erp.erpversiyon);
                        // A found price becomes the list price, and with none the price is 0. The
                        // three discounts are 0 in both branches.
                        if (STOK_SATIS_FIYAT_LISTELERI.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            tr.listefiyati1 = STOK_SATIS_FIYAT_LISTELERI.sfiyat_fiyati;
                            tr.isk1 = 0;
                            tr.isk2 = 0;
                            tr.isk3 = 0;
                            
                        }
                        else
                        {
                            tr.listefiyati1 = 0;
                            tr.isk1 = 0;
                            tr.isk2 = 0;
                            tr.isk3 = 0;
                        }
                        // Discounts apply in sequence, then VAT on the result. Example: list price
                        // 100, discounts 10, 0, 0 and rate 18 give 100 x 0.9 x 1 x 1 x 1.18 =
                        // 106.2. With the zero discounts set above, the value is simply 100 x 1.18
                        // = 118.
                        tr.kdvdahilnetbirimfiyat1 = tr.listefiyati1 * (1 - tr.isk1 / 100) * (1 - tr.isk2 / 100) * (1 - tr.isk3 / 100) * (1 + tr.kdvorani / 100);
                        // Success is set explicitly because sonuc may still hold the price read's
                        // result.
                        sonuc.Basarili = true;
                        sonuc.Sonuc = TeldaRia.Tools.tojson(tr);
                    }
                    else
                    {
                        sonuc.Basarili = false;
                        // Reached when no stock has the resolved code, whether or not the input
                        // matched a barcode.
                        sonuc.Sonuc = "Stok/Barkod Geçersiz";
                        return sonuc;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, for example during unit or tax lookups, returns its full text
                // with Basarili false.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }

            return sonuc;
        }
        /// <summary>
        /// Input to StokEkle; miktar, fiyat and birim arrive as text and are converted inside the
        /// checks.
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
        }
        /// <summary>
        /// One document line. The save reads stokkodu, miktar and birimno from it, and overwrites
        /// fiyat and isk1 to isk3 when a last sale price is found.
        /// </summary>
        public class Stok
        {
            public string stokkodu { get; set; }
            /// <summary>
            /// Quantity in the unit given by birimno; the save converts it with Birimhesapla before
            /// storing it.
            /// </summary>
            public decimal miktar { get; set; }
            /// <summary>
            /// The save turns a value of 0 into 1 before the conversion.
            /// </summary>
            public int birimno { get; set; }
            /// <summary>
            /// Used as sent only when reelsp_0_sonsatisfiyati returns no row for the line.
            /// </summary>
            public decimal fiyat { get; set; }
            public decimal isk1 { get; set; }
            public decimal isk2 { get; set; }
            public decimal isk3 { get; set; }
            public decimal tutar { get; set; }
            public int siprecno { get; set; }
            public Guid sipguid { get; set; }
        }

        /// <summary>
        /// Checks one entry line, locally or by posting the object as JSON to the StokEkle
        /// endpoint.
        /// </summary>
        public DefaultReturn StokEkle(StokKontrol kontrol)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                sonuc = StokEkleLokal(kontrol);
            }
            else
            {
                // The whole StokKontrol object, including any stoklar list, is serialized into the
                // single argument.
                sonuc = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_17_iadealisirsaliyesi/StokEkle", new List<string> { TeldaRia.Tools.tojson(kontrol) }, session, this.GetType().ToString());
            }

            return sonuc;
        }
        /// <summary>
        /// Validates one entry line and writes nothing. The checks run in order: empty input, known
        /// stock code, positive quantity, positive unit; the first one that fails returns its
        /// message. On success Basarili is true and Sonuc keeps the value a new DefaultReturn has.
        /// </summary>
        public DefaultReturn StokEkleLokal(StokKontrol bc)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));

                    if (string.IsNullOrEmpty(bc.barkodstok))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Stok yada Barkod Okutunuz!";
                        return sonuc;
                    }

                    WelmeVia.MIKRO.Ortak.STOKLAR stok = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    // barkodstok is read here only as a stock code, with no barcode lookup, so a
                    // barcode value fails with Geçersiz Stok.
                    if (!stok.ReadData(cmd, TeldaRia.Tools.getstring(bc.barkodstok), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.stokkodu).Basarili)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Geçersiz Stok";
                        return sonuc;
                    }
                    // Quantity text that reads as 0 or below, such as 0 or -2, is refused.
                    if (TeldaRia.Tools.getdeci(bc.miktar) <= 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Miktar Giriniz!";
                        return sonuc;
                    }
                    // The unit must read as a positive integer through Tamsayi.
                    if (TeldaRia.Tools.Tamsayi(bc.birim) <= 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Birim Seçiniz";
                        return sonuc;
                    }
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Saves the document, either locally or by posting it as JSON to the Kaydet endpoint.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass bc)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                sonuc = KaydetLokal(bc);
            }
            else
            {
                sonuc = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_17_iadealisirsaliyesi/Kaydet", new List<string> { TeldaRia.Tools.tojson(bc) }, session, this.GetType().Name);
            }

            return sonuc;
        }
        /// <summary>
        /// Pre-insert checks run in order: non-empty lines, numbering, account, depot, address, and
        /// a document number not yet used. Any failure returns before the transaction starts, so
        /// nothing is written. After that, every line is inserted in one transaction that is
        /// committed only when all inserts succeed.
        /// </summary>
        public DefaultReturn KaydetLokal(BaseClass bc)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));

                    WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI STOK_HAREKETLERI = new WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI();
                    WelmeVia.MIKRO.Ortak.STOKLAR STOKLAR = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    WelmeVia.MIKRO.Ortak.PROJELER PROJELER = new WelmeVia.MIKRO.Ortak.PROJELER();
                    WelmeVia.MIKRO.Ortak.SORUMLULUK_MERKEZLERI SORUMLULUK_MERKEZLERI = new WelmeVia.MIKRO.Ortak.SORUMLULUK_MERKEZLERI();
                    WelmeVia.MIKRO.Ortak.SIPARISLER SIPARISLER = new WelmeVia.MIKRO.Ortak.SIPARISLER();
                    WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI EVRAK_ACIKLAMALARI = new WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI();
                    WelmeVia.MIKRO.Ortak.DEPOLAR DEPOLAR = new WelmeVia.MIKRO.Ortak.DEPOLAR();


                    // A null stoklar throws here and comes back as exception text from the catch.
                    if (bc.stoklar.Count == 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kaydedilecek bir şey yok";
                        return sonuc;
                    }

                    // A timeout of 0 lets every statement on this command run with no time limit,
                    // including the inserts.
                    cmd.CommandTimeout = 0;
                    bool otoserial = false;
                    string seri = "";
                    //Otomatik Serial
                    cmd.CommandText = "exec reelsp_0_otomatikserial @menuno, @cari";
                    // The procedure's first row decides numbering: sonuc turns auto numbering on
                    // and seri gives the series. With no row, the series and number sent by the
                    // caller are used as they are.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@menuno", 172003);
                    cmd.Parameters.AddWithValue("@cari", TeldaRia.Tools.getstring(bc.carikod));
                    DataTable dt22 = new DataTable();
                    dt22.Load(cmd.ExecuteReader());
                    if (dt22.Rows.Count > 0)
                    {
                        otoserial = TeldaRia.Tools.getbool(dt22.Rows[0]["sonuc"]);
                        seri = TeldaRia.Tools.getstring(dt22.Rows[0]["seri"]);

                    }
                    if (otoserial)
                    {
                        // The next number is the highest existing number for this series among
                        // return-waybill rows plus one, or 1 when none exist. Example: a highest
                        // of 41 gives 42, and the result overwrites both series and number in bc.
                        cmd.CommandText = "select top 1 isnull(MAX(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with(nolock) where sth_evraktip=" + (byte)TeldaRia.enumarations.StokEvrakTipi._İADEİRSALİYESİ + " and sth_evrakno_seri=@seri";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", seri);
                        bc.evrakseri = seri;
                        bc.evraksira = cmd.ExecuteScalar().ToString();
                    }
                    // These checks run after auto numbering, so they apply to either source of the
                    // series and number.
                    if (TeldaRia.Tools.getstring(bc.evrakseri) == "")
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Evrak seri boş geçilemez";
                        return sonuc;
                    }
                    if (TeldaRia.Tools.Tamsayi(bc.evraksira) <= 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Evrak no 0 olamaz";
                        return sonuc;
                    }
                    // The account check must pass before its Sonuc is read as CARI_HESAPLAR JSON;
                    // a failure is returned with CariKontrol's own message.
                    ZallaNix.SatisYonetimi.Yonetim.mdlcariislemler mdlcariislemler = new Yonetim.mdlcariislemler(o, session);
                    //Cari Kontrol
                    sonuc = mdlcariislemler.CariKontrol(bc.carikod);
                    if (!sonuc.Basarili)
                    {
                        return sonuc;
                    }
                    WelmeVia.MIKRO.Ortak.CARI_HESAPLAR cari = Newtonsoft.Json.JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.CARI_HESAPLAR>(sonuc.Sonuc);

                    // A failed depot read replaces the reader's message with a fixed one.
                    sonuc = DEPOLAR.ReadData(cmd, TeldaRia.Tools.Tamsayi(bc.depono), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.depono);
                    if (!sonuc.Basarili)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Depo Geçersiz";
                        return sonuc;
                    }
                    // Uses the code from the account record found above, not the raw carikod text.
                    sonuc = mdlcariislemler.CariAdresKontrol(cari.cari_kod, TeldaRia.Tools.Tamsayi(bc.adresno));
                    if (!sonuc.Basarili)
                    {
                        return sonuc;
                    }
                    WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI cari_hesap_adres = Newtonsoft.Json.JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI>(sonuc.Sonuc);

                    //Evrak Kontrol
                    cmd.CommandText = "select count(*) from STOK_HAREKETLERI with(nolock) where sth_evraktip=@tip and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                    // Refuses a series and number already present for the return-waybill type; the
                    // query runs with nolock, before the transaction.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", bc.evrakseri);
                    cmd.Parameters.AddWithValue("@sira", bc.evraksira);
                    cmd.Parameters.AddWithValue("@tip", (byte)TeldaRia.enumarations.StokEvrakTipi._İADEİRSALİYESİ);
                    if (TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar()) > 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Evrak no sistemde kayıtlı";
                        return sonuc;
                    }


                    //Insert

                    SqlTransaction transaction = con.BeginTransaction(IsolationLevel.ReadUncommitted);
                    // Every later command on cmd, including price lookups and inserts, runs inside
                    // this transaction. Setting it is required for cmd to execute on a connection
                    // with an open transaction.
                    cmd.Transaction = transaction;

                    // One record object serves all rows. Temizle resets it once, the header fields
                    // set below carry into every insert, and only line fields, the row number and
                    // the ids change per line.
                    STOK_HAREKETLERI.Temizle();
                    if (bc.kggmi)
                        STOK_HAREKETLERI.sth_special2 = "KGG";
                    STOK_HAREKETLERI.sth_evrakno_seri = TeldaRia.Tools.getstring(bc.evrakseri);
                    STOK_HAREKETLERI.sth_evrakno_sira = TeldaRia.Tools.Tamsayi(bc.evraksira);
                    STOK_HAREKETLERI.sth_evraktip = (byte)TeldaRia.enumarations.StokEvrakTipi._İADEİRSALİYESİ;
                    STOK_HAREKETLERI.sth_normal_iade = (byte)TeldaRia.enumarations.NormalIade.Iade;
                    STOK_HAREKETLERI.sth_create_date = DateTime.Now;
                    STOK_HAREKETLERI.sth_create_user = o.session.erp.erpuserno;
                    STOK_HAREKETLERI.sth_lastup_date = DateTime.Now;
                    STOK_HAREKETLERI.sth_lastup_user = o.session.erp.erpuserno;
                    STOK_HAREKETLERI.sth_fileid = 16;
                    STOK_HAREKETLERI.sth_tip = (byte)TeldaRia.enumarations.SatirTipi._MAL;
                    // Both the movement date and the document date drop their time parts.
                    STOK_HAREKETLERI.sth_tarih = TeldaRia.Tools.getdate(bc.evraktarihi).Date;
                    STOK_HAREKETLERI.sth_belge_no = TeldaRia.Tools.getstring(bc.belgeno);
                    STOK_HAREKETLERI.sth_belge_tarih = TeldaRia.Tools.getdate(bc.belgetarihi).Date;
                    STOK_HAREKETLERI.sth_adres_no = TeldaRia.Tools.Tamsayi(bc.adresno);
                    STOK_HAREKETLERI.sth_cins = (byte)TeldaRia.enumarations.SatirCinsi._NORMAL;
                    STOK_HAREKETLERI.sth_cari_kodu = TeldaRia.Tools.getstring(bc.carikod);
                    // The alternative currency rate is looked up by KurBul for the movement date
                    // using the session's currency and rate method; the movement currency rate is
                    // fixed at 1.
                    STOK_HAREKETLERI.sth_alt_doviz_kuru = TeldaRia.Tools.KurBul(cmd, o.session.erp.alternatifdoviz, STOK_HAREKETLERI.sth_tarih, TeldaRia.Tools.Tamsayi(o.session.erp.kurhesapsekli));
                    STOK_HAREKETLERI.sth_har_doviz_kuru = 1;
                    STOK_HAREKETLERI.sth_plasiyer_kodu = TeldaRia.Tools.getstring(o.session.kulanicitipikodu);
                    STOK_HAREKETLERI.sth_proje_kodu = "";
                    STOK_HAREKETLERI.sth_cari_srm_merkezi = "";
                    STOK_HAREKETLERI.sth_stok_srm_merkezi = "";
                    // The payment plan comes from the account record, not from the document
                    // header.
                    STOK_HAREKETLERI.sth_odeme_op = TeldaRia.Tools.Tamsayi(cari.cari_odemeplan_no);
                    // The exit depot is fixed at 1, and the depot from the header becomes the
                    // receiving depot.
                    STOK_HAREKETLERI.sth_cikis_depo_no = 1;
                    STOK_HAREKETLERI.sth_giris_depo_no = TeldaRia.Tools.Tamsayi(bc.depono);
                    STOK_HAREKETLERI.sth_isk_mas1 = (byte)TeldaRia.enumarations.MasrafTuru._MALBEDELINDEN;
                    // Starts at -1 so the first increment in the loop gives the first line number
                    // 0, then 1, 2 and so on.
                    STOK_HAREKETLERI.sth_satirno = -1;
                    STOK_HAREKETLERI.sth_sat_iskmas1 = false;
                    STOK_HAREKETLERI.sth_sat_iskmas2 = false;
                    STOK_HAREKETLERI.sth_sat_iskmas3 = false;
                    STOK_HAREKETLERI.sth_sat_iskmas4 = false;
                    STOK_HAREKETLERI.sth_sat_iskmas5 = false;
                    STOK_HAREKETLERI.sth_sat_iskmas6 = false;
                    STOK_HAREKETLERI.sth_sat_iskmas7 = false;
                    STOK_HAREKETLERI.sth_sat_iskmas8 = false;
                    STOK_HAREKETLERI.sth_sat_iskmas9 = false;
                    STOK_HAREKETLERI.sth_sat_iskmas10 = false;
                    STOK_HAREKETLERI.sth_malkbl_sevk_tarihi = TeldaRia.Tools.getdate(bc.evraktarihi).Date;

                    // Lines are processed in list order; the first invalid stock or failed insert
                    // rolls back every row inserted so far.
                    foreach (Stok stk in bc.stoklar)
                    {
                        STOK_HAREKETLERI.sth_satirno++;
                        // STOKLAR is reused; the fields from this read feed the tax pointer and
                        // rate below.
                        sonuc = STOKLAR.ReadData(cmd, stk.stokkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.stokkodu);
                        if (!sonuc.Basarili)
                        {
                            // Basarili is already false from the failed read, so only the message
                            // changes.
                            transaction.Rollback();
                            sonuc.Sonuc = "Geçersiz Stok Kodu: " + TeldaRia.Tools.getstring(stk.stokkodu);
                            return sonuc;
                        }

                        STOK_HAREKETLERI.sth_stok_kod = TeldaRia.Tools.getstring(stk.stokkodu);
                        if (stk.birimno == 0)
                            stk.birimno = 1;

                        // The stored quantity is the Birimhesapla result for the line's unit and
                        // entered quantity; sth_miktar2 receives the same value.
                        STOK_HAREKETLERI.sth_miktar = TeldaRia.Tools.Birimhesapla(cmd, STOK_HAREKETLERI.sth_stok_kod,TeldaRia.Tools.Tamsayi(stk.birimno), TeldaRia.Tools.getdeci(stk.miktar), 1);
                        STOK_HAREKETLERI.sth_miktar2 = STOK_HAREKETLERI.sth_miktar;
                        STOK_HAREKETLERI.sth_miktar2 = STOK_HAREKETLERI.sth_miktar;

                        //Fiyatlandıarma
                        cmd.CommandText = "exec reelsp_0_sonsatisfiyati @cari,@stok,@tarih";
                        // Looks up the last sale price for account, stock and document date. Only
                        // the first returned row is used; with no row, the line's own fiyat and
                        // discounts stay.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cari", TeldaRia.Tools.getstring(bc.carikod));
                        cmd.Parameters.AddWithValue("@stok", stk.stokkodu);
                        cmd.Parameters.AddWithValue("@tarih", bc.evraktarihi);
                        DataTable dt = new DataTable();
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                stk.fiyat = TeldaRia.Tools.getdeci(dr["fiyat"]);
                                stk.isk1 = TeldaRia.Tools.getdeci(dr["isk1"]);
                                stk.isk2 = TeldaRia.Tools.getdeci(dr["isk2"]);
                                stk.isk3 = TeldaRia.Tools.getdeci(dr["isk3"]);
                                break;
                            }
                        }
                        // Each discount applies to what remains after the earlier ones, and tax
                        // applies to the net. Example: quantity 10 at 5 gives tutar 50; isk1 10
                        // gives 5; isk2 20 gives (50 - 5) x 0.2 = 9; isk3 0 gives 0. At rate 18,
                        // tax is (50 - 5 - 9) x 18 / 100 = 6.48.
                        STOK_HAREKETLERI.sth_tutar = TeldaRia.Tools.getdeci(STOK_HAREKETLERI.sth_miktar) * TeldaRia.Tools.getdeci(stk.fiyat);
                        STOK_HAREKETLERI.sth_iskonto1 = STOK_HAREKETLERI.sth_tutar * TeldaRia.Tools.getdeci(stk.isk1) / 100;
                        STOK_HAREKETLERI.sth_iskonto2 = (STOK_HAREKETLERI.sth_tutar - STOK_HAREKETLERI.sth_iskonto1) * stk.isk2 / 100;
                        STOK_HAREKETLERI.sth_iskonto3 = (STOK_HAREKETLERI.sth_tutar - STOK_HAREKETLERI.sth_iskonto1 - STOK_HAREKETLERI.sth_iskonto2) * stk.isk3 / 100;
                        STOK_HAREKETLERI.sth_vergi_pntr = STOKLAR.sto_toptan_vergi;
                        STOK_HAREKETLERI.sth_vergi = (STOK_HAREKETLERI.sth_tutar - STOK_HAREKETLERI.sth_iskonto1 - STOK_HAREKETLERI.sth_iskonto2 - STOK_HAREKETLERI.sth_iskonto3) * TeldaRia.Tools.VergiOrani(cmd, TeldaRia.Tools.getint(STOKLAR.sto_toptan_vergi)) / 100;

                        // Each row gets fresh ids, since the same object is inserted again for
                        // every line.
                        STOK_HAREKETLERI.sth_RECid_RECno = o.GetRandomRECidRECno();
                        STOK_HAREKETLERI.sth_Guid = Guid.NewGuid();
                        // Insert runs through cmd, so it joins the open transaction.
                        sonuc = STOK_HAREKETLERI.Insert(cmd, o);

                        if (!sonuc.Basarili)
                        {
                            // The rollback removes every earlier row of this document, and the
                            // insert's own message is kept behind a prefix.
                            transaction.Rollback();
                            sonuc.Sonuc = "İrsaliye Kayıt Hatası: " + sonuc.Sonuc;
                            return sonuc;
                        }
                    }

                    // Reached only when every line has been inserted; sonuc is then reset from the
                    // last insert's result to the completion message.
                    transaction.Commit();
                    sonuc.Basarili = true;
                    sonuc.Sonuc = "Kayıt tamamlandı";





                }
            }
            catch (Exception odfs)
            {
                // Exceptions from anywhere above, including inside the transaction, come back as
                // text. The using block has already closed the connection before this runs, so an
                // uncommitted transaction is not committed.
                sonuc.Sonuc = odfs.ToString();
                sonuc.Basarili = false;
            }


            return sonuc;
        }

        /// <summary>
        /// Same local-or-remote switch as Kaydet, aimed at the DagitimKaydet endpoint.
        /// </summary>
        public DefaultReturn DagitimKaydet(BaseClass bc)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                sonuc = DagitimKaydetLokal(bc);
            }
            else
            {
                sonuc = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_17_iadealisirsaliyesi/DagitimKaydet", new List<string> { TeldaRia.Tools.tojson(bc) }, session, this.GetType().Name);
            }

            return sonuc;
        }
        /// <summary>
        /// Runs the same checks, numbering and line inserts as KaydetLokal, in the same order and
        /// with the same rollback rules. The rows differ in two ways: sth_subeno is set to 5, and
        /// the shipment date keeps its time part.
        /// </summary>
        public DefaultReturn DagitimKaydetLokal(BaseClass bc)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));

                    WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI STOK_HAREKETLERI = new WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI();
                    WelmeVia.MIKRO.Ortak.STOKLAR STOKLAR = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    WelmeVia.MIKRO.Ortak.PROJELER PROJELER = new WelmeVia.MIKRO.Ortak.PROJELER();
                    WelmeVia.MIKRO.Ortak.SORUMLULUK_MERKEZLERI SORUMLULUK_MERKEZLERI = new WelmeVia.MIKRO.Ortak.SORUMLULUK_MERKEZLERI();
                    WelmeVia.MIKRO.Ortak.SIPARISLER SIPARISLER = new WelmeVia.MIKRO.Ortak.SIPARISLER();
                    WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI EVRAK_ACIKLAMALARI = new WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI();
                    WelmeVia.MIKRO.Ortak.DEPOLAR DEPOLAR = new WelmeVia.MIKRO.Ortak.DEPOLAR();


                    // An empty list stops the save before the numbering query.
                    if (bc.stoklar.Count == 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kaydedilecek bir şey yok";
                        return sonuc;
                    }

                    cmd.CommandTimeout = 0;
                    bool otoserial = false;
                    string seri = "";
                    //Otomatik Serial
                    cmd.CommandText = "exec reelsp_0_otomatikserial @menuno, @cari";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@menuno", 172003);
                    cmd.Parameters.AddWithValue("@cari", TeldaRia.Tools.getstring(bc.carikod));
                    DataTable dt22 = new DataTable();
                    dt22.Load(cmd.ExecuteReader());
                    if (dt22.Rows.Count > 0)
                    {
                        otoserial = TeldaRia.Tools.getbool(dt22.Rows[0]["sonuc"]);
                        seri = TeldaRia.Tools.getstring(dt22.Rows[0]["seri"]);

                    }
                    // Auto numbering shares its counter with KaydetLokal, because both query the
                    // same document type and series.
                    if (otoserial)
                    {
                        cmd.CommandText = "select top 1 isnull(MAX(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with(nolock) where sth_evraktip="+(byte)TeldaRia.enumarations.StokEvrakTipi._İADEİRSALİYESİ + " and sth_evrakno_seri=@seri";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", seri);
                        bc.evrakseri = seri;
                        bc.evraksira = cmd.ExecuteScalar().ToString();
                    }
                    if (TeldaRia.Tools.getstring(bc.evrakseri) == "")
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Evrak seri boş geçilemez";
                        return sonuc;
                    }
                    if (TeldaRia.Tools.Tamsayi(bc.evraksira) <= 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Evrak no 0 olamaz";
                        return sonuc;
                    }
                    ZallaNix.SatisYonetimi.Yonetim.mdlcariislemler mdlcariislemler = new Yonetim.mdlcariislemler(o, session);
                    //Cari Kontrol
                    sonuc = mdlcariislemler.CariKontrol(bc.carikod);
                    if (!sonuc.Basarili)
                    {
                        return sonuc;
                    }
                    WelmeVia.MIKRO.Ortak.CARI_HESAPLAR cari = Newtonsoft.Json.JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.CARI_HESAPLAR>(sonuc.Sonuc);

                    // The depot number is read through Tamsayi, and a failed read gets a fixed
                    // message.
                    sonuc = DEPOLAR.ReadData(cmd, TeldaRia.Tools.Tamsayi(bc.depono), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.depono);
                    if (!sonuc.Basarili)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Depo Geçersiz";
                        return sonuc;
                    }
                    sonuc = mdlcariislemler.CariAdresKontrol(cari.cari_kod, TeldaRia.Tools.Tamsayi(bc.adresno));
                    if (!sonuc.Basarili)
                    {
                        return sonuc;
                    }
                    WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI cari_hesap_adres = Newtonsoft.Json.JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI>(sonuc.Sonuc);

                    //Evrak Kontrol
                    cmd.CommandText = "select count(*) from STOK_HAREKETLERI with(nolock) where sth_evraktip=@tip and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", bc.evrakseri);
                    cmd.Parameters.AddWithValue("@sira", bc.evraksira);
                    cmd.Parameters.AddWithValue("@tip", (byte)TeldaRia.enumarations.StokEvrakTipi._İADEİRSALİYESİ);
                    // The same duplicate check as KaydetLokal, so a number saved by either method
                    // is refused by both.
                    if (TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar()) > 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Evrak no sistemde kayıtlı";
                        return sonuc;
                    }


                    //Insert

                    SqlTransaction transaction = con.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd.Transaction = transaction;

                    STOK_HAREKETLERI.Temizle();
                    if (bc.kggmi)
                        STOK_HAREKETLERI.sth_special2 = "KGG";
                    STOK_HAREKETLERI.sth_evrakno_seri = TeldaRia.Tools.getstring(bc.evrakseri);
                    STOK_HAREKETLERI.sth_evrakno_sira = TeldaRia.Tools.Tamsayi(bc.evraksira);
                    STOK_HAREKETLERI.sth_evraktip = (byte)TeldaRia.enumarations.StokEvrakTipi._İADEİRSALİYESİ;
                    STOK_HAREKETLERI.sth_normal_iade = (byte)TeldaRia.enumarations.NormalIade.Iade;
                    // Fixed value 5 for sth_subeno; KaydetLokal leaves this field as Temizle sets
                    // it.
                    STOK_HAREKETLERI.sth_subeno = 5;
                    STOK_HAREKETLERI.sth_create_date = DateTime.Now;
                    STOK_HAREKETLERI.sth_create_user = o.session.erp.erpuserno;
                    STOK_HAREKETLERI.sth_lastup_date = DateTime.Now;
                    STOK_HAREKETLERI.sth_lastup_user = o.session.erp.erpuserno;
                    STOK_HAREKETLERI.sth_fileid = 16;
                    STOK_HAREKETLERI.sth_tip = (byte)TeldaRia.enumarations.SatirTipi._MAL;
                    STOK_HAREKETLERI.sth_tarih = TeldaRia.Tools.getdate(bc.evraktarihi).Date;
                    STOK_HAREKETLERI.sth_belge_no = TeldaRia.Tools.getstring(bc.belgeno);
                    STOK_HAREKETLERI.sth_belge_tarih = TeldaRia.Tools.getdate(bc.belgetarihi).Date;
                    STOK_HAREKETLERI.sth_adres_no = TeldaRia.Tools.Tamsayi(bc.adresno);
                    STOK_HAREKETLERI.sth_cins = (byte)TeldaRia.enumarations.SatirCinsi._NORMAL;
                    STOK_HAREKETLERI.sth_cari_kodu = TeldaRia.Tools.getstring(bc.carikod);
                    STOK_HAREKETLERI.sth_alt_doviz_kuru = TeldaRia.Tools.KurBul(cmd, o.session.erp.alternatifdoviz, STOK_HAREKETLERI.sth_tarih, TeldaRia.Tools.Tamsayi(o.session.erp.kurhesapsekli));
                    STOK_HAREKETLERI.sth_har_doviz_kuru = 1;
                    STOK_HAREKETLERI.sth_plasiyer_kodu = TeldaRia.Tools.getstring(o.session.kulanicitipikodu);
                    STOK_HAREKETLERI.sth_proje_kodu = "";
                    STOK_HAREKETLERI.sth_cari_srm_merkezi = "";
                    STOK_HAREKETLERI.sth_stok_srm_merkezi = "";
                    STOK_HAREKETLERI.sth_odeme_op = TeldaRia.Tools.Tamsayi(cari.cari_odemeplan_no);
                    STOK_HAREKETLERI.sth_cikis_depo_no = 1;
                    STOK_HAREKETLERI.sth_giris_depo_no = TeldaRia.Tools.Tamsayi(bc.depono);
                    STOK_HAREKETLERI.sth_isk_mas1 = (byte)TeldaRia.enumarations.MasrafTuru._MALBEDELINDEN;
                    STOK_HAREKETLERI.sth_satirno = -1;
                    STOK_HAREKETLERI.sth_sat_iskmas1 = false;
                    STOK_HAREKETLERI.sth_sat_iskmas2 = false;
                    STOK_HAREKETLERI.sth_sat_iskmas3 = false;
                    STOK_HAREKETLERI.sth_sat_iskmas4 = false;
                    STOK_HAREKETLERI.sth_sat_iskmas5 = false;
                    STOK_HAREKETLERI.sth_sat_iskmas6 = false;
                    STOK_HAREKETLERI.sth_sat_iskmas7 = false;
                    STOK_HAREKETLERI.sth_sat_iskmas8 = false;
                    STOK_HAREKETLERI.sth_sat_iskmas9 = false;
                    STOK_HAREKETLERI.sth_sat_iskmas10 = false;
                    // Keeps the time part of evraktarihi, whereas the movement date above drops
                    // it.
                    STOK_HAREKETLERI.sth_malkbl_sevk_tarihi =  TeldaRia.Tools.getdate(bc.evraktarihi);

                    foreach (Stok stk in bc.stoklar)
                    {
                        // Row numbers start at 0, as the counter was set to -1 above.
                        STOK_HAREKETLERI.sth_satirno++;
                        sonuc = STOKLAR.ReadData(cmd, stk.stokkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.stokkodu);
                        if (!sonuc.Basarili)
                        {
                            transaction.Rollback();
                            sonuc.Sonuc = "Geçersiz Stok Kodu: " + TeldaRia.Tools.getstring(stk.stokkodu);
                            return sonuc;
                        }

                        STOK_HAREKETLERI.sth_stok_kod = TeldaRia.Tools.getstring(stk.stokkodu);
                        if (stk.birimno == 0)
                            stk.birimno = 1;

                        // The quantity is converted by Birimhesapla for the line's unit, with 0
                        // treated as unit 1 just above.
                        STOK_HAREKETLERI.sth_miktar = TeldaRia.Tools.Birimhesapla(cmd, STOK_HAREKETLERI.sth_stok_kod, TeldaRia.Tools.Tamsayi(stk.birimno), TeldaRia.Tools.getdeci(stk.miktar), 1);
                        STOK_HAREKETLERI.sth_miktar2 = STOK_HAREKETLERI.sth_miktar;
                        STOK_HAREKETLERI.sth_miktar2 = STOK_HAREKETLERI.sth_miktar;

                        //Fiyatlandıarma
                        cmd.CommandText = "exec reelsp_0_sonsatisfiyati @cari,@stok,@tarih";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cari", TeldaRia.Tools.getstring(bc.carikod));
                        cmd.Parameters.AddWithValue("@stok", stk.stokkodu);
                        cmd.Parameters.AddWithValue("@tarih", bc.evraktarihi);
                        DataTable dt = new DataTable();
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Only the first price row counts, because of the break below.
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                stk.fiyat = TeldaRia.Tools.getdeci(dr["fiyat"]);
                                stk.isk1 = TeldaRia.Tools.getdeci(dr["isk1"]);
                                stk.isk2 = TeldaRia.Tools.getdeci(dr["isk2"]);
                                stk.isk3 = TeldaRia.Tools.getdeci(dr["isk3"]);
                                break;
                            }
                        }
                        // Same cascade as KaydetLokal: each discount applies to what remains, and
                        // tax applies to the net amount.
                        STOK_HAREKETLERI.sth_tutar = TeldaRia.Tools.getdeci(STOK_HAREKETLERI.sth_miktar) * TeldaRia.Tools.getdeci(stk.fiyat);
                        STOK_HAREKETLERI.sth_iskonto1 = STOK_HAREKETLERI.sth_tutar * TeldaRia.Tools.getdeci(stk.isk1) / 100;
                        STOK_HAREKETLERI.sth_iskonto2 = (STOK_HAREKETLERI.sth_tutar - STOK_HAREKETLERI.sth_iskonto1) * stk.isk2 / 100;
                        STOK_HAREKETLERI.sth_iskonto3 = (STOK_HAREKETLERI.sth_tutar - STOK_HAREKETLERI.sth_iskonto1 - STOK_HAREKETLERI.sth_iskonto2) * stk.isk3 / 100;
                        STOK_HAREKETLERI.sth_vergi_pntr = STOKLAR.sto_toptan_vergi;
                        STOK_HAREKETLERI.sth_vergi = (STOK_HAREKETLERI.sth_tutar - STOK_HAREKETLERI.sth_iskonto1 - STOK_HAREKETLERI.sth_iskonto2 - STOK_HAREKETLERI.sth_iskonto3) * TeldaRia.Tools.VergiOrani(cmd, TeldaRia.Tools.getint(STOKLAR.sto_toptan_vergi)) / 100;

                        STOK_HAREKETLERI.sth_RECid_RECno = o.GetRandomRECidRECno();
                        STOK_HAREKETLERI.sth_Guid = Guid.NewGuid();
                        sonuc = STOK_HAREKETLERI.Insert(cmd, o);

                        if (!sonuc.Basarili)
                        {
                            // Rolling back here discards all rows already inserted for this
                            // document.
                            transaction.Rollback();
                            sonuc.Sonuc = "İrsaliye Kayıt Hatası: " + sonuc.Sonuc;
                            return sonuc;
                        }
                    }

                    // Commit happens only after the loop finishes with no failed insert.
                    transaction.Commit();
                    sonuc.Basarili = true;
                    sonuc.Sonuc = "Kayıt tamamlandı";





                }
            }
            catch (Exception odfs)
            {
                sonuc.Sonuc = odfs.ToString();
                sonuc.Basarili = false;
            }


            return sonuc;
        }
    }
}
