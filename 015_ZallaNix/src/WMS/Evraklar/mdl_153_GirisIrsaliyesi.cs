/*
 * Builds and saves one kind of goods-receipt document against the ERP SQL database, and answers
 * the lookups its entry screen needs. Nearly every public method checks o.session.localdencalis.
 * When it is true, the method calls its "Lokal" twin, which runs against the database. Otherwise
 * it hands the route "apireel/..." and its stringified arguments to StaticClasses.GetApiSonuc2.
 * EkleLokal checks one scanned line and returns it as a SrcEvrak row. It does not write that row;
 * it may reprice it from a matching Srcsiparis line. KaydetLokal takes the rows gathered that way
 * and writes all their records inside one SQL transaction. Every result travels in a
 * DefaultReturn: Basarili is the outcome, and Sonuc holds JSON or an error text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using static ZallaNix.WMS.Evraklar.mdl_153_GirisIrsaliyesi;
using System.ComponentModel.DataAnnotations;
using ReelClassLibrary.ORTAK.ENUM;
using DalleDex.WMS.Kartlar;
using ZallaNix.Sistem.Operasyonlar;
using System.ComponentModel;


namespace ZallaNix.WMS.Evraklar
{
    /// <summary>
    /// Gets o and session from BaseModel and uses both: connection data and ERP settings come
    /// through o.session, and the API base path comes from session. The nested classes at the end
    /// are the shapes passed between screen, API and database code; Evrak, StokBase, SrcEvrak and
    /// Srcsiparis are the ones the save path reads.
    /// </summary>
    public class mdl_153_GirisIrsaliyesi : BaseModel
    {
        /// <summary>
        /// Created once in the constructor with the same Oturum and session. MenuParametreleri
        /// forwards to it.
        /// </summary>
        public mdlparametreler _mdlparametreler;

        /// <summary>
        /// Passes o and session to BaseModel first, so the base members exist before the parameter
        /// helper is built from the same pair.
        /// </summary>
        public mdl_153_GirisIrsaliyesi(Oturum o, SessionUser session)
            : base(o, session)
        {
            _mdlparametreler = new mdlparametreler(o, session);
        }

        /// <summary>
        /// Entry point for checking one line before it joins the document. The local path returns
        /// the built row as JSON in Sonuc. The remote path returns whatever the API answers for the
        /// same four arguments.
        /// </summary>
        public DefaultReturn Ekle(Evrak evrak, StokBase bc, List<SrcEvrak> dsevrak, List<Srcsiparis> dssiparis)
        {
            var dgonderilecekdeger = new DefaultReturn();

            // This same switch opens every public wrapper below: the true branch runs the SQL
            // version in this process, and any other value sends the call through the API.
            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = EkleLokal(evrak, bc, dsevrak, dssiparis);
            }
            else
            {
                // The API receives the arguments as a list of JSON strings in this fixed order
                // (evrak, bc, dsevrak, dssiparis). Reordering or adding arguments here must match
                // the receiving end.
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                  session.apipath + "apireel/api_153_GirisIrsaliyesi/Ekle",
                  new List<string>() { Tools.tojson(evrak), Tools.tojson(bc), Tools.tojson(dsevrak), Tools.tojson(dssiparis) }
                  , session, GetType().ToString());
            }

            return dgonderilecekdeger;
        }

        /// <summary>
        /// Checks bc against the STOKLAR card, the REEL_DEPOLAR settings and the card's tracking
        /// flags. It fills bc.birimkatsayi, bc.vergipointer and bc.vergiyuzde on the caller's
        /// object, then returns a new SrcEvrak row as JSON. The method issues SELECT queries only.
        /// dsevrak is not read; dssiparis is only searched for an open order line that matches.
        /// </summary>
        public DefaultReturn EkleLokal(Evrak evrak, StokBase bc, List<SrcEvrak> dsevrak, List<Srcsiparis> dssiparis)
        {
            var returndata = new DefaultReturn();
            try
            {
                // Each call opens its own connection and disposes it at the end of the using
                // block. ChangeDatabase moves the connection to the ERP database named in the
                // session, so every unqualified table name below resolves there.
                using (SqlConnection tmpCon = new SqlConnection(o.connectionstring))
                {
                    tmpCon.Open();

                    SqlCommand cmd = tmpCon.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 lets each query run with no time limit.
                    cmd.CommandTimeout = 0;

                    WelmeVia.MIKRO.Ortak.STOKLAR stokkart = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    WelmeVia.MIKRO.Ortak.SIPARISLER siparis = new WelmeVia.MIKRO.Ortak.SIPARISLER();
                    // REEL_DEPOLAR and REEL_LOKASYON get the command in their constructor, but
                    // ReadData also takes it. The caller sets CommandText and parameters just
                    // before each ReadData call, and ReadData runs that prepared query.
                    REEL_DEPOLAR depo = new REEL_DEPOLAR(cmd);
                    REEL_LOKASYON lokasyon = new REEL_LOKASYON(cmd);
                   
                    DalleDex.WMS.Evraklar.REEL_LOKASYONHAREKETLERI hrk = new DalleDex.WMS.Evraklar.REEL_LOKASYONHAREKETLERI(cmd);
                    
                    // The stock card is read with the smallest column set (EnAzKolon). If the code
                    // is not found, the method stops here before any other check.
                    if (stokkart.ReadData(cmd, bc.stokkodu, o.session.erp.erpversiyon, okumaTipi.EnAzKolon).Basarili != true)
                    {
                        returndata.Basarili = false;
                        returndata.Sonuc = "Stok Kodu Geçersiz!";
                        return returndata;
                    }
                    // The same SqlCommand is reused for every query, so Parameters.Clear must come
                    // before new parameters are added. Otherwise parameters from the previous
                    // query would be sent along.
                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", evrak.Depono);
                    if (!depo.ReadData(cmd))
                    {
                        returndata.Basarili = false;
                        returndata.Sonuc = "Depo Tanımı Gecersiz!";
                        return returndata;
                    }
                    // A depot with location tracking must name a waiting location
                    // (depo_bekleyenlokasyon), and that location must exist in REEL_LOKASYON for
                    // this depot. The row then carries that location's code and ls_id. A depot
                    // without tracking skips both checks.
                    if (depo.depo_lokasyontakibi)
                    {
                        if (!string.IsNullOrEmpty(depo.depo_bekleyenlokasyon))
                        {
                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", evrak.Depono);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", depo.depo_bekleyenlokasyon);
                            if (lokasyon.ReadData(cmd) != true)
                            {
                                returndata.Basarili = false;
                                returndata.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return returndata;
                            }
                        }
                        else
                        {
                            returndata.Basarili = false;
                            returndata.Sonuc = "Secilen Depoda Bekleyen Lokasyon Secili Degil !";
                            return returndata;
                        }
                    }
                    // sto_detay_takip values 1 and 2 require a batch code and 3 requires a serial
                    // number. Colour and size have their own flags, so one card can trigger
                    // several of these checks in a row.
                    if (stokkart.sto_detay_takip == 1 || stokkart.sto_detay_takip == 2)
                    {
                        if (string.IsNullOrEmpty(bc.parti))
                        {
                            returndata.Basarili = false;
                            returndata.Sonuc = "Geçersiz Parti Kodu!" + Environment.NewLine + "Parti Kodu Seçiniz!";
                            return returndata;
                        }
                    }

                    if (stokkart.sto_detay_takip == 3)
                    {
                        if (string.IsNullOrEmpty(bc.Serino))
                        {
                            returndata.Basarili = false;
                            returndata.Sonuc = "Geçersiz Serino!" + Environment.NewLine + "Serino Giriniz!";
                            return returndata;
                        }
                        // For serial-tracked stock the chosen unit is replaced by unit 1's name
                        // before the unit match below. Such lines therefore always get unit 1's
                        // factor, whatever unit the caller sent.
                        bc.birim = stokkart.sto_birim1_ad;
                    }
                    if (stokkart.sto_renkDetayli == true)
                    {
                        if (string.IsNullOrEmpty(bc.renk))
                        {
                            returndata.Basarili = false;
                            returndata.Sonuc = "Geçersiz Renk Kodu!" + Environment.NewLine + "Renk Kodu Seçiniz!";
                            return returndata;
                        }
                    }
                    if (stokkart.sto_bedenli_takip)
                    {
                        if (string.IsNullOrEmpty(bc.beden))
                        {
                            returndata.Basarili = false;
                            returndata.Sonuc = "Geçersiz Beden Kodu!" + Environment.NewLine + "Beden Kodu Seçiniz!";
                            return returndata;
                        }
                    }

                    // Zero counts as invalid, as do negative amounts.
                    if (bc.miktar <= 0)
                    {
                        returndata.Basarili = false;
                        returndata.Sonuc = "Geçersiz Miktar!" + Environment.NewLine + "Miktar Giriniz!";
                        return returndata;
                    }

                    // The unit is matched by its name against the card's four unit names, and the
                    // first equal name wins. The factor is stored as an absolute value, so a
                    // factor stored as -12 becomes 12. A name matching none of the four rejects
                    // the line.
                    if (bc.birim == stokkart.sto_birim1_ad)
                    {
                        bc.birimkatsayi = Math.Abs(stokkart.sto_birim1_katsayi);
                    }
                    else if (bc.birim == stokkart.sto_birim2_ad)
                    {
                        bc.birimkatsayi = Math.Abs(stokkart.sto_birim2_katsayi);
                    }
                    else if (bc.birim == stokkart.sto_birim3_ad)
                    {
                        bc.birimkatsayi = Math.Abs(stokkart.sto_birim3_katsayi);
                    }
                    else if (bc.birim == stokkart.sto_birim4_ad)
                    {
                        bc.birimkatsayi = Math.Abs(stokkart.sto_birim4_katsayi);
                    }
                    else
                    {
                        returndata.Basarili = false;
                        returndata.Sonuc = "Geçersiz Birim!" + Environment.NewLine + "Birim Seçiniz!";
                        return returndata;
                    }
                    // The tax pointer always comes from the card's wholesale tax field
                    // (sto_toptan_vergi), and any value the caller sent is overwritten. The rate
                    // is then looked up through Tools.VergiOrani for that pointer.
                    bc.vergipointer = stokkart.sto_toptan_vergi;
                    bc.vergiyuzde = Tools.VergiOrani(cmd, Tools.Tamsayi(stokkart.sto_toptan_vergi));

                    // 0 becomes the text "Sağlam" and every other value becomes "Kırık".
                    // KaydetLokal later compares this text with "Sağlam" to choose between the
                    // main depot and evrak.HurdaDepo, so the two strings must stay in step.
                    var bcurundurumu = "";
                    if (bc.UrunDurumu == 0)
                    {
                        bcurundurumu = "Sağlam";
                    }
                    else
                    {
                        bcurundurumu = "Kırık";
                    }
                    // Unit price, amount and tax from bc are multiplied by the unit factor. For
                    // example, a price of 2.5 in a unit with factor 12 is stored as 30. Each call
                    // gets a fresh Guid as its row id. Location fields come from the depot read
                    // above.
                    var rowx = new SrcEvrak()
                    {
                        id = Guid.NewGuid().ToString(),
                        birim = Tools.getstring(bc.birim),
                        birimfiyat = Tools.getdeci(bc.birimfiyat) * bc.birimkatsayi,
                        birimpointer = Tools.Tamsayi(bc.birimpoint),
                        isk1yuzde = Tools.getdeci(bc.isk1yuzde),
                        isk2yuzde = Tools.getdeci(bc.isk2yuzde),
                        isk3yuzde = Tools.getdeci(bc.isk3yuzde),
                        isk4yuzde = Tools.getdeci(bc.isk4yuzde),
                        isk5yuzde = Tools.getdeci(bc.isk5yuzde),
                        isk6yuzde = Tools.getdeci(bc.isk6yuzde),
                        lotno = Tools.Tamsayi(bc.lotno),
                        miktar = Tools.getdeci(bc.miktar),
                        parti = Tools.getstring(bc.parti),
                        sipguid = Tools.getstring(bc.sipguid),
                        stokismi = Tools.getstring(bc.stokismi),
                        stokkodu = Tools.getstring(bc.stokkodu),
                        tutar = Tools.getdeci(bc.tutar) * bc.birimkatsayi,
                        vergi = Tools.getdeci(bc.vergi) * bc.birimkatsayi,
                        vergipointer = Tools.Tamsayi(bc.vergipointer),
                        vergiyuzde = Tools.getdeci(bc.vergiyuzde),
                        SatirAciklama = bc.aciklama,
                        birimKatsayi = bc.birimkatsayi,
                        LokasyonKod = depo.depo_bekleyenlokasyon,
                        LokasyonId = lokasyon.ls_id,
                        UrunDurumu = bcurundurumu,
                        UrunDurumuId = bc.UrunDurumu,
                        beden = bc.beden,
                        renk = bc.renk,
                        bedenpointer = bc.bedenpointer,
                        renkpointer = bc.renkpointer,
                        paletbarkodu = bc.PaletBarkodu,
                        serino = bc.Serino,
                        SKT = bc.SonKullanimTarihi
                    };
                    // Looks for an open order line (kalan > 0) with the same stock code, batch,
                    // lot and colour/size pointers. List.Find returns the first such line, or
                    // null. A null dssiparis throws here, and the catch below turns that into a
                    // failed result.
                    var varmi = dssiparis.Find(sx => sx.stokkodu == Tools.getstring(bc.stokkodu) && sx.parti == Tools.getstring(bc.parti) && sx.lotno == Tools.Tamsayi(bc.lotno) && sx.bedenpointer == bc.bedenpointer && sx.renkpointer == bc.renkpointer && sx.kalan > 0);

                    // With a matching order line, its price, six discount rates and sipguid
                    // replace the values from bc. Amount and tax are then worked out again from
                    // those values.
                    if (varmi != null)
                    {
                        rowx.birimfiyat = Tools.getdeci(varmi.birimfiyat) * rowx.birimKatsayi;
                        rowx.isk1yuzde = Tools.getdeci(varmi.isk1yuzde);
                        rowx.isk2yuzde = Tools.getdeci(varmi.isk2yuzde);
                        rowx.isk3yuzde = Tools.getdeci(varmi.isk3yuzde);
                        rowx.isk4yuzde = Tools.getdeci(varmi.isk4yuzde);
                        rowx.isk5yuzde = Tools.getdeci(varmi.isk5yuzde);
                        rowx.isk6yuzde = Tools.getdeci(varmi.isk6yuzde);
                        rowx.sipguid = Tools.getstring(varmi.sipguid);

                        // The order price has already been scaled by the unit factor, and miktar
                        // is in the chosen unit. For example, an order price of 2.5 with factor 12
                        // gives 30, and 3 units give an amount of 90.
                        rowx.tutar = rowx.birimfiyat * (decimal)rowx.miktar;
                        // The six discounts are applied in turn, isk1 first, each through
                        // Tools.YuzdeDus on what the previous step left. YuzdeBul then takes the
                        // tax rate of that net amount, so tax is based on the value after all
                        // discounts.
                        rowx.vergi = Tools.YuzdeBul(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(rowx.tutar, rowx.isk1yuzde), rowx.isk2yuzde), rowx.isk3yuzde), rowx.isk4yuzde), rowx.isk5yuzde), rowx.isk6yuzde), (decimal)rowx.vergiyuzde);
                    }
                    returndata.Basarili = true;
                    // Sonuc carries the whole row as JSON. The caller is expected to keep such
                    // rows and later pass them to Kaydet as dsevrak.
                    returndata.Sonuc = Tools.tojson(rowx);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed connection or a null argument, is returned as
                // its full ToString text with Basarili false. Nothing is rethrown.
                returndata.Basarili = false;
                returndata.Sonuc = ex.ToString();
            }
            return returndata;
        }

        /// <summary>
        /// Saves the document made from the checked rows. The local path returns the saved Evrak as
        /// JSON, whose Sira can differ from the one sent; the remote path passes the same four JSON
        /// arguments to the API.
        /// </summary>
        public DefaultReturn Kaydet(Evrak evrak, List<SrcEvrak> dsevrak, List<Srcsiparis> dssiparis, EvrakAciklamalari evrakAciklamalari)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = KaydetLokal(evrak, dsevrak, dssiparis, evrakAciklamalari);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                  session.apipath + "apireel/api_153_GirisIrsaliyesi/Kaydet",
                  new List<string>() { Tools.tojson(evrak), Tools.tojson(dsevrak), Tools.tojson(dssiparis), Tools.tojson(evrakAciklamalari) }
                  , session, GetType().ToString());
            }

            return dgonderilecekdeger;
        }
        /// <summary>
        /// Runs the header checks, settles the Sira, then opens a transaction. For each row it
        /// writes a STOK_HAREKETLERI record and, depending on the stock card, PARTILOT,
        /// CIHAZ_HAREKETLERI and BEDEN_HAREKETLERI records, updates order delivery totals and adds
        /// REEL_LOKASYONHAREKETLERI rows. It then replaces the document notes and commits. Once the
        /// transaction is open, every failure branch that returns calls tr.Rollback first.
        /// </summary>
        public DefaultReturn KaydetLokal(Evrak evrak, List<SrcEvrak> dsevrak, List<Srcsiparis> dssiparis, EvrakAciklamalari evrakAciklamalari)
        {
           var returndata = new DefaultReturn();
            try
            {
                using (SqlConnection tmpCon = new SqlConnection(o.connectionstring))
                {
                    tmpCon.Open();

                    SqlCommand cmd = tmpCon.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    // These record objects are each created once and reused for every row.
                    // ReadData or Temizle overwrites their fields for each use.
                    var clhbilgi = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    var stokkart = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    var deposelect = new WelmeVia.MIKRO.Ortak.DEPOLAR();
                    var adresbilgi = new WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI();
                    WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI stokhar = new WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI();
                    WelmeVia.MIKRO.Ortak.SIPARISLER siparis = new WelmeVia.MIKRO.Ortak.SIPARISLER();
                    WelmeVia.MIKRO.Ortak.PARTILOT parti = new WelmeVia.MIKRO.Ortak.PARTILOT();
                    WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI evrakAciklama = new WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI();
                    WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI barkodTanimlari = new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
                    WelmeVia.MIKRO.Ortak.BEDEN_HAREKETLERI bedenHareketi = new WelmeVia.MIKRO.Ortak.BEDEN_HAREKETLERI();
                    WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI cihazHareketi = new WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI();
                    WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI serino = new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();
                    REEL_DEPOLAR dpo = new REEL_DEPOLAR(cmd);
                    REEL_LOKASYON lkssel = new REEL_LOKASYON(cmd);
                    DalleDex.WMS.Evraklar.REEL_LOKASYONHAREKETLERI hrk = new DalleDex.WMS.Evraklar.REEL_LOKASYONHAREKETLERI(cmd);
                    
                    // An empty row list is rejected before any lookup is made.
                    if (dsevrak.Count == 0)
                    {
                        returndata.Basarili = false;
                        returndata.Sonuc = "Kayıt Edilecek Evrak Bulunamadı!";
                        return returndata;
                    }
                    // A Sira of 0 or below is refused, so the caller must supply a starting
                    // number. The query below may still move it higher.
                    if (Tools.Tamsayi(evrak.Sira) <= 0)
                    {
                        returndata.Basarili = false;
                        returndata.Sonuc = "Evrak Sıra No Belirtiniz!";
                        return returndata;
                    }
                    // The customer record read here is kept, because its payment plan number is
                    // later copied onto every STOK_HAREKETLERI row that no order overrides.
                    if (clhbilgi.ReadData(cmd, Tools.getstring(evrak.Carikodu), o.session.erp.erpversiyon, okumaTipi.EnAzKolon).Basarili != true)
                    {
                        returndata.Basarili = false;
                        returndata.Sonuc = "Geçersiz Cari!" + Environment.NewLine + "Cari Seçiniz!";
                        return returndata;
                    }
                    // The depot must exist both in the ERP DEPOLAR table and in REEL_DEPOLAR. The
                    // second read also brings in the location-tracking settings used later in the
                    // row loop.
                    if (deposelect.ReadData(cmd, Tools.Tamsayi(evrak.Depono), o.session.erp.erpversiyon, okumaTipi.EnAzKolon).Basarili != true)
                    {
                        returndata.Basarili = false;
                        returndata.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!";
                        return returndata;
                    }
                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", evrak.Depono);
                    if (!dpo.ReadData(cmd))
                    {
                        returndata.Basarili = false;
                        returndata.Sonuc = "Depo Tanımı Gecersiz!";
                        return returndata;
                    }
                    // The same location rule as in EkleLokal, but lkssel must stay loaded here.
                    // Its ls_id is written into every location movement in the loop.
                    if (dpo.depo_lokasyontakibi == true)
                    {
                        if (!string.IsNullOrEmpty(dpo.depo_bekleyenlokasyon))
                        {
                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", evrak.Depono);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", dpo.depo_bekleyenlokasyon);
                            if (lkssel.ReadData(cmd) != true)
                            {
                                returndata.Basarili = false;
                                returndata.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return returndata;
                            }
                        }
                        else
                        {
                            returndata.Basarili = false;
                            returndata.Sonuc = "Lokasyon Takipli Depoda Giriş Lokasyonu Belitriniz !";
                            return returndata;
                        }

                    }

                    // Checks whether this series and number are already used by records with
                    // sth_evraktip 13 and sth_tip 0, the same values every row below is written
                    // with.
                    cmd.CommandText = "Select * from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evrakno_sira = @sira and sth_evraktip = 13 and sth_tip=0";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", Tools.getstring(evrak.Seri));
                    cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(evrak.Sira));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    returndata.Basarili = true;
                    if (returndata.Basarili != true)
                    {
                        return returndata;
                    }
                    else
                    {
                        // The table is copied through a JSON round trip; only its row count is
                        // used.
                        DataTable dtkontrol = JsonConvert.DeserializeObject<DataTable>(Tools.tojson(dt));
                        if (dtkontrol.Rows.Count > 0)
                        {
                            // When the number is taken, the next free one is the highest number in
                            // this series plus one. For example, a highest Sira of 42 gives 43.
                            // ISNULL turns an empty result into 0 + 1 = 1.
                            cmd.CommandText = "select isnull(max(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evraktip = 13 and sth_tip=0";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@seri", Tools.getstring(evrak.Seri));
                            // evrak.Sira is changed in place. Every insert and the notes below use
                            // the new value, and the final JSON returns it to the caller.
                            evrak.Sira = Tools.Tamsayi(cmd.ExecuteScalar());
                        }
                    }

                    JalmeRia.Params prm = new JalmeRia.Params();

                    // Reads menu 153's parameter for this user. Its sonuc value later decides
                    // which unit pointer is written on each stock movement.
                    JalmeRia.Params.Parametre rslt = prm.ParametreOku(o, 153, o.session.userid, 0, ParametreNo._153_OtomatikBarkodNo);

                    // The transaction starts only after all read-only checks. Setting
                    // cmd.Transaction is required: commands on a connection with an open
                    // transaction fail unless they are enlisted in it.
                    SqlTransaction tr = cmd.Connection.BeginTransaction();
                    cmd.Transaction = tr;

                    // stokhar is cleared once, here, and reused for every row. Header fields set
                    // before the loop apply to all rows. Any field one row sets, and a later row
                    // does not set again, keeps the earlier row's value.
                    stokhar.Temizle();
                    stokhar.sth_fileid = 16;
                    stokhar.sth_create_user = o.session.erp.erpuserno;
                    stokhar.sth_lastup_user = o.session.erp.erpuserno;
                    stokhar.sth_create_date = DateTime.Now;
                    stokhar.sth_lastup_date = DateTime.Now;
                    stokhar.sth_tarih = Tools.getdate(evrak.Tarih).Date;
                    stokhar.sth_tip = 0;
                    // Tur 3 is written as cins 0 with sth_normal_iade 1. Tur 2 becomes cins 12,
                    // and any other Tur is written as its own value with sth_normal_iade 0.
                    stokhar.sth_cins = Tools.getbyte(evrak.Tur);
                    if (Tools.getbyte(evrak.Tur) == 3)
                    {
                        stokhar.sth_normal_iade = 1;
                        stokhar.sth_cins = 0;
                    }
                    else if (Tools.getbyte(evrak.Tur) == 2)
                    {
                        stokhar.sth_cins = 12;
                    }
                    else
                    {
                        stokhar.sth_normal_iade = 0;
                    }

                    stokhar.sth_evraktip = 13;
                    stokhar.sth_evrakno_seri = Tools.getstring(evrak.Seri);
                    stokhar.sth_evrakno_sira = Tools.Tamsayi(evrak.Sira);
                    stokhar.sth_belge_no = Tools.getstring(evrak.Belgeno);
                    stokhar.sth_belge_tarih = Tools.getdate(evrak.TeslimTarihi).Date;
                    stokhar.sth_teslim_tarihi = Tools.getdate(evrak.TeslimTarihi).Date;
                    stokhar.sth_isk_mas1 = 0;
                    stokhar.sth_isk_mas2 = 0;
                    stokhar.sth_isk_mas3 = 0;
                    stokhar.sth_isk_mas4 = 0;
                    stokhar.sth_isk_mas5 = 0;
                    stokhar.sth_isk_mas6 = 0;
                    stokhar.sth_isk_mas7 = 0;
                    stokhar.sth_isk_mas8 = 0;
                    stokhar.sth_isk_mas9 = 0;
                    stokhar.sth_isk_mas10 = 0;
                    stokhar.sth_cari_kodu = Tools.getstring(evrak.Carikodu);
                    stokhar.sth_cari_cinsi = 0;
                    stokhar.sth_cari_grup_no = Tools.getbyte(evrak.Dovizgrubu);
                    stokhar.sth_har_doviz_cinsi = Tools.getbyte(evrak.Dovizgrubu);
                    // The movement rate comes from Tools.KurBul for the document's currency group,
                    // on the document date, using the session's rate method. Rows tied to an order
                    // may replace it later.
                    stokhar.sth_har_doviz_kuru = Tools.KurBul(cmd, stokhar.sth_har_doviz_cinsi, stokhar.sth_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));

                    decimal kur = 0;
                    cmd.CommandText = "select dbo.fn_KurBul(getdate(), @p, 2)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@p", o.session.erp.alternatifdoviz);
                    kur = Tools.getdeci(cmd.ExecuteScalar());

                    // The alternative-currency rate uses the session's alternatifdoviz on the same
                    // date and rate method. The stock currency starts as 0 with rate 1, unless an
                    // order changes it.
                    stokhar.sth_alt_doviz_kuru = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, stokhar.sth_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                    stokhar.sth_stok_doviz_cinsi = 0;
                    stokhar.sth_stok_doviz_kuru = 1;
                    // The starting payment plan comes from the customer. The VERS416 and VERS500
                    // order blocks replace it with the order's sip_opno.
                    stokhar.sth_odeme_op = clhbilgi.cari_odemeplan_no;

                    // counter becomes sth_satirno, so line numbers start at 0. It must rise once
                    // per row on every path that does not return, including the pallet branch that
                    // uses continue.
                    int counter = 0;
                    foreach (var rw in dsevrak)
                    {
                        // stok refers to the same STOKLAR object as stokkart. Each row's ReadData
                        // replaces the card loaded for the previous row.
                        var stok = stokkart;
                        if (stok.ReadData(cmd, Tools.getstring(rw.stokkodu), o.session.erp.erpversiyon, okumaTipi.EnAzKolon).Basarili != true)
                        {
                            tr.Rollback();
                            returndata.Basarili = false;
                            returndata.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(rw.stokkodu);
                            return returndata;
                        }
                        // This checks the row's amount in its own unit, before conversion.
                        if (Tools.getdeci(rw.miktar) <= 0)
                        {
                            tr.Rollback();
                            returndata.Basarili = false;
                            returndata.Sonuc = "Miktar 0 olamaz!";
                            return returndata;
                        }
                        // bkatsayi stays 1, and weights use unit 1, unless the row's birimpointer
                        // is 2, 3 or 4.
                        decimal bkatsayi = 1;
                        stokhar.sth_netagirlik = (stok.sto_birim1_agirlik) * Tools.getdeci(rw.miktar);
                        stokhar.sth_brutagirlik = (stok.sto_birim1_agirlik + stok.sto_birim1_dara) * Tools.getdeci(rw.miktar);
                        // Picks the factor, net weight and gross weight of the row's unit. For
                        // example, unit 2 with factor -12, a weight of 0.5, a tare of 0.1 and
                        // amount 4 gives factor 12, net 2.0 and gross 2.4. The weights are
                        // multiplied by the amount in the row's unit, not the converted amount.
                        switch (rw.birimpointer)
                        {
                            case 2:
                                bkatsayi = Math.Abs(stok.sto_birim2_katsayi);
                                stokhar.sth_netagirlik = (stok.sto_birim2_agirlik) * Tools.getdeci(rw.miktar);
                                stokhar.sth_brutagirlik = (stok.sto_birim2_agirlik + stok.sto_birim2_dara) * Tools.getdeci(rw.miktar);
                                break;
                            case 3:
                                bkatsayi = Math.Abs(stok.sto_birim3_katsayi);
                                stokhar.sth_netagirlik = (stok.sto_birim3_agirlik) * Tools.getdeci(rw.miktar);
                                stokhar.sth_brutagirlik = (stok.sto_birim3_agirlik + stok.sto_birim3_dara) * Tools.getdeci(rw.miktar);
                                break;
                            case 4:
                                bkatsayi = Math.Abs(stok.sto_birim4_katsayi);
                                stokhar.sth_netagirlik = (stok.sto_birim4_agirlik) * Tools.getdeci(rw.miktar);
                                stokhar.sth_brutagirlik = (stok.sto_birim4_agirlik + stok.sto_birim4_dara) * Tools.getdeci(rw.miktar);
                                break;
                            default:
                                break;

                        }
                        // Each row gets a new Guid. CIHAZ_HAREKETLERI, BEDEN_HAREKETLERI and
                        // REEL_LOKASYONHAREKETLERI records below point back to this row through
                        // it.
                        stokhar.sth_Guid = Guid.NewGuid();
                        stokhar.sth_stok_kod = Tools.getstring(rw.stokkodu);
                        stokhar.sth_satirno = counter;
                        // The stored amount is converted to the base unit, whichever pointer is
                        // written below. For example, 3 units of factor 12 are stored as 36.
                        stokhar.sth_miktar = Tools.getdeci(rw.miktar) * bkatsayi;
                        // Parameter value 0 keeps the row's own unit pointer, and values 1 to 4
                        // force that fixed pointer on every row. Any other value leaves
                        // sth_birim_pntr as it already was on the reused stokhar.
                        if (Tools.Tamsayi(rslt.sonuc) == 0)
                        {
                            stokhar.sth_birim_pntr = Tools.getbyte(rw.birimpointer);
                        }
                        else if (Tools.Tamsayi(rslt.sonuc) == 1)
                        {
                            stokhar.sth_birim_pntr = 1;
                        }
                        else if (Tools.Tamsayi(rslt.sonuc) == 2)
                        {
                            stokhar.sth_birim_pntr = 2;
                        }
                        else if (Tools.Tamsayi(rslt.sonuc) == 3)
                        {
                            stokhar.sth_birim_pntr = 3;
                        }
                        else if (Tools.Tamsayi(rslt.sonuc) == 4)
                        {
                            stokhar.sth_birim_pntr = 4;
                        }


                        // This catches a unit factor of 0. For example, 5 × 0 = 0 here, even
                        // though the row's own amount passed the earlier check.
                        if (Tools.getdeci(stokhar.sth_miktar) <= 0)
                        {
                            tr.Rollback();
                            returndata.Basarili = false;
                            returndata.Sonuc = "Miktar 0 olamaz! Birim Tanımlayınız !";
                            return returndata;
                        }
                        // Tur 2 rows are written without tax, with flags set for the other tax
                        // kinds and the document's IhrKodu as exim code. Other kinds copy the
                        // row's tax pointer and amount, and Tur 1 also sets sth_disticaret_turu 2.
                        if (evrak.Tur == 2)
                        {
                            stokhar.sth_vergi_pntr = 0;
                            stokhar.sth_vergi = 0;
                            stokhar.sth_vergisiz_fl = true;
                            stokhar.sth_exim_kodu = evrak.IhrKodu;
                            stokhar.sth_disticaret_turu = 3;
                            stokhar.sth_oivvergisiz_fl = true;
                            stokhar.sth_otvvergisiz_fl = true;
                        }
                        else
                        {
                            if (evrak.Tur == 1)
                            {
                                stokhar.sth_disticaret_turu = 2;
                            }

                            stokhar.sth_vergi_pntr = Tools.getbyte(rw.vergipointer);
                            stokhar.sth_vergi = Tools.getdeci(rw.vergi);
                        }
                        // Batch-tracked stock (1 or 2) needs a batch code on the row. The matching
                        // PARTILOT card is looked up by stock, batch and lot; if none is found,
                        // one is created with the row's SKT. An existing card is left unchanged.
                        if (stok.sto_detay_takip == 1 || stok.sto_detay_takip == 2)
                        {
                            if (Tools.isNullorEmpty(rw.parti))
                            {
                                returndata.Basarili = false;
                                returndata.Sonuc = String.Format("{0} - {1} ", rw.stokkodu, rw.stokismi) + Environment.NewLine + "Parti Kodu Tanımsız";

                                tr.Rollback();
                                return returndata;
                            }
                            cmd.CommandText = "select * from PARTILOT with (nolock) where pl_stokkodu=@stok and pl_partikodu=@partikodu and pl_lotno=@lotno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@stok", rw.stokkodu);
                            cmd.Parameters.AddWithValue("@partikodu", rw.parti);
                            cmd.Parameters.AddWithValue("@lotno", rw.lotno);
                            var ds = parti.ReadData(cmd, o.session.erp.erpversiyon);
                            if (ds.Basarili != true)
                            {
                                parti.pl_lastup_date = parti.pl_create_date = DateTime.Now;
                                parti.pl_create_user = (int)(parti.pl_lastup_user = o.session.erp.erpuserno);
                                parti.pl_lotno = rw.lotno;
                                parti.pl_partikodu = rw.parti;
                                parti.pl_RECid_RECno = o.session.erp.erpuserno * -1;
                                parti.pl_Guid = Guid.NewGuid();
                                parti.pl_fileid = 153;
                                parti.pl_stokkodu = rw.stokkodu;
                                parti.pl_son_kullanim_tar = rw.SKT;
                                // The insert result replaces returndata. On success its Sonuc is
                                // read as the new card's RECno, and the next insert overwrites
                                // returndata again.
                                returndata = parti.Insert(cmd, o);
                                if (returndata.Basarili == false)
                                {
                                    returndata.Basarili = false;
                                    returndata.Sonuc = String.Format("{0} - {1} ", rw.stokkodu, rw.stokismi) + Environment.NewLine + "Parti Kartı Açılamadı";

                                    tr.Rollback();
                                    return returndata;
                                }
                                parti.pl_RECno = Tools.Tamsayi(returndata.Sonuc);
                            }
                        }
                        // Only rows whose text is exactly "Sağlam" enter the main depot; every
                        // other row enters evrak.HurdaDepo. Rows bound for a different depot also
                        // skip the location movements at the end of the loop.
                        if (rw.UrunDurumu == "Sağlam")
                        {
                            stokhar.sth_giris_depo_no = Tools.Tamsayi(evrak.Depono);
                        }
                        else
                        {
                            stokhar.sth_giris_depo_no = Tools.Tamsayi(evrak.HurdaDepo);
                        }

                        // The exit depot is always the main depot, even for rows that enter
                        // HurdaDepo.
                        stokhar.sth_cikis_depo_no = Tools.Tamsayi(evrak.Depono);
                        stokhar.sth_malkbl_sevk_tarihi = DateTime.Now;
                        stokhar.sth_adres_no = 1;
                        stokhar.sth_parti_kodu = rw.parti;
                        stokhar.sth_lot_no = rw.lotno;
                        stokhar.sth_aciklama = Tools.getstring(rw.SatirAciklama);
                        // The pallet barcode is kept in sth_HareketGrupKodu1. Location movements
                        // below use the same barcode to find earlier pallets.
                        stokhar.sth_HareketGrupKodu1 = Tools.getstring(rw.paletbarkodu);
                        stokhar.sth_tutar = Tools.getdeci(rw.tutar);
                        // Discounts are applied in turn: isk1 is taken of the full amount, isk2 of
                        // the amount minus isk1, and so on up to isk6, whose base is the amount
                        // minus the first five discounts.
                        stokhar.sth_iskonto1 = Tools.YuzdeBul(stokhar.sth_tutar, rw.isk1yuzde);
                        stokhar.sth_iskonto2 = Tools.YuzdeBul((stokhar.sth_tutar - stokhar.sth_iskonto1), rw.isk2yuzde);
                        stokhar.sth_iskonto3 = Tools.YuzdeBul((stokhar.sth_tutar - stokhar.sth_iskonto1 - stokhar.sth_iskonto2), rw.isk3yuzde);
                        stokhar.sth_iskonto4 = Tools.YuzdeBul((stokhar.sth_tutar - stokhar.sth_iskonto1 - stokhar.sth_iskonto2 - stokhar.sth_iskonto3), rw.isk4yuzde);
                        stokhar.sth_iskonto5 = Tools.YuzdeBul((stokhar.sth_tutar - stokhar.sth_iskonto1 - stokhar.sth_iskonto2 - stokhar.sth_iskonto3 - stokhar.sth_iskonto4), rw.isk5yuzde);
                        stokhar.sth_iskonto6 = Tools.YuzdeBul((stokhar.sth_tutar - stokhar.sth_iskonto1 - stokhar.sth_iskonto2 - stokhar.sth_iskonto3 - stokhar.sth_iskonto4 - stokhar.sth_iskonto5), rw.isk6yuzde);
                        // The order record is cleared for every row, so a row whose order is not
                        // read does not reuse the previous row's order.
                        siparis.Temizle();

                        // The VERS416 block and the VERS500 block below are the same. When the
                        // row's sipguid loads an order, the order's currency and rates, order
                        // link, project, cost centres, sales rep and payment plan go onto this
                        // movement.
                        if (TeldaRia.enumarations.ErpVersions.VERS416 == o.session.erp.erpversiyon)
                        {
                            if (siparis.ReadData(cmd, Tools.getguid(rw.sipguid), o.session.erp.erpversiyon, okumaTipi.TumKolonlar).Basarili == true)
                            {
                                // When currencies differ, the amount is multiplied by the order's
                                // stored rate before the currency is switched. For example, 100 at
                                // an order rate of 30 becomes 3000.
                                if (stokhar.sth_har_doviz_cinsi != siparis.sip_doviz_cinsi)
                                {
                                    stokhar.sth_tutar = stokhar.sth_tutar * siparis.sip_doviz_kuru;
                                }
                                stokhar.sth_har_doviz_cinsi = siparis.sip_doviz_cinsi;
                                stokhar.sth_har_doviz_kuru = Tools.KurBul(cmd, stokhar.sth_har_doviz_cinsi, stokhar.sth_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                                stokhar.sth_stok_doviz_cinsi = siparis.sip_doviz_cinsi;
                                stokhar.sth_stok_doviz_kuru = Tools.KurBul(cmd, stokhar.sth_har_doviz_cinsi, stokhar.sth_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                                stokhar.sth_sip_uid = siparis.sip_Guid;
                                stokhar.sth_proje_kodu = siparis.sip_projekodu;
                                stokhar.sth_cari_srm_merkezi = siparis.sip_cari_sormerk;
                                stokhar.sth_stok_srm_merkezi = siparis.sip_stok_sormerk;
                                stokhar.sth_plasiyer_kodu = siparis.sip_satici_kod;
                                stokhar.sth_odeme_op = siparis.sip_opno;
                            }
                        }
                        if (TeldaRia.enumarations.ErpVersions.VERS500 == o.session.erp.erpversiyon)
                        {
                            if (siparis.ReadData(cmd, Tools.getguid(rw.sipguid), o.session.erp.erpversiyon, okumaTipi.TumKolonlar).Basarili == true)
                            {
                                if (stokhar.sth_har_doviz_cinsi != siparis.sip_doviz_cinsi)
                                {
                                    stokhar.sth_tutar = stokhar.sth_tutar * siparis.sip_doviz_kuru;
                                }
                                stokhar.sth_har_doviz_cinsi = siparis.sip_doviz_cinsi;
                                stokhar.sth_har_doviz_kuru = Tools.KurBul(cmd, stokhar.sth_har_doviz_cinsi, stokhar.sth_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                                stokhar.sth_stok_doviz_cinsi = siparis.sip_doviz_cinsi;
                                stokhar.sth_stok_doviz_kuru = Tools.KurBul(cmd, stokhar.sth_har_doviz_cinsi, stokhar.sth_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                                stokhar.sth_sip_uid = siparis.sip_Guid;
                                stokhar.sth_proje_kodu = siparis.sip_projekodu;
                                stokhar.sth_cari_srm_merkezi = siparis.sip_cari_sormerk;
                                stokhar.sth_stok_srm_merkezi = siparis.sip_stok_sormerk;
                                stokhar.sth_plasiyer_kodu = siparis.sip_satici_kod;
                                stokhar.sth_odeme_op = siparis.sip_opno;
                            }
                        }
                        // The stock movement is written before its dependent records, because they
                        // need its RECno and Guid. On success, Sonuc is read as the new RECno.
                        returndata = stokhar.Insert(cmd, o);
                        if (returndata.Basarili == true)
                        {
                            stokhar.sth_RECno = Tools.Tamsayi(returndata.Sonuc);
                        }
                        else
                        {
                            tr.Rollback();
                            return returndata;
                        }
                        // The serial check comes after the stock movement insert. On an empty
                        // serial the rollback also removes that insert.
                        if (stok.sto_detay_takip == 3)
                        {
                            if (string.IsNullOrEmpty(rw.serino))
                            {
                                tr.Rollback();
                                returndata.Basarili = false;
                                returndata.Sonuc = "Serino Numara  Boş Olamaz!";
                                return returndata;
                            }
                            cihazHareketi.Temizle();
                            cihazHareketi.ChHar_Guid = Guid.NewGuid();
                            cihazHareketi.ChHar_fileid = 98;
                            cihazHareketi.ChHar_create_user = o.session.erp.erpuserno;
                            cihazHareketi.ChHar_create_date = DateTime.Now;
                            cihazHareketi.ChHar_lastup_user = o.session.erp.erpuserno;
                            cihazHareketi.ChHar_lastup_date = DateTime.Now;
                            cihazHareketi.ChHar_SeriNo = rw.serino;
                            cihazHareketi.ChHar_StokKodu = stokhar.sth_stok_kod;
                            cihazHareketi.ChHar_master_dbcno = stokhar.sth_DBCno;
                            cihazHareketi.ChHar_master_uid = stokhar.sth_Guid;
                            returndata = cihazHareketi.Insert(cmd, o);
                            if (returndata.Basarili == true)
                            {
                                cihazHareketi.ChHar_RECno = Tools.Tamsayi(returndata.Sonuc);
                            }
                            else
                            {
                                tr.Rollback();
                                return returndata;
                            }
                        }
                        // A colour or size pointer above 0 adds a BEDEN_HAREKETLERI record of type
                        // 11 tied to this movement's RECno and Guid. Its amount is the row's
                        // amount converted to the base unit.
                        if (Tools.Tamsayi(rw.bedenpointer) > 0 || Tools.Tamsayi(rw.renkpointer) > 0)
                        {
                            bedenHareketi.Temizle();
                            bedenHareketi.BdnHar_Guid = Guid.NewGuid();
                            bedenHareketi.BdnHar_fileid = 113;
                            bedenHareketi.BdnHar_create_user = o.session.erp.erpuserno;
                            bedenHareketi.BdnHar_create_date = DateTime.Now;
                            bedenHareketi.BdnHar_lastup_date = DateTime.Now;
                            bedenHareketi.BdnHar_lastup_user = o.session.erp.erpuserno;
                            bedenHareketi.BdnHar_Tipi = 11;
                            bedenHareketi.BdnHar_DRECid_RECno = stokhar.sth_RECno;
                            bedenHareketi.BdnHar_Har_uid = stokhar.sth_Guid;

                            if (Tools.Tamsayi(rw.bedenpointer) > 0 && Tools.Tamsayi(rw.renkpointer) > 0)
                            {
                                // Colour and size together form one number, with 40 slots per
                                // colour. For example, colour 2 and size 3 give (2 - 1) × 40 + 3 =
                                // 43.
                                bedenHareketi.BdnHar_BedenNo = (((rw.renkpointer - 1) * 40) + rw.bedenpointer);
                            }
                            if (Tools.Tamsayi(rw.bedenpointer) > 0 && Tools.Tamsayi(rw.renkpointer) == 0)
                            {
                                bedenHareketi.BdnHar_BedenNo = rw.bedenpointer;
                            }
                            if (Tools.Tamsayi(rw.bedenpointer) == 0 && Tools.Tamsayi(rw.renkpointer) > 0)
                            {
                                // With only a colour, the first slot of that colour is used. For
                                // example, colour 3 gives (3 - 1) × 40 + 1 = 81.
                                bedenHareketi.BdnHar_BedenNo = (((rw.renkpointer - 1) * 40) + 1);
                                bedenHareketi.BdnHar_BedenNo = bedenHareketi.BdnHar_BedenNo == 0 ? 1 : bedenHareketi.BdnHar_BedenNo;
                            }
                            bedenHareketi.BdnHar_HarGor = Tools.getdeci(rw.miktar) * bkatsayi;

                            returndata = bedenHareketi.Insert(cmd, o);
                            if (returndata.Basarili == true)
                            {
                                bedenHareketi.BdnHar_RECno = Tools.Tamsayi(returndata.Sonuc);
                            }
                            else
                            {
                                tr.Rollback();
                                return returndata;
                            }

                            // After the colour/size record, the order's delivered amount and its
                            // type 9 BEDEN_HAREKETLERI line for the same slot both go up by the
                            // base-unit amount. VERS416 and VERS500 find the order by sip_Guid;
                            // other versions use sip_RECno and BdnHar_DRECid_RECno.
                            if (o.session.erp.erpversiyon == TeldaRia.enumarations.ErpVersions.VERS416)
                            {
                                if (siparis.sip_Guid != Guid.Empty)
                                {
                                    cmd.CommandText = "update SIPARISLER set sip_teslim_miktar=sip_teslim_miktar + @miktar where sip_Guid=@sip_Guid"; ;
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sip_Guid", siparis.sip_Guid);
                                    cmd.Parameters.AddWithValue("@miktar", Tools.getdeci(rw.miktar) * bkatsayi);
                                    cmd.ExecuteNonQuery();

                                    cmd.CommandText = "update BEDEN_HAREKETLERI set BdnHar_TesMik = BdnHar_TesMik + @miktar where BdnHar_Tipi =9 and BdnHar_BedenNo=@BdnHar_BedenNo and BdnHar_Har_uid=@sip_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sip_Guid", siparis.sip_Guid);
                                    cmd.Parameters.AddWithValue("@miktar", Tools.getdeci(rw.miktar) * bkatsayi);
                                    cmd.Parameters.AddWithValue("BdnHar_BedenNo", bedenHareketi.BdnHar_BedenNo);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            else if (o.session.erp.erpversiyon == TeldaRia.enumarations.ErpVersions.VERS500)
                            {
                                if (siparis.sip_Guid != Guid.Empty)
                                {
                                    cmd.CommandText = "update SIPARISLER set sip_teslim_miktar=sip_teslim_miktar + @miktar where sip_Guid=@sip_Guid"; ;
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sip_Guid", siparis.sip_Guid);
                                    cmd.Parameters.AddWithValue("@miktar", Tools.getdeci(rw.miktar) * bkatsayi);
                                    cmd.ExecuteNonQuery();

                                    cmd.CommandText = "update BEDEN_HAREKETLERI set BdnHar_TesMik = BdnHar_TesMik + @miktar where BdnHar_Tipi =9 and BdnHar_BedenNo=@BdnHar_BedenNo and BdnHar_Har_uid=@sip_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sip_Guid", siparis.sip_Guid);
                                    cmd.Parameters.AddWithValue("@miktar", Tools.getdeci(rw.miktar) * bkatsayi);
                                    cmd.Parameters.AddWithValue("BdnHar_BedenNo", bedenHareketi.BdnHar_BedenNo);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                // In this branch no order was read, because the order reads above
                                // cover only VERS416 and VERS500. The update runs only if
                                // sip_RECno is above 0 after Temizle.
                                if (siparis.sip_RECno > 0)
                                {
                                    cmd.CommandText = "update SIPARISLER set sip_teslim_miktar=sip_teslim_miktar + @miktar where sip_RECno=@recno"; ;
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@recno", Tools.Tamsayi(siparis.sip_RECno));
                                    cmd.Parameters.AddWithValue("@miktar", Tools.getdeci(rw.miktar) * bkatsayi);
                                    cmd.ExecuteNonQuery();

                                    cmd.CommandText = "update BEDEN_HAREKETLERI set BdnHar_TesMik = BdnHar_TesMik + @miktar where BdnHar_Tipi =9 and BdnHar_BedenNo=@BdnHar_BedenNo and BdnHar_DRECid_RECno=@recno";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@recno", Tools.Tamsayi(siparis.sip_RECno));
                                    cmd.Parameters.AddWithValue("@miktar", Tools.getdeci(rw.miktar) * bkatsayi);
                                    cmd.Parameters.AddWithValue("BdnHar_BedenNo", bedenHareketi.BdnHar_BedenNo);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        else
                        {
                            // Rows without colour or size update only the order's delivered
                            // amount, and only under VERS416 or VERS500 with a loaded order.
                            if (o.session.erp.erpversiyon == TeldaRia.enumarations.ErpVersions.VERS416)
                            {
                                if (siparis.sip_Guid != Guid.Empty)
                                {
                                    cmd.CommandText = "update SIPARISLER set sip_teslim_miktar=sip_teslim_miktar + @miktar where sip_Guid=@sip_Guid"; ;
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sip_Guid", siparis.sip_Guid);
                                    cmd.Parameters.AddWithValue("@miktar", Tools.getdeci(rw.miktar) * bkatsayi);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            else if (o.session.erp.erpversiyon == TeldaRia.enumarations.ErpVersions.VERS500)
                            {
                                if (siparis.sip_Guid != Guid.Empty)
                                {
                                    cmd.CommandText = "update SIPARISLER set sip_teslim_miktar=sip_teslim_miktar + @miktar where sip_Guid=@sip_Guid"; ;
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sip_Guid", siparis.sip_Guid);
                                    cmd.Parameters.AddWithValue("@miktar", Tools.getdeci(rw.miktar) * bkatsayi);
                                    cmd.ExecuteNonQuery();
                                }
                            }

                        }
                        // Location rows are written only when the depot tracks locations and this
                        // row enters that depot. Rows sent to HurdaDepo fall outside this when its
                        // number differs from the main depot.
                        if (dpo.depo_lokasyontakibi == true && stokhar.sth_giris_depo_no == dpo.depo_no)
                        {
                            if (Tools.getstring(rw.paletbarkodu) != string.Empty)
                            {
                                // A pallet whose barcode already has a REEL_LOKASYONHAREKETLERI
                                // row gets no new one. counter is raised before continue, because
                                // continue skips the counter++ at the end of the loop.
                                cmd.CommandText = "SELECT top 1 * FROM REEL_LOKASYONHAREKETLERI with (nolock) where lsh_paletbarkodu=@lsh_paletbarkodu";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@lsh_paletbarkodu", Tools.getstring(rw.paletbarkodu));
                                if (hrk.ReadData(cmd) == true)
                                {
                                    counter++;
                                    continue;
                                }
                                // A pallet row records the pallet as one unit (lsh_miktar 1), with
                                // the waiting location and this movement's Guid. Stock, batch and
                                // colour details are not filled.
                                hrk.Temizle();
                                hrk.lsh_tarih = DateTime.Now.Date;
                                hrk.lsh_createdate = DateTime.Now;
                                hrk.lsh_createuser = o.session.userid;
                                hrk.lsh_depono = evrak.Depono;
                                hrk.lsh_evraktipi = 4;
                                hrk.lsh_guid = Guid.NewGuid();
                                hrk.lsh_harekettipi = 0;
                                hrk.lsh_lokasyonid = lkssel.ls_id;
                                hrk.lsh_miktar = 1;
                                hrk.lsh_paletbarkodu = rw.paletbarkodu;
                                hrk.lsh_tarih = DateTime.Now.Date;
                                hrk.lsh_sthguid = stokhar.sth_Guid;
                                returndata = hrk.Insert(cmd);
                                counter++;
                                continue;
                            }
                            else
                            {
                                // Without a pallet, the location row carries stock, batch, lot,
                                // colour, size and serial, with the base-unit amount. lsh_skt gets
                                // today's date.
                                hrk.Temizle();
                                hrk.lsh_tarih = DateTime.Now.Date;
                                hrk.lsh_beden = Tools.Tamsayi(rw.bedenpointer);
                                hrk.lsh_createdate = DateTime.Now;
                                hrk.lsh_createuser = o.session.userid;
                                hrk.lsh_depono = evrak.Depono;
                                hrk.lsh_evraktipi = 4;
                                hrk.lsh_guid = Guid.NewGuid();
                                hrk.lsh_harekettipi = 0;
                                hrk.lsh_lokasyonid = lkssel.ls_id;
                                hrk.lsh_miktar = rw.miktar * bkatsayi;
                                hrk.lsh_renk = Tools.Tamsayi(rw.renkpointer);
                                hrk.lsh_serino = Tools.getstring(rw.serino);
                                hrk.lsh_paletbarkodu = rw.paletbarkodu;
                                hrk.lsh_skt = DateTime.Now.Date;
                                hrk.lsh_stokkodu = rw.stokkodu;
                                hrk.lsh_tarih = DateTime.Now.Date;
                                hrk.lsh_parti = rw.parti;
                                hrk.lsh_lot = rw.lotno;
                                hrk.lsh_sthguid = stokhar.sth_Guid;
                                returndata = hrk.Insert(cmd);
                            }
                        }
                        counter++;
                    }
                    // All notes stored for this series and number are deleted first, so the one
                    // row inserted below is the only note record. This uses the final Sira.
                    cmd.CommandText = "delete EVRAK_ACIKLAMALARI where egk_dosyano=16 and egk_hareket_tip=0 and egk_evr_tip=13 and egk_evr_seri=@seri and egk_evr_sira=@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", Tools.getstring(evrak.Seri));
                    cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(evrak.Sira));
                    cmd.ExecuteNonQuery();





                    // The ten texts from EvrakAciklamalari go into one EVRAK_ACIKLAMALARI row. A
                    // null text is passed through Tools.getstring like every other field.
                    evrakAciklama.Temizle();
                    evrakAciklama.egk_fileid = 66;
                    evrakAciklama.egk_create_date = DateTime.Now;
                    evrakAciklama.egk_create_user = o.session.erp.erpuserno;
                    evrakAciklama.egk_lastup_date = DateTime.Now;
                    evrakAciklama.egk_lastup_user = o.session.erp.erpuserno;
                    evrakAciklama.egk_dosyano = 16;
                    evrakAciklama.egk_hareket_tip = 0;
                    evrakAciklama.egk_evr_tip = 13;
                    evrakAciklama.egk_evr_seri = Tools.getstring(evrak.Seri);
                    evrakAciklama.egk_evr_sira = Tools.Tamsayi(evrak.Sira);

                    evrakAciklama.egk_evracik1 = Tools.getstring(evrakAciklamalari.aciklama1);
                    evrakAciklama.egk_evracik2 = Tools.getstring(evrakAciklamalari.aciklama2);
                    evrakAciklama.egk_evracik3 = Tools.getstring(evrakAciklamalari.aciklama3);
                    evrakAciklama.egk_evracik4 = Tools.getstring(evrakAciklamalari.aciklama4);
                    evrakAciklama.egk_evracik5 = Tools.getstring(evrakAciklamalari.aciklama5);
                    evrakAciklama.egk_evracik6 = Tools.getstring(evrakAciklamalari.aciklama6);
                    evrakAciklama.egk_evracik7 = Tools.getstring(evrakAciklamalari.aciklama7);
                    evrakAciklama.egk_evracik8 = Tools.getstring(evrakAciklamalari.aciklama8);
                    evrakAciklama.egk_evracik9 = Tools.getstring(evrakAciklamalari.aciklama9);
                    evrakAciklama.egk_evracik10 = Tools.getstring(evrakAciklamalari.aciklama10);

                    evrakAciklama.egk_Guid = Guid.NewGuid();
                    returndata = evrakAciklama.Insert(cmd, o);
                    if (returndata.Basarili == true)
                    {
                        evrakAciklama.egk_RECno = Tools.Tamsayi(returndata.Sonuc);
                    }
                    else
                    {
                        tr.Rollback();
                        return returndata;
                    }

                    // Commit happens only after every row and the notes have been written. The
                    // returned JSON is the Evrak with the Sira actually used.
                    tr.Commit();

                    returndata.Basarili = true;
                    returndata.Sonuc = Tools.tojson(evrak);

                }

            }
            catch (Exception ex)
            {
                // An exception after BeginTransaction reaches this catch without an explicit
                // Rollback. The uncommitted transaction ends when the using block disposes the
                // connection.
                returndata.Basarili = false;

                returndata.Sonuc = ex.ToString();
            }
            return returndata;
        }
        /// <summary>
        /// Fetches order lines for a list of document numbers. Arguments go to the API as plain
        /// strings, not JSON.
        /// </summary>
        public DefaultReturn SiparisDetay(string evraknolist, int SiparisTip, int cins)
        {
            DefaultReturn returndata = new DefaultReturn();
            if (o.session.localdencalis == true)
            {
                returndata = SiparisDetayLokal(evraknolist, SiparisTip, cins);
            }
            else
            {
                returndata = StaticClasses.GetApiSonuc2(
                 session.apipath + "apireel/api_153_GirisIrsaliyesi/SiparisDetay",
                 new List<string>() { Tools.getstring(evraknolist), Tools.getstring(SiparisTip), Tools.getstring(cins) }
                 , session, GetType().ToString());
            }
            return returndata;
        }

        /// <summary>
        /// Runs reelsp_153_siparisdetaylari with this class's type name, a fixed control name, the
        /// user id and the three arguments. It returns the result rows as JSON, in the Srcsiparis
        /// shape that EkleLokal searches and that Kaydet receives as dssiparis.
        /// </summary>
        public DefaultReturn SiparisDetayLokal(string evraknolist, int SiparisTip, int cins)
        {
            var returndata = new DefaultReturn();

            try
            {
                using (SqlConnection tmpCon = new SqlConnection(o.connectionstring))
                {
                    tmpCon.Open();
                    SqlCommand cmd = tmpCon.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_153_siparisdetaylari @ns,@ctrl,@userid,@evraknolist,@SiparisTip,@cins";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "Stokaramalokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@evraknolist", evraknolist);
                    cmd.Parameters.AddWithValue("@SiparisTip", SiparisTip);
                    cmd.Parameters.AddWithValue("@cins", cins);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    returndata.Basarili = true;

                    if (returndata.Basarili == true)
                    {
                        // Converting the DataTable through JSON into List<Srcsiparis> keeps only
                        // the columns that match Srcsiparis properties. Json.NET ignores unknown
                        // members by default, and properties with no column keep their defaults.
                        var jsondata = JsonConvert.DeserializeObject<List<Srcsiparis>>(Tools.tojson(dt));
                        returndata.Sonuc = Tools.tojson(jsondata);
                    }
                }
            }
            catch (Exception ex)
            {
                returndata.Basarili = false;
                returndata.Sonuc = ex.ToString();
            }
            return returndata;
        }


        /// <summary>
        /// The remote path sends the Cari through Tools.getstring rather than Tools.tojson.
        /// </summary>
        public DefaultReturn CariKaydet(Cari Cari)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = CariKaydetLokal(Cari);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                  session.apipath + "apireel/api_153_GirisIrsaliyesi/CariKaydet",
                  new List<string>() { Tools.getstring(Cari) }
                  , session, GetType().ToString());
            }

            return dgonderilecekdeger;
        }

        /// <summary>
        /// Inserts a CARI_HESAPLAR record with fixed defaults, then its address number 1 in
        /// CARI_HESAP_ADRESLERI. There is no transaction, so if the address insert fails the
        /// customer record stays.
        /// </summary>
        public DefaultReturn CariKaydetLokal(Cari Cari)
        {
            var returndata = new DefaultReturn();
            try
            {
                using (SqlConnection tmpCon = new SqlConnection(o.connectionstring))
                {
                    tmpCon.Open();

                    SqlCommand cmd = tmpCon.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    WelmeVia.MIKRO.Ortak.CARI_HESAPLAR hsp = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI adir = new WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI();

                    hsp.Temizle();
                    adir.Temizle();

                    // Ad and Soyad are joined with no space; for example, "X" and "Y" become "XY".
                    hsp.cari_unvan1 = Cari.Ad + Cari.Soyad;
                    hsp.cari_kod = Cari.CariKod;
                    hsp.cari_Ana_cari_kodu = Cari.AnaCariKod;
                    hsp.cari_Guid = Guid.NewGuid();
                    hsp.cari_create_date = DateTime.Now.Date;
                    hsp.cari_fileid = 31;
                    hsp.cari_baglanti_tipi = 7;
                    hsp.cari_doviz_cinsi1 = 255;
                    hsp.cari_doviz_cinsi2 = 255;
                    hsp.cari_KurHesapSekli = 1;
                    hsp.cari_satis_fk = 1;
                    hsp.cari_fatura_adres_no = 1;
                    hsp.cari_sevk_adres_no = 1;
                    hsp.cari_vade_fark_yuz = 25;

                    // Insert fills returndata. On failure the method returns at once, with the
                    // Sonuc that Insert produced.
                    returndata = hsp.Insert(cmd, o);
                    if (returndata.Basarili != true)
                    {
                        returndata.Basarili = false;
                        return returndata;
                    }
                    adir.Temizle();
                    adir.adr_Guid = Guid.NewGuid();
                    adir.adr_create_date = DateTime.Now.Date;
                    adir.adr_cari_kod = Cari.CariKod;
                    adir.adr_adres_no = 1;

                    // The trimmed address goes to reelsp_0_CumleAyraci with the value 50. Only the
                    // first result row's Cumle and Cumle2 columns are used, both upper-cased, as
                    // street fields. With no rows, both stay as Temizle left them.
                    cmd.CommandText = "exec dbo.reelsp_0_CumleAyraci @ns,@ctrl,@userid,@Cumle,@Karakter";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Cumle", Tools.getstring(Cari.Adres).Trim());
                    cmd.Parameters.AddWithValue("@Karakter", 50);
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {
                        adir.adr_cadde = Tools.getstring(dt.Rows[0]["Cumle"]).ToUpper();
                        adir.adr_sokak = Tools.getstring(dt.Rows[0]["Cumle2"]).ToUpper();
                    }
                    adir.adr_ilce = Cari.Ilce;
                    adir.adr_il = Cari.Il;
                    adir.adr_fileid = 32;
                    // The country is always fixed to this text. Il and Ilce are copied as given.
                    adir.adr_ulke = "TÜRKİYE";
                    returndata = adir.Insert(cmd, o);
                    if (returndata.Basarili != true)
                    {
                        returndata.Basarili = false;
                        return returndata;
                    }


                    // On success Sonuc still holds whatever the address insert returned.
                    returndata.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                returndata.Basarili = false;
                returndata.Sonuc = ex.ToString();
            }
            return returndata;
        }

        /// <summary>
        /// Creates a new stock card with its barcode, price and customer code. Like CariKaydet, the
        /// remote path sends the Stok through Tools.getstring.
        /// </summary>
        public DefaultReturn StokKaydet(Stok Stok)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = StokKaydetLokal(Stok);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                  session.apipath + "apireel/api_153_GirisIrsaliyesi/StokKaydet",
                  new List<string>() { Tools.getstring(Stok) }
                  , session, GetType().ToString());
            }

            return dgonderilecekdeger;
        }

        /// <summary>
        /// Inserts four records in a fixed order: STOKLAR, BARKOD_TANIMLARI,
        /// STOK_SATIS_FIYAT_LISTELERI and MULTIKOD_TANIMLARI. It stops at the first failed insert
        /// without a transaction, so records already written stay.
        /// </summary>
        public DefaultReturn StokKaydetLokal(Stok Stok)
        {
            var returndata = new DefaultReturn();
            try
            {
                using (SqlConnection tmpCon = new SqlConnection(o.connectionstring))
                {
                    tmpCon.Open();

                    SqlCommand cmd = tmpCon.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    WelmeVia.MIKRO.Ortak.STOKLAR hsp = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI adir = new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
                    WelmeVia.MIKRO.Ortak.STOK_SATIS_FIYAT_LISTELERI fiyathsp = new WelmeVia.MIKRO.Ortak.STOK_SATIS_FIYAT_LISTELERI();
                    WelmeVia.MIKRO.Ortak.MULTIKOD_TANIMLARI multihsp = new WelmeVia.MIKRO.Ortak.MULTIKOD_TANIMLARI();
                    WelmeVia.MIKRO.Ortak.STOK_PAKET_TANIMLARI st = new WelmeVia.MIKRO.Ortak.STOK_PAKET_TANIMLARI();
                    WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI hrk = new WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI();

                    hsp.Temizle();
                    hsp.sto_Guid = Guid.NewGuid();
                    hsp.sto_kod = Stok.Stokkodu;
                    hsp.sto_isim = Stok.StokAdı;
                    hsp.sto_create_date = DateTime.Now.Date;
                    hsp.sto_fileid = 13;
                    // The new card has a single unit, "ADET", with factor 1, so the barcode and
                    // price below both point to unit 1.
                    hsp.sto_birim1_ad = "ADET";
                    hsp.sto_birim1_katsayi = 1;
                    hsp.sto_perakende_vergi = 2;
                    hsp.sto_toptan_vergi = 2;
                    returndata = hsp.Insert(cmd, o);
                    if (returndata.Basarili != true)
                    {
                        returndata.Basarili = false;
                        return returndata;
                    }
                    // The barcode is stored as the master barcode of unit 1.
                    adir.Temizle();
                    adir.bar_Guid = Guid.NewGuid();
                    adir.bar_fileid = 15;

                    adir.bar_create_date = DateTime.Now.Date;
                    adir.bar_stokkodu = Stok.Stokkodu;
                    adir.bar_kodu = Stok.BARKOD;
                    adir.bar_birimpntr = 1;
                    adir.bar_master = true;
                    returndata = adir.Insert(cmd, o);
                    if (returndata.Basarili != true)
                    {
                        returndata.Basarili = false;
                        return returndata;
                    }

                    // The price goes into price list 1 for unit 1.
                    fiyathsp.Temizle();
                    fiyathsp.sfiyat_Guid = Guid.NewGuid();
                    fiyathsp.sfiyat_fileid = 228;
                    fiyathsp.sfiyat_create_date = DateTime.Now.Date;

                    fiyathsp.sfiyat_birim_pntr = 1;
                    fiyathsp.sfiyat_fiyati = Stok.Fiyati;
                    fiyathsp.sfiyat_stokkod = Stok.Stokkodu;
                    fiyathsp.sfiyat_listesirano = 1;
                    returndata = fiyathsp.Insert(cmd, o);
                    if (returndata.Basarili != true)
                    {
                        returndata.Basarili = false;
                        return returndata;
                    }

                    // Links the given customer's own code (MultiKod) to this stock, with the stock
                    // name as its name.
                    multihsp.Temizle();
                    multihsp.mcod_carikodu = Stok.MultiCari;
                    multihsp.mcod_fileid = 87;
                    multihsp.mcod_create_date = DateTime.Now.Date;
                    multihsp.mcod_Guid = Guid.NewGuid();
                    multihsp.mcod_stokkod = Stok.Stokkodu;
                    multihsp.mcod_caristok_kod = Stok.MultiKod;
                    multihsp.mcod_caristok_ismi = Stok.StokAdı;
                    returndata = multihsp.Insert(cmd, o);
                    if (returndata.Basarili != true)
                    {
                        returndata.Basarili = false;
                        return returndata;
                    }

                    returndata.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                returndata.Basarili = false;
                returndata.Sonuc = ex.ToString();
            }
            return returndata;
        }

        /// <summary>
        /// Creates a CARI_PERSONEL_TANIMLARI record and two depots from a Plasiyer.
        /// </summary>
        public DefaultReturn CariPersonelKaydet(Plasiyer Plasiyer)
        {
            var dgonderilecekdeger = new DefaultReturn();
            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = CariPersonelKaydetLokal(Plasiyer);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                  session.apipath + "apireel/api_153_GirisIrsaliyesi/CariPersonelKaydet",
                  new List<string>() { Tools.getstring(Plasiyer) }
                  , session, GetType().ToString());
            }

            return dgonderilecekdeger;
        }

        /// <summary>
        /// Inserts the record with Plasiyer.Depo as its depot. It then inserts two DEPOLAR records:
        /// one numbered Depo, and one numbered Depo + 100. For example, depot 5 also creates depot
        /// 105. No transaction is used, so a failure leaves the earlier inserts in place.
        /// </summary>
        public DefaultReturn CariPersonelKaydetLokal(Plasiyer Plasiyer)
        {
            var returndata = new DefaultReturn();
            try
            {
                using (SqlConnection tmpCon = new SqlConnection(o.connectionstring))
                {
                    tmpCon.Open();

                    SqlCommand cmd = tmpCon.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    WelmeVia.MIKRO.Ortak.CARI_PERSONEL_TANIMLARI hsp = new WelmeVia.MIKRO.Ortak.CARI_PERSONEL_TANIMLARI();

                    WelmeVia.MIKRO.Ortak.DEPOLAR hsd = new WelmeVia.MIKRO.Ortak.DEPOLAR();

                    hsp.Temizle();
                    hsp.cari_per_Guid = Guid.NewGuid();
                    hsp.cari_per_kod = Plasiyer.Kod;
                    hsp.cari_per_adi = Plasiyer.Ad;
                    hsp.cari_per_soyadi = Plasiyer.Soyad;
                    hsp.cari_per_create_date = DateTime.Now.Date;
                    hsp.cari_per_fileid = 104;
                    hsp.cari_per_depono = Plasiyer.Depo;
                    returndata = hsp.Insert(cmd, o);
                    if (returndata.Basarili != true)
                    {
                        returndata.Basarili = false;
                        return returndata;
                    }

                    hsd.Temizle();
                    hsd.dep_Guid = Guid.NewGuid();
                    hsd.dep_fileid = 111;
                    hsd.dep_no = Plasiyer.Depo;
                    hsd.dep_adi = Plasiyer.Ad + " " + Plasiyer.Soyad;
                    hsd.dep_create_date = DateTime.Now.Date;
                    returndata = hsd.Insert(cmd, o);
                    if (returndata.Basarili != true)
                    {
                        returndata.Basarili = false;
                        return returndata;
                    }
                    // Reuses hsd after Temizle for the second depot. This one gets the "- BİREBİR"
                    // name suffix and the group code "AKTIF".
                    hsd.Temizle();
                    hsd.dep_Guid = Guid.NewGuid();
                    hsd.dep_fileid = 111;
                    hsd.dep_no = Plasiyer.Depo + 100;
                    hsd.dep_adi = Plasiyer.Ad + " " + Plasiyer.Soyad + "- BİREBİR";
                    hsd.dep_grup_kodu = "AKTIF";
                    hsd.dep_create_date = DateTime.Now.Date;
                    returndata = hsd.Insert(cmd, o);
                    if (returndata.Basarili != true)
                    {
                        returndata.Basarili = false;
                        return returndata;
                    }
                    returndata.Basarili = true;



                }
            }
            catch (Exception ex)
            {
                returndata.Basarili = false;
                returndata.Sonuc = ex.ToString();
            }
            return returndata;
        }

        public DefaultReturn CariBolgeKaydet(Bölge Bolge)
        {
            var dgonderilecekdeger = new DefaultReturn();
            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = CariBolgeKaydetLokal(Bolge);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                  session.apipath + "apireel/api_153_GirisIrsaliyesi/CariBolgeKaydet",
                  new List<string>() { Tools.getstring(Bolge) }
                  , session, GetType().ToString());
            }

            return dgonderilecekdeger;
        }

        public DefaultReturn CariBolgeKaydetLokal(Bölge Bolge)
        {
            var returndata = new DefaultReturn();
            try
            {
                using (SqlConnection tmpCon = new SqlConnection(o.connectionstring))
                {
                    tmpCon.Open();

                    SqlCommand cmd = tmpCon.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    returndata.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                returndata.Basarili = false;
                returndata.Sonuc = ex.ToString();
            }
            return returndata;
        }

        #region param
        /// <summary>
        /// No local/remote switch here; mdlparametreler handles the call with the session it was
        /// built with.
        /// </summary>
        public DefaultReturn MenuParametreleri(int menuNo)
        {
            return _mdlparametreler.MenuParametreleri(menuNo);
        }
        #endregion

        #region DepoArama
        /// <summary>
        /// Depot search for the given menu. The local path delegates to DEPOLAR_MDL.DepoArama.
        /// </summary>
        public DefaultReturn DepoArama(int menuno)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = DepoAramaLokal(menuno);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_153_GirisIrsaliyesi/DepoArama",
                     new List<string>() { Tools.getstring(menuno) }, session, GetType().ToString());
            }
            return dgonderilecekdeger;
        }
        public DefaultReturn DepoAramaLokal(int menuno)
        {
            DefaultReturn returndata = new DefaultReturn();

            var bilgi = new ZallaNix.MIKRO.MDL.DEPOLAR_MDL();

            returndata = bilgi.DepoArama(o, menuno);

            return returndata;
        }
        #endregion

        #region CariKodArama
        /// <summary>
        /// Customer search seeded with a code hint. The local path builds a CARIARAMA request.
        /// </summary>
        public DefaultReturn CariKodArama(int menuno, string CariKod)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = CariKodAramaLokal(menuno, CariKod);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_153_GirisIrsaliyesi/CariKodArama",
                     new List<string>() { Tools.getstring(menuno), Tools.getstring(CariKod) }, session, GetType().ToString());
            }
            return dgonderilecekdeger;
        }
        public DefaultReturn CariKodAramaLokal(int menuno, string CariKod)
        {
            DefaultReturn returndata = new DefaultReturn();

            var bilgi = new ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL();

            // The search request carries this class's type name as ns, an empty control name and
            // showcaption true. CariKod is used as the search hint.
            ReelClassLibrary.MIKRO.ORTAK.CARIARAMA arama = new ReelClassLibrary.MIKRO.ORTAK.CARIARAMA();

            arama.ctrl = "";
            arama.ipucu = CariKod;
            arama.menuno = Tools.Tamsayi(menuno);
            arama.ns = GetType().ToString();
            arama.showcaption = true;

            returndata = bilgi.CariArama(o, arama);

            return returndata;
        }
        #endregion

        #region StokKoduArama
        /// <summary>
        /// Stock search by code within a depot. The local path delegates to
        /// STOKLAR_MDL.StokKoduArama.
        /// </summary>
        public DefaultReturn StokKoduArama(int menuno, string Stokkodu, int depono)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = StokKoduAramaLokal(menuno, Stokkodu, depono);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_153_GirisIrsaliyesi/StokKoduArama",
                     new List<string>() { Tools.getstring(menuno), Tools.getstring(Stokkodu), Tools.getstring(depono) }, session, GetType().ToString());
            }
            return dgonderilecekdeger;
        }
        public DefaultReturn StokKoduAramaLokal(int menuno, string Stokkodu, int depono)
        {
            var returndata = new DefaultReturn();

            var bilgi = new ZallaNix.MIKRO.MDL.STOKLAR_MDL();
            returndata = bilgi.StokKoduArama(o, menuno, Stokkodu, depono);

            return returndata;
        }
        #endregion

        #region StokIsmiArama
        /// <summary>
        /// Stock search by name. Despite its name, the Stokkodu argument is the text handed to
        /// STOKLAR_MDL.StokIsmiArama.
        /// </summary>
        public DefaultReturn StokIsmiArama(int menuno, string Stokkodu, int depono)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = StokIsmiAramaLokal(menuno, Stokkodu, depono);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_153_GirisIrsaliyesi/StokIsmiArama",
                     new List<string>() { Tools.getstring(menuno), Tools.getstring(Stokkodu), Tools.getstring(depono) }, session, GetType().ToString());
            }
            return dgonderilecekdeger;
        }
        public DefaultReturn StokIsmiAramaLokal(int menuno, string Stokkodu, int depono)
        {
            var returndata = new DefaultReturn();

            var bilgi = new ZallaNix.MIKRO.MDL.STOKLAR_MDL();

            returndata = bilgi.StokIsmiArama(o, menuno, Stokkodu, depono);

            return returndata;
        }
        #endregion

        #region PartiKoduArama
        /// <summary>
        /// Batch search for a stock code. The local path passes menu, stock code and partikodu to
        /// PARTILOT_MDL.PartiKoduArama.
        /// </summary>
        public DefaultReturn PartiKoduArama(int menuno, string Stokkodu, string partikodu)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = PartiKoduAramaLokal(menuno, Stokkodu, partikodu);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_153_GirisIrsaliyesi/PartiKoduArama",
                     new List<string>() { Tools.getstring(menuno), Tools.getstring(Stokkodu) }, session, GetType().ToString());
            }
            return dgonderilecekdeger;
        }
        public DefaultReturn PartiKoduAramaLokal(int menuno, string Stokkodu, string partikodu)
        {
            var returndata = new DefaultReturn();

            var bilgi = new ZallaNix.MIKRO.MDL.PARTILOT_MDL();

            returndata = bilgi.PartiKoduArama(o, menuno, Stokkodu, partikodu);

            return returndata;
        }
        #endregion

        #region BedenKoduArama
        /// <summary>
        /// Size search for a stock code, delegated locally to STOKLAR_MDL.BedenKoduArama.
        /// </summary>
        public DefaultReturn BedenKoduArama(int menuno, string Stokkodu, string beden)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = BedenKoduAramaLokal(menuno, Stokkodu, beden);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_153_GirisIrsaliyesi/BedenKoduArama",
                     new List<string>() { Tools.getstring(menuno), Tools.getstring(Stokkodu) }, session, GetType().ToString());
            }
            return dgonderilecekdeger;
        }
        public DefaultReturn BedenKoduAramaLokal(int menuno, string Stokkodu, string beden)
        {
            var returndata = new DefaultReturn();

            var bilgi = new ZallaNix.MIKRO.MDL.STOKLAR_MDL();

            returndata = bilgi.BedenKoduArama(o, menuno, Stokkodu, beden);

            return returndata;
        }
        #endregion

        #region RenkKoduArama
        /// <summary>
        /// Colour search for a stock code. The local path passes its third argument, named beden
        /// here, to STOKLAR_MDL.RenkKoduArama.
        /// </summary>
        public DefaultReturn RenkKoduArama(int menuno, string Stokkodu, string beden)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = RenkKoduAramaLokal(menuno, Stokkodu, beden);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_153_GirisIrsaliyesi/RenkKoduArama",
                     new List<string>() { Tools.getstring(menuno), Tools.getstring(Stokkodu) }, session, GetType().ToString());
            }
            return dgonderilecekdeger;
        }
        public DefaultReturn RenkKoduAramaLokal(int menuno, string Stokkodu, string beden)
        {
            var returndata = new DefaultReturn();

            var bilgi = new ZallaNix.MIKRO.MDL.STOKLAR_MDL();

            returndata = bilgi.RenkKoduArama(o, menuno, Stokkodu, beden);

            return returndata;
        }


        #endregion

        #region DepoAdi
        /// <summary>
        /// Returns the depot name for a number, through DEPOLAR_MDL.DepoAdi when local.
        /// </summary>
        public DefaultReturn DepoAdi(int depono)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = DepoAdiLokal(depono);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_153_GirisIrsaliyesi/DepoAdi",
                     new List<string>() { Tools.getstring(depono) }, session, GetType().ToString());
            }
            return dgonderilecekdeger;
        }
        public DefaultReturn DepoAdiLokal(int depono)
        {
            DefaultReturn returndata = new DefaultReturn();

            var bilgi = new ZallaNix.MIKRO.MDL.DEPOLAR_MDL();

            returndata = bilgi.DepoAdi(o, depono);

            return returndata;
        }



        #endregion

        #region Siparisler
        /// <summary>
        /// Lists orders filtered by type, kind, customer code and depot. The local path delegates
        /// to SIPARISLER_MDL.Siparisler.
        /// </summary>
        public DefaultReturn Siparisler(int SiparisTip, int cins, string Cari, int Depo)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = SiparislerLokal(SiparisTip, cins, Cari, Depo);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_153_GirisIrsaliyesi/Siparisler",
                     new List<string>() { Tools.getstring(SiparisTip), Tools.getstring(cins)
                     , Cari, Tools.getstring(Depo) }, session, GetType().ToString());
            }
            return dgonderilecekdeger;
        }



        public DefaultReturn SiparislerLokal(int SiparisTip, int cins, string Cari, int Depo)
        {
            DefaultReturn returndata = new DefaultReturn();

            var hsp = new ZallaNix.MIKRO.MDL.SIPARISLER_MDL();

            returndata = hsp.Siparisler(o, SiparisTip, cins, Cari, Depo);

            return returndata;
        }
        #endregion

        #region IthalatArama
        /// <summary>
        /// Searches ITHALAT_DOSYALARI through its MDL class with the menu number and search text.
        /// </summary>
        public DefaultReturn IthalatArama(int menuno, string Ithalat)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = IthalatAramaLokal(menuno, Ithalat);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_153_GirisIrsaliyesi/IthalatArama",
                     new List<string>() { Tools.getstring(menuno), Tools.getstring(Ithalat) }, session, GetType().ToString());
            }
            return dgonderilecekdeger;
        }



        public DefaultReturn IthalatAramaLokal(int menuno, string Ithalat)
        {
            DefaultReturn returndata = new DefaultReturn();

            var hsp = new ZallaNix.MIKRO.MDL.ITHALAT_DOSYALARI_MDL();

            returndata = hsp.Arama(o, menuno, Ithalat);

            return returndata;
        }
        #endregion

        #region EvrakSiraAl
        /// <summary>
        /// Asks for a document number for a series and movement type/kind. Locally this is
        /// STOK_HAREKETLERI_MDL.EvrakSiraAl. KaydetLokal still checks the number again before
        /// saving.
        /// </summary>
        public DefaultReturn EvrakSiraAl(string seri, ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_EVRAKTIP sthevraktip, ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_CINS sthcins)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = EvrakSiraAlLokal(seri, sthevraktip, sthcins);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_153_GirisIrsaliyesi/EvrakSiraAl",
                     new List<string>() { Tools.getstring(seri), Tools.getstring(sthevraktip), Tools.getstring(sthcins) }, session, GetType().ToString());
            }
            return dgonderilecekdeger;
        }



        public DefaultReturn EvrakSiraAlLokal(string seri, ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_EVRAKTIP sthevraktip, ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_CINS sthcins)
        {
            DefaultReturn returndata = new DefaultReturn();

            var hsp = new ZallaNix.MIKRO.MDL.STOK_HAREKETLERI_MDL();

            returndata = hsp.EvrakSiraAl(o, seri, sthevraktip, sthcins);

            return returndata;
        }
        #endregion
        #region BarkodReadData2
        /// <summary>
        /// Reads a barcode definition through BARKOD_TANIMLARI_MDL.ReadData2 when local.
        /// </summary>
        public DefaultReturn BarkodReadData2(string Barkod)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = BarkodReadData2Lokal(Barkod);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_153_GirisIrsaliyesi/BarkodReadData2",
                     new List<string>() { Tools.getstring(Barkod) }, session, GetType().ToString());
            }
            return dgonderilecekdeger;
        }



        public DefaultReturn BarkodReadData2Lokal(string Barkod)
        {
            DefaultReturn returndata = new DefaultReturn();

            var hsp = new ZallaNix.MIKRO.MDL.BARKOD_TANIMLARI_MDL();

            returndata = hsp.ReadData2(o, Barkod);

            return returndata;
        }
        #endregion
        #region IthalatReadData
        /// <summary>
        /// Reads one ITHALAT_DOSYALARI record by its code.
        /// </summary>
        public DefaultReturn IthalatReadData(string Ithalat)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = IthalatReadDataLokal(Ithalat);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_153_GirisIrsaliyesi/IthalatReadData",
                     new List<string>() { Tools.getstring(Ithalat) }, session, GetType().ToString());
            }
            return dgonderilecekdeger;
        }



        public DefaultReturn IthalatReadDataLokal(string Ithalat)
        {
            DefaultReturn returndata = new DefaultReturn();

            var hsp = new ZallaNix.MIKRO.MDL.ITHALAT_DOSYALARI_MDL();

            returndata = hsp.ReadData(o, Ithalat);

            return returndata;
        }
        #endregion
        #region SiparislerReadData 
        /// <summary>
        /// Reads one order by its Guid; the Guid is sent to the API as a string.
        /// </summary>
        public DefaultReturn SiparislerReadData(Guid SipGuid)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = SiparislerReadDataLokal(SipGuid);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_153_GirisIrsaliyesi/SiparislerReadData",
                     new List<string>() { Tools.getstring(SipGuid) }, session, GetType().ToString());
            }
            return dgonderilecekdeger;
        }



        public DefaultReturn SiparislerReadDataLokal(Guid SipGuid)
        {
            DefaultReturn returndata = new DefaultReturn();

            var hsp = new ZallaNix.MIKRO.MDL.SIPARISLER_MDL();

            returndata = hsp.ReadData(o, SipGuid);

            return returndata;
        }
        #endregion
        #region CariReadData
        /// <summary>
        /// Reads one customer record by code through CARI_HESAPLAR_MDL.ReadData.
        /// </summary>
        public DefaultReturn CariReadData(string CariKod)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = CariReadDataLokal(CariKod);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_153_GirisIrsaliyesi/CariReadData",
                     new List<string>() { Tools.getstring(CariKod) }, session, GetType().ToString());
            }
            return dgonderilecekdeger;
        }

        public DefaultReturn CariReadDataLokal(string CariKod)
        {
            DefaultReturn returndata = new DefaultReturn();

            var hsp = new ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL();

            returndata = hsp.ReadData(o, CariKod);
            return returndata;
        }
        #endregion
        #region DepoReadData
        /// <summary>
        /// Reads one depot record by number through DEPOLAR_MDL.ReadData.
        /// </summary>
        public DefaultReturn DepoReadData(int DepoNo)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = DepoReadDataLokal(DepoNo);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_153_GirisIrsaliyesi/DepoReadData",
                     new List<string>() { Tools.getstring(DepoNo) }, session, GetType().ToString());
            }
            return dgonderilecekdeger;
        }



        public DefaultReturn DepoReadDataLokal(int DepoNo)
        {
            DefaultReturn returndata = new DefaultReturn();

            var hsp = new ZallaNix.MIKRO.MDL.DEPOLAR_MDL();

            returndata = hsp.ReadData(o, DepoNo);

            return returndata;
        }
        #endregion

        #region DovizListesi
        /// <summary>
        /// Returns the currency list. The remote call sends an empty argument list.
        /// </summary>
        public DefaultReturn DovizListesi()
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = DovizListesiLokal();
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_153_GirisIrsaliyesi/DovizListesi",
                     new List<string>() { }, session, GetType().ToString());
            }
            return dgonderilecekdeger;
        }

        public DefaultReturn DovizListesiLokal()
        {
            DefaultReturn returndata = new DefaultReturn();

            var hsp = new ZallaNix.MIKRO.MDL.DOVIZLER_MDL();

            returndata = hsp.DovizListesi(o);

            return returndata;
        }
        #endregion

        #region StokReadData
        /// <summary>
        /// Reads one stock card by code through STOKLAR_MDL.ReadData.
        /// </summary>
        public DefaultReturn StokReadData(string Stok)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = StokReadDataLokal(Stok);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_153_GirisIrsaliyesi/StokReadData",
                     new List<string>() { Tools.getstring(Stok) }, session, GetType().ToString());
            }
            return dgonderilecekdeger;
        }



        public DefaultReturn StokReadDataLokal(string Stok)
        {
            DefaultReturn returndata = new DefaultReturn();

            var hsp = new ZallaNix.MIKRO.MDL.STOKLAR_MDL();

            returndata = hsp.ReadData(o, Stok);

            return returndata;
        }
        #endregion

        #region Yazdir
        /// <summary>
        /// Fetches print data for one document by series and number. The remote path sends an empty
        /// argument list and passes GetType().Name rather than the full type name.
        /// </summary>
        public DefaultReturn Yazdir(string Seri, int Sira)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = YazdirLokal(Seri, Sira);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_153/Yazdir",
                     new List<string>() { }, session, GetType().Name);
            }
            return dgonderilecekdeger;
        }

        /// <summary>
        /// Runs reelsp_153_Yazdir and fills a DataSet, so every result set the procedure returns is
        /// serialised into Sonuc together.
        /// </summary>
        public DefaultReturn YazdirLokal(string Seri, int Sira)
        {
            var returndata = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    connection.ChangeDatabase(o.session.erp.erpdbname);

                    var cmd = connection.CreateCommand();
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_153_Yazdir @userid,@Seri,@Sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Seri", Seri);
                    cmd.Parameters.AddWithValue("@Sira", Sira);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    returndata.Basarili = true;
                    returndata.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                returndata.Basarili = false;
                returndata.Sonuc = ex.ToString();
            }
            return returndata;
        }
        #endregion

        #region SeriNoKontrol
        /// <summary>
        /// Checks a serial number for a stock in a depot. The remote path targets a SiparisToplama
        /// route with an empty argument list.
        /// </summary>
        public DefaultReturn SeriNoKontrol(string Stokkodu, string Serino, int Depo)
        {
            var dgonderilecekdeger = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                dgonderilecekdeger = SeriNoKontrolLokal(Stokkodu, Serino, Depo);
            }
            else
            {
                dgonderilecekdeger = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_165_SiparisToplama/SeriNoKontrol",
                     new List<string>() { }, session, GetType().ToString());
            }
            return dgonderilecekdeger;
        }

        /// <summary>
        /// Stock that is not serial-tracked (sto_detay_takip other than 3) passes without any
        /// serial lookup. For tracked stock the serial must be non-empty and present in
        /// STOK_SERINO_TANIMLARI for that stock code. The Depo argument is not used in the query.
        /// </summary>
        public DefaultReturn SeriNoKontrolLokal(string Stokkodu, string Serino, int Depo)
        {
            var returndata = new DefaultReturn();
            try
            {
                using (SqlConnection tmpCon = new SqlConnection(o.connectionstring))
                {
                    tmpCon.Open();
                    SqlCommand cmd = tmpCon.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI serino = new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();
                    WelmeVia.MIKRO.Ortak.STOKLAR stkbilgi = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    // Errors inside this inner block go to hatamesaji, not Sonuc. A null Serino
                    // for tracked stock throws at Serino.ToString() and ends up here.
                    try
                    {
                        if (stkbilgi.ReadData(cmd, Tools.getstring(Stokkodu), o.session.erp.erpversiyon, okumaTipi.EnAzKolon).Basarili != true)
                        {
                            returndata.Basarili = false;
                            returndata.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(Stokkodu);
                            return returndata;
                        }

                        if (stkbilgi.sto_detay_takip == 3)
                        {
                            if (stkbilgi.sto_detay_takip == 3 && Serino.ToString() == "")
                            {
                                returndata.Basarili = false;
                                returndata.Sonuc = "Serino Boş Olamaz";
                                return returndata;
                            }
                            cmd.CommandText = "SELECT * FROM STOK_SERINO_TANIMLARI with (nolock) where chz_serino=@Serino and chz_stok_kodu=@chz_stok_kodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Serino", Serino);
                            cmd.Parameters.AddWithValue("@chz_stok_kodu", Stokkodu);
                            if (serino.ReadData(cmd, o.session.erp.erpversiyon).Basarili != true)
                            {
                                returndata.Basarili = false;
                                returndata.Sonuc = "Serino Tanımlı Değil!";
                                return returndata;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        returndata.hatamesaji = Tools.getstring(ex);
                        returndata.Basarili = false;
                        return returndata;
                    }
                    returndata.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                returndata.Basarili = false;
                returndata.Sonuc = ex.ToString();
            }
            return returndata;
        }
        #endregion
        #region Class
        /// <summary>
        /// Document header sent by the screen. KaydetLokal reads Tur to set movement kind and tax
        /// handling, and HurdaDepo for rows that are not "Sağlam". It may also replace Sira with
        /// the next free number.
        /// </summary>
        public class Evrak
        {
            public string Seri { get; set; }
            public int Sira { get; set; }
            public DateTime Tarih { get; set; }
            public DateTime TeslimTarihi { get; set; }
            public int Depono { get; set; }
            public string Carikodu { get; set; }
            public int Dovizgrubu { get; set; }
            public int Tur { get; set; }
            public string IhrKodu { get; set; }
            public string Belgeno { get; set; }
            public int HurdaDepo { get; set; }

        }

        /// <summary>
        /// Input for CariKaydetLokal. Ad and Soyad form the title, Adres is split into street
        /// fields, and Il and Ilce are copied into the address.
        /// </summary>
        public class Cari
        {
            public string CariKod { get; set; }
            public int TCVKN { get; set; }
            public string Ad { get; set; }
            public string Soyad { get; set; }
            public string Telefon { get; set; }
            public string VergiDairesi { get; set; }
            public string Il { get; set; }
            public string Ilce { get; set; }
            public string Adres { get; set; }
            public string PostaKodu { get; set; }
            public string AnaCariKod { get; set; }
        }

        public class Bölge
        {
            public string Kod { get; set; }
            public string Ad { get; set; }
        }

        /// <summary>
        /// Input for CariPersonelKaydetLokal. Depo is the person's depot number and the base for
        /// the second depot, Depo + 100.
        /// </summary>
        public class Plasiyer
        {
            public string Kod { get; set; }
            public string Ad { get; set; }
            public string Soyad { get; set; }
            public int Depo { get; set; }
        }

        /// <summary>
        /// Input for StokKaydetLokal. Stokkodu is shared by all four records it creates.
        /// </summary>
        public class Stok
        {
            public string Stokkodu { get; set; }
            public string BARKOD { get; set; }
            public string StokAdı { get; set; }
            public decimal Fiyati { get; set; }
            public string MultiKod { get; set; }
            public string MultiCari { get; set; }
        }

        /// <summary>
        /// An order line as returned by SiparisDetayLokal. EkleLokal matches on stock, batch, lot
        /// and colour/size pointers. It uses the line only while kalan is above 0, then copies
        /// birimfiyat, the six discount rates and sipguid.
        /// </summary>
        public class Srcsiparis
        {
            [DisplayName("ID")]
            public string id { get; set; }

            [DisplayName("Kayıt No")]
            public string sipguid { get; set; }
            public string SipNo { get; set; }
            [DisplayName("Stok Kodu")]
            public string stokkodu { get; set; }

            [DisplayName("Stok İsmi")]
            public string stokismi { get; set; }

            [DisplayName("Miktar")]
            public decimal miktar { get; set; }

            [DisplayName("Okunan")]
            public decimal okunan { get; set; }

            [DisplayName("Kalan")]
            public decimal kalan { get; set; }

            [DisplayName("Parti")]
            public string parti { get; set; }

            [DisplayName("Lot No")]
            public int lotno { get; set; }

            [DisplayName("Renk")]
            public string renk { get; set; }

            [DisplayName("Beden")]
            public string beden { get; set; }
            public int renkpointer { get; set; }
            public int bedenpointer { get; set; }
            public decimal isk1yuzde { get; set; }

            public decimal isk2yuzde { get; set; }
            public decimal isk3yuzde { get; set; }
            public decimal isk4yuzde { get; set; }
            public decimal isk5yuzde { get; set; }
            public decimal isk6yuzde { get; set; }
            public decimal birimfiyat { get; set; }

        }

        /// <summary>
        /// One checked document line, built by EkleLokal and consumed by KaydetLokal. birimfiyat,
        /// tutar and vergi are already scaled by birimKatsayi, while miktar stays in the chosen
        /// unit. UrunDurumu holds the text that decides the entry depot on save.
        /// </summary>
        public class SrcEvrak
        {
            [Display(Order = -1)]
            public string id { get; set; }

            [DisplayName("Stok Kodu")]
            public string stokkodu { get; set; }

            [DisplayName("Stok İsmi")]
            public string stokismi { get; set; }

            [DisplayName("Miktar")]
            public decimal miktar { get; set; }

            /// <summary>
            /// Unit slot 1 to 4. KaydetLokal uses it to pick the unit factor and weights again, so
            /// it must agree with the unit named in birim.
            /// </summary>
            public int birimpointer { get; set; }

            [DisplayName("Birim")]
            public string birim { get; set; }

            [DisplayName("Parti")]
            public string parti { get; set; }

            [DisplayName("Lot No")]
            public int lotno { get; set; }

            [DisplayName("Renk")]
            public string renk { get; set; }

            [DisplayName("Beden")]
            public string beden { get; set; }

            [DisplayName("SeriNo")]
            public string serino { get; set; }

            [DisplayName("PaletBarkodu")]
            public string paletbarkodu { get; set; }

            [DisplayName("Son Kullanım Tarihi")]
            public DateTime SKT { get; set; }

            [Display(Order = -1)]
            public int renkpointer { get; set; }

            [Display(Order = -1)]
            public int bedenpointer { get; set; }
            public decimal isk1yuzde { get; set; }

            public decimal isk2yuzde { get; set; }
            public decimal isk3yuzde { get; set; }
            [Display(Order = -1)]
            public decimal isk4yuzde { get; set; }
            [Display(Order = -1)]
            public decimal isk5yuzde { get; set; }
            [Display(Order = -1)]
            public decimal isk6yuzde { get; set; }

            [DisplayName("Birim Fiyat")]
            public decimal birimfiyat { get; set; }

            [DisplayName("Tutar")]
            public decimal tutar { get; set; }

            [DisplayName("Vergi Tutar")]
            public decimal vergi { get; set; }
            [Display(Order = -1)]
            public decimal vergipointer { get; set; }

            [DisplayName("Vergi(%)")]
            public decimal vergiyuzde { get; set; }
            [Display(Order = -1)]
            public string sipguid { get; set; }

            public string SatirAciklama { get; set; }
            [Display(Order = -1)]
            public decimal birimKatsayi { get; set; }
            public string LokasyonKod { get; set; }
            [Display(Order = -1)]
            public int LokasyonId { get; set; }
            public string UrunDurumu { get; set; }
            [Display(Order = -1)]
            public int UrunDurumuId { get; set; }
        }

        /// <summary>
        /// A flat header of order-related fields: customer, depot, address number, exim code,
        /// customer group and address text.
        /// </summary>
        public class SiparisBilgileri
        {
            public string carikod { get; set; }
            public string cariunvan { get; set; }
            public int depono { get; set; }
            public string depoadi { get; set; }
            public int adresno { get; set; }
            public string eximkod { get; set; }
            public int carigurubu { get; set; }
            public string adres { get; set; }
        }

        /// <summary>
        /// Ten free-text notes. KaydetLokal writes them as one EVRAK_ACIKLAMALARI row, replacing
        /// any notes stored for the same series and number.
        /// </summary>
        public class EvrakAciklamalari
        {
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
        }

        /// <summary>
        /// The line EkleLokal receives. It must carry stokkodu, miktar above 0 and birim matching
        /// one of the card's four unit names, plus batch, serial, colour or size when the card
        /// tracks them. EkleLokal overwrites birimkatsayi, vergipointer and vergiyuzde; for
        /// serial-tracked stock it also overwrites birim.
        /// </summary>
        public class StokBase
        {
            public string stokkodu { get; set; }
            public string stokismi { get; set; }
            public string parti { get; set; }
            public int lotno { get; set; }
            public string renk { get; set; }
            public string beden { get; set; }
            public int renkpointer { get; set; }
            public int bedenpointer { get; set; }
            public decimal miktar { get; set; }
            public string birim { get; set; }
            public int birimpoint { get; set; }
            /// <summary>
            /// 0 marks the line as "Sağlam"; any other value marks it "Kırık", which KaydetLokal
            /// later sends to HurdaDepo.
            /// </summary>
            public int UrunDurumu { get; set; }
            public decimal birimfiyat { get; set; }
            public decimal tutar { get; set; }
            public decimal vergi { get; set; }
            public decimal vergipointer { get; set; }
            public decimal vergiyuzde { get; set; }
            public bool barkod { get; set; }
            public string aciklama { get; set; }
            public int sto_detay_takip { get; set; }
            public string sto_renk_kodu { get; set; }
            public string sto_beden_kodu { get; set; }
            public DateTime SonKullanimTarihi { get; set; }
            public string Serino { get; set; }
            public string PaletBarkodu { get; set; }
            public int dovizno { get; set; }
            public decimal isk1yuzde { get; set; }
            public decimal isk2yuzde { get; set; }
            public decimal isk3yuzde { get; set; }
            public decimal isk4yuzde { get; set; }
            public decimal isk5yuzde { get; set; }
            public decimal isk6yuzde { get; set; }
            public string sipguid { get; set; }
            public decimal birimkatsayi { get; set; }
        }
        #endregion
    }
}
